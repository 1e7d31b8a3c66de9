namespace VODM545729
{
	/// <summary>
	/// Record of an older VMH format; only the upgrade constructors name it
	/// </summary>
	public class VODM858428
	{
	}
}
