namespace MELVIZO.VODM642833
{
	/// <summary>
	/// Base of the docking drag handlers ("redockers") that lay out tabbed groups while a
	/// window is dragged.
	/// </summary>
	public abstract class VODM815823
	{
	}
}
