#region namespaces
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using ELBERIX.VODM394063;
using ELBERIX.VODM717570;
using ELBERIX.VODM840382;
#endregion

namespace VODM935299
{
    public class VODM351903 : Form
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
        public VODM351903(string strVmcFullPathName)
        {
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
        }
        private void btn_Click(object sender, EventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
        }
        private void InitializeComponent()
        {
        }
    }
}
