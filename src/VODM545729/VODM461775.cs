namespace VODM545729
{
	/// <summary>
	/// Simple header index
	/// </summary>
	public class VODM461775 : VODM490591
	{
	}
}
