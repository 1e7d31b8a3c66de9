/*
 * Hosts a sequence of pages as the child controls of a fill-docked content panel and shows one at
 * a time, with finish, next, back and cancel buttons taken from a navigator object rather than
 * created here. The constructor builds the panels, caption, log view and refresh timer first. It
 * then routes button clicks to protected virtual methods that raise public events; Back and Next,
 * when enabled, also call SwitchPage with pageIndex minus or plus one. SwitchPage is the only code
 * that assigns pageIndex: it range-checks, lets BeforeSwitchPages cancel, raises PageChanging,
 * toggles visibility, copies the page's Text into the caption and raises PageChanged. A 250 ms
 * timer, plus direct calls after each change, recomputes the buttons' enabled states from
 * pageIndex and the page count.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using MELVIZO.VODM642833;
using MELVIZO.GARTEDEX;
using System.Windows.Forms.Design;

namespace MELVIZO.VODM642833
{
    [Designer(typeof(VODM706080))]
    [DefaultProperty("")]
    [ToolboxBitmap(typeof(WizardControl))]
    public partial class WizardControl : UserControl
    {
        #region Members

        /// <summary>
        /// Read by VODM962751, which returns this value minus 3, so 7.
        /// </summary>
        const int HorizontalMargin = 10;
        const int VerticalMargin = 10;

        bool isLoaded = false;
        /// <summary>
        /// Index into contentPanel.Controls of the page now shown; -1 means no page has been shown
        /// yet, which is what lets OnPageAdded show the first page that arrives.
        /// </summary>
        int pageIndex = -1;
        #endregion

        #region Buttons
        Button finishButton;
        Button nextButton;
        Button backButton;
        Button cancelButton;
        Button reactivateButton;
        Button optionButton;
        Button extraButton;
        private Color headerColor = Color.FromArgb(75, 150, 150);
        private Color titleColor = Color.FromArgb(0, 0, 190);
        #endregion

        #region Panels
        VODM804898 logPanel = new VODM804898();
        VODM804898 headerPanel = new VODM804898();
        VODM804898 reactivatePanel = new VODM804898();
        VODM804898 reactivateTitlePanel = new VODM804898();
        VODM804898 footerPanel = new VODM804898();
        VODM804898 leftPanel = new VODM804898();
        VODM804898 rightPanel = new VODM804898();
        Font titleFont = new Font("Arial", 14, FontStyle.Bold);
        Font textFont = new Font("Tahoma", 9f);
        #endregion

        #region Objects
        Panel contentPanel;
        Panel buttonsPanel;
        Image logoImage = null;
        VODM970564 logo = new VODM970564();
        /// <summary>
        /// Supplies the finish, next, back and cancel buttons and mainContent used below. It is
        /// added to engagementPanel, not to contentPanel, so it is never counted as a page.
        /// </summary>
        WizardPage navigator = new WizardPage();
        VODM804898 engagementPanel = new VODM804898();
        VODM804898 taskListPanel = new VODM804898();
        VODM804898 engagementTitlePanel = new VODM804898();
        VODM804898 statusPanel;
        VODM804898 detailsPanel;
        VODM804898 summaryPanel;
        VODM804898 picturePanel;
        #endregion

        #region Images
        /// <summary>
        /// Shared by all instances and assigned once by the static constructor.
        /// </summary>
        static Image defaultImage;
        #endregion

        #region Control Log area
        VODM292764 logView = null;
        string logTitle = "";
        #endregion
        #region Main Content Area
        VODM279661 mainContent;
        #endregion

        private System.ComponentModel.IContainer components = null;
        #region Main Caption Area
        VODM756538 caption = null;
        #endregion
        /// <summary>
        /// Created in CreateComponents with the components container as owner, so Dispose releases
        /// it along with the container.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;

        #region Events

        public event System.ComponentModel.CancelEventHandler BeforeSwitchPages;
        private System.ComponentModel.CancelEventHandler vodm758250Handler;

        public event System.EventHandler Back;
        private EventHandler vodm124230Handler;
        
        public event System.EventHandler Cancel;
        private EventHandler vodm795550Handler;

        public event System.EventHandler Next;
        private EventHandler vodm952528Handler;

        public event System.EventHandler Finish;
        private EventHandler vodm857395Handler;

        public event System.ComponentModel.CancelEventHandler BeforeFinish;
        private System.ComponentModel.CancelEventHandler vodm017113Handler;

        public event System.EventHandler VODM335828;
        private EventHandler vodm335828Handler;

        public event System.EventHandler VODM060146;
        private EventHandler vodm060146Handler;

        public event System.EventHandler VODM011669;
        private EventHandler vodm011669Handler;

        /// <summary>
        /// Raised by OnPageChanging with the target page as the first argument and this control as
        /// the second.
        /// </summary>
        public event WizardPageHandler PageChanging;
        private WizardPageHandler vodm028770Handler;

        public event WizardPageHandler PageChanged;
        private WizardPageHandler vodm248264Handler; 

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public WizardControl() : base()
        {

            // For windows forms designer support
            InitializeComponent();

            // Must follow InitializeComponent and precede the style settings; it creates and wires
            // every child control the rest of the class dereferences.
            InitializeControls();

            // ResizeRedraw makes the whole control repaint on every resize rather than only the
            // newly exposed area.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.ContainerControl, true);
            this.SetStyle(ControlStyles.UserMouse, true);


        } 
        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            // WizardControl
            this.Name = "WizardControl";
            this.Size = new System.Drawing.Size(664, 410);

        }        

        #endregion

        #region Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region EnenTasDem

        /// <summary>
        /// Order matters here: CreateLogArea must run first because it creates logView,
        /// contentPanel, buttonsPanel, caption and refreshTimer, all of which are used below. The
        /// buttons must be read from the navigator before their Click handlers are attached and
        /// before the final OnTimerTick call, which sets their Enabled flags.
        /// </summary>
        private void InitializeControls()
        {

            #region Control Log area

            this.CreateLogArea();
            // Control Log Title 
            this.logPanel.application.Controls.Add(this.logView);

            // Same assignment the VODM143460 setter makes, so the panel shows logTitle from the
            // start.
            this.logPanel.VODM917831 = this.logTitle;

            #endregion

            #region ---  VODM704683 ---

            // Opaque white: all three channels are 255.
            this.logPanel.VODM032247.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.logPanel.VODM032247.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.logPanel.VODM032247.ForeColor = System.Drawing.SystemColors.ControlLightLight;

            // Logo
            this.logo.AutoScaling = false;
            this.logo.VODM418388 = this.logoImage;

            // A Windows Forms timer raises Tick through the message loop, so no tick can run
            // before this method finishes assigning the buttons.
            this.refreshTimer.Start();

            #endregion

            #region ---  VODM740818 ---

            #region Pads

            // The buttons panel is handed to the navigator before any of its buttons are read
            // below.
            this.navigator.VODM027070 = this.buttonsPanel;

            this.finishButton = this.navigator.VODM997977;

            this.nextButton = this.navigator.VODM763345;

            this.backButton = this.navigator.VODM788876;

            this.cancelButton = this.navigator.VODM880132;

            #region Re-Active

            // The reactivate, option and extra buttons all come from the same VODM783622 object
            // that becomes mainContent.
            this.reactivateButton = this.navigator.VODM783622.application;

            this.optionButton = this.navigator.VODM783622.VODM189254;
            this.optionButton.Text = "";

            this.extraButton = this.navigator.VODM783622.VODM755391;

            this.mainContent = this.navigator.VODM783622;

            // Goes through the Style setter, which writes straight into the navigator; the value
            // is not stored on this control.
            this.Style = FENNOZA.VODM092455.Right;

            #endregion

            #region --- Voce Engagement ---

            // panel
            this.engagementPanel.application.Controls.Add(this.navigator);
            // Task List
            this.engagementPanel.VODM475334 = this.taskListPanel;

            // Title (Parent Panel)
            this.engagementPanel.VODM816769(this.engagementTitlePanel, "Voce Engagement");

            #endregion

            this.engagementTitlePanel.VODM466042.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
            this.engagementTitlePanel.VODM466042.BackColor = System.Drawing.SystemColors.Desktop;

            #endregion         

            // Each click goes to a protected virtual method; the option button shares the Next
            // path.
            this.finishButton.Click += new System.EventHandler(this.OnFinishButtonClick);
            this.nextButton.Click += new System.EventHandler(this.OnNextButtonClick);
            this.backButton.Click += new System.EventHandler(this.OnBackButtonClick);
            this.cancelButton.Click += new System.EventHandler(this.OnCancelButtonClick);
            this.reactivateButton.Click += new System.EventHandler(this.OnReactivateButtonClick);
            this.optionButton.Click += new System.EventHandler(this.OnOptionButtonClick);
            this.extraButton.Click += new System.EventHandler(this.OnExtraButtonClick);
            // Every page added to contentPanel, including pages the designer adds through
            // VODM585097, is set up by OnPageAdded.
            this.contentPanel.ControlAdded += new ControlEventHandler(this.OnPageAdded);

            // Docked controls are laid out in reverse order of addition. headerPanel (added last)
            // takes the full top, buttonsPanel then the full bottom, logPanel the bottom strip
            // above it, engagementPanel the left side, and the fill-docked contentPanel, added
            // first, gets what remains.
            this.logPanel.Dock = DockStyle.Bottom;
            this.logPanel.Height = 80;
            this.engagementPanel.Dock = DockStyle.Left;
            this.engagementPanel.Width = 150;
            this.headerPanel.Dock = DockStyle.Top;
            // Matches the caption's 32 pixel height set in CreateComponents, so the header fits
            // the caption exactly.
            this.headerPanel.Height = this.caption.Height;
            this.headerPanel.application.Controls.Add(this.caption);
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.engagementPanel);
            this.Controls.Add(this.logPanel);
            this.Controls.Add(this.buttonsPanel);
            this.Controls.Add(this.headerPanel);
            // Sets the buttons' enabled states at once for the empty page list instead of waiting
            // up to 250 ms for the first tick.
            this.OnTimerTick(this, EventArgs.Empty);

            #endregion

        }

        /// <summary>
        /// Creates Control Log area
        /// </summary>
        private void CreateLogArea()
        {
            CreateComponents();

        }

        #region Web / Mak

        void CreateComponents()
        {
            // Created here rather than in InitializeComponent; Dispose relies on it being non-null
            // to release the timer.
            this.components = new System.ComponentModel.Container();

            // Passing the container registers the timer with it, so disposing components also
            // disposes the timer.
            this.refreshTimer = new Timer(this.components);
            // Four refreshes of the buttons' enabled states per second.
            this.refreshTimer.Interval = 250;
            this.refreshTimer.Tick += new System.EventHandler(this.OnTimerTick);

            this.contentPanel = new Panel();
            // Fill docking gives the pages area whatever the docked header, footer, log and left
            // panels leave free.
            this.contentPanel.Dock = DockStyle.Fill;
            this.buttonsPanel = new Panel();
            this.buttonsPanel.Dock = DockStyle.Bottom;
            this.buttonsPanel.Height = 40;
            this.caption = new VODM756538();
            this.caption.Dock = DockStyle.Top;
            this.caption.Height = 32;
            this.caption.TextAlign = ContentAlignment.MiddleLeft;
            this.caption.VODM445150 = this.titleFont;
            this.caption.ForeColor = this.titleColor;
            // Added to logPanel by InitializeControls right after this method returns.
            this.logView = new VODM292764();
            this.logView.Dock = DockStyle.Fill;
        }

        #endregion

        #region Events

        void OnFinishButtonClick(object a, System.EventArgs b)
        {
            OnFinish(b);
        }

        void OnNextButtonClick(object a, System.EventArgs b)
        {
            OnNext(b);
        }

        void OnBackButtonClick(object a, System.EventArgs b)
        {
            OnBack(b);
        }
        void OnCancelButtonClick(object a, System.EventArgs b)
        {
            OnCancel(b);
        }

        /// <summary>
        /// Raises VODM335828 through the overridable VODM453677.
        /// </summary>
        void OnReactivateButtonClick(object a, System.EventArgs b)
        {
            VODM453677(b);
        }

        /// <summary>
        /// The option button moves forward exactly as Next does, raising the Next event and then
        /// switching pages.
        /// </summary>
        void OnOptionButtonClick(object a, System.EventArgs b)
        {
            OnNext(b);
        }

        /// <summary>
        /// Raises VODM011669 through the overridable VODM865628.
        /// </summary>
        void OnExtraButtonClick(object a, System.EventArgs b)
        {
            VODM865628(b);
        }
        #endregion

        /// <summary>Before the page changes (Back / Next); a handler may cancel.</summary>
        protected virtual void OnBeforeSwitchPages(System.ComponentModel.CancelEventArgs e)
        {
            BeforeSwitchPages?.Invoke(this, e);
        }

        /// <summary>Back: steps to the previous page.</summary>
        protected virtual void OnBack(System.EventArgs e)
        {
            // Back is raised before the move and whether or not a move follows, so handlers still
            // run on the first page. The page switch happens only when pageIndex is above 0.
            Back?.Invoke(this, e);
            if (IsBackEnabled())
                SwitchPage(this.pageIndex - 1);
        }

        /// <summary>Cancel.</summary>
        protected virtual void OnCancel(System.EventArgs e)
        {
            Cancel?.Invoke(this, e);
        }

        /// <summary>Next: steps to the next page.</summary>
        protected virtual void OnNext(System.EventArgs e)
        {
            // Next is raised before the move and even on the last page, where IsNextEnabled is
            // false and no switch follows.
            Next?.Invoke(this, e);
            if (IsNextEnabled())
                SwitchPage(this.pageIndex + 1);
        }

        /// <summary>Finish, unless a handler of the before-finish event cancels.</summary>
        protected virtual void OnFinish(System.EventArgs e)
        {
            // A new CancelEventArgs starts with Cancel false, so Finish is raised unless a
            // BeforeFinish handler sets it. Finishing never changes pageIndex.
            CancelEventArgs c = new CancelEventArgs();
            OnBeforeFinish(c);
            if (!c.Cancel)
                Finish?.Invoke(this, e);
        }

        /// <summary>Before Finish; a handler may cancel.</summary>
        protected virtual void OnBeforeFinish(System.ComponentModel.CancelEventArgs e)
        {
            BeforeFinish?.Invoke(this, e);
        }

        /// <summary>Shows the page at <paramref name="index"/> among the pages in the content panel.</summary>
        void SwitchPage(int index)
        {
            Control.ControlCollection pages = this.contentPanel.Controls;
            // Out-of-range or same-page requests return before any event. With 3 pages at index 2,
            // Next asks for index 3, and 3 >= 3 ends the call.
            if (index < 0 || index >= pages.Count || index == this.pageIndex)
                return;
            CancelEventArgs c = new CancelEventArgs();
            // A cancel here leaves pageIndex, page visibility and the caption as they were, and
            // PageChanging is not raised.
            OnBeforeSwitchPages(c);
            if (c.Cancel)
                return;
            // Raised while the old page is still visible and pageIndex still holds the old value.
            RaisePageChanging(index, pages[index]);
            // Only the target page stays visible. Switching to index 1 of 3 hides pages 0 and 2.
            for (int i = 0; i < pages.Count; i++)
                pages[i].Visible = i == index;
            this.pageIndex = index;
            // The caption always shows the current page's Text.
            this.caption.Text = pages[index].Text;
            // Refreshes the buttons at once so they match the new pageIndex without waiting for
            // the timer.
            OnTimerTick(this, EventArgs.Empty);
            // Raised after pageIndex, visibility and caption are all updated.
            RaisePageChanged(index, pages[index]);
        }

        /// <summary>The first page added is shown; later ones wait their turn.</summary>
        void OnPageAdded(object a, ControlEventArgs b)
        {
            // Each page fills the content panel and starts hidden. For the first page, SwitchPage
            // then turns visibility back on.
            b.Control.Dock = DockStyle.Fill;
            b.Control.Visible = false;
            // Only the first page shown triggers a switch; later pages stay hidden until Back or
            // Next reaches them. If a BeforeSwitchPages handler cancels that first switch,
            // pageIndex stays -1 and the next page added tries again.
            if (this.pageIndex < 0)
                SwitchPage(0);
            // The page count has changed, so the Next and Finish states must be recomputed even
            // when no switch happened.
            OnTimerTick(this, EventArgs.Empty);
        }
        #endregion
        #region Designer support methods

        #region Paints
        #region Paints header area
        void OnHeaderPaint(object a,
            System.Windows.Forms.PaintEventArgs b)
        {
            // Cleaning
            this.navigator.VODM056303();
        }
        #endregion

        void OnContentPaint(object a, System.Windows.Forms.PaintEventArgs b)
        {
        }

        void OnContentChanged(object a, System.EventArgs b)
        {
        }
        #endregion

        #region Size

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
        }

        #endregion

        #region Methods
        /// <summary>Reactivate.</summary>
        protected virtual void VODM453677(System.EventArgs e)
        {
            // Handlers receive this control as sender and the click's EventArgs unchanged.
            VODM335828?.Invoke(this, e);
        }

        void BuildModel(VODM292764 root, VODM432686 source, VODM432686 target)
        {

        }

        /// <summary>Extra.</summary>
        protected virtual void VODM865628(System.EventArgs e)
        {
            VODM011669?.Invoke(this, e);
        }

        void OnLogoClick(object a, System.EventArgs b)
        {
        }

        private void LoadDefaultImage()
        {
        }

        /// <summary>Refreshes the buttons' enabled states.</summary>
        void OnTimerTick(object a, System.EventArgs b)
        {
            // With 3 pages at index 1: Finish is off (1 != 2), Next is on (1 < 2), Back is on (1 >
            // 0), and Cancel is on.
            this.finishButton.Enabled = IsFinishEnabled();
            this.nextButton.Enabled = IsNextEnabled();
            this.backButton.Enabled = IsBackEnabled();
            this.cancelButton.Enabled = IsCancelEnabled();
        }

        private void RaisePageChanged(int index, object page)
        {
            // The as cast gives null for a page that is not a WizardPage, and handlers then
            // receive null.
            OnPageChanged(page as WizardPage);
        }
        /// <summary>The page is about to change to <paramref name="wp"/>.</summary>
        protected virtual void OnPageChanging(WizardPage wp)
        {
            // The page is passed in the sender position and this control in the second.
            PageChanging?.Invoke(wp, this);
        }
        /// <summary>The page has changed to <paramref name="wp"/>.</summary>
        protected virtual void OnPageChanged(WizardPage wp)
        {
            PageChanged?.Invoke(wp, this);
        }
        private void RaisePageChanging(int index, object page)
        {
            // Same cast as RaisePageChanged: a non-WizardPage page reaches PageChanging handlers
            // as null.
            OnPageChanging(page as WizardPage);
        }

        void OnCommandClick(object a, System.EventArgs b)
        {
        }

        public void VODM948594() { }

        public void VODM796912() { }

        public void VODM802793() { }

        public void VODM836671() { }

        public void VODM780083() { }

        public void VODM247229() { }

        public void VODM121515() { }

        public void VODM299879() { }

        public void VODM580238() { }

        /// <summary>
        /// True only on the last page. With 3 pages it holds only at index 2.
        /// </summary>
        private bool IsFinishEnabled() { return this.pageIndex == this.contentPanel.Controls.Count - 1; }
        /// <summary>
        /// With 3 pages it holds at indices 0 and 1, so Next can reach index 2 and stops there.
        /// </summary>
        private bool IsNextEnabled() { return this.pageIndex < this.contentPanel.Controls.Count - 1; }
        /// <summary>
        /// False on the first page and while no page has been shown (pageIndex -1).
        /// </summary>
        private bool IsBackEnabled() { return this.pageIndex > 0; }
        private bool IsCancelEnabled() { return true; }
        private bool IsReactivateEnabled() { return true; }
        private bool IsOptionEnabled() { return true; }
        private bool IsExtraEnabled() { return true; }
        protected bool VODM278095() { return true; }
        protected bool VODM031679() { return true; }
        protected bool VODM653518() { return true; }
        protected bool VODM381406() { return true; }
        protected bool VODM240976() { return true; }
        protected bool VODM235393() { return true; }
        private bool IsLogVisible() { return true; }
        private bool IsCaptionVisible() { return true; }
        private bool IsLogoVisible() { return true; }
        private bool IsHeaderVisible() { return true; }
        private bool IsFooterVisible() { return true; }
        private bool IsContentVisible() { return true; }
        private bool IsTimerEnabled() { return true; }

        private void OnHelpClick(object a,
            System.EventArgs b)
        {
        }

        void ShowInfo()
        {
        }

        private void OnLayoutChanged(object a,
            System.EventArgs b)
        {
        }
        #endregion
        #endregion

        #region Properties

        #region Behavior


        [Category(""), DefaultValue(false),
         Description("")]
        public bool VODM483686
        {
            get { return true; }
            set { }
        }


        #region Buttons

        /// <summary>
        /// Кнопка Готово. Завершает WIZARD
        /// </summary>
        [Browsable(false), 
         Category(""), 
         Description("")]
        public System.Windows.Forms.Button VODM997977
        {
            // The button comes from the navigator, assigned in InitializeControls;
            // Browsable(false) hides it from the property grid.
            get { return this.finishButton; }
        }

        [Category(""), 
         Description(""), 
         DefaultValue(""), 
         Localizable(true)]
        public string VODM217491
        {
            // Reads the text through VODM997977, which is the finish button.
            get { return this.VODM997977.Text; }
            set { 
            }
        }

        [Category(""),
         Localizable(true), 
         DefaultValue(""), 
         Description("")]
        public string VODM968505
        {
            get { return this.backButton.Text; }
            set { 
            }
        }


        [Category(""), 
         Localizable(true), 
         DefaultValue(""), 
         Description("")]
        public string VODM863958
        {
            get { return this.cancelButton.Text; }
            set { 
            }
        }

        [Category(""), 
         Localizable(true), 
         DefaultValue(""), 
         Description("")]
        public string VODM887744
        {
            get { return this.nextButton.Text; }
            set { 
            }
        }

        [Category(""),
         Description(""), 
         DefaultValue(""), 
         Localizable(true)]
        public string VODM838352
        {
            get { return ""; }
            set { }
        }


        [Category(""), 
         Localizable(true), 
         Description(""), 
         DefaultValue("")]
        public string VODM752823
        {
            get { return ""; }
            set { }
        }

        [Category(""),
         Description(""), 
         Localizable(true), 
         DefaultValue("")]
        public string VODM226544
        {
            get { return ""; }
            set { }
        }

        [Category(""),
         Browsable(false),
         Description("")]
        public System.Windows.Forms.Button VODM763345
        {
            // Returns the same next button as VODM679929.
            get { return this.nextButton; }
        }

        [Category(""), 
         Browsable(false), 
         Description("")]
        public System.Windows.Forms.Button VODM788876
        {
            // Returns the same back button as VODM969385.
            get { return this.backButton; }
        }

        [Category(""), 
         Description(""), 
         DefaultValue(typeof(VODM804898), "")]
        public VODM804898 VODM698063
        {
            get { return this.logPanel; }
            set { }
        }


        [Category(""), 
         DefaultValue(typeof(VODM804898), ""), 
         Description("")]
        public VODM804898 VODM589860
        {
            get { return this.logPanel; }
            set { }
        }

        [Category(""), 
         Description(""), 
         DefaultValue(typeof(VODM804898), "")]
        public VODM804898 VODM835507
        {
            get { return this.logPanel; }
            set {
            }
        }

        [Description(""),
         Category(""), 
         DefaultValue(typeof(VODM804898), "")]
        public VODM804898 VODM153097
        {
            get { return this.logPanel; }
            set { }
        }

        [Category(""), 
         Description(""), 
         DefaultValue(typeof(VODM804898), "")]
        public VODM804898 VODM749219
        {
            get { return this.logPanel; }
            set { }
        }

        [Category(""), 
         DefaultValue(typeof(VODM804898), ""), 
         Description("")]
        public VODM804898 VODM546361
        {
            // The header panel that holds the caption and is docked to the top.
            get { return this.headerPanel; }
            set { }
        }

        [Description(""), 
         Category(""), 
         DefaultValue(typeof(VODM804898), "")]
        public VODM804898 VODM535382
        {
            get { return this.reactivatePanel; }
            set { }
        }

        [Category(""), 
         Description(""), 
         Browsable(false)]
        public System.Windows.Forms.Button VODM880132
        {
            get { return this.cancelButton; }
        }

        #endregion

        #region "  "

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), 
         Category(""),
         Description("")]
        public System.Windows.Forms.Panel VODM585097
        {
            // Content serialization makes the designer write out this panel's child controls, the
            // pages; each one re-added at load goes through OnPageAdded.
            get { return this.contentPanel; }
        }

        [Category(""), 
         Description(""), 
         Browsable(false)]
        public System.Windows.Forms.Button VODM969385
        {
            get { return this.backButton; }
        }


        [Category(""), 
         Description(""), 
         Browsable(false)]
        public System.Windows.Forms.Button VODM679929
        {
            get { return this.nextButton; }
        }
        #endregion

        #endregion

        #region "  "

        [Category(""),
         Description(""),         
         Localizable(true)]
        public System.Drawing.Image VODM976178
        {
            get { return this.logoImage; }
            // Keeps the stored image and the logo object's VODM418388 in step, as
            // InitializeControls does at start-up.
            set { this.logoImage = value; this.logo.VODM418388 = value; }
        }

        [Category(""),
         Description(""), 
         DefaultValue(typeof(VODM970564), "")]
        public VODM970564 VODM924093
        {
            get { return this.logo; }
            set {
            }
        }


        [Category(""),
         Description("")]
        public int VODM962751
        {
            // Fixed at 10 - 3 = 7, derived from HorizontalMargin.
            get { return HorizontalMargin - 3; }
            set {
            }
        }

        [Category(""), 
         Description(""), 
         DefaultValue(typeof(VODM804898), "")]
        public VODM804898 VODM478398
        {
            get { return this.reactivateTitlePanel; }
            set {
            }
        }

        [Category(""), 
         DefaultValue(typeof(VODM804898), ""), 
         Description("")]
        public VODM804898 VODM191015
        {
            get { return this.summaryPanel; }
            set
            {
            }
        }


        [Category(""), 
         DefaultValue(typeof(VODM804898), ""), 
         Description("")]
        public VODM804898 VODM297194
        {
            get { return this.footerPanel; }
            set {
            }
        }

        [DefaultValue(typeof(VODM804898), ""), 
         Category(""), 
         Description("")]
        public VODM804898 VODM422270
        {
            get { return this.leftPanel; }
            set {
            }
        }

        [Description(""), 
         Category(""), 
         DefaultValue(typeof(VODM804898), "")]
        public VODM804898 VODM034242
        {
            get { return this.rightPanel; }
            set {
            }
        }

        [Category(""), 
         Description(""), 
         DefaultValue(typeof(VODM804898), "")]
        public VODM804898 VODM356784
        {
            get { return this.picturePanel; }
            set {
            }
        }

        [DefaultValue(typeof(VODM804898), ""),
         Category(""),
         Description("")]
        public VODM804898 VODM912188
        {
            get { return this.picturePanel; }
            set { 
            }
        }

        [Category(""), 
         Description(""), 
         DefaultValue(typeof(FENNOZA.VODM092455), "")]
        public FENNOZA.VODM092455 Style
        {
            // Read and written through the navigator, so the value lives there; InitializeControls
            // sets it at start-up.
            get { return this.navigator.VODM910680; }
            set {
                this.navigator.VODM910680 = value;
            }
        }

        [Category(""),
         Description("")]
        public System.Drawing.Color VODM662315
        {
            get { return this.headerColor; }
            set { this.headerColor = value; }
        }


        [Description(""),
         Category("")]
        public System.Drawing.Font VODM152315
        {
            get { return this.textFont; }
            set {

                this.textFont = value;
                // Applies the font to the same navigator member the option button was taken from
                // in InitializeControls.
                this.navigator.VODM783622.VODM189254.Font = this.textFont;

            }
        }

        [Category(""), 
         Description("")]
        public VODM292764 VODM292764
        {
            get { return this.logView; }
        }


        [Category(""), 
         Description(""), 
         Localizable(true)]
        public string VODM143460
        {
            get { return this.logTitle; }
            set {

                this.logTitle = value;
                // Updates the panel immediately, matching the assignment made in
                // InitializeControls.
                this.logPanel.VODM917831 = this.logTitle;

            }
        }

        [Category(""), 
         Description("")]
        public System.Drawing.Color VODM003856
        {
            get { return this.titleColor; }
            // Applies the color to the caption at once, so the title repaints in the new color.
            set { this.titleColor = value; this.caption.ForeColor = value; }
        }

        [Description(""), 
         Category("")]
        public System.Drawing.Font VODM759735
        {
            get { return this.titleFont; }
            set {

                this.titleFont = value;
                // Pushes the font into the caption, where CreateComponents first set it.
                this.caption.VODM445150 = value;

            }
        }

        [Category(""),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Content), 
         Description("")]
        public System.Windows.Forms.Panel VODM676696
        {
            // Content serialization lets the designer persist the controls inside the buttons
            // panel.
            get { return this.buttonsPanel; }
        }

        [Category(""),
         Browsable(false),
         Description("")]
        public System.Windows.Forms.Button VODM279046
        {
            get { return this.reactivateButton; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
         Category(""), 
         Description(""),
         Localizable(true)]
        public VODM279661 VODM783622
        {
            // Same object the navigator exposes as VODM783622, captured in InitializeControls.
            get { return this.mainContent; }
        }

        #endregion

        #endregion

        #region Initialize Static

        static WizardControl()
        {
            // Runs once, before the first instance or static member is used, to fill the shared
            // defaultImage.
            WizardControl.defaultImage =
                MELVIZO.GARTEDEX.ImageHelper.ToBitmap(
                IXVOZO.VODM632099.VODM595197.VODM061749(
                IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexVS364));
        }
        #endregion
    }
}
