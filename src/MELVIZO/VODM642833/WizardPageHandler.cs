namespace MELVIZO.VODM642833
{
	/// <summary>A page of the wizard is about to change, or has changed.</summary>
	public delegate void WizardPageHandler(WizardPage wp, WizardControl wc);
}
