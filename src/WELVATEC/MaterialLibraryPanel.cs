/*
 * Hosts a container of three pages: a topic navigator on the first, a search navigator on the
 * second, and nothing on the third. A highlight overlay stays hidden until it is needed. Navigator
 * events are not handled here; they are re-raised from the panel through its own events, so an
 * owner subscribes only to this control. A search hit moves the overlay over the control that
 * reported it, and the end of a search hides the overlay again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using System.ComponentModel;

using VODM173076.VODM914938;
using ELBERIX.VODM677654;
using MELVIZO.VODM642833;
using FENNOZA;

namespace WELVATEC
{
    public partial class MaterialLibraryPanel : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        public VODM292764 VODM923645;
        public VODM432686 VODM457494;
        public TopicNavigator VODM663971;
        public VODM432686 VODM129625;
        public SearchNavigator searchNavigator;
        public VODM067847 VODM089255;
        public VODM432686 VODM799337;
        /// <summary>
        /// Highlight overlay. VODM468416, OnListEvent and OnGridEvent show or hide it.
        /// </summary>
        public VODM360850 VODM147510;

        #region 销毁
        /// <summary>
        /// Hide and the component disposal each swallow their own exceptions, so base.Dispose in
        /// the finally block still runs if either throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try { Hide(); }
            catch { }

            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            catch { }
            finally
            {
                base.Dispose(disposing);
            }
        }


        /// <summary>
        /// The overlay is added before the fill container, which puts it at the front of the
        /// z-order so it draws over the pages when shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.VODM923645 = new VODM292764();
            this.VODM457494 = new VODM432686();
            this.VODM129625 = new VODM432686();
            this.VODM799337 = new VODM432686();
            this.VODM663971 = new TopicNavigator();
            this.searchNavigator = new SearchNavigator();
            this.VODM089255 = new VODM067847();
            this.VODM147510 = new VODM360850();
            this.SuspendLayout();
            //
            // VODM923645
            //
            this.VODM923645.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VODM923645.Name = "VODM923645";
            this.VODM457494.Text = "目录";
            this.VODM129625.Text = "搜索";
            this.VODM799337.Text = "收藏";
            this.VODM923645.Controls.Add(this.VODM457494);
            this.VODM923645.Controls.Add(this.VODM129625);
            this.VODM923645.Controls.Add(this.VODM799337);
            //
            // VODM663971
            //
            this.VODM663971.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VODM663971.VODM317590 += new VODM348253(this.OnItemSelected);
            this.VODM663971.VODM062196 += new VODM480390(this.OnItemCommand);
            this.VODM663971.VODM731693 += new VODM550166(this.OnItemCommand2);
            this.VODM663971.VODM685575 += new VODM528693(this.OnItemRefChanged);
            this.VODM457494.Controls.Add(this.VODM663971);
            //
            // searchNavigator
            //
            this.searchNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchNavigator.VODM440078 += new VODM734330(this.OnListEvent);
            this.searchNavigator.VODM312178 += new VODM158132(this.OnGridEvent);
            this.VODM129625.Controls.Add(this.searchNavigator);
            //
            // VODM147510
            //
            this.VODM147510.Individual1.CustomBoundPen = new System.Drawing.Pen(System.Drawing.Color.Blue);
            this.VODM147510.Individual1.FlashMode = VODM173076.VODM914938.VODM245531.CustomBoundPen;
            this.VODM147510.VODM739496 = new System.Drawing.Point(0, 1);
            this.VODM147510.TargetSize = new System.Drawing.Size(0, 0);
            this.VODM147510.d4C = new System.Drawing.Size(8, 8);
            this.VODM147510.VODM902893 = VODM173076.VODM914938.VODM150074.Default;
            this.VODM147510.VODM625340 = VODM173076.VODM914938.VODM150074.Center;
            this.VODM147510.VODM272480 = 1000;
            this.VODM147510.Individual1.Flashing = true;
            this.VODM147510.VODM220119 = true;
            this.VODM147510.VODM509624 = true;
            this.VODM147510.Name = "VODM147510";
            //
            // MaterialLibraryPanel
            //
            this.Controls.Add(this.VODM147510);
            this.Controls.Add(this.VODM923645);
            this.Name = "MaterialLibraryPanel";
            this.Size = new System.Drawing.Size(400, 500);
            this.ResumeLayout(false);

            return;
        }

        #endregion

        #region 管理素材库
        public MaterialLibraryPanel()
        {
            InitializeComponent();

            // The overlay is built visible, so it is hidden here until a search hit or
            // VODM468416(true) shows it.
            this.VODM147510.Hide();
        }

        /// <summary>
        /// 文件夹节点单击
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void OnFolderNodeClick(object a, EventArgs b)
        {
        }
        #endregion

        #region VODM062795
        public void VODM468416(bool value)
        {
            if (value)
            {
                // Uses the overlay's own stored position and size. InitializeComponent sets these
                // to (0, 1) and 0×0 unless they are changed later.
                this.VODM147510.Highlight(this.VODM147510.VODM739496, this.VODM147510.TargetSize);
            }
            else
            {
                this.VODM147510.Hide();
            }
        }
        #endregion


        #region VODM296051
        public event VODM497365 VODM559692;
        protected virtual void VODM147132(VODM456951 e)
        {
            if (VODM559692 != null)
            {
                VODM559692(this, e);
            }
        }
        public event VODM348253 VODM317590;
        protected virtual void VODM173970(VODM456951 e)
        {
            if (VODM317590 != null)
            {
                VODM317590(this, e);
            }
        }
        public event VODM571001 VODM924943;
        protected virtual void VODM575028(LinkEventArgs e)
        {
            if (VODM924943 != null)
            {
                VODM924943(this, e);
            }
        }


        public event VODM862803 VODM914369;
        protected virtual void VODM617183(VODM356761 e)
        {
            if (VODM914369 != null)
            {
                VODM914369(this, e);
            }
        }
        public event VODM009793 VODM830105;
        protected virtual void VODM555581(VODM351342 e)
        {
            if (VODM830105 != null)
            {
                VODM830105(this, e);
            }
        }
        public event VODM480390 VODM062196;
        protected virtual void VODM333285(TwoValueEventArgs e)
        {
            if (VODM062196 != null)
            {
                VODM062196(this, e);
            }
        }

        public event VODM550166 VODM731693;
        protected virtual void VODM920522(TwoValueEventArgs e)
        {
            if (VODM731693 != null)
            {
                VODM731693(this, e);
            }
        }
        public event VODM528693 VODM685575;
        /// <summary>
        /// The args are passed by reference, so if a handler replaces the args object, the
        /// replacement travels back through OnItemRefChanged to the topic navigator.
        /// </summary>
        protected virtual void VODM588909(ref VODM456951 e)
        {
            if (VODM685575 != null)
            {
                VODM685575(this, ref e);
            }
        }
        #endregion

        /// <summary>
        /// Each navigator handler here forwards its arguments unchanged to the matching panel
        /// event.
        /// </summary>
        private void OnItemCommand(object a, TwoValueEventArgs b)
        {
            VODM333285(b);
        }

        private void OnItemRefChanged(object a, ref VODM456951 b)
        {
            VODM588909(ref b);
        }
        private void OnItemSelected(object a, VODM456951 b)
        {
            VODM173970(b);
        }
        private void OnItemActivated(object a, VODM456951 b)
        {
            VODM147132(b);
        }

        private void OnItemCommand2(object a, TwoValueEventArgs b)
        {
            VODM920522(b);
        }

        /// <summary>
        /// 目录主题
        /// </summary>
        private void OnTreeEvent(object a, LinkEventArgs b)
        {
            VODM575028(b);
        }

        /// <summary>
        /// 搜索命中：高亮命中的位置
        /// </summary>
        private void OnListEvent(object a, VODM356761 b)
        {
            // A sender that is not a Control still has its event forwarded, only without moving
            // the overlay.
            Control source = a as Control;
            if (source != null)
            {
                // Maps the sender's top-left corner through screen coordinates into this panel's
                // coordinates, because the sender sits nested inside the search page. For example,
                // a source at screen (500, 300) with this panel's origin at screen (450, 200)
                // gives (50, 100).
                Point target = this.PointToClient(source.PointToScreen(Point.Empty));
                this.VODM147510.Highlight(target, source.Size);
            }
            VODM617183(b);
        }

        /// <summary>
        /// 搜索结束
        /// </summary>
        private void OnGridEvent(object a, VODM351342 b)
        {
            // The overlay is hidden before forwarding, so subscribers already see it gone.
            this.VODM147510.Hide();
            VODM555581(b);
        }
    }
}
