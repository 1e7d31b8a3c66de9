namespace VODM545729
{
	public static class VODM062921
	{
		/// <summary>
		/// Creates a caption format with the default values
		/// </summary>
		public static CaptionFormat VODM924186()
		{
			return new CaptionFormat(new CaptionFormat31());
		}
	}
}
