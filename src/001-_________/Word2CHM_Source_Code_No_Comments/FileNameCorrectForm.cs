using System;
using System.Windows.Forms;

namespace VODM545729
{
    public class VODM820368 : Form
    {
        private string fileName;
        private System.ComponentModel.IContainer components;
        private Button btCancel;
        public TextBox VODM266543;
        public TextBox VODM030832;
        private Timer timeValidate;
        public TextBox VODM894766;
        private void InitializeComponent()
        {
        }
        public VODM820368()
        {
        }
        public VODM820368(string strFileName)
        {
        }
        private void OnConfirmClick(object sender, EventArgs e)
        {
        }
        private void OnCancelClick(object sender, EventArgs e)
        {
        }
        private void OnFirstKeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void OnValidateTick(object sender, EventArgs e)
        {
        }
        private void OnSecondKeyPress(object sender, KeyPressEventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
        }
        private void ValidateInput()
        {
        }
    }

    public class VODM791714 : Form
    {
        private string fileName;
        private string originalName;
        private string targetName;
        private System.ComponentModel.IContainer components;
        private Button btnCancel;
        public TextBox VODM266543;
        public TextBox VODM030832;
        private Timer timeValidate;
        private void InitializeComponent()
        {
        }
        public VODM791714()
        {
        }
        public VODM791714(string strFileName)
        {
        }
        private void OnConfirmClick(object sender, EventArgs e)
        {
        }
        private void OnCancelClick(object sender, EventArgs e)
        {
        }
        private bool IsInputValid()
        {
            return true;
        }
        private void OnTextChanged(object sender, EventArgs e)
        {
        }
        private void OnNameKeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void OnValidateTick(object sender, EventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
        }
        private void ValidateInput()
        {
        }
    }
}
