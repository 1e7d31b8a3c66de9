namespace MELVIZO.VODM642833
{
	/// <summary>
	/// Host of a popup window.
	/// </summary>
	public class VODM242769
	{
	}
}
