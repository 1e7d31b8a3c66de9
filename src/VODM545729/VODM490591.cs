namespace VODM545729
{
	/// <summary>
	/// Header index that may be extended (index 221)
	/// </summary>
	public class VODM490591 : FENNOZA.VODM470887
	{
	}
}
