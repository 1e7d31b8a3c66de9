using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using ALRAVEX;
using VODM482739;
using VODM870282;
using VODM687607;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace VODM564159
{
    /// <summary>
    /// 裂隙灯记录
    /// </summary>
    public partial class RecordViewer : UserControl
    {
        VODM482739.VODM293648 pluginLibrary;

        ALRAVEX.VODM327784 currentRecord;

        ALRAVEX.VODM480423 currentNote;

        DateTime lastActivity;

        List<ALRAVEX.VODM174728> items;

        List<TabPage> pages;

        List<ALRAVEX.VODM174728> pendingItems;

        DateTime lastRefresh;

        RecordDisplayMode displayMode;

        [Description("")]
        [DefaultValue(RecordDisplayMode.None)]
        [Category("")]
        public RecordDisplayMode DisplayMode
        {
            get
            {
                return this.displayMode;
            }
            set
            {
                this.displayMode = value;

                switch (value)
                {
                    case RecordDisplayMode.None:
                        {
                            this.tabControl.Visible = true;
                            break;
                        }
                    case RecordDisplayMode.Disk:
                        {
                            this.tabControl.Visible = false;
                            break;
                        }
                    default:
                        {
                            throw new NotSupportedException();
                        }
                }
            }
        }

        bool isLoaded;

        public RecordViewer()
        {
            lastActivity = DateTime.Now;

            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            isLoaded = false;
            InitializeComponent();
            DoubleBuffered = true;
            this.BackColor = Color.White;
            this.tabControl.BackColor = Color.White;
            DisplayMode = RecordDisplayMode.None;

            lastActivity = DateTime.Now;

            currentRecord = new ALRAVEX.VODM327784();
            items = new List<ALRAVEX.VODM174728>();
            pages = new List<TabPage>();
            pendingItems = new List<ALRAVEX.VODM174728>();
            pages.Add(defaultPage);

            base.Load += new EventHandler(Control_Load);
            this.tabControl.SelectedIndexChanged += new EventHandler(OnSelectedPageChanged);
            this.tabControl.Selecting += new TabControlCancelEventHandler(OnPageSelecting);
            this.refreshTimer.Tick += new EventHandler(OnTimerTick);
            this.tabContextMenu.Opening += new CancelEventHandler(OnMenuOpening);
            this.tabContextMenu.Items.Add("关闭", null, new EventHandler(OnMenuCloseClick));
            this.tabContextMenu.Items.Add("关闭其他", null, new EventHandler(OnMenuCloseOthersClick));
            this.tabContextMenu.Items.Add("全部关闭", null, new EventHandler(OnMenuCloseAllClick));
            this.tabContextMenu.Items.Add("刷新", null, new EventHandler(OnMenuRefreshClick));
            this.VisibleChanged += new EventHandler(OnVisibleStateChanged);
        }

        /// <summary>
        /// 按钮组
        /// </summary>
        public IXVOZO.VODM011290.VODM219622 VODM757382 = IXVOZO.VODM011290.VODM219622.VODM570948;

        /// <summary>
        /// 图文开关
        /// </summary>
        public IXVOZO.VODM011290.VODM332974 VODM757382GsmSwitch = IXVOZO.VODM011290.VODM332974.Show;

        /// <summary>
        /// 工具栏高度
        /// </summary>
        public int VODM802143 = 25;

        /// <summary>
        /// 载入设置和页面
        /// </summary>
        public void Load()
        {
            LoadPages();
            isLoaded = true;
        }

        void Control_Load(object sender, EventArgs e)
        {
            if (!isLoaded)
                Load();
        }

        public void SetContext(ALRAVEX.VODM327784 VODM866632, ALRAVEX.VODM480423 note, bool bUpdateTitle = false)
        {
            currentRecord = VODM866632;
            currentNote = note;
            lastActivity = DateTime.Now;

            int index = FindPageIndex(VODM866632.Text);
            if (index < 0)
            {
                TabPage page = CreatePage();
                page.Text = VODM866632.Text;
                page.Tag = VODM866632;
                tabControl.TabPages.Add(page);
                pages.Add(page);
                index = tabControl.TabPages.Count - 1;
            }
            tabControl.SelectedIndex = index;
            ChildOpened(this, new FENNOZA.VODM456951());

            if (bUpdateTitle)
            {
                RefreshTitle();
            }
        }

        List<VODM687607.VODM611953> FindViews(string key)
        {
            return null;
        }

        void LoadPages()
        {
            foreach (ALRAVEX.VODM174728 item in pendingItems)
            {
                if (!items.Contains(item))
                    items.Add(item);
            }
            pendingItems.Clear();
            lastRefresh = DateTime.Now;
        }

        void ClearPages()
        {
            tabControl.TabPages.Clear();
            foreach (TabPage page in pages)
                page.Dispose();
            pages.Clear();
        }

        void UpdatePages()
        {
        }

        int FindPageIndex(string caption)
        {
            for (int i = 0; i < tabControl.TabPages.Count; i++)
            {
                if (tabControl.TabPages[i].Text == caption)
                    return i;
            }
            return -1;
        }

        TabPage CreatePage()
        {
            TabPage page = new TabPage();
            page.BackColor = Color.White;
            return page;
        }

        bool IsMatch(ALRAVEX.VODM174728 item, ALRAVEX.VODM327784 record)
        {
            return true;
        }

        public void VODM681287(FENNOZA.TwoValueEventArgs e)
        {
        }

        public void VODM017936(FENNOZA.ThreeValueEventArgs e)
        {
        }

        public void VODM974767(FENNOZA.TwoValueEventArgs e)
        {
        }

        public void VODM597870(FENNOZA.TwoValueEventArgs e)
        {
        }

        public void VODM383908(FENNOZA.VODM456951 e)
        {
        }

        public void VODM737999()
        {
        }

        public void VODM114686()
        {
        }

        public void VODM036734()
        {
        }

        public void VODM576330(ref FENNOZA.TwoValueEventArgs e)
        {
        }

        public void VODM742393(LinkClickedEventArgs e)
        {
        }

        public void VODM932433(string VODM183926)
        {
        }

        public void VODM454645(string VODM183926)
        {
        }

        public void VODM454645(byte[] dbimg)
        {
        }

        public void VODM813535()
        {
        }

        public void VODM118645()
        {
        }

        public void VODM761523()
        {
        }

        public void VODM052331()
        {
        }

        public void VODM492661()
        {
        }

        public void VODM722503()
        {
        }

        public void HistoryWindow()
        {
        }

        void RefreshTitle()
        {
            if (tabControl.SelectedTab != null && currentRecord != null)
                tabControl.SelectedTab.Text = currentRecord.Text;
        }

        void OnTimerTick(object sender, EventArgs e)
        {
            LoadPages();
        }

        void OnSelectedPageChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab != null && tabControl.SelectedTab.Tag is ALRAVEX.VODM327784)
                currentRecord = (ALRAVEX.VODM327784)tabControl.SelectedTab.Tag;
            ChildSelected(this, new FENNOZA.VODM456951());
        }

        void OnPageSelecting(object sender, TabControlCancelEventArgs e)
        {
            FENNOZA.FourValueEventArgs args = new FENNOZA.FourValueEventArgs(tabControl.SelectedTab, e.TabPage, e.TabPageIndex, false);
            ChildChanging(this, args);
            e.Cancel = Equals(args.Fourth, true);
        }

        void OnMenuCloseClick(object sender, EventArgs e)
        {
            TabPage page = tabControl.SelectedTab;
            if (page == null)
                return;
            tabControl.TabPages.Remove(page);
            pages.Remove(page);
            page.Dispose();
            ChildClosed(this, new FENNOZA.VODM456951());
        }

        void OnMenuCloseOthersClick(object sender, EventArgs e)
        {
            TabPage page = tabControl.SelectedTab;
            foreach (TabPage other in pages.ToArray())
            {
                if (other != page)
                {
                    tabControl.TabPages.Remove(other);
                    pages.Remove(other);
                    other.Dispose();
                    ChildClosed(this, new FENNOZA.VODM456951());
                }
            }
        }

        void OnMenuCloseAllClick(object sender, EventArgs e)
        {
            int count = pages.Count;
            ClearPages();
            for (int i = 0; i < count; i++)
                ChildClosed(this, new FENNOZA.VODM456951());
        }

        void OnMenuRefreshClick(object sender, EventArgs e)
        {
            RefreshTitle();
            LoadPages();
        }

        void OnMenuOpening(object sender, EventArgs e)
        {
        }

        void OnVisibleStateChanged(object sender, EventArgs e)
        {
        }

        void ChildSelected(object sender, FENNOZA.VODM456951 e)
        {
            VODM576328(e);
        }

        void ChildChanging(object sender, FENNOZA.FourValueEventArgs e)
        {
            VODM005613(ref e);
        }

        void ChildOpened(object sender, FENNOZA.VODM456951 e)
        {
            VODM899509(e);
        }

        void ChildClosed(object sender, FENNOZA.VODM456951 e)
        {
            VODM457786(e);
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
                this.VODM296915(this, e);
        }

        public event VODM680795 VODM144054;

        protected virtual void VODM457786(FENNOZA.VODM456951 e)
        {
            if (this.VODM144054 != null)
                this.VODM144054(this, e);
        }
    }
}
