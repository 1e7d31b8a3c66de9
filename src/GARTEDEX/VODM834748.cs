namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// An item that a typed TypedCollection collection holds.
	/// </summary>
	public interface VODM834748
	{
	}
}
