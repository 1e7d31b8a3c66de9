namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// Colour theme of the ToolStrip colour table; each value picks one entry of the palette arrays.
	/// </summary>
	public enum VODM893864
	{
		Blue,
		Orange,
		Violet
	}
}
