namespace FENNOZA
{
	/// <summary>
	/// Visual style of the docking and drawing classes, and the side a panel docks to.
	/// </summary>
	public enum VODM092455
	{
		eVODMStyle_Office2003,
		eVODMStyle_ProfessionalLight,
		eVODMStyle_ProfessionalWindowsTaskbar,
		eVODMStyle_ProfessionalWhidbey,
		DockLeft,
		DockTop,
		DockRight,
		DockBottom,
		Right
	}
}
