namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// Name of a docking manager property whose change is handed on to its windows
	/// and captions (VODM084256(name, value)).
	/// </summary>
	public enum VODM199689
	{
		VODM507664
	}
}
