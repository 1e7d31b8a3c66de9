namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// Office variant used by the colour look-ups; each value picks one entry of the palette arrays.
	/// </summary>
	public enum VODM731380
	{
		Blue,
		Orange,
		Violet
	}
}
