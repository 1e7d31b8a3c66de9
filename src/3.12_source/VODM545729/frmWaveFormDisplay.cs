using System;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VODM545729
{
    public class VODM204168 : Form
    {
        private System.ComponentModel.IContainer components;

        private Label label1;
        private Timer timer1;
        private Button button1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Button button2;
        private Label label6;
        private Label label7;
        private Label label8;

        private string filePath;
        private string hash;
        private bool flag;

        public bool VODM957179;
        private DateTime timeStamp;

        public Process VODM503584;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }

        public VODM204168(string strFileFullPathName, string strHash)
        {
            filePath = strFileFullPathName;
            hash = strHash;
            InitializeComponent();
        }

        private void OnFirstEvent(object sender, EventArgs e)
        {
        }

        private string FormatTimeSpan(TimeSpan time, bool flag)
        {
            return null;
        }

        private void OnSecondEvent(object sender, EventArgs e)
        {
        }

        private void OnThirdEvent(object sender, EventArgs e)
        {
        }

        private void OnFourthEvent(object sender, EventArgs e)
        {
        }

        private void OnFifthEvent(object sender, EventArgs e)
        {
        }

        private void OnSixthEvent(object sender, EventArgs e)
        {
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
