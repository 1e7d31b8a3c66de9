namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// Colour theme of the ToolStrip colour table: a light or dark palette, each with
	/// three accent variants (the entries of the palette arrays).
	/// </summary>
	public enum ColorTheme
	{
		Blue,
		Orange,
		Violet,
		DarkBlue,
		DarkOrange,
		DarkViolet
	}
}
