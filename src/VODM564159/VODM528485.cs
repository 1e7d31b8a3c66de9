using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using VODM622646;
using VODM143715;
using ALRAVEX;
using VODM566670;
using VODM482739;
using VODM870282;
using VODM142633;
using VODM942636;
using VODM687607;
using VODM048836;
using VODM383342;
using VODM330743;
using VODM443992;
using VODM937003;
using VODM839800;
using VODM370555;
using VODM994913;
using VODM000669;
using VODM271705;
using VODM069606;
using VODM003144;
using VODM398976;
using VODM944382;
using VODM098762;
using VODM275674;
using VODM197131;
using VODM272024;
using VODM185503;
using VODM934000;
using VODM412573;
using VODM431579;
using VODM038953;
using VODM522592;
using VODM787247;
using VODM158945;
using VODM676937;
using VODM088321;
using VODM090649;
using VODM059450;
using VODM325827;
using VODM298196;
using VODM264943;
using VODM253870;
using VODM966580;
using VODM457294;
using VODM601460;
using VODM929655;
using VODM301396;
using VODM568609;
using VODM616237;
using VODM935367;
using VODM567298;
using VODM894312;
using VODM335893;
using VODM965786;
using VODM710670;
using VODM627660;
using VODM642842;
using System.Drawing.Printing;
using VODM870327;
using VODM833284;
using VODM984943;
using VODM133118;
using VODM930030;
using VODM785995;
using VODM212555;
using VODM505844;
using VODM120863;
using VODM278347;
using VODM447389;
using VODM1427;
using VODM638580;
using VODM429114;
using VODM211083;
using VODM697350;
using VODM388254;
using VODM949369;
using VODM900154;
using VODM405507;
using VODM202479;
using VODM629634;
using VODM921641;
using VODM666747;
using System.Windows.Forms;
using BRALALIN;
using VODM803459;
using VODM211107;
using VODM797241;
using VODM921798;
using VODM296107;
using VODM935282;
using VODM391268;
using VODM284539;


namespace VODM564159
{
    /// <summary>
    /// 裂隙灯记录
    /// </summary>
    public partial class VODM528485 : UserControl
    {
        VODM482739.VODM293648 pluginLibrary;

        ALRAVEX.VODM327784 currentRecord;

        ALRAVEX.VODM480423 currentNote;

        DateTime lastActivity;

        List<ALRAVEX.VODM174728> items;

        List<TabPage> pages;

        List<ALRAVEX.VODM174728> pendingItems;

        DateTime lastRefresh;

        VODM425277 displayMode;

        [Description("")]
        [DefaultValue(VODM425277.None)]
        [Category("")]
        public VODM425277 VODM321576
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
                    case VODM425277.None:
                        {
                            this.tabControl.Visible = true;
                            break;
                        }
                    case VODM425277.Disk:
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

        public VODM528485()
        {
            lastActivity = DateTime.Now;

            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            isLoaded = false;
            InitializeComponent();
            DoubleBuffered = true;
            this.BackColor = Color.White;
            this.tabControl.BackColor = Color.White;
            VODM321576 = VODM425277.None;

            lastActivity = DateTime.Now;

            currentRecord = new ALRAVEX.VODM327784();
        }

        void Control_Load(object sender, EventArgs e)
        {

        }

        public void VODM168164(ALRAVEX.VODM327784 VODM866632, ALRAVEX.VODM480423 note, bool bUpdateTitle = false)
        {
        }

        List<VODM687607.VODM611953> FindViews(string key)
        {
            return null;
        }

        void LoadPages()
        {
        }

        void ClearPages()
        {
        }

        void UpdatePages()
        {
        }

        int FindPageIndex(string caption)
        {
            return 0;
        }

        TabPage CreatePage()
        {
            return null;
        }

        bool IsMatch(ALRAVEX.VODM174728 item, ALRAVEX.VODM327784 record)
        {
            return true;
        }

        public void VODM681287(FENNOZA.VODM630248 e)
        {
        }

        public void VODM017936(FENNOZA.VODM206494 e)
        {
        }

        public void VODM974767(FENNOZA.VODM630248 e)
        {
        }

        public void VODM597870(FENNOZA.VODM630248 e)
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

        public void VODM576330(ref FENNOZA.VODM630248 e)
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

        public void VODM770977()
        {
        }

        void RefreshTitle()
        {
        }

        void OnTimerTick(object sender, EventArgs e)
        {
        }

        void OnSelectedPageChanged(object sender, EventArgs e)
        {
        }

        void OnMenuCloseClick(object sender, EventArgs e)
        {
        }

        void OnMenuCloseOthersClick(object sender, EventArgs e)
        {
        }

        void OnMenuCloseAllClick(object sender, EventArgs e)
        {
        }

        void OnMenuRefreshClick(object sender, EventArgs e)
        {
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

        void ChildChanging(object sender, FENNOZA.VODM635846 e)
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

        protected virtual void VODM005613(ref FENNOZA.VODM635846 e)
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
