using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VODM935299
{
    /// <summary>
    /// 添加关键词
    /// </summary>
    public class VODM922316 : Form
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
        public TextBox TextCommon;
        #endregion 变量声明结束
        public VODM922316(string strVideoName = "", string strVideoId = "")
        {
        }
        /// <summary>
        /// 储存关键词所用程序
        /// </summary>
        private void LibraryKeyword()
        {
        }
        /// <summary>
        /// 储存关键词
        /// </summary>
        /// <param name="sender">消息源对象</param>
        /// <param name="e">消息事件</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 此方法关闭窗口
        /// </summary>
        /// <param name="sender">消息源对象</param>
        /// <param name="e">消息事件</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
        }
        private void Textkeyword_TextChanged(object sender, EventArgs e)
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
