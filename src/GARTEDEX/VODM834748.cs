namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// An item that a typed VODM156488 collection holds.
	/// </summary>
	public interface VODM834748
	{
	}
}
