namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// State of a drawn button: normal, pressed, or both.
	/// </summary>
	[System.Flags]
	public enum VODM033673
	{
		eVODMState_Normal = 1,
		eVODMState_Pressed = 2
	}
}
