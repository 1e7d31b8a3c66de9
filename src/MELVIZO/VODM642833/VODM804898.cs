using System.Drawing;
using System.Windows.Forms;

namespace MELVIZO.VODM642833
{
	/// <summary>
	/// A titled panel of the wizard control WizardControl: a title bar, a content panel and
	/// an optional sub panel (task list) at its foot.
	/// </summary>
	public class VODM804898 : Panel
	{
		private readonly Panel content = new Panel();
		private readonly Label title = new Label();
		private VODM804898 subPanel;

		public VODM804898()
		{
			title.Dock = DockStyle.Top;
			title.Height = 20;
			title.TextAlign = ContentAlignment.MiddleLeft;
			title.Font = new Font(Font, FontStyle.Bold);
			title.Visible = false;
			content.Dock = DockStyle.Fill;
			Controls.Add(content);
			Controls.Add(title);
		}

		/// <summary>The content panel, where the panel's controls go.</summary>
		public Panel application
		{
			get { return content; }
		}

		/// <summary>The title; the title bar shows while it is not empty.</summary>
		public string VODM917831
		{
			get { return title.Text; }
			set { title.Text = value ?? ""; title.Visible = title.Text.Length > 0; }
		}

		/// <summary>The panel's frame (colours and border).</summary>
		public Panel VODM032247
		{
			get { return this; }
		}

		/// <summary>The title bar.</summary>
		public Control VODM466042
		{
			get { return title; }
		}

		/// <summary>A sub panel shown at the foot of the content.</summary>
		public VODM804898 VODM475334
		{
			get { return subPanel; }
			set
			{
				if (subPanel != null)
					content.Controls.Remove(subPanel);
				subPanel = value;
				if (subPanel != null)
				{
					subPanel.Dock = DockStyle.Bottom;
					content.Controls.Add(subPanel);
				}
			}
		}

		/// <summary>Puts a title panel with the given title above the content.</summary>
		public void VODM816769(VODM804898 titlePanel, string text)
		{
			titlePanel.VODM917831 = text;
			titlePanel.Dock = DockStyle.Top;
			titlePanel.Height = titlePanel.VODM466042.Height;
			Controls.Add(titlePanel);
			Controls.SetChildIndex(titlePanel, 1);
		}
	}
}
