using System.Windows.Forms;

namespace MELVIZO.VODM642833
{
	/// <summary>
	/// Tab control of the docking windows: shows VODM432686 pages, with its own
	/// extra buttons beside the tabs.
	/// </summary>
	public partial class VODM292764 : Panel
	{
		/// <summary>Hides the extra buttons (every child that is not a page): the caption shows its own.</summary>
		public void VODM494659()
		{
			foreach (Control child in this.Controls)
				if (!(child is VODM432686))
					child.Visible = false;
		}
	}
}
