/*
 * Shows one tree node's content in a user control: a rich text area filling the middle, a media
 * panel docked on the right, two note panels across the top and a toolstrip of labels and choice
 * buttons. The constructor that takes a node builds every control in code and ends by calling
 * LoadNode. LoadNode fetches the node's substance record through mrlTrim and fills the text,
 * pictures and rich panels from it. Most other members read the shared substance field, so
 * LoadNode must succeed first. ApplyLayout then places the toolstrip and picks the visible buttons
 * and panels from mrlSettings. RefreshNode and ApplySubstance write a record back through mrlTrim
 * and reload with LoadNode.
 */
using System;
using System.IO;
using System.Web;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Management;

#region --- 宫廷阅览窗口 ---
namespace BRALALIN
{
    public partial class SubstanceBrowser : UserControl
    {

        /// <summary>
        ///  清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns timer1, timer2 and toolTip1, because each was created with it, so
            // disposing it also stops and frees those timers.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tsbSelectWrong = new System.Windows.Forms.ToolStripButton();
            this.tsbSelectRight = new System.Windows.Forms.ToolStripButton();
            this.tsbSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblMrlName = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.lblSubstanceName = new System.Windows.Forms.ToolStripLabel();
            this.tsbMediaPlayer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.unionMedia = new VODM511434();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tsbSelectWrong
            // 
            this.tsbSelectWrong.CheckOnClick = true;
            this.tsbSelectWrong.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSelectWrong.Image = global::BRALALIN.Properties.Resources.Clear;
            this.tsbSelectWrong.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelectWrong.Name = "tsbSelectWrong";
            this.tsbSelectWrong.Size = new System.Drawing.Size(23, 22);
            this.tsbSelectWrong.Text = "选错【不太喜欢】";
            this.tsbSelectWrong.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToolButton_MouseDown);
            this.tsbSelectWrong.Click += new System.EventHandler(this.ToolButton_Click);
            // 
            // tsbSelectRight
            // 
            this.tsbSelectRight.CheckOnClick = true;
            this.tsbSelectRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSelectRight.ForeColor = System.Drawing.Color.Black;
            this.tsbSelectRight.Image = global::BRALALIN.Properties.Resources.Question;
            this.tsbSelectRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelectRight.Name = "tsbSelectRight";
            this.tsbSelectRight.Size = new System.Drawing.Size(23, 22);
            this.tsbSelectRight.Text = "选对【非常喜欢】";
            this.tsbSelectRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsbSelectRight_MouseDown);
            this.tsbSelectRight.Click += new System.EventHandler(this.ToolButton_Click);
            // 
            // tsbSelect
            // 
            this.tsbSelect.CheckOnClick = true;
            this.tsbSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSelect.ForeColor = System.Drawing.Color.Black;
            this.tsbSelect.Image = global::BRALALIN.Properties.Resources.Right;
            this.tsbSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelect.Name = "tsbSelect";
            this.tsbSelect.Size = new System.Drawing.Size(23, 19);
            this.tsbSelect.Text = "正确";
            this.tsbSelect.Click += new System.EventHandler(this.ToolButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 22);
            this.toolStripSeparator1.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 22);
            this.toolStripSeparator2.Visible = false;
            // 
            // lblMrlName
            // 
            this.lblMrlName.AutoToolTip = true;
            this.lblMrlName.DoubleClickEnabled = true;
            this.lblMrlName.Image = global::BRALALIN.Properties.Resources.Substance;
            this.lblMrlName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMrlName.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lblMrlName.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblMrlName.Name = "lblMrlName";
            this.lblMrlName.Size = new System.Drawing.Size(50, 17);
            this.lblMrlName.Text = "名称：";
            this.lblMrlName.ToolTipText = "有此栏目的名称，不一定就有相对应的文件夹哦";
            this.lblMrlName.Paint += new System.Windows.Forms.PaintEventHandler(this.lblMrlName_Paint);
            this.lblMrlName.DoubleClick += new System.EventHandler(this.lblMrlName_DoubleClick);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.AutoToolTip = true;
            this.toolStripLabel1.Image = global::BRALALIN.Properties.Resources.Key;
            this.toolStripLabel1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(53, 17);
            this.toolStripLabel1.Text = "关键词:";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 22);
            this.toolStripSeparator3.Visible = false;
            // 
            // timer2
            // 
            this.timer2.Interval = 40000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // lblSubstanceName
            // 
            this.lblSubstanceName.Name = "lblSubstanceName";
            this.lblSubstanceName.Size = new System.Drawing.Size(11, 17);
            this.lblSubstanceName.Text = "_";
            // 
            // tsbMediaPlayer
            // 
            this.tsbMediaPlayer.AutoToolTip = false;
            this.tsbMediaPlayer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMediaPlayer.ForeColor = System.Drawing.Color.Black;
            this.tsbMediaPlayer.Image = global::BRALALIN.Properties.Resources.MediaPlayer;
            this.tsbMediaPlayer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMediaPlayer.Name = "tsbMediaPlayer";
            this.tsbMediaPlayer.Size = new System.Drawing.Size(23, 19);
            this.tsbMediaPlayer.Text = "播放器";
            this.tsbMediaPlayer.Click += new System.EventHandler(this.ToolButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 22);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 22);
            // 
            // unionMedia
            // 
            this.unionMedia.MediaImageHeight = 0;
            this.unionMedia.MediaImageWidth = 0;
            this.unionMedia.Name = "unionMedia";
            this.unionMedia.SetHotLight = true;
            this.unionMedia.TabIndex = 16;
            // 
            // mrlBrowser
            // 
            this.Controls.Add(this.unionMedia);
            this.Size = new System.Drawing.Size(686, 583);
            this.ResumeLayout(false);

        }

        #endregion
        
        /// <summary>
        /// Both constructors create timer1, timer2 and toolTip1 through this container, which is
        /// what lets Dispose release them.
        /// </summary>
        private  IContainer components;
        private Timer timer1;
        private ToolTip toolTip1;

        /// <summary>
        /// Holds every toolstrip item. Only the node-taking constructor creates it, and ApplyLayout
        /// moves and resizes it.
        /// </summary>
        private IXVOZO.VODM410796 tTBrowser;
        private ToolStripButton tsbSelectWrong;
        private ToolStripButton tsbSelectRight;
        private ToolStripButton tsbSelect;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Set to unionMedia.Player in the node constructor; timer1_Tick and updateAnn go through
        /// it, and timer1_Tick returns at once while it is null.
        /// </summary>
        private VODM525326.VODM966948 unionMedia1;
        private ToolStripLabel lblMrlName;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator3;
        private Timer timer2;
        /// <summary>
        /// Main text area. LoadNode clears it and refills it from a file and from mrlTrim, which
        /// receives it by ref and may replace the reference.
        /// </summary>
        private MELVIZO.VODM642833.VODM446161 richSubstance;
        private ToolStripButton tsbMediaPlayer;
        private ToolStripLabel lblSubstanceName;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;

        #region --- 私有数据 ---
        private string originalContext = null;
        private string strSubstanceName = null;
        private string strSubjectNameDisplay = null;
        private string strOptionContents_Quest = null;
        private string strOptionContents1 = null;
        private string strOptionContents2 = null;
        private string strOptionContents3 = null;
        private string strOptionContents4 = null;
        private string strOptionContents5 = null;
        private string strOptionContents6 = null;
        private string strOptionContents7 = null;
        private string strOptionContents8 = null;
        private string strOptionContents9 = null;
        private string strOptionContents10 = null;
        private string strOptionContents11 = null;
        private string strOptionContents12 = null;
        private string strOptionContents13 = null;
        private string strOptionContents14 = null;
        private string strSuty_Summary = null;

        /// <summary>
        /// Record for the shown node, fetched in LoadNode. ApplyLayout, GetMrlItemId, SaveNotes,
        /// SetPlayInterval and timer1_Tick read it without a null check, so calling them before a
        /// successful LoadNode throws.
        /// </summary>
        private DALDEVIA.Globals.VODM107138 substance;
        /// <summary>
        /// LoadNode resets this to null and lets mrlTrim fill it by ref; a null or empty list makes
        /// the media panel take its no-picture path.
        /// </summary>
        private List<ALRAVEX.VODM327784> PictureNodes;
        /// <summary>
        /// Reset to null and filled by ref in LoadNode, in the same way as PictureNodes.
        /// </summary>
        private List<VODM432686> lstRich;
        private DateTime dtStart;
        private DateTime dtPlay;
        private IXVOZO.VODM961670.VODM311674 srtTree_Browse;
        /// <summary>
        /// Backs CurrentNode and the read-only VODM327784 property.
        /// </summary>
        private ALRAVEX.VODM327784 m_Node;
        /// <summary>
        /// Recomputed at the start of every ApplyLayout call, even when the method returns before
        /// doing any layout.
        /// </summary>
        private bool m_bCurrentItemFocus = false;
        private int[] m_nPicType;
        /// <summary>
        /// Timer period in seconds, chosen by SetPlayInterval and multiplied by 1000 into
        /// timer1.Interval.
        /// </summary>
        private int m_nPicPlayType;
        private int m_nPicPlayTimes;
        /// <summary>
        /// timer1_Tick counts this up before its player call and sets it back to 0 at the end of
        /// the tick, so between ticks it is 0.
        /// </summary>
        private int m_nPlayIndex;
        /// <summary>
        /// While this is above 0, timer1_Tick does nothing.
        /// </summary>
        private int m_nPlayCount;
        private string m_strLyricPath;
        private DALDEVIA.VODM994283 jet = null;
        private DateTime m_TempDateTime;
        /// <summary>
        /// Takes the time at which the control instance was constructed.
        /// </summary>
        private DateTime dtPlayInterval = DateTime.Now;
        private VODM564159.RecordViewer mrlSettings;
        private VODM799609 preCommandHandler;
        private VODM171217 mrlTrim;
        private VODM237748 mrlOpenLinksHandler;
        private VODM824329.PlayerControl mrlMrlView;
        private VODM513323 mrlOperate;
        private VODM625472 mrlRefresh;
        private DataImportControl mrlFormAdvanced;
        /// <summary>
        /// Only rich0 and rich1 are created, docked at the top and wired to SaveNotes and their
        /// CutPictures handlers, in the node constructor.
        /// </summary>
        private VODM432686 rich0;
        private VODM432686 rich1;
        private VODM432686 rich2;
        private VODM432686 rich3;
        private VODM432686 rich4;
        private VODM432686 rich5;
        private VODM432686 rich6;
        private VODM432686 rich7;
        private VODM672619 mrlMrlc;
        private VODM511434 unionMedia;
        public int VODM511128;
        private DateTime m_dtPlayCount;

        /// <summary>
        /// Private access to m_Node, used by ApplySubstance and by the "tt" link case.
        /// </summary>
        private ALRAVEX.VODM327784 CurrentNode
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
        #endregion

        #region --- 构造和析构 ---

        /// <summary>
        /// Designer path: it runs only InitializeComponent. tTBrowser, richSubstance, mrlTrim,
        /// mrlSettings and the rich panels stay null on this path, so LoadNode and ApplyLayout need
        /// the node-taking constructor.
        /// </summary>
        public SubstanceBrowser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the whole control in code instead of through InitializeComponent, then loads the
        /// given node. Creation order matters because later steps use the earlier objects.
        /// </summary>
        public SubstanceBrowser(ALRAVEX.VODM327784 VODM866632)
        {
            // The timers and tooltip are created with components so that Dispose frees them.
            components = new Container();
            timer1 = new Timer(this.components);
            timer2 = new Timer(this.components);
            toolTip1 = new ToolTip(this.components);

            // Layout is suspended while the docked children are added, so docking is worked out
            // once at ResumeLayout.
            base.SuspendLayout();

            base.Size = new System.Drawing.Size(900, 500);                       
            unionMedia = new VODM511434();
            // Docked right at 300 pixels. Of the 900-pixel default width, that leaves 600 for
            // richSubstance, which fills the rest.
            unionMedia.Dock = DockStyle.Right;
            unionMedia.Width = 300;
            unionMedia1 = unionMedia.Player;
            richSubstance = new MELVIZO.VODM642833.VODM446161();
            richSubstance.Dock = DockStyle.Fill;
            // richSubstance is added before unionMedia on purpose. WinForms docks the last-added
            // child first, so the right-docked panel claims its strip and the Fill control takes
            // what remains.
            base.Controls.Add(this.richSubstance);
            base.Controls.Add(this.unionMedia);
            tTBrowser = new IXVOZO.VODM410796();
            tTBrowser.BackColor = System.Drawing.Color.WhiteSmoke;
            tTBrowser.CanOverflow = true;
            tTBrowser.Location = new System.Drawing.Point(0, 103);
            tTBrowser.Size = new System.Drawing.Size(100, 480);
            base.Controls.Add(this.tTBrowser);
            // tTBrowser is not docked, so BringToFront makes it draw over the docked panels at its
            // starting place (0,103) and size 100x480 until ApplyLayout moves it.
            tTBrowser.Focus();
            tTBrowser.BringToFront();
            // ConstructorTTBrowser must run after tTBrowser and the timers exist, because it adds
            // items to tTBrowser.Items and sets up timer2.
            ConstructorTTBrowser();
            // ResumeLayout(false) drops the suspension without forcing an immediate layout pass.
            base.ResumeLayout(false);

            // mrlTrim and mrlSettings have to exist before LoadNode, which calls mrlTrim, and
            // before RefreshNode and ApplyLayout, which both use mrlSettings.
            mrlTrim = new VODM171217();
            mrlSettings = new VODM564159.RecordViewer();
            rich0 = new VODM432686();
            rich1 = new VODM432686();
            rich0.Dock = DockStyle.Top;
            rich1.Dock = DockStyle.Top;
            // Both panels share SaveNotes, which reads both of them. Each panel's CutPictures has
            // its own handler, so mrlTrim is given the panel that raised the event.
            rich0.SaveNote += new EventHandler<FENNOZA.TwoValueEventArgs>(this.SaveNotes);
            rich1.SaveNote += new EventHandler<FENNOZA.TwoValueEventArgs>(this.SaveNotes);
            rich0.CutPictures += new EventHandler<FENNOZA.TwoValueEventArgs>(this.VODM260022);
            rich1.CutPictures += new EventHandler<FENNOZA.TwoValueEventArgs>(this.VODM971930);
            // Added after the other children, so they are docked before the others. rich0, added
            // last, takes the very top and rich1 sits under it, both at full width, before
            // unionMedia and richSubstance divide the rest.
            base.Controls.Add(this.rich1);
            base.Controls.Add(this.rich0);
            // LoadNode comes last because it uses richSubstance, unionMedia, mrlTrim and the
            // toolstrip labels built above.
            LoadNode(VODM866632);
        }

        #region  构造工具座椅
        /// <summary>
        /// Creates the toolstrip items anew, sets their images, texts and handlers, and adds them
        /// to tTBrowser in a fixed order. Both timers are left disabled, and timer2 also gets its
        /// 40-second period and Tick handler here.
        /// </summary>
        private void ConstructorTTBrowser()
        {
            SuspendLayout();
            tsbSelectWrong = new System.Windows.Forms.ToolStripButton();
            tsbSelectRight = new System.Windows.Forms.ToolStripButton();
            tsbSelect = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            lblMrlName = new System.Windows.Forms.ToolStripLabel();
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            lblSubstanceName = new System.Windows.Forms.ToolStripLabel();
            tsbMediaPlayer = new System.Windows.Forms.ToolStripButton();
            // The timers stay off until LoadNode calls EnableTimers(true) for a substance with a
            // SectionDir.
            timer2.Enabled = false;
            timer1.Enabled = false;

            tsbSelectWrong.CheckOnClick = true;
            tsbSelectWrong.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbSelectWrong.Image = BRALALIN.Properties.Resources.Clear;
            tsbSelectWrong.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbSelectWrong.Name = "tsbSelectWrong";
            tsbSelectWrong.Size = new System.Drawing.Size(23, 22);
            tsbSelectWrong.Text = "选错【不太喜欢】";
            tsbSelectWrong.Click += new System.EventHandler(this.ToolButton_Click);
            // tsbSelectWrong and tsbSelectRight each get a MouseDown handler of their own, while
            // tsbSelect gets only the shared Click handler.
            tsbSelectWrong.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToolButton_MouseDown);

            tsbSelectRight.CheckOnClick = true;
            tsbSelectRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbSelectRight.ForeColor = System.Drawing.Color.Black;
            tsbSelectRight.Image = BRALALIN.Properties.Resources.Question;
            tsbSelectRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbSelectRight.Name = "tsbSelectRight";
            tsbSelectRight.Size = new System.Drawing.Size(23, 22);
            tsbSelectRight.Text = "选对【非常喜欢】";
            tsbSelectRight.Click += new System.EventHandler(this.ToolButton_Click);
            tsbSelectRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsbSelectRight_MouseDown);

            tsbSelect.CheckOnClick = true;
            tsbSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbSelect.ForeColor = System.Drawing.Color.Black;
            tsbSelect.Image = BRALALIN.Properties.Resources.Right;
            tsbSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbSelect.Name = "tsbSelect";
            tsbSelect.Size = new System.Drawing.Size(23, 19);
            tsbSelect.Text = "正确";
            tsbSelect.Click += new System.EventHandler(this.ToolButton_Click);

            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 22);
            // Separators 1, 2 and 3 start hidden. ApplyLayout shows separator 1 or separator 2
            // depending on the choice mode.
            toolStripSeparator1.Visible = false;

            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 22);
            toolStripSeparator2.Visible = false;

            lblMrlName.AutoToolTip = true;
            // A ToolStripItem raises DoubleClick only when DoubleClickEnabled is true, so
            // lblMrlName_DoubleClick depends on this line.
            lblMrlName.DoubleClickEnabled = true;
            lblMrlName.Image = BRALALIN.Properties.Resources.mrl_basic;
            lblMrlName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMrlName.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            lblMrlName.ImageTransparentColor = System.Drawing.Color.Magenta;
            lblMrlName.Name = "lblMrlName";
            lblMrlName.Size = new System.Drawing.Size(50, 17);
            lblMrlName.Text = "名称：";
            lblMrlName.ToolTipText = "有此栏目的名称，不一定就有相对应的文件夹哦";
            lblMrlName.DoubleClick += new System.EventHandler(this.lblMrlName_DoubleClick);
            lblMrlName.Paint += new System.Windows.Forms.PaintEventHandler(this.lblMrlName_Paint);

            toolStripLabel1.AutoToolTip = true;
            toolStripLabel1.Image = BRALALIN.Properties.Resources.mrl_keyword;
            toolStripLabel1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new System.Drawing.Size(53, 12);
            toolStripLabel1.Text = "关键词:";

            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 22);
            toolStripSeparator3.Visible = false;

            // 40000 ms means timer2_Tick runs every 40 seconds once the timer is enabled.
            timer2.Interval = 40000;
            timer2.Tick += new System.EventHandler(this.timer2_Tick);

            lblSubstanceName.Name = "lblSubstanceName";
            lblSubstanceName.Size = new System.Drawing.Size(11, 12);
            lblSubstanceName.Text = "_";


            tsbMediaPlayer.AutoToolTip = false;
            tsbMediaPlayer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbMediaPlayer.ForeColor = System.Drawing.Color.Black;
            tsbMediaPlayer.Image = BRALALIN.Properties.Resources.MediaPlayer;
            tsbMediaPlayer.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbMediaPlayer.Name = "tsbMediaPlayer";
            tsbMediaPlayer.Size = new System.Drawing.Size(23, 19);
            tsbMediaPlayer.Text = "播放器";
            tsbMediaPlayer.Click += new System.EventHandler(this.ToolButton_Click);
            // Display order from left to right: name label, keyword label, substance name,
            // separator 1, tsbSelect, separator 2, the right and wrong buttons, separator 3 and
            // the player button.
            tTBrowser.Items.AddRange(new ToolStripItem[] { lblMrlName, toolStripLabel1, lblSubstanceName, toolStripSeparator1, tsbSelect, toolStripSeparator2, tsbSelectRight, tsbSelectWrong, toolStripSeparator3, tsbMediaPlayer });
            ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// 重载方法时，用于普通的强制刷新创建
        /// </summary>
        /// <param name="VODM866632"></param>
        public void LoadNode(ALRAVEX.VODM327784 VODM866632)
        {
            // Steps run in order and share one catch, which logs ex.ToString() through
            // VODM117114.VODM031502. A failure partway therefore leaves the steps already done in
            // place, such as a cleared text area or a changed label.
            try
            {
                // The label icon is the mrl_tab resource when VODM729542 accepts the node;
                // otherwise VODM522555 supplies an image for that node.
                if (SVODM696060.VODM694021.VODM729542(VODM866632))
                {
                    this.lblMrlName.Image = BRALALIN.Properties.Resources.mrl_tab;
                }
                else
                {
                    this.lblMrlName.Image = SVODM696060.VODM694021.VODM522555(VODM866632);
                }
                this.SetCurrentNode(VODM866632);

                this.lblMrlName.Text = VODM866632.Text;
                unionMedia.VODM739408();
                unionMedia.VODM742026(SVODM449214.VODM464092.VODM373074(SVODM449214.VODM279230.Key, VODM866632.Index));
                this.richSubstance.ClearContent();
                // Every later step reads substance, so if this fetch fails or returns null the
                // rest of the load ends in the catch.
                substance = mrlTrim.VODM162070<DALDEVIA.Globals.VODM107138>(VODM866632);

                VODM625835 computerState = new VODM625835();
                computerState.VODM646743(this.OptionStateKey, true);
                computerState.VODM440383(true); //判定是否自动加载上次的选项状态
                // When VODM149184(true) is true the option state is applied again with two extra
                // false flags; otherwise lastSelectedOption is reset to -1.
                if (computerState.VODM149184(true))
                    computerState.VODM646743(this.OptionStateKey, true, false, false);
                else
                    lastSelectedOption = -1;
                // The path is a plain concatenation of two values, with no separator added between
                // them. The file is read as GB2312 and replaces the text; links are then bound,
                // and the VODM221083 link string is passed through VODM228959.VODM615010. If the
                // file does not exist, the text stays as cleared above.
                if (System.IO.File.Exists(SVODM449214.VODM560493.VODM527653 + SVODM449214.VODM860533.VODM407560) == true)
                {
                    System.IO.StreamReader streamReader = new System.IO.StreamReader(SVODM449214.VODM560493.VODM527653 + SVODM449214.VODM860533.VODM407560, System.Text.Encoding.GetEncoding("GB2312"));
                    richSubstance.Text = streamReader.ReadToEnd();
                    streamReader.Close();

                    BindLinks(richSubstance);//将EditMateiral的链接绑紧

                    richSubstance.VODM221083 = VODM228959.VODM615010(richSubstance.VODM221083);
                }
                unionMedia.VODM739408();
                PictureNodes = null;
                // Both PictureNodes and richSubstance are passed by ref, so mrlTrim may fill the
                // list and may also swap the text control this field points to.
                mrlTrim.VODM814069(VODM866632, ref PictureNodes, ref richSubstance);

                unionMedia.VODM868057();
                unionMedia.VODM820965(true);
                unionMedia.VODM823087 = VODM446248.VODM556666(substance.SubstanceName)/*获取双占中大窗口内置的图片路径*/;
                this.VODM015063();
                // With no pictures the media panel takes the VODM818348 path; otherwise it
                // receives the list together with substance.FileType.
                if (PictureNodes == null || PictureNodes.Count == 0)
                    unionMedia.VODM818348();
                else
                {
                    unionMedia.VODM829363(PictureNodes, substance.FileType);
                }
                lstRich = null;

                mrlTrim.VODM596057(VODM866632, ref lstRich, this.richSubstance);
                dtStart = DateTime.Now;
                lblSubstanceName.Text = substance.SubstanceName;
                // The tooltip has two lines joined by "\n": a value looked up under the Mrl key
                // with MrlItemId, then one under the Substance key with SubstanceItemId.
                lblSubstanceName.ToolTipText = SVODM449214.VODM464092.VODM373074(SVODM449214.VODM279230.Mrl, substance.MrlItemId) + "\n" +
                                               SVODM449214.VODM464092.VODM373074(SVODM449214.VODM279230.Substance, substance.SubstanceItemId);

                unionMedia.VODM185996(); unionMedia.VODM245479(substance.CssPath);
                // Each LoadNode adds 1 to VODM022491 and stamps VODM328372 with the current time,
                // the same as VOD_Reading_Click. A first load followed by ApplySubstance therefore
                // adds 2.
                substance.VODM022491 += 1;  
                substance.VODM328372 = DateTime.Now;
                // Timers start only for a substance with a non-empty SectionDir; the others load
                // with both timers still off.
                if (!string.IsNullOrEmpty(substance.SectionDir))  
                    EnableTimers(true);   
                // The second collection frees objects whose finalizers ran after the first one,
                // and the second wait lets any finalizers it queued finish.
                GC.Collect();   
                GC.WaitForPendingFinalizers();  
                GC.Collect();  
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                VODM117114.VODM031502(ex.ToString());
            }
        }
        /// <summary>
        /// 原来的相应触发的刷新
        /// </summary>
        /// <param name="VODM866632"></param>
        public void RefreshNode(ALRAVEX.VODM327784 VODM866632)
        {
            // Writes back and reloads only when mrlTrim.VODM098130 accepts the current substance;
            // otherwise it does nothing. Exceptions are logged, not rethrown.
            try
            {

                if (mrlTrim.VODM098130(substance))
                {
                    mrlTrim.VODM452290(VODM866632, mrlSettings, substance);
                    LoadNode(VODM866632);
                }
            }
            catch (Exception ex)
            {
                VODM117114.VODM031502(ex.ToString());
            }
        }
        /// <summary>
        /// 返回当前栏目的序列号
        /// </summary>
        /// <returns></returns>
        public int GetMrlItemId()
        {
            // Throws NullReferenceException until a LoadNode call has set substance.
            return substance.MrlItemId;
        }
        /// <summary>
        /// 栏目主视图
        /// </summary>
        /// <param name="bPreviewMode"></param>
        public void ApplyLayout(bool bPreviewMode)
        {
            // This runs before the parent check below, so the focus flag is updated even when no
            // layout is done.
            m_bCurrentItemFocus = SVODM892776.VODM871459.VODM815089(SVODM892776.VODM472665.CurrentItem, substance.MrlItemId);

            // Nothing below runs until the control sits in a visible form, so the layout must be
            // applied again after the form is shown.
            if (this.ParentForm == null || this.ParentForm.Visible == false) return;
            tTBrowser.VODM550458(substance.MrlItemId);
            tTBrowser.Visible = false;
            unionMedia.VODM045538().VODM645834();
            mrlSettings.Load();
            this.ParentForm.Focus();

            // The strip's place depends on which key VODM469473 accepts. For Mrl it is a 172-pixel
            // band at the bottom, so a height of 583 gives Y = 411. For Level2 it is a 145-pixel
            // band, giving Y = 438.
            if (SVODM449214.VODM464092.VODM469473(SVODM449214.VODM279230.Mrl))
            {
                tTBrowser.Location = new System.Drawing.Point(0, Height - 172);
                tTBrowser.Size = new System.Drawing.Size(Width, 172);
            }
            else if (SVODM449214.VODM464092.VODM469473(SVODM449214.VODM279230.Level2))
            {
                tTBrowser.Location = new System.Drawing.Point(0, Height - 145);
                tTBrowser.Size = new System.Drawing.Size(Width, 145);
            }
            else
            {
                // Otherwise the strip starts at Y = 82, and its height comes from the parent form
                // minus its own current height. A form 600 high with the starting height of 480
                // gives 600 - 82 - 480 - 2 = 36.
                tTBrowser.Location = new System.Drawing.Point(0, 82);
                tTBrowser.Size = new System.Drawing.Size(Width, this.ParentForm.Size.Height - 82 - tTBrowser.Height - 2);
            }
            // Anchored on all four sides, the strip stretches with the control after this
            // placement.
            tTBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
            tTBrowser.Controls.Clear();

            tTBrowser.VODM627122(mrlSettings.VODM802143);
            IApplyHelp(tTBrowser.Handle, "osd-allowed");


            // The media panel gets true only when the GSM switch is not VODM416169 and the global
            // flag VODM605074 is false.
            unionMedia.VODM610009((mrlSettings.VODM757382GsmSwitch != IXVOZO.VODM011290.VODM332974.VODM416169) && (!SVODM449214.VODM619986.VODM605074));
            // Each choice mode decides which buttons show: VODM416169 shows none, VODM797131 shows
            // only tsbSelect with separator 1, and VODM570948 shows the right and wrong buttons
            // with separator 2. Any other value leaves the visibility as it was.
            if (mrlSettings.VODM757382 == IXVOZO.VODM011290.VODM219622.VODM416169)
            {
                tsbSelect.Visible = false;
                tsbSelectRight.Visible = false;
                tsbSelectWrong.Visible = false;

                toolStripSeparator1.Visible = false;
                toolStripSeparator2.Visible = false;
            }
            else if (mrlSettings.VODM757382 == IXVOZO.VODM011290.VODM219622.VODM797131)
            {
                tsbSelect.Visible = true;
                tsbSelectRight.Visible = false;
                tsbSelectWrong.Visible = false;

                toolStripSeparator1.Visible = true;
                toolStripSeparator2.Visible = false;
            }
            else if (mrlSettings.VODM757382 == IXVOZO.VODM011290.VODM219622.VODM570948)
            {
                tsbSelect.Visible = false;
                tsbSelectRight.Visible = true;
                tsbSelectWrong.Visible = true;

                toolStripSeparator1.Visible = false;
                toolStripSeparator2.Visible = true;
            }

            // This and the block below give three outcomes. VODM416169 shows the text but hides
            // the media panel, VODM677889 hides both, and any other value shows both.
            this.richSubstance.Visible = mrlSettings.VODM757382GsmSwitch != IXVOZO.VODM011290.VODM332974.VODM677889;

            unionMedia.Visible = (mrlSettings.VODM757382GsmSwitch != IXVOZO.VODM011290.VODM332974.VODM416169);
            if (mrlSettings.VODM757382GsmSwitch == IXVOZO.VODM011290.VODM332974.VODM677889)
            {
                this.unionMedia.Visible = false;
                if (richSubstance != null)
                {
                    this.richSubstance.Visible = false;
                }
            }
            // Runs after the visibility is settled, so it sees the final state of the panels.
            unionMedia.VODM817787();
        }

        #endregion  构造栏目

        #region --- 主要事件 ---

        /// <summary>
        /// Steps the player forward once per tick, and only when several guards pass: a player
        /// exists and holds items, m_nPlayCount is 0, and the global state equals VODM288281.
        /// Exceptions are logged.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            try
            {
                if (unionMedia1 == null) return;
                if (unionMedia1.VODM172092.size() == 0) return;

                if (m_nPlayCount > 0) return;
                if (SVODM449214.SVODM015708.VODM710903 != VODM179790.VODM813508.VODM288281) return;
                VODM077087.VODM654580("VODM247464.VODM578524 !null'");    

                // The tick goes on only if the global item id is this substance's MrlItemId or
                // -999.
                if (SVODM892776.VODM871459.VODM655339 != substance.MrlItemId && SVODM892776.VODM871459.VODM655339 != -999) return;//因为定义的原因实-999

                m_nPlayIndex += 1;  
                unionMedia1.VODM509070();

                // The interval is multiplied by m_nPlayIndex only while the global Index is at
                // least that count.
                if (SVODM449214.SVODM309812.Index >= m_nPlayIndex)  
                {
                    timer1.Interval *= m_nPlayIndex;
                }

                m_nPlayIndex = 0;
            }
            catch (System.Exception ex)
            {
                VODM117114.VODM031502(ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Its only work is the VODM117114.VODM512516 call every 40 seconds. A failure is logged,
        /// so the timer keeps running.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            //----- 清理资源 -----
            try
            {
                VODM117114.VODM512516();//释放内存
            }
            catch (Exception ex)
            {
                VODM117114.VODM031502(ex.ToString());
            }
        }

        #region ---事件定义---

        /// <summary>
        /// Every raiser below follows one pattern. It passes the event field by ref, and for some
        /// events the arguments too, to SVODM449214.VODM596116, then calls the returned handler
        /// only when it is non-null.
        /// </summary>
        public event SubstanceBrowser.VODM390051 VODM349474;
        protected virtual void OnAskForPreivew(FENNOZA.ThreeValueEventArgs e)
        {
            VODM390051 handler = SVODM449214.VODM596116<VODM390051>(ref VODM349474, e);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM694021 VODM757512;
        /// <summary>
        /// The arguments go by ref to both the lookup and the handler, so a handler can replace the
        /// arguments object and the caller sees the new one.
        /// </summary>
        protected virtual void OnFetchNode(ref FENNOZA.VODM456951 e)
        {
            VODM694021 handler = SVODM449214.VODM596116<VODM694021>(ref VODM757512, ref e);
            if (handler != null) handler(this, ref e);
        }

        public event SubstanceBrowser.VODM143511 mrlSelectedIndexChangedHandler;
        protected virtual void OnSelectedIndexChanged(VODM824329.VODM550466.VODM581911 e)
        {
            VODM143511 handler = SVODM449214.VODM596116<VODM143511>(ref mrlSelectedIndexChangedHandler, e);
            if (handler != null) handler(this, e);
        }
        public event SubstanceBrowser.VODM650990 mrlSubstanceCreateHandler;
        protected virtual void OnSubstanceCreate(System.EventArgs e)
        {
            VODM650990 handler = SVODM449214.VODM596116<VODM650990>(ref mrlSubstanceCreateHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM693424 mrlSubstanceUpdateHandler;
        protected virtual void OnSubstanceUpdate(System.EventArgs e)
        {
            VODM693424 handler = SVODM449214.VODM596116<VODM693424>(ref mrlSubstanceUpdateHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM707315 mrlSubstanceRenameHandler;
        protected virtual void OnSubstanceRename(System.EventArgs e)
        {
            VODM707315 handler = SVODM449214.VODM596116<VODM707315>(ref mrlSubstanceRenameHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM740773 mrlSubstanceDeleteHandler;
        protected virtual void OnSubstanceDelete(System.EventArgs e)
        {
            VODM740773 handler = SVODM449214.VODM596116<VODM740773>(ref mrlSubstanceDeleteHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM289372 mrlTrimLinkHandler;
        protected virtual void OnTrimLink(System.EventArgs e)
        {
            VODM289372 handler = SVODM449214.VODM596116<VODM289372>(ref mrlTrimLinkHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM663634 mrlOpenLinkHandler;
        protected virtual void OnOpenLink(System.EventArgs e)
        {
            VODM663634 handler = SVODM449214.VODM596116<VODM663634>(ref mrlOpenLinkHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM095088 mrlLyricsHandler;
        protected virtual void OnLyrics(System.EventArgs e)
        {
            VODM095088 handler = SVODM449214.VODM596116<VODM095088>(ref mrlLyricsHandler);
            if (handler != null) handler(this, e);
        }
 
        public event SubstanceBrowser.VODM736962 mrlShowPicNormlHandler;
        protected virtual void OnShowPicNorml(System.EventArgs e)
        {
            VODM736962 handler = SVODM449214.VODM596116<VODM736962>(ref mrlShowPicNormlHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM565124 mrlShowPicMaximumHandler;
        protected virtual void OnShowPicMaximum(System.EventArgs e)
        {
            VODM565124 handler = SVODM449214.VODM596116<VODM565124>(ref mrlShowPicMaximumHandler);
            if (handler != null) handler(this, e);
        }

 
        public event SubstanceBrowser.VODM877224 mrlShowPreviewMaximumHandler;
        protected virtual void OnShowPreviewMaximum(System.EventArgs e)
        {
            VODM877224 handler = SVODM449214.VODM596116<VODM877224>(ref mrlShowPreviewMaximumHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM935871 mrlShowPreviewNormalHandler;
        protected virtual void OnShowPreviewNormal(System.EventArgs e)
        {
            VODM935871 handler = SVODM449214.VODM596116<VODM935871>(ref mrlShowPreviewNormalHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM656645 mrlDeleteImageHandler;
        protected virtual void OnDeleteImage(System.EventArgs e)
        {
            VODM656645 handler = SVODM449214.VODM596116<VODM656645>(ref mrlDeleteImageHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM136125 mrlLoadImageFromFileHandler;
        protected virtual void OnLoadImageFromFile(System.EventArgs e)
        {
            VODM136125 handler = SVODM449214.VODM596116<VODM136125>(ref mrlLoadImageFromFileHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM610066 mrlLoadImageFromClipboardHandler;
        protected virtual void OnLoadImageFromClipboard(System.EventArgs e)
        {
            VODM610066 handler = SVODM449214.VODM596116<VODM610066>(ref mrlLoadImageFromClipboardHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM299182 mrlOpenOperateMenuHandler;
        protected virtual void OnOpenOperateMenu(System.EventArgs e)
        {
            VODM299182 handler = SVODM449214.VODM596116<VODM299182>(ref mrlOpenOperateMenuHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM763451 mrlNeedRecordSavePlaceHandler;
        protected virtual void OnNeedRecordSavePlace(System.EventArgs e)
        {
            VODM763451 handler = SVODM449214.VODM596116<VODM763451>(ref mrlNeedRecordSavePlaceHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM808036 mrlOpenRefreshMenuHandler;
        protected virtual void OnOpenRefreshMenu(System.EventArgs e)
        {
            VODM808036 handler = SVODM449214.VODM596116<VODM808036>(ref mrlOpenRefreshMenuHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM015859 mrlShowDetailHandler;
        /// <summary>
        /// Raised with a VODM175099 that names which part of the view the details are for.
        /// </summary>
        protected virtual void OnShowDetail(VODM175099 e)
        {
            VODM015859 handler = SVODM449214.VODM596116<VODM015859>(ref mrlShowDetailHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM270209 mrlSelectRightHandler;
        protected virtual void OnSelectRight(System.EventArgs e)
        {
            VODM270209 handler = SVODM449214.VODM596116<VODM270209>(ref mrlSelectRightHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM807592 mrlSelectWrongHandler;
        protected virtual void OnSelectWrong(System.EventArgs e)
        {
            VODM807592 handler = SVODM449214.VODM596116<VODM807592>(ref mrlSelectWrongHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM194469 mrlRelationLinkHandler;
        protected virtual void OnRelationLink(System.EventArgs e)
        {
            VODM194469 handler = SVODM449214.VODM596116<VODM194469>(ref mrlRelationLinkHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM361708 mrlLoadSmemoHandler;
        protected virtual void OnLoadSmemo(System.EventArgs e)
        {
            VODM361708 handler = SVODM449214.VODM596116<VODM361708>(ref mrlLoadSmemoHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM005191 mrlMrlcTreeTargetAfterSelectHandler;
        protected virtual void OnMrlcTreeTargetAfterSelect(System.EventArgs e)
        {
            VODM005191 handler = SVODM449214.VODM596116<VODM005191>(ref mrlMrlcTreeTargetAfterSelectHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM511144 mrlMrlcTreeRelationAfterSelectHandler;
        protected virtual void OnMrlcTreeRelationAfterSelect(System.EventArgs e)
        {
            VODM511144 handler = SVODM449214.VODM596116<VODM511144>(ref mrlMrlcTreeRelationAfterSelectHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM240352 mrlUploadLyricsHandler;
        protected virtual void OnUploadLyrics(System.EventArgs e)
        {
            VODM240352 handler = SVODM449214.VODM596116<VODM240352>(ref mrlUploadLyricsHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM657185 mrlBreakLinkHandler;
        protected virtual void OnBreakLink(System.EventArgs e)
        {
            VODM657185 handler = SVODM449214.VODM596116<VODM657185>(ref mrlBreakLinkHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM969019 mrlPreviewLinkHandler;
        protected virtual void OnPreviewLink(System.EventArgs e)
        {
            VODM969019 handler = SVODM449214.VODM596116<VODM969019>(ref mrlPreviewLinkHandler);
            if (handler != null) handler(this, e);
        }

        public event SubstanceBrowser.VODM395077 mrlAttachRelationHandler;
        /// <summary>
        /// Raised with a VODM369846 that carries a target id and a relation id.
        /// </summary>
        protected virtual void OnAttachRelation(VODM369846 e)
        {
            VODM395077 handler = SVODM449214.VODM596116<VODM395077>(ref mrlAttachRelationHandler, e);
            if (handler != null) handler(this, e);
        }
        /// <summary>
        /// 附加到工作室
        /// </summary>
        public event SubstanceBrowser.VODM338770 VODM935782;
        protected virtual void OnAddToWorkingPool(System.EventArgs e)
        {
            VODM338770 handler = SVODM449214.VODM596116<VODM338770>(ref VODM935782);
            if (handler != null) handler(this, e);
        }

        #endregion ---事件定义---

        /// <summary>
        /// Forwards the same sender and arguments, so a click on the control takes the toolbar
        /// buttons' click path.
        /// </summary>
        private void mrlBrowser_Click(object sender, EventArgs e)
        {
            ToolButton_Click(sender, e);
        }

        public event SubstanceBrowser.VODM688377 VODM901700;
        protected virtual void VODM677887(System.EventArgs e)
        {
            // Follows the same lookup-then-invoke pattern as the raisers above.
            VODM688377 handler = SVODM449214.VODM596116<VODM688377>(ref VODM901700, e);
            if (handler != null) handler(this, e);
        }

        #region --- 编辑办法 ---

        /// <summary>
        /// Always 0. Because of this, SetPlayInterval always falls back to its FileType defaults.
        /// </summary>
        public int VODM820265 { get { return 0; } }

        /// <summary>
        /// Reads return 0 and writes are discarded.
        /// </summary>
        public int VODM734845 { get { return 0; } set { } }
         

        /// <summary>
        /// Reads return 0 and writes are discarded.
        /// </summary>
        public int VODM125247 { get { return 0; } set { } }

        /// <summary>
        /// Reads return true and writes are discarded.
        /// </summary>
        public bool VODM351963 { get { return true; } set { } }

        #endregion

        /// <summary>
        /// Assigned values are discarded.
        /// </summary>
        public string VODM721154 { set { } }


        /// <summary>
        /// Read-only view of the node last set for this browser.
        /// </summary>
        public ALRAVEX.VODM327784 VODM327784
        {
            get { return m_Node; }
        }

        /// <summary>
        /// The setter ignores its value. To change the record, use ApplySubstance, which writes it
        /// back and reloads.
        /// </summary>
        public DALDEVIA.Globals.VODM107138 CurrentSubstance 
        {
            get 
            {
                return substance;
            }
            set { } 
        }

        /// <summary>
        /// 将 substance 应用到当前浏览器控件
        /// </summary>
        /// <param name="esm"></param>
        public void ApplySubstance(DALDEVIA.Globals.VODM107138 esm)
        {
            // Unlike RefreshNode, this skips the VODM098130 check and has no catch around the
            // write, so an exception from VODM452290 reaches the caller. LoadNode then fetches
            // substance again, so the field gets whatever mrlTrim returns rather than esm itself.
            mrlTrim.VODM452290(CurrentNode, mrlSettings, esm);
            LoadNode(CurrentNode);
        }

        /// <summary>
        /// 关闭栏目
        /// </summary>
        public bool CloseItem()
        {
            // Stops both timers and calls unionMedia.VODM739408, as LoadNode does, then always
            // reports true.
            EnableTimers(false);
            unionMedia.VODM739408();
            return true;
        }

        /// <summary>
        /// 绑定substanc时的环境参数
        /// </summary>
        /// <param name="strSubGash"></param>
        public void VODM414458(string strSubGash)
        {
        }


        /// <summary>
        /// Bumps the same counter and timestamp that LoadNode updates on every load.
        /// </summary>
        private void VOD_Reading_Click(object sender, EventArgs e)
        {
            substance.VODM022491 += 1;
            substance.VODM328372 = DateTime.Now;
        }

        #region VOD_AnnVODM461260

        /// <summary>
        /// Writes a note's length, as text, to the panels that match the player's VODM085815 value.
        /// VODM425236 sends Note0's length to rich0; VODM348157 sends Note1's length to rich1 and
        /// rich2, so a 12-character Note1 gives "12". Any other value changes nothing.
        /// </summary>
        private void updateAnn()
        {
            int i0 = 0;
            int i1 = 0;

            if (unionMedia1.VODM121101.VODM085815 == VODM970198.VODM444009.VODM405442.VODM425236)
            {
                i0 = substance.Note0.Length;
                rich0.VODM124665(i0.ToString());
            }
            else if (unionMedia1.VODM121101.VODM085815 == VODM970198.VODM444009.VODM405442.VODM348157)
            {
                i1 = substance.Note1.Length;
                rich1.VODM124665(i1.ToString());
                rich2.VODM124665(i1.ToString());
            }
        }

        #endregion  //VOD_Ann

        /// <summary>
        /// 快速剪切图片
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void VODM260022(object a, FENNOZA.TwoValueEventArgs b)
        {
            // The event arguments are ignored; mrlTrim only needs the panel that raised the event.
            mrlTrim.VODM317332(this.rich0);
        }

        private void VODM971930(object a, FENNOZA.TwoValueEventArgs b)
        {
            // Same as the rich0 handler, but it passes rich1.
            mrlTrim.VODM317332(this.rich1);
        }

        /// <summary>
        /// 显示图片
        /// </summary>
        private void VODM015063()
        {
            // Calls VODM863716 with two fixed strings, then calls unionMedia.VODM009127 when the
            // panel exists.
            VODM863716("intell", "Unknown");
            if (unionMedia != null)
            {
                unionMedia.VODM009127();
            }
        }

        /// <summary>
        /// True when a ':' is followed by a '#' two to five characters later, with neither at
        /// position 0. The loop keeps the latest position of each character and stops once both
        /// have been seen. "x:ab#" gives 1 and 4, a gap of 3, so true. "a:b:#" ends with 3 and 4, a
        /// gap of 1, so false. Any '#' before the ':' gives a negative gap, so false.
        /// </summary>
        private bool IsTagFollowing(string str)
        {
            int index1 = -1, index2 = -1;
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] == ':')
                    index1 = i;
                if (str[i] == '#')
                    index2 = i;
                if (index1 != -1 && index2 != -1)
                    break;
            }
            if (index1 > 0 && index2 > 0)
            {
                if (index2 - index1 <= 5 && index2 - index1 > 1)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// RichTextBox.Find returns -1 when the keyword is absent. On a match, the text starting
        /// two characters past the match's end is checked for a tag, and the position is lowered by
        /// 1 when none follows. A match at 5 of a three-letter keyword checks from 10 and returns 4
        /// without a tag. A match at 0 with no tag returns -1, the same value as no match. The
        /// result is also logged on every call.
        /// </summary>
        private int FindKeywordPosition(RichTextBox rich, string ss)
        {
            int findtxt = rich.Find(ss);
            if (findtxt >= 0)
            {
                // Clamped to the text length so Substring gets an empty string instead of throwing
                // when the match sits near the end.
                int from = Math.Min(findtxt + ss.Length + 2, rich.Text.Length);
                string unknow = rich.Text.Substring(from);
                if (!this.IsTagFollowing(unknow))
                {
                    findtxt -= 1;
                }
            }
            VODM117114.VODM031502(findtxt.ToString());
            return findtxt;
        }

        #region --- sp.缅怀，占读逻辑 ---

        /// <summary>
        /// 设置间隔时间，在这个时间重复执行一次
        /// </summary>
        private void SetPlayInterval()
        {
            // The period is in seconds. FileType 1, 2 and any unlisted type give 8 s, and types 3
            // and 4 give 15 s, which becomes an Interval of 8000 or 15000 ms.
            m_nPicPlayTimes = this.VODM820265;
            if (m_nPicPlayTimes < 1)//这个是默认的方式，没有参数	小于1等于0是一个意思		
            {
                switch (substance.FileType)
                {
                    case 1: m_nPicPlayTimes = 8; break;  
                    case 2: m_nPicPlayTimes = 8; break; 
                    case 3: m_nPicPlayTimes = 15; break; 
                    case 4: m_nPicPlayTimes = 15; break;  
                    default:
                        m_nPicPlayTimes = 8;
                        break;
                }
            }  
            timer1.Interval = m_nPicPlayTimes * 1000; 
        }
        #endregion sp.缅怀

        /// <summary>
        /// Both notes are copied back from both panels, whichever one raised SaveNote.
        /// </summary>
        private void SaveNotes(object sender, FENNOZA.TwoValueEventArgs b)
        {
            substance.Note0 = this.rich0.VODM027973();
            substance.Note1 = this.rich1.VODM027973();
        }

        /// <summary>
        /// 打开链接提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void richSubstance_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // The "tt" link is handled on its own and always returns here, even when there is no
            // current node.
            if (e.LinkText == "tt")
            {
                if (CurrentNode != null)
                    VODM445488(CurrentNode);
                return;
            }

            SetParent(richSubstance.Handle, this.Handle);

            // The content is rebuilt from GetContentLinks only when the stored link string differs
            // from it.
            if (richSubstance.VODM221083 != GetContentLinks())
            {
                richSubstance.Clear();
                richSubstance.AddHypertext(GetContentLinks());
            }

            // The text area comes to the front when its top edge lies above the bottom of rich0,
            // so the top panels do not cover it.
            if (richSubstance.Location.Y < rich0.Height)
            {
                richSubstance.BringToFront();
            }
            richSubstance.VODM221083 = Class_VODM555005.UpdateLinkString2(richSubstance.VODM221083);
            // Without a media panel the link opens straight away. With one, an absolute http or
            // https address first shows a VODM473537 dialog and opens only on OK. Other links,
            // such as relative paths or other schemes, open without asking.
            if (unionMedia == null)
            {
                Class_VODM555005.VODM050037(e);
            }
            else
            {
                Uri tempURI;
                if (Uri.TryCreate(e.LinkText, UriKind.Absolute, out tempURI) && ((tempURI.Scheme == "http") || (tempURI.Scheme == "https") || (tempURI.Scheme == Uri.UriSchemeHttp) || (tempURI.Scheme == Uri.UriSchemeHttps)))
                {
                    VODM473537 vf = new VODM473537(Surf.RUN);
                    vf.label1.Text = e.LinkText + "\n正在浏览，请求提供信息中";
                    if (VODM323921(vf) == DialogResult.OK)
                        Class_VODM555005.VODM050037(e);
                    else
                        return;
                }
                else
                    Class_VODM555005.VODM050037(e);
            }
        }

        /// <summary>
        /// Arguments for OnShowDetail: a VODM463641 value plus an index. The one-argument
        /// constructor leaves the index at 0. Each isCtrl method tests one enum member; VODM434991
        /// and VODM937888 have no test.
        /// </summary>
        public class VODM175099
        {
            private int index;
            private VODM463641 ctrlName;

            public VODM175099(VODM463641 ecn)
            {
                ctrlName = ecn;
            }

            public VODM175099(VODM463641 ecn, int VODM605077)
            {
                ctrlName = ecn;
                index = VODM605077;
            }

            public VODM463641 CtrlName
            {
                get { return ctrlName; }
            }

            public int Index
            {
                get { return index; }
            }

            public bool isCtrlSubject2()
            {
                return ctrlName == VODM463641.VODM376309;
            }

            public bool isCtrlExt1()
            {
                return ctrlName == VODM463641.VODM355822;
            }

            public bool isCtrlExt2()
            {
                return ctrlName == VODM463641.VODM159560;
            }

            public bool isCtrlExt3()
            {
                return ctrlName == VODM463641.VODM694207;
            }

            public bool isCtrlExt4()
            {
                return ctrlName == VODM463641.VODM383231;
            }

            public bool isCtrlWebLink()
            {
                return ctrlName == VODM463641.VODM541223;
            }

            public bool isCtrlNote()
            {
                return ctrlName == VODM463641.VODM297038;
            }
        }

        /// <summary>
        /// Arguments for OnAttachRelation: two ids that are fixed at construction and exposed
        /// read-only.
        /// </summary>
        public class VODM369846
        {
            private int targetId;
            private int relationId;

            public VODM369846(int nTargetId, int nRelationId)
            {
                targetId = nTargetId;
                relationId = nRelationId;
            }

            public int TargetId
            {
                get { return targetId; }
            }

            public int RelationId
            {
                get { return relationId; }
            }
        }

        /// <summary>
        /// The values are explicit, 0 to 8, so conversions to and from int stay the same if members
        /// are reordered.
        /// </summary>
        public enum VODM463641
        {
            VODM434991 = 0,
            VODM376309 = 1,
            VODM355822 = 2,
            VODM159560 = 3,
            VODM694207 = 4,
            VODM383231 = 5,
            VODM541223 = 6,
            VODM297038 = 7,
            VODM937888 = 8,
        }
    }
}
#endregion
