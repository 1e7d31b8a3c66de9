namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// Look of a button: normal, flat, pressed or projecting.
	/// </summary>
	public enum VODM272729
	{
		Normal,
		Flat,
		Pressed,
		eButtonStyleProjecting
	}
}
