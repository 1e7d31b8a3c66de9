/*
 * Shows a fixed dialog where a keyword and optional common text are typed. OK stays disabled until
 * the keyword has non-blank text, and pressing it closes the form with DialogResult.OK, while
 * Close returns Cancel. Callers read the results from the public text boxes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VODM935299
{
    /// <summary>
    /// 添加关键词
    /// </summary>
    public class AddKeywordForm : Form
    {
        #region 变量声明
        private bool mSaved;
        private string mVideoName;
        private string mVideoId;
        private System.ComponentModel.IContainer components;
        public TextBox Textkeyword;
        private Label label1;
        private Label label2;
        private Button btnOK;
        private Button btnClose;
        public TextBox TextCommon;
        #endregion 变量声明结束
        public AddKeywordForm(string strVideoName = "", string strVideoId = "")
        {
            InitializeComponent();
            mVideoName = strVideoName;
            mVideoId = strVideoId;
            // With the default empty name, the title ends in a trailing space.
            this.Text = "添加关键词 " + mVideoName;
        }
        /// <summary>
        /// 储存关键词所用程序
        /// </summary>
        private void LibraryKeyword()
        {
            // Trim makes a keyword made only of spaces count as empty.
            mSaved = Textkeyword.Text.Trim().Length > 0;
        }
        /// <summary>
        /// 储存关键词
        /// </summary>
        /// <param name="sender">消息源对象</param>
        /// <param name="e">消息事件</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            LibraryKeyword();
            // The check is repeated here, so this handler only closes with OK for a non-blank
            // keyword.
            if (!mSaved)
                return;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 此方法关闭窗口
        /// </summary>
        /// <param name="sender">消息源对象</param>
        /// <param name="e">消息事件</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void Textkeyword_TextChanged(object sender, EventArgs e)
        {
            // Uses the same test as LibraryKeyword, keeping the button state in step with the
            // check done on click.
            btnOK.Enabled = Textkeyword.Text.Trim().Length > 0;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.Textkeyword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TextCommon = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "关键词";
            this.Textkeyword.Location = new System.Drawing.Point(78, 12);
            this.Textkeyword.Name = "Textkeyword";
            this.Textkeyword.Size = new System.Drawing.Size(220, 20);
            this.Textkeyword.TabIndex = 0;
            this.Textkeyword.TextChanged += new System.EventHandler(this.Textkeyword_TextChanged);
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "常用语";
            this.TextCommon.Location = new System.Drawing.Point(78, 42);
            this.TextCommon.Multiline = true;
            this.TextCommon.Name = "TextCommon";
            this.TextCommon.Size = new System.Drawing.Size(220, 60);
            this.TextCommon.TabIndex = 1;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(142, 112);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnClose.Location = new System.Drawing.Point(223, 112);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(310, 149);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Textkeyword);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TextCommon);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddKeywordForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
