using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Timers;
using IXVOZO;
using ALRAVEX;
using VODM482739;
using FENNOZA;
using System.Windows.Forms;

namespace VODM564159
{
    /// <summary>
    /// 历史
    /// </summary>
    public partial class HistoryWindow : Form
    {
        private ALRAVEX.VODM327784 currentRecord;
        private ALRAVEX.VODM174728 currentItem;
        private MELVIZO.VODM642833.TreeControlNode helper;

        /// <summary>
        /// 运行
        /// </summary>
        public HistoryWindow()
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.None;
            this.WindowState = FormWindowState.Maximized;
            this.ShowInTaskbar = false;

            Activated += new EventHandler(FormActivated);
            Deactivate += new EventHandler(FormDeactivate);
        }

        void UpdateView()
        {
        }

        /// <summary>
        /// 运行
        /// </summary>
        public HistoryWindow(TabControl tc)
            :
            this()
        {
            
        }

        void ResetView()
        {
        }

        void FormActivated(object sender, EventArgs e)
        {

        }

        void FormDeactivate(object sender, EventArgs e)
        {
        }

        void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
