using System;
using System.Drawing;
using System.Windows.Forms;

namespace MELVIZO.VODM642833
{
	/// <summary>
	/// The "change" dialog of the property tool window PropertyToolWindow: it asks for a new value
	/// under the given prompt; the alternate form hides what is typed.
	/// </summary>
	public class PropertyChangeDialog : Form
	{
		private Label promptLabel;
		private TextBox valueBox;
		private Button okButton;
		private Button cancelButton;

		public PropertyChangeDialog(string prompt, bool alternate)
		{
			InitializeComponent();
			this.Text = prompt;
			this.promptLabel.Text = prompt;
			this.valueBox.UseSystemPasswordChar = alternate;
		}

		/// <summary>The value typed.</summary>
		public string Value
		{
			get { return valueBox.Text; }
		}

		private void InitializeComponent()
		{
			this.promptLabel = new System.Windows.Forms.Label();
			this.valueBox = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//promptLabel
			//
			this.promptLabel.Location = new System.Drawing.Point(9, 9);
			this.promptLabel.Name = "promptLabel";
			this.promptLabel.Size = new System.Drawing.Size(262, 20);
			//
			//valueBox
			//
			this.valueBox.Location = new System.Drawing.Point(9, 32);
			this.valueBox.Name = "valueBox";
			this.valueBox.Size = new System.Drawing.Size(262, 20);
			this.valueBox.TabIndex = 0;
			//
			//okButton
			//
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(115, 62);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 24);
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			//
			//cancelButton
			//
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(196, 62);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 24);
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "Cancel";
			//
			//PropertyChangeDialog
			//
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(280, 94);
			this.Controls.Add(this.promptLabel);
			this.Controls.Add(this.valueBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PropertyChangeDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
