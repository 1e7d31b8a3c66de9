/*
 * A caption strip: a caption control fills the width beside a toolbar docked on the right with
 * three buttons, which zoom the strip to its parent's client area, restore its earlier size, or
 * collapse it. viewSize carries the zoom state between VODM748496, VODM718929 and the
 * button-enable checks, and it is Size.Empty whenever the strip is not zoomed. A collapse runs on
 * hideTimer, shrinking Height step by step until the strip hides. VODM559732 cancels a collapse,
 * puts back the remembered height and restarts refreshTimer, which keeps the button states
 * current. Each zoom, restore, hide, click and double click is passed on through its own event.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using System.ComponentModel;

using FENNOZA;
using VODM545729;
using MELVIZO.VODM642833;
using System.ServiceModel;

namespace WELVATEC
{
    public partial class CaptionPanel : UserControl
    {
        private IContainer components = null;
        /// <summary>
        /// Drives the collapse. VODM730719 starts it, each 30 ms tick runs OnFirstAnimationEnd, and
        /// HideControls or VODM559732 stops it.
        /// </summary>
        private System.Windows.Forms.Timer hideTimer;

        private VODM748329 settings = VODM748329.VODM642833;
        /// <summary>
        /// Ticks once a second while the strip is shown to re-evaluate the button states.
        /// VODM559732 starts it and VODM730719 stops it.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;

        public VODM131996 VODM527156;

        #region VODM093620
        public VODM830015 VODM104062;
        public VODM830015 VODM275072;
        public VODM830015 VODM836385;

        /// <summary>
        /// Callback taken by the long constructor. VODM858059 calls it before raising VODM320574.
        /// </summary>
        public EventHandler VODM374408;
        private DateTime firstTime = DateTime.MaxValue;
        private DateTime secondTime = DateTime.MaxValue;
        private DateTime thirdTime = DateTime.MaxValue;
        private String firstText = "";
        private String secondText = "";
        private String thirdText = "";
        /// <summary>
        /// Height left during a collapse. It starts at the current Height and drops by 8 on each
        /// hideTimer tick.
        /// </summary>
        private Int32                 counter = 0;
        /// <summary>
        /// Size saved before zooming. Size.Empty means the strip is not zoomed, so this one value
        /// gates both CanZoom and CanRestore.
        /// </summary>
        private Size viewSize = Size.Empty;
        private VODM455371 currentSetting = null;
        private DateTime fourthTime = DateTime.MaxValue;
        /// <summary>
        /// Height to put back on the next show. Only the first VODM730719 call sets it, so a second
        /// call mid-collapse cannot store an already shrunken height. VODM559732 clears it again.
        /// </summary>
        private Int32                 shownHeight = 0;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.ToolStrip toolStrip;

        /// <summary>
        /// The filling caption is added before the toolbar, so docking lays out the right-docked
        /// toolbar first and the caption takes the width that remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.hideTimer = new System.Windows.Forms.Timer(this.components);
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.VODM527156 = new VODM131996();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.VODM104062 = new VODM830015();
            this.VODM275072 = new VODM830015();
            this.VODM836385 = new VODM830015();
            this.SuspendLayout();
            //
            // hideTimer
            //
            this.hideTimer.Interval = 30;
            this.hideTimer.Tick += new EventHandler(this.OnFirstAnimationEnd);
            //
            // refreshTimer
            //
            this.refreshTimer.Interval = 1000;
            this.refreshTimer.Tick += new EventHandler(this.OnSecondAnimationEnd);
            //
            // VODM527156
            //
            this.VODM527156.Dock = DockStyle.Fill;
            this.VODM527156.Name = "VODM527156";
            this.VODM527156.Click += new EventHandler(this.VODM858059);
            this.VODM527156.DoubleClick += new EventHandler(this.VODM712354);
            //
            // buttons
            //
            this.VODM104062.Name = "VODM104062";
            this.VODM104062.Text = "放大";
            this.VODM275072.Name = "VODM275072";
            this.VODM275072.Text = "还原";
            this.VODM836385.Name = "VODM836385";
            this.VODM836385.Text = "隐藏";
            this.toolStrip.Dock = DockStyle.Right;
            this.toolStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.VODM104062, this.VODM275072, this.VODM836385 });
            this.toolStrip.ItemClicked += new ToolStripItemClickedEventHandler(this.OnButtonClicked);
            this.toolStrip.MouseEnter += new EventHandler(this.OnMenuOpening);
            //
            // CaptionPanel
            //
            this.Controls.Add(this.VODM527156);
            this.Controls.Add(this.toolStrip);
            this.Name = "CaptionPanel";
            this.Size = new Size(400, 28);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Matches the clicked item by reference. Any item other than the three buttons is ignored.
        /// </summary>
        private void OnButtonClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == VODM104062)
                VODM748496();
            else if (e.ClickedItem == VODM275072)
                VODM718929();
            else if (e.ClickedItem == VODM836385)
                VODM730719();
        }

        #region VODM434687
        /// <summary>
        /// The expandable converter lets a property grid show this settings object's members
        /// inline. The getter returns the instance captured when the field was initialised.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public MELVIZO.VODM642833.VODM748329 VODM748329
        {
            get { return settings; }
        }


        /// <summary>
        /// Setting a non-empty size makes the strip count as zoomed. Setting Size.Empty makes it
        /// count as not zoomed.
        /// </summary>
        public Size VODM624743
        {
            get { return viewSize; }
            set { viewSize = value; }
        }
        #endregion

        #region VODM339434
        /// <summary>
        /// The zoom button is enabled only when a zoom is possible, and the restore button only
        /// while the strip is zoomed.
        /// </summary>
        private void RefreshView()
        {
            VODM104062.Enabled = CanZoom();
            VODM275072.Enabled = CanRestore(false);
        }
        #endregion

        #region VODM252436
        public CaptionPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces any callback already in VODM374408 with arrowClick, then hands the three texts
        /// and the arrow to the caption control.
        /// </summary>
        public CaptionPanel(String preText, String text, String postText, VODM717007 arrow, EventHandler arrowClick) : this()
        {
            firstText = preText;
            secondText = text;
            thirdText = postText;
            VODM374408 = arrowClick;
            VODM527156.SetCaption(preText, text, postText, arrow);
        }
        #endregion

        #region VODM876625
        public void VODM223014(VODM455371 VODM546815)
        {
            this.currentSetting = VODM546815;
        }

        /// <summary>
        /// Runs when the pointer enters the toolbar, so the button states are current before a
        /// click.
        /// </summary>
        private void OnMenuOpening(object a, EventArgs b)
        {
            RefreshView();
        }

        /// <summary>
        /// 还没有放大时可以放大
        /// </summary>
        private bool CanZoom()
        {
            // A parent is required because ApplyZoom copies the parent's client size.
            return Parent != null && viewSize == Size.Empty;
        }

        /// <summary>
        /// 记住原来的大小，铺满父控件
        /// </summary>
        private void ApplyZoom()
        {
            // The size must be saved before the resize, because VODM718929 restores from viewSize.
            // For example, a 400×28 strip in a parent with an 800×600 client area saves 400×28 and
            // becomes 800×600.
            viewSize = Size;
            Size = Parent.ClientSize;
        }

        /// <summary>
        /// The strip counts as zoomed exactly when a pre-zoom size is saved.
        /// </summary>
        private bool CanRestore(bool a)
        {
            return viewSize != Size.Empty;
        }

        /// <summary>
        /// 显示
        /// </summary>
        public void VODM559732()
        {
            // Stopping the collapse first keeps a pending tick from shrinking or hiding the strip
            // after it is shown again.
            hideTimer.Stop();
            counter = 0;
            // shownHeight is non-zero only after a collapse started since the last show, so a show
            // with no prior hide keeps the current Height.
            if (shownHeight > 0)
                Height = shownHeight;
            shownHeight = 0;
            firstTime = DateTime.Now;
            Visible = true;
            refreshTimer.Start();
        }

        /// <summary>
        /// 放大
        /// </summary>
        public void VODM748496()
        {
            // VODM100916 is raised only when a zoom actually happens. The button states are
            // refreshed either way.
            if (CanZoom())
            {
                ApplyZoom();
                secondTime = DateTime.Now;
                VODM488355(new FENNOZA.VODM456951());
            }
            RefreshView();
        }

        /// <summary>
        /// 还原
        /// </summary>
        public void VODM718929()
        {
            if (CanRestore(true))
            {
                // Size is restored from viewSize before viewSize is cleared. Clearing it is what
                // lets zooming happen again.
                Size = viewSize;
                viewSize = Size.Empty;
                thirdTime = DateTime.Now;
                VODM745145(new FENNOZA.VODM456951());
            }
            RefreshView();
        }

        /// <summary>
        /// 隐藏（收起动画）
        /// </summary>
        public void VODM730719()
        {
            refreshTimer.Stop();
            fourthTime = DateTime.Now;
            // The collapse starts from the current Height. For a 28 px strip the ticks set 20, 12
            // and 4; the fourth tick reaches -4 and hides it.
            counter = Height;
            if (shownHeight == 0)
                shownHeight = Height;
            hideTimer.Start();
        }

        private void HideControls()
        {
            // The ticks are stopped before hiding, so the strip hides and VODM888356 is raised
            // only once.
            hideTimer.Stop();
            Visible = false;
            VODM417458(new FENNOZA.VODM456951());
        }

        #region VODM462500
        private void OnThirdAnimationEnd(object a, EventArgs b)
        {
            HideControls();
        }

        private void OnSecondAnimationEnd(object a, EventArgs b)
        {
            RefreshView();
        }

        /// <summary>
        /// 每次收起一段高度，收完隐藏
        /// </summary>
        private void OnFirstAnimationEnd(object a, EventArgs b)
        {
            counter -= 8;
            if (counter <= 0)
                OnThirdAnimationEnd(a, b);
            else
                Height = counter;
        }
        #endregion

        #endregion

        #region VODM740787
        /// <summary>
        /// 点击说明条：箭头动作
        /// </summary>
        public void VODM858059(object sender, EventArgs e)
        {
            // The callback from the constructor runs first, then the VODM320574 subscribers, and
            // both receive the original event args.
            if (VODM374408 != null)
                VODM374408(this, e);
            VODM272809(e);
        }

        private void OnPlayerEvent1(object a, FENNOZA.VODM456951 b)
        {
        }

        public void VODM712354(object sender, EventArgs e)
        {
            VODM651875(e);
        }

        private void OnPlayerEvent2(object a, FENNOZA.VODM456951 b)
        {
        }

        private void OnPlayerEvent3(object a, FENNOZA.VODM456951 b)
        {
        }

        private void OnPlayerEvent4(object a, FENNOZA.VODM456951 b)
        {
        }
        #endregion


        #region VODM468493
        public event VODM882438 VODM320574;
        /// <summary>
        /// Each raiser checks for subscribers first, because invoking a null event throws.
        /// </summary>
        protected virtual void VODM272809(EventArgs e)
        {
            if (VODM320574 != null)
            {
                VODM320574(this, e);
            }
        }

        public event VODM315393 VODM100916;
        protected virtual void VODM488355(FENNOZA.VODM456951 e)
        {
            if (VODM100916 != null)
            {
                VODM100916(this, e);
            }
        }

        public event VODM335727 VODM845781;
        protected virtual void VODM745145(FENNOZA.VODM456951 e)
        {
            if (VODM845781 != null)
            {
                VODM845781(this, e);
            }
        }

        public event VODM968935 VODM999846;
        protected virtual void VODM651875(EventArgs e)
        {
            if (VODM999846 != null)
            {
                VODM999846(this, e);
            }
        }

        public event VODM594835 VODM888356;
        protected virtual void VODM417458(FENNOZA.VODM456951 e)
        {
            if (VODM888356 != null)
            {
                VODM888356(this, e);
            }
        }
        #endregion
    }
}
