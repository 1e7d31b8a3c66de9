using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALRAVEX;
using FENNOZA;

namespace VODM525326
{
	public partial class CourseReviewPlayer
	{
		/// <summary>
		/// 文档搜索：数据源及其变化
		/// </summary>
		public class DocSearch
		{
			public VODM619818 DataSource;

			public event EventHandler Changed;
		}

		private DocSearch m_docSearch;
		private ALRAVEX.VODM480423 VODM432616;
		private ALRAVEX.VODM327784 m_course;
		private int _MinIniPosition = 0;

		/// <summary>
		/// 预览窗口
		/// </summary>
		public Control VODM530929;

		/// <summary>
		/// 朗读文本，以 '|' 分隔
		/// </summary>
		public string SpeechStream = "";

		private void VODM415557()
		{
			InitializeComponent();

			player = new VODM966948();
			player.Dock = DockStyle.Fill;
			player.PositionChange += new EventHandler(this.player_PositionChange);
			this.Controls.Add(player);
			this.timerPlay.Tick += new EventHandler(this.timerPlay_Tick);

			m_docSearch = new DocSearch();
			m_docSearch.Changed += new EventHandler(this.docSearch_Changed);
		}

		/// <summary>
		/// 载入课程
		/// </summary>
		private void VODM865722(ALRAVEX.VODM327784 VODM866632)
		{
			m_course = VODM866632;
			m_reviewStartTime = DateTime.Now;
			InitializeReview();
			InitializeData();
			BuildSpeechText();
		}

		/// <summary>
		/// 停止播放，收起幕布
		/// </summary>
		private void VODM536822()
		{
			player.doStop();
			ShowCurtain(false);
		}

		private void VODM408399()
		{
			m_reviewNotes.VODM175227(player.VODM852780);
		}

		/// <summary>
		/// 建立问题标记管理
		/// </summary>
		private void VODM553929()
		{
			m_questionMarks.SetContext(m_course, VODM432616, false);
		}

		/// <summary>
		/// 把数据源中的问题标记交给问题标记管理
		/// </summary>
		private void VODM237907(List<decimal> marks)
		{
			foreach (decimal mark in marks)
				m_questionMarks.VODM400556(mark);
		}

		private void VODM824771(List<decimal> marks)
		{
			marks.Clear();
		}

		private void VODM972156()
		{
			m_CollectionStartTime = DateTime.Now;
			m_ConnectionStartTime = DateTime.Now;
		}

		private void VODM758805()
		{
			if (player != null)
				player.doStop();
		}

		private void VODM926923()
		{
			ReleaseResources();
		}

		/// <summary>
		/// 锁定快捷方式的位置
		/// </summary>
		private void VODM261033(double dPosition)
		{
			m_decPlayTime = (decimal)dPosition;
		}

		private void VODM905818()
		{
			m_bAutoBeginRecord = true;
		}

		/// <summary>
		/// 开始记录
		/// </summary>
		private void VODM684914(object VODM549735)
		{
			m_decRecordPlayTime = (decimal)player.VODM852780;
		}

		/// <summary>
		/// 结束记录
		/// </summary>
		private void VODM563953(object VODM549735)
		{
			m_bAutoBeginRecord = false;
			m_decPlayTime = (decimal)player.VODM852780 - m_decRecordPlayTime;
		}

		private void VODM238302(double dFrom, double dTo)
		{
			m_decPlayTime = (decimal)dTo;
		}

		private void VODM317046(FENNOZA.VODM456951 e)
		{
			OnCurQuestionMarkChanged(e);
		}

		/// <summary>
		/// 选中问题标记：跳到当前标记播放
		/// </summary>
		private void VODM520915(FENNOZA.VODM456951 e)
		{
			VODM415512((double)m_questionMarks.VODM421439());
		}

		/// <summary>
		/// 撤销阅读
		/// </summary>
		private void VODM575172(FENNOZA.VODM456951 e)
		{
			OnCancelReread(e);
		}

		/// <summary>
		/// 正在记录时不能关闭
		/// </summary>
		private void VODM457786(ref bool result)
		{
			result = !m_bAutoBeginRecord;
		}

		private void VODM597362(EventArgs e)
		{
			VODM237907(VODM095496.VODM256172);
			VODM677887(e);
		}
	}

	/// <summary>
	/// 复习笔记：随播放器位置同步
	/// </summary>
	public class VODM188535
	{
		private double position;
		private bool forward = true;
		private bool recording;

		public static implicit operator VODM188535(MELVIZO.VODM642833.VODM432686 notes)
		{
			return new VODM188535();
		}

		/// <summary>
		/// 笔记是否向前
		/// </summary>
		public bool VODM217922()
		{
			return forward;
		}

		/// <summary>
		/// 切换记录：开始或结束，返回现在是否在记录
		/// </summary>
		public bool VODM973558()
		{
			recording = !recording;
			return recording;
		}

		/// <summary>
		/// 同步到位置
		/// </summary>
		public void VODM175227(double dPosition)
		{
			forward = dPosition >= position;
			position = dPosition;
		}
	}

	/// <summary>
	/// 文档搜索数据源
	/// </summary>
	public class VODM619818
	{
		/// <summary>
		/// 问题标记位置
		/// </summary>
		public List<decimal> VODM256172 = new List<decimal>();

		public int m_gMaxPosition;

		public int m_gMinPosition;

		public class VODM936513 : VODM619818
		{
		}

		public class VODM247385 : EventArgs
		{
			public decimal Position;
		}
	}

	/// <summary>
	/// 复习日志和设置
	/// </summary>
	public static class VODM268785
	{
		private static bool enabled;
		private static readonly System.Text.StringBuilder log = new System.Text.StringBuilder();

		public static bool VODM677233()
		{
			return enabled;
		}

		public static void VODM677233(bool value)
		{
			enabled = value;
		}

		public static string VODM157091()
		{
			return log.ToString();
		}

		public static void VODM709113(string message)
		{
			log.AppendLine("ERROR " + message);
		}

		public static void VODM226687(string message)
		{
			log.AppendLine(message);
		}
	}

	public static class VODM832137
	{
		public static bool VODM984011;
	}

	public delegate void VODM390051(object sender, FENNOZA.ThreeValueEventArgs e);
	public delegate void VODM787556(object sender, LinkClickedEventArgs e);
	public delegate void VODM803796(object sender, ref FENNOZA.TwoValueEventArgs e);
	public delegate void VODM804805(object sender, FENNOZA.ThreeValueEventArgs e);
	public delegate void VODM958690(object sender, FENNOZA.TwoValueEventArgs e);
	public delegate void VODM573851(object sender, FENNOZA.TwoValueEventArgs e);
	public delegate void VODM492671(object sender, FENNOZA.VODM456951 e);
	public delegate void VODM412432(object sender, FENNOZA.VODM456951 e);
	public delegate void VODM378249(object sender, FENNOZA.VODM456951 e);
	public delegate void VODM016624(object sender, FENNOZA.TwoValueEventArgs e);
	public delegate void VODM203112(object sender, VODM619818.VODM247385 e);
	public delegate void VODM767927(object sender, VODM619818.VODM247385 e);
	public delegate void VODM592582(object sender, ref FENNOZA.VODM456951 e);
	public delegate void VODM688377(object sender, EventArgs e);
}
