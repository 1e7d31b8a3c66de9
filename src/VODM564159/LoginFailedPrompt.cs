using System;
using System.Windows.Forms;
using System.Timers;
using System.Drawing;
using VODM482739;


namespace VODM564159
{
    /// <summary>
    /// 多实例登陆提示登陆失败窗体
    /// </summary>
    public partial class LoginFailedPrompt : Form
    {
        string userCode;

        string orgName;
        string userName;
        string loginTime;

        DateTime startTime;

        void UpdateMessage()
        {
            messageTextBox.Text = orgName + "：" + userName + " " + loginTime;
        }


        public LoginFailedPrompt(string strOrgiName)
        {
            orgName = strOrgiName;
            userName = "";
            userCode = "";
            loginTime = "";
            startTime = DateTime.Now;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            InitializeComponent();
            ClientSize = new Size(400, 200);
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Font = SystemFonts.SmallCaptionFont;
            Text = "";
            messageTextBox.Text = orgName + "：" + userName + " " + loginTime;
            Icon = ResTKObj.AppIcon;
        }

        void okButton_Click(object sender, EventArgs e)
        {
            refreshTimer.Stop();
            DialogResult = DialogResult.OK;
            Close();
        }

        void refreshTimer_Tick(object sender, EventArgs e)
        {
            UpdateMessage();
        }

        void VODM341723_Load(object sender, EventArgs e)
        {
            loginTime = startTime.ToString("yyyy-MM-dd HH:mm:ss");
            UpdateMessage();
            refreshTimer.Start();
        }

        void VODM180045_TextChanged(object sender, EventArgs e)
        {
            userName = VODM180045.Text.Trim();
            UpdateMessage();
        }
    }
}
