/*
 * Shows a fixed dialog holding one VODM313707 control and an OK button that closes it with
 * DialogResult.OK. The constructor keeps the given full path, creates a VODM763141 instance and
 * titles the window with the path's file name.
 */
#region namespaces
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using ELBERIX.VODM394063;
#endregion

namespace VODM935299
{
    public class FileListForm : Form
    {
        #region 变量声明
        VODM545729.VODM763141 mTreeConstructor;
        string mVmcPath;
        #endregion
        private int miChmId;
        private System.ComponentModel.IContainer components;
        private VODM545729.VODM313707 axShockwaveFlash1;
        private Button btnOk;
        /// <summary>
        /// 重载form构造
        /// </summary>
        public FileListForm(string strVmcFullPathName)
        {
            mVmcPath = strVmcFullPathName;
            InitializeComponent();
            mTreeConstructor = new VODM545729.VODM763141();
            // GetFileName drops the folder part, so "C:\\data\\a.vmc" gives the title "a.vmc".
            this.Text = System.IO.Path.GetFileName(mVmcPath);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Enter also triggers this handler because btnOk is the AcceptButton.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void btn_Click(object sender, EventArgs e)
        {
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
            this.axShockwaveFlash1 = new VODM545729.VODM313707();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.axShockwaveFlash1.Location = new System.Drawing.Point(12, 12);
            this.axShockwaveFlash1.Name = "axShockwaveFlash1";
            this.axShockwaveFlash1.Size = new System.Drawing.Size(400, 300);
            this.axShockwaveFlash1.TabIndex = 0;
            this.btnOk.Location = new System.Drawing.Point(337, 320);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(424, 357);
            this.Controls.Add(this.axShockwaveFlash1);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
