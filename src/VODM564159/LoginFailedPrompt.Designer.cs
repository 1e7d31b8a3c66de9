using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VODM564159
{
    partial class LoginFailedPrompt
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Label titleLabel;
        private Label hintLabel;
        private TextBox messageTextBox;
        private Button okButton;
        /// <summary>
        /// 
        /// </summary>
        public TextBox VODM180045;
        private System.Windows.Forms.Timer refreshTimer;

        /// <summary>
        ///清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码        
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.titleLabel = new Label();
            this.hintLabel = new Label();
            this.messageTextBox = new TextBox();
            this.okButton = new Button();
            this.VODM180045 = new TextBox();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new Point(12, 12);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Text = "登录失败：此用户已在其他位置登录";
            // 
            // messageTextBox
            // 
            this.messageTextBox.Location = new Point(12, 36);
            this.messageTextBox.Multiline = true;
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.ReadOnly = true;
            this.messageTextBox.Size = new Size(376, 60);
            this.messageTextBox.TabIndex = 0;
            // 
            // hintLabel
            // 
            this.hintLabel.AutoSize = true;
            this.hintLabel.Location = new Point(12, 108);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Text = "用户：";
            // 
            // VODM180045
            // 
            this.VODM180045.Location = new Point(12, 130);
            this.VODM180045.Name = "VODM180045";
            this.VODM180045.Size = new Size(376, 21);
            this.VODM180045.TabIndex = 1;
            this.VODM180045.TextChanged += new System.EventHandler(this.VODM180045_TextChanged);
            // 
            // okButton
            // 
            this.okButton.Location = new Point(313, 165);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.AutoSize = true;
            this.okButton.Text = "确定";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 1000;
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // LoginFailedPrompt
            // 
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.VODM180045);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.titleLabel);
            this.AcceptButton = this.okButton;
            this.Name = "LoginFailedPrompt";
            this.Load += new System.EventHandler(this.VODM341723_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
