namespace VODM545729
{
	public static class VODM062921
	{
		/// <summary>
		/// Creates a caption format with the default values
		/// </summary>
		public static VODM070194 VODM924186()
		{
			return new VODM070194(new VODM139682());
		}
	}
}
