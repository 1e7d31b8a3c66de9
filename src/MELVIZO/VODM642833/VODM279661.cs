using System.Windows.Forms;

namespace MELVIZO.VODM642833
{
	/// <summary>
	/// The wizard's extra command buttons: reactivate, option and extra.
	/// </summary>
	public class VODM279661 : Panel
	{
		private readonly Button reactivate = new Button();
		private readonly Button option = new Button();
		private readonly Button extra = new Button();

		public VODM279661()
		{
			reactivate.Text = "Reactivate";
			extra.Text = "Extra";
			reactivate.Visible = option.Visible = extra.Visible = false;
		}

		public Button application
		{
			get { return reactivate; }
		}

		public Button VODM189254
		{
			get { return option; }
		}

		public Button VODM755391
		{
			get { return extra; }
		}
	}
}
