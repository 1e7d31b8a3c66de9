using System.Drawing;
using System.Windows.Forms;

namespace MELVIZO.VODM642833
{
	/// <summary>
	/// A page of the wizard control WizardControl. The wizard's own navigator page holds the
	/// Finish / Next / Back / Cancel buttons and lays them out in its button panel.
	/// </summary>
	public class WizardPage : Panel
	{
		private readonly Button finish = new Button();
		private readonly Button next = new Button();
		private readonly Button back = new Button();
		private readonly Button cancel = new Button();
		private readonly VODM279661 commands = new VODM279661();
		private Panel buttonPanel;
		private FENNOZA.VODM092455 alignment;

		public WizardPage()
		{
			finish.Text = "Finish";
			next.Text = "Next >";
			back.Text = "< Back";
			cancel.Text = "Cancel";
		}

		/// <summary>The panel the navigation buttons are shown in.</summary>
		public Panel VODM027070
		{
			get { return buttonPanel; }
			set
			{
				buttonPanel = value;
				if (buttonPanel != null)
				{
					buttonPanel.Controls.AddRange(new Control[] { back, next, finish, cancel, commands.application, commands.VODM189254, commands.VODM755391 });
					buttonPanel.Resize += delegate { VODM056303(); };
					VODM056303();
				}
			}
		}

		public Button VODM997977 { get { return finish; } }
		public Button VODM763345 { get { return next; } }
		public Button VODM788876 { get { return back; } }
		public Button VODM880132 { get { return cancel; } }

		/// <summary>The extra command buttons.</summary>
		public VODM279661 VODM783622 { get { return commands; } }

		/// <summary>The side the buttons line up on.</summary>
		public FENNOZA.VODM092455 VODM910680
		{
			get { return alignment; }
			set { alignment = value; VODM056303(); }
		}

		/// <summary>Lines the visible buttons up in the button panel.</summary>
		public void VODM056303()
		{
			if (buttonPanel == null)
				return;
			const int gap = 6;
			Control[] order = { back, next, finish, cancel };
			int width = 0;
			foreach (Control c in order)
				width += c.Width + gap;
			int x = alignment == FENNOZA.VODM092455.Right ? buttonPanel.ClientSize.Width - width : gap;
			foreach (Control c in order)
			{
				c.Location = new Point(x, (buttonPanel.ClientSize.Height - c.Height) / 2);
				x += c.Width + gap;
			}
		}
	}
}
