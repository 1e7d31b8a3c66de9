using System.Windows.Forms;

namespace MELVIZO.VODM642833
{
	/// <summary>
	/// A tab page of the docking tab controls: a titled panel holding one control.
	/// </summary>
	public partial class VODM432686 : Panel
	{
		private string title = "";

		private Control control;

		public VODM432686()
		{
		}

		public VODM432686(string title, Control control)
		{
			this.VODM143460 = title;
			this.VODM609209 = control;
		}

		/// <summary>Title shown on the page's tab.</summary>
		public string VODM143460
		{
			get { return this.title; }
			set { this.title = value ?? ""; }
		}

		/// <summary>The control the page shows, fill-docked.</summary>
		public Control VODM609209
		{
			get { return this.control; }
			set
			{
				if (this.control != null)
					this.Controls.Remove(this.control);
				this.control = value;
				if (value != null)
				{
					value.Dock = DockStyle.Fill;
					this.Controls.Add(value);
				}
			}
		}
	}
}
