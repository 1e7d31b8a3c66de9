namespace MELVIZO.VODM642833
{
	/// <summary>An item of the collection VODM593612.</summary>
	public class VODM078859
	{
	}
}
