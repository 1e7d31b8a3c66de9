namespace VODM545729
{
	public static class VODM941980
	{
		/// <summary>
		/// Creates a new header index
		/// </summary>
		public static FENNOZA.VODM470887 VODM943899()
		{
			return new VODM461775();
		}
	}
}
