using System.Windows.Forms.Design;

namespace MELVIZO.VODM642833
{
	/// <summary>Designer of the wizard control WizardControl: a parent control, so pages can be dropped on it.</summary>
	public class VODM706080 : ParentControlDesigner
	{
	}
}
