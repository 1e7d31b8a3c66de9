/*
 * Hosts a review panel as a WinForms user control whose main job is to re-publish events from its
 * inner review container, note box and link controls to outside subscribers. Each public event has
 * an explicit add/remove accessor over a private delegate field, and that field is invoked, with
 * this control as sender, both by the matching On… method and by the handler wired to the inner
 * control. Construction runs designer setup, the multilingual transformer and VODM291865 in that
 * order. A note-loading method loads RTF into the note box on the UI thread and then applies
 * search terms to it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;


using System.Resources;


using static DALDEVIA.Globals;

using Multilinguization;
using System.Xml.XPath;
using Microsoft.Win32;
using FENNOZA;


namespace VODM659964
{
	public partial class ReviewControl : UserControl
	{
		#region 外部调用
        public string VODM866701
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string VODM084895
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Read-only pass-through to the inner review container, so it changes only through
        /// cpReviewContainer.
        /// </summary>
        public PELNEVAN.VODM818513 VODM138895
        {
            get { return cpReviewContainer.VODM138895; }
        }

        /// <summary>
        /// 显示对LRC的偏移时间
        /// </summary>
        public bool LrcTimeShifted
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

		/// <summary>
		/// 设置重听模式时从外部不太好取得全局NSString搜索对象
		/// </summary>
		[CategoryAttribute(""), ReadOnlyAttribute(false), DescriptionAttribute("")]
		public DALDEVIA.Globals.VODM366672 VODM977161
		{
			// Returns the VODM977149 field, which the setter below fills with no checks, so null
			// is accepted and stored as is.
			get { return VODM977149; }
			set { VODM977149 = value; }
		}
		#endregion

		#region Shortcut
		void InitShortcut()
		{
		}

		#endregion

		#region 初始化/反初始化函数
		/// <summary>
		/// InitializeComponent must run first so the designer-created child controls exist before
		/// the transformer is given this control and before VODM291865 runs.
		/// </summary>
		public ReviewControl()
		{
			InitializeComponent();
			MultilinguizationTransformer.VODM797473(this);
			this.VODM291865();
		}

		/// <summary>
		/// On load, VODM738850 hands the shared settings instance to VODM428701.VODM894635.
		/// </summary>
		void ucStudyMode_Load(object sender, EventArgs e)
		{
			this.VODM738850();
		}

		#endregion

		#region 控件事件响应
		/// <summary>
		/// Runs InitShortcut when the list control raises Load.
		/// </summary>
		private void ReviewListControl_Load(object sender, EventArgs e)
		{
			InitShortcut();
		}

		#endregion

		#region 状态Event
		/// <summary>
		/// Subscribers are combined into modeChangedHandler, which both OnModeChanged and
		/// cpReviewContainer_ReviewModeHasChanged invoke, so either path reaches the same
		/// subscribers.
		/// </summary>
		public event VODM604998 VODM315235
		{
			add
			{
				modeChangedHandler += value;
			}
			remove
			{
				modeChangedHandler -= value;
			}
		}

		/// <summary>
		/// Does nothing when no handler is attached; subscribers always see this control as sender.
		/// </summary>
		protected virtual void OnModeChanged(FENNOZA.VODM456951 e)
		{
			if (modeChangedHandler != null)
				modeChangedHandler(this, e);
		}

		VODM604998 modeChangedHandler;

		/// <summary>
		/// Backed by curQuestionChangedHandler, which only OnCurQuestionChanged invokes here.
		/// </summary>
		public event VODM808547 VODM767254
		{
			add
			{
				curQuestionChangedHandler += value;
			}
			remove
			{
				curQuestionChangedHandler -= value;
			}
		}

		protected virtual void OnCurQuestionChanged(FENNOZA.VODM456951 e)
		{
			if (curQuestionChangedHandler != null)
				curQuestionChangedHandler(this, e);
		}

		VODM808547 curQuestionChangedHandler;

		/// <summary>
		/// Backed by questionChangedHandler, also invoked by cpReviewContainer_QuestionHasChanged.
		/// </summary>
		public event VODM778577 VODM207135
		{
			add
			{
				questionChangedHandler += value;
			}
			remove
			{
				questionChangedHandler -= value;
			}
		}

		protected virtual void OnQuestionChanged(EventArgs e)
		{
			if (questionChangedHandler != null)
				questionChangedHandler(this, e);
		}
		VODM778577 questionChangedHandler;

		public event VODM748865 VODM625590
		{
			add
			{
				beforeReviewEachLineHandler += value;
			}

			remove
			{
				beforeReviewEachLineHandler -= value;
			}
		}

		protected virtual void OnBeforeReviewEachLine(FENNOZA.VODM456951 e)
		{
			if (beforeReviewEachLineHandler != null)
				beforeReviewEachLineHandler(this, e);
		}

		VODM748865 beforeReviewEachLineHandler;

		public event VODM415140 VODM037708
		{
			add
			{
				showTrackClickedHandler += value;
			}

			remove
			{
				showTrackClickedHandler -= value;
			}
		}

		protected virtual void OnShowTrackClicked(FENNOZA.VODM456951 e)
		{
			if (showTrackClickedHandler != null)
				showTrackClickedHandler(this, e);
		}

		VODM415140 showTrackClickedHandler;

		public event VODM787556 VODM516109
		{
			add
			{
				linkClickedHandler += value;
			}
			remove
			{
				linkClickedHandler -= value;
			}
		}

		protected virtual void OnLinkClicked(LinkClickedEventArgs e)
		{
			if (linkClickedHandler != null)
				linkClickedHandler(this, e);
		}

		VODM787556 linkClickedHandler;

		public event VODM803796 VODM752712
		{
			add
			{
				retrievePicsHandler += value;
			}
			remove
			{
				retrievePicsHandler -= value;
			}
		}

		/// <summary>
		/// Passing the args by ref lets a subscriber replace the TwoValueEventArgs instance, and
		/// the caller of OnRetrivePics then sees the replacement through its own ref argument.
		/// </summary>
		protected virtual void OnRetrivePics(ref FENNOZA.TwoValueEventArgs e)
		{
			if (retrievePicsHandler != null)
				retrievePicsHandler(this, ref e);
		}

		VODM803796 retrievePicsHandler;

		public event VODM091179 VODM417759
		{
			add
			{
				setSideNoteHandler += value;
			}
			remove
			{
				setSideNoteHandler -= value;
			}
		}

		protected virtual void OnSetSideNote(FENNOZA.VODM456951 e)
		{
			if (setSideNoteHandler != null)
				setSideNoteHandler(this, e);
		}

		VODM091179 setSideNoteHandler;

		public event VODM648658 VODM131677
		{
			add
			{
				noteTextChangedHandler += value;
			}
			remove
			{
				noteTextChangedHandler -= value;
			}
		}

		protected virtual void OnNoteTextChanged(EventArgs e)
		{
			if (noteTextChangedHandler != null)
				noteTextChangedHandler(this, e);
		}

		VODM648658 noteTextChangedHandler;

		public event VODM362150 VODM482773
		{
			add
			{
				needInvalidateHandler += value;
			}
			remove
			{
				needInvalidateHandler -= value;
			}
		}

		protected virtual void OnNeedInvalidate(EventArgs e)
		{
			if (needInvalidateHandler != null)
				needInvalidateHandler(this, e);
		}

		VODM362150 needInvalidateHandler;

		public event VODM675013 VODM687634
		{
			add
			{
				mrlLoadLrcClickedHandler += value;
			}
			remove
			{
				mrlLoadLrcClickedHandler -= value;
			}
		}

		protected virtual void OnMrlLoadLrcClicked(EventArgs e)
		{
			if (mrlLoadLrcClickedHandler != null)
				mrlLoadLrcClickedHandler(this, e);
		}

		VODM675013 mrlLoadLrcClickedHandler;

		public event VODM770456 VODM360114
		{
			add
			{
				mrlLoadSrtClickedHandler += value;
			}
			remove
			{
				mrlLoadSrtClickedHandler -= value;
			}
		}

		protected virtual void OnMrlLoadSrtClicked(EventArgs e)
		{
			if (mrlLoadSrtClickedHandler != null)
				mrlLoadSrtClickedHandler(this, e);
		}

		VODM770456 mrlLoadSrtClickedHandler;

		public event VODM677571 VODM636754
		{
			add
			{
				mrlLoadVLrcClickedHandler += value;
			}
			remove
			{
				mrlLoadVLrcClickedHandler -= value;
			}
		}

		protected virtual void OnMrlLoadVLrcClicked(EventArgs e)
		{
			if (mrlLoadVLrcClickedHandler != null)
				mrlLoadVLrcClickedHandler(this, e);
		}

		VODM677571 mrlLoadVLrcClickedHandler;

		public event VODM592582 VODM914172
		{
			add
			{
				getEnableLocalTimerHandler += value;
			}
			remove
			{
				getEnableLocalTimerHandler -= value;
			}
		}

		/// <summary>
		/// Same ref pattern as OnRetrivePics, so a handler can hand a different args object back to
		/// the caller.
		/// </summary>
		protected virtual void OnGetEnableLocalTimer(ref FENNOZA.VODM456951 e)
		{
			if (getEnableLocalTimerHandler != null)
				getEnableLocalTimerHandler(this, ref e);
		}

		VODM592582 getEnableLocalTimerHandler;

		public event VODM677201 VODM708878
		{
			add
			{
				setNoteClickedHandler += value;
			}
			remove
			{
				setNoteClickedHandler -= value;
			}
		}

		/// <summary>
		/// Raises the set-note event; VODM011977 invokes the same handler list directly.
		/// </summary>
		protected virtual void VODM426918(EventArgs e)
		{
			if (setNoteClickedHandler != null)
				setNoteClickedHandler(this, e);
		}

		VODM677201 setNoteClickedHandler; 
		#endregion

		/// <summary>
		/// Timestamp of the last click that VODM601233_Click recorded as a start; it starts as
		/// DateTime.MinValue.
		/// </summary>
		System.DateTime VODM159269;
		/// <summary>
		/// Time of the click currently being handled by VODM601233_Click.
		/// </summary>
		System.DateTime VODM707244;

        DALDEVIA.Globals.VODM107138 VODM150731;
        DALDEVIA.Globals.VODM366672 VODM977149;
        private string VODM008480;
        private List<string> VODM088896 = new List<string>();
        private List<Image> VODM003717 = new List<Image>();
        private bool VODM750836 = false;
        private bool VODM316232 = false;
        private int VODM690140 = -1;
        private DateTime VODM003693;

        // 搜索面板上的“上一条”和“下一条”按钮所用到的问题编号列表
        private List<string> VODM823076;

        private RichTextBoxFinds VODM677081;

        private DateTime VODM299649;

        private VODM315067 cpReviewContainer;

        private VODM545729.VODM455371 noteSource;

		/// <summary>
		/// 
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Designer-owned components are released only on an explicit Dispose, not on the
			// finalizer path.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 自定义Media Library相关
        /// <summary>
        /// Returns before touching the note box when lstSearch is null. Otherwise it calls
        /// VODM598264 on a new VODM718066, loads strNoteRtf into rtxtCreateNote as RichText, calls
        /// VODM257800(2), runs VODM790752 with the given terms and options, and ends with
        /// VODM918146.
        /// </summary>
        public void VODM223414(string strNoteRtf, List<string> lstSearch, RichTextBoxFinds options)
        {
            if (lstSearch == null) return;
            VODM718066 player = new VODM718066();
            player.VODM598264();

            // Invoke blocks until the UI thread has loaded the text, so the load is finished
            // before the search call that follows.
            if (rtxtCreateNote.InvokeRequired)
            {
                rtxtCreateNote.Invoke(new MethodInvoker(delegate()
                {
                    rtxtCreateNote.VODM056955(strNoteRtf, RichTextBoxStreamType.RichText);
                }));
            }
            else
            {
                rtxtCreateNote.VODM056955(strNoteRtf, RichTextBoxStreamType.RichText);
            }

            player.VODM257800(2);
            this.VODM790752(rtxtCreateNote, lstSearch, options);
            player.VODM918146();
            return;
        }

        #endregion


        /// <summary>
        /// Relays the container's mode change with the same args, but this control replaces the
        /// container as sender.
        /// </summary>
        void cpReviewContainer_ReviewModeHasChanged(object sender, VODM456951 e)
        {
            if (modeChangedHandler != null)
            {
                modeChangedHandler(this, e);
            }
        }

        /// <summary>
        /// Relays the container's question change to questionChangedHandler with this control as
        /// sender.
        /// </summary>
        void cpReviewContainer_QuestionHasChanged(object sender, EventArgs e)
        {
            if (questionChangedHandler != null)
            {
                questionChangedHandler(this, e);
            }
        }

		/// <summary>
		/// Relays a link click with the original LinkClickedEventArgs, so subscribers still get the
		/// link text.
		/// </summary>
		void VODM240259(object sender, LinkClickedEventArgs e)
		{
			if (linkClickedHandler != null)
			{
				linkClickedHandler(this, e);
			}
		}

		#region MLxxx

		void VODM011977(object sender, EventArgs e)
		{
			if (setNoteClickedHandler != null)
			{
				setNoteClickedHandler(this, e);
			}
		}

		/// <summary>
		/// Relays the note box's text change to noteTextChangedHandler.
		/// </summary>
		void cbNote_TextChanged(object sender, EventArgs e)
		{
			if (noteTextChangedHandler != null)
			{
				noteTextChangedHandler(this, e);
			}
		}

		/// <summary>
		/// Relays this note box event as a request for subscribers to invalidate.
		/// </summary>
		void cbNote_VODM500777(object sender, EventArgs e)
		{
			if (needInvalidateHandler != null)
			{
				needInvalidateHandler(this, e);
			}
		}

		public void VODM257435(bool bShow)
		{
		}

		public bool VODM171445()
		{
			return true;
		}

		/// <summary>
		/// Delegates group visibility to the inner container.
		/// </summary>
		public void VODM626373(VODM466696 group, bool visible)
		{
			cpReviewContainer.VODM626373(group, visible);
		}

		/// <summary>
		/// Asks the current item's VODM706964 only when the container has a current item whose
		/// VODM805251 is a VODM158409; with no current item or another type it returns true.
		/// </summary>
		public bool VODM091056(VODM466696 group)
		{
			if (cpReviewContainer.VODM138895 != null &&
				(cpReviewContainer.VODM138895.VODM805251 is VODM158409))

				return (cpReviewContainer.VODM138895.VODM805251 as VODM158409)
					.VODM706964.VODM091056(group);
			return true;
		}

		/// <summary>
		/// The settings call sits between VODM661954 calls tagged "+++" and "---" with the
		/// VODM742364 name; if VODM457236 throws, the closing call is skipped.
		/// </summary>
		private void VODM056967()
		{
			this.VODM661954("+++", " + " + VODM177385.VODM742364);
			VODM428701.VODM457236(VODM428701.SettingsInstance);
			this.VODM661954("---", " - " + VODM177385.VODM742364);
		}

		/// <summary>
		/// Same bracketing as VODM056967, here around VODM894635 and tagged with VODM606672.
		/// </summary>
		private void VODM738850()
		{
			this.VODM661954("+++", " + " + VODM177385.VODM606672);
			VODM428701.VODM894635(VODM428701.SettingsInstance);
			this.VODM661954("---", " - " + VODM177385.VODM606672);
		}

		private void VODM569146(object sender, EventArgs e)
		{
			this.VODM056967();
		}

		/// <summary>
		/// Detects a quick second click. If this click comes less than
		/// Settings.StudyInstance.VODM238543 ms after the recorded start, tsbRepeat.VODM567563 runs
		/// and the start time is not updated. With 500, clicks at 0 and 300 ms trigger it. A third
		/// click at 600 ms is still measured from 0, so it does not trigger and becomes the new
		/// start. On the first click the gap from DateTime.MinValue is huge, so only the timestamp
		/// is recorded.
		/// </summary>
		private void VODM601233_Click(object sender, EventArgs e)
		{
			VODM707244 = DateTime.Now;
			if (VODM159269 != null && VODM707244 - VODM159269 <
				TimeSpan.FromMilliseconds(Settings.StudyInstance.VODM238543))
			{
				tsbRepeat.VODM567563();
				return;
			}
			VODM159269 = DateTime.Now;
		}
		#endregion

		#region
		/// <summary>
		/// Relays the container's LRC-load click to mrlLoadLrcClickedHandler.
		/// </summary>
		private void cpReview_Container_LrcLoadClicked(object sender, EventArgs e)
		{
			if (mrlLoadLrcClickedHandler != null)
				mrlLoadLrcClickedHandler(this, e);
		}

		/// <summary>
		/// Relays the container's SRT-load click to mrlLoadSrtClickedHandler.
		/// </summary>
		private void cpReviewContainer_SrtLoadClicked(object sender, EventArgs e)
		{
			if (mrlLoadSrtClickedHandler != null)
				mrlLoadSrtClickedHandler(this, e);
		}

		/// <summary>
		/// Relays to mrlLoadVLrcClickedHandler, the handler list behind VODM636754.
		/// </summary>
		private void VODM467594(object sender, EventArgs e)
		{
			if (mrlLoadVLrcClickedHandler != null)
				mrlLoadVLrcClickedHandler(this, e);
		}
		#endregion

		#region
		private void VODM145409()
		{
		}

		private void VODM740074()
		{
		}
		#endregion

		#region 全屏焦点

		/// <summary>
		/// PerformClick on cbNote's VODM239654 raises that button's own Click handlers, so this
		/// click behaves like a click on it.
		/// </summary>
		private void VODM218224_Click(object sender, EventArgs e)
		{
			cbNote.VODM239654.PerformClick();
		}

		#endregion
    }
}
