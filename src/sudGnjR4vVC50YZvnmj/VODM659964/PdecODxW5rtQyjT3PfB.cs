using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VODM659964
{
    public partial class VODM009271 : Form
    {


		[MethodImpl(MethodImplOptions.NoInlining)]
        public VODM009271()
        {
			FormClosing += (sender, e) => ExitApplication();
			Load += OnFormLoad;
            //此调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
        }
        //窗体重写释放方法，用于清理组件列表。
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private System.DateTime timeStamp;
        //Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label promptLabel;
        private System.Windows.Forms.Button verifyButton;
        public System.Windows.Forms.TextBox VODM122141;
        public System.Windows.Forms.TextBox VODM624582;
        public System.Windows.Forms.ComboBox VODM763753;
        private System.Windows.Forms.Timer timer;
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFormLoad(object a, System.EventArgs b)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CloseButton_Click(object a, EventArgs b)
        {
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void VerifyButton_Click(object a, EventArgs b)
        {
            this.Verify();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Verify()
        {
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ExitApplication()
		{
		    Application.DoEvents();
		    Application.Exit();
		}
    }
}
