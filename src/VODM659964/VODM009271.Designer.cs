namespace VODM659964
{
    partial class VODM009271
    {
        private System.Windows.Forms.Button closeButton;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.promptLabel = new System.Windows.Forms.Label();
            this.VODM122141 = new System.Windows.Forms.TextBox();
            this.VODM624582 = new System.Windows.Forms.TextBox();
            this.VODM763753 = new System.Windows.Forms.ComboBox();
            this.verifyButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            //
            // promptLabel
            //
            this.promptLabel.Location = new System.Drawing.Point(12, 9);
            this.promptLabel.Name = "promptLabel";
            this.promptLabel.Size = new System.Drawing.Size(300, 36);
            this.promptLabel.TabIndex = 0;
            this.promptLabel.Text = "Please enter the verification information.";
            //
            // VODM122141
            //
            this.VODM122141.Location = new System.Drawing.Point(12, 48);
            this.VODM122141.Name = "VODM122141";
            this.VODM122141.Size = new System.Drawing.Size(300, 20);
            this.VODM122141.TabIndex = 1;
            //
            // VODM624582
            //
            this.VODM624582.Location = new System.Drawing.Point(12, 76);
            this.VODM624582.Name = "VODM624582";
            this.VODM624582.Size = new System.Drawing.Size(300, 20);
            this.VODM624582.TabIndex = 2;
            this.VODM624582.UseSystemPasswordChar = true;
            //
            // VODM763753
            //
            this.VODM763753.Location = new System.Drawing.Point(12, 104);
            this.VODM763753.Name = "VODM763753";
            this.VODM763753.Size = new System.Drawing.Size(300, 21);
            this.VODM763753.TabIndex = 3;
            //
            // verifyButton
            //
            this.verifyButton.Location = new System.Drawing.Point(156, 136);
            this.verifyButton.Name = "verifyButton";
            this.verifyButton.Size = new System.Drawing.Size(75, 25);
            this.verifyButton.TabIndex = 4;
            this.verifyButton.Text = "Verify";
            this.verifyButton.Click += new System.EventHandler(this.VerifyButton_Click);
            //
            // closeButton
            //
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(237, 136);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 25);
            this.closeButton.TabIndex = 5;
            this.closeButton.Text = "Close";
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            //
            // VODM009271
            //
            this.AcceptButton = this.verifyButton;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(324, 173);
            this.Controls.Add(this.promptLabel);
            this.Controls.Add(this.VODM122141);
            this.Controls.Add(this.VODM624582);
            this.Controls.Add(this.VODM763753);
            this.Controls.Add(this.verifyButton);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VODM009271";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Verification";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
