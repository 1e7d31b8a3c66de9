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
        private bool exiting;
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
            timeStamp = DateTime.Now;
            VODM122141.Focus();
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
            // 每个字段都必须填写; 没有可用来核对的数据, 所以填写完整也不会通过
            Control empty = VODM122141.Text.Trim().Length == 0 ? VODM122141 : VODM624582.Text.Length == 0 ? VODM624582 : VODM763753.Text.Trim().Length == 0 ? (Control)VODM763753 : null;
            if (empty != null)
            {
                promptLabel.Text = "Please fill in every field.";
                empty.Focus();
                return;
            }
            promptLabel.Text = "Verification failed.";
            VODM624582.Clear();
            VODM624582.Focus();
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ExitApplication()
		{
		    // Mono's Application.Exit closes this form again, which comes back here: exit once
		    if (exiting) return;
		    exiting = true;
		    Application.DoEvents();
		    Application.Exit();
		}
    }
}
