namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// Look of a button: normal, flat, pressed or projecting.
	/// </summary>
	public enum ButtonStyle
	{
		Normal,
		Flat,
		Pressed,
		eButtonStyleProjecting
	}
}
