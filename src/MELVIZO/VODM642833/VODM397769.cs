namespace MELVIZO.VODM642833
{
	/// <summary>
	/// The tabbed-group layout a VODM511434 leaf stands in (its split, move and close helpers take one).
	/// </summary>
	public class VODM397769
	{
	}
}
