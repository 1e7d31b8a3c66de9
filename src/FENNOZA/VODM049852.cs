namespace FENNOZA
{
	/// <summary>
	/// Mode of the viewer settings (VODM545729.VODM455371)
	/// </summary>
	public enum VODM049852
	{
		VODM237953
	}
}
