namespace VODM545729
{
	public static class CaptionFormatFactory
	{
		/// <summary>
		/// Creates a caption format with the default values
		/// </summary>
		public static CaptionFormat Create()
		{
			return new CaptionFormat(new CaptionFormat31());
		}
	}
}
