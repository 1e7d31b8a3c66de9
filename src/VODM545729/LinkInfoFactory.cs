namespace VODM545729
{
	public static class LinkInfoFactory
	{
		/// <summary>
		/// Creates a new, empty link info
		/// </summary>
		public static LinkInfo Create(int nKind)
		{
			return new LinkInfo();
		}
	}
}
