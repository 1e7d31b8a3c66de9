using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ALRAVEX;
using IXVOZO;
using VODM482739;
using VODM687607;
using FENNOZA;


namespace VODM564159
{
    /// <summary>
    /// 导航
    /// </summary>
    public partial class NavigationPane : UserControl
    {
        VODM482739.VODM293648 pluginLibrary;

        VODM687607.VODM611953 currentView;

        string caption;

        ALRAVEX.VODM174728 currentItem;

        ALRAVEX.VODM327784 currentRecord;

        /// <summary>
        /// 外挂库
        /// </summary>
        public VODM482739.VODM293648 VODM808775 { get { return pluginLibrary; } }

        public VODM687607.VODM611953 VODM868780 { get { return currentView; } }

        bool? loadedState = null;

        public string VODM351570 { get { return caption; } }


        public ALRAVEX.VODM174728 VODM626435 { get { return currentItem; } }

        public ALRAVEX.VODM327784 VODM866632 { get { return currentRecord; } }

        public NavigationPane()
        {
            InitializeComponent();
        }

        private void RefreshView()
        {
            if (VODM868780 == null)
            {
                LoadContent();
            }
            else
            {
                VODM868780.VODM617561();
            }
        }

        private void LoadContent()
        {
            caption = currentRecord == null ? "" : currentRecord.Text;
            loadedState = currentRecord != null;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(caption))
                TextRenderer.DrawText(e.Graphics, caption, Font, new Point(4, 4), ForeColor);
        }

        public void VODM777126(byte[] dbImage)
        {
        }

        public void VODM970762(ALRAVEX.VODM174728 cim, ALRAVEX.VODM327784 exn)
        {
            currentItem = cim;
            currentRecord = exn;
            LoadContent();
        }

        public System.Drawing.Image VODM905222()
        {
            return null;
        }

        public event VODM517513 VODM049102;

        protected virtual void VODM576328(FENNOZA.VODM456951 e)
        {
            if (this.VODM049102 != null)
                this.VODM049102(this, e);
        }

        public event VODM967955 VODM259315;

        protected virtual void VODM005613(ref FENNOZA.FourValueEventArgs e)
        {
            if (this.VODM259315 != null)
                this.VODM259315(this, e);
        }

        public event VODM613991 VODM296915;

        protected virtual void VODM899509(FENNOZA.VODM456951 e)
        {
            if (this.VODM296915 != null)
            {
                this.VODM296915(this, e);
            }
        }

        public event VODM680795 VODM144054;

        void ChildSelected(object sender, VODM456951 e)
        {
            VODM576328(e);
        }

        void ChildChanging(object sender, FourValueEventArgs e)
        {
            VODM005613(ref e);
        }

        void ChildOpened(object sender, VODM456951 e)
        {
            VODM899509(e);
        }

        void ChildClosed(object sender, VODM456951 e)
        {
            VODM457786(e);
        }

        protected virtual void VODM457786(FENNOZA.VODM456951 e)
        {
            if (this.VODM144054 != null)
            {
                this.VODM144054(this, e);
            }
        }
    }
}
