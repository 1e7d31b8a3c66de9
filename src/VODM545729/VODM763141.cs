namespace VODM545729
{
	/// <summary>
	/// Category / tree constructor of a VMC collection; its callers keep references to it only
	/// </summary>
	public class VODM763141
	{
	}
}
