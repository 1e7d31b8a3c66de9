namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// Direction in which a button, gradient or separator is laid out.
	/// </summary>
	public enum VODM459030
	{
		Horizontal,
		Vertical
	}
}
