using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FENNOZA;

namespace VODM659964
{
	partial class ReviewControl
	{
		private System.ComponentModel.IContainer components = null;
		private NoteRichTextBox rtxtCreateNote;
		private NoteBox cbNote;
		private ToolStrip tsReview;
		private RepeatButton tsbRepeat;
		private ToolStripButton VODM601233;
		private ToolStripButton VODM218224;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cpReviewContainer = new VODM315067();
			this.rtxtCreateNote = new NoteRichTextBox();
			this.cbNote = new NoteBox();
			this.tsReview = new ToolStrip();
			this.tsbRepeat = new RepeatButton();
			this.VODM601233 = new ToolStripButton();
			this.VODM218224 = new ToolStripButton();
			this.tsReview.SuspendLayout();
			this.SuspendLayout();
			//
			// cpReviewContainer
			//
			this.cpReviewContainer.Dock = DockStyle.Top;
			this.cpReviewContainer.Name = "cpReviewContainer";
			this.cpReviewContainer.ReviewModeHasChanged += new VODM604998(this.cpReviewContainer_ReviewModeHasChanged);
			this.cpReviewContainer.QuestionHasChanged += new VODM778577(this.cpReviewContainer_QuestionHasChanged);
			this.cpReviewContainer.CurQuestionChanged += delegate (object sender, VODM456951 e) { this.OnCurQuestionChanged(e); };
			this.cpReviewContainer.BeforeReviewEachLine += delegate (object sender, VODM456951 e) { this.OnBeforeReviewEachLine(e); };
			this.cpReviewContainer.ShowTrackClicked += delegate (object sender, VODM456951 e) { this.OnShowTrackClicked(e); };
			this.cpReviewContainer.RetrievePics += delegate (object sender, ref TwoValueEventArgs e) { this.OnRetrivePics(ref e); };
			this.cpReviewContainer.SetSideNote += delegate (object sender, VODM456951 e) { this.OnSetSideNote(e); };
			this.cpReviewContainer.GetEnableLocalTimer += delegate (object sender, ref VODM456951 e) { this.OnGetEnableLocalTimer(ref e); };
			this.cpReviewContainer.LrcLoadClicked += new VODM675013(this.cpReview_Container_LrcLoadClicked);
			this.cpReviewContainer.SrtLoadClicked += new VODM770456(this.cpReviewContainer_SrtLoadClicked);
			this.cpReviewContainer.VLrcLoadClicked += new VODM677571(this.VODM467594);
			//
			// tsReview
			//
			this.tsReview.Dock = DockStyle.Top;
			this.tsReview.Items.AddRange(new ToolStripItem[] { this.VODM601233, this.tsbRepeat, this.VODM218224 });
			this.tsReview.Name = "tsReview";
			this.VODM601233.Name = "VODM601233";
			this.VODM601233.Text = "Replay";
			this.VODM601233.Click += new EventHandler(this.VODM601233_Click);
			this.tsbRepeat.CheckOnClick = true;
			this.tsbRepeat.Name = "tsbRepeat";
			this.tsbRepeat.Text = "Repeat";
			this.VODM218224.Name = "VODM218224";
			this.VODM218224.Text = "Note";
			this.VODM218224.Click += new EventHandler(this.VODM218224_Click);
			//
			// cbNote
			//
			this.cbNote.Dock = DockStyle.Bottom;
			this.cbNote.Name = "cbNote";
			this.cbNote.Height = 60;
			this.cbNote.VODM239654.Click += new EventHandler(this.VODM011977);
			this.cbNote.TextChanged += new EventHandler(this.cbNote_TextChanged);
			this.cbNote.VODM500777 += new EventHandler(this.cbNote_VODM500777);
			//
			// rtxtCreateNote
			//
			this.rtxtCreateNote.Dock = DockStyle.Fill;
			this.rtxtCreateNote.Name = "rtxtCreateNote";
			this.rtxtCreateNote.ReadOnly = true;
			this.rtxtCreateNote.LinkClicked += new LinkClickedEventHandler(this.VODM240259);
			//
			// ReviewControl
			//
			this.Controls.Add(this.rtxtCreateNote);
			this.Controls.Add(this.cbNote);
			this.Controls.Add(this.tsReview);
			this.Controls.Add(this.cpReviewContainer);
			this.Name = "ReviewControl";
			this.Size = new Size(400, 300);
			this.Load += new EventHandler(this.ReviewListControl_Load);
			this.Load += new EventHandler(this.ucStudyMode_Load);
			this.HandleDestroyed += new EventHandler(this.VODM569146);
			this.tsReview.ResumeLayout(false);
			this.tsReview.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		// 初始化之后: 容器打开一个新的复习文档
		private void VODM291865()
		{
			this.cpReviewContainer.VODM138895 = new PELNEVAN.VODM818513();
			this.cpReviewContainer.VODM138895.VODM805251 = new VODM158409();
		}

		// 把搜索词在笔记中全部标亮
		private void VODM790752(RichTextBox rtb, List<string> lstSearch, RichTextBoxFinds options)
		{
			options &= ~RichTextBoxFinds.Reverse;
			foreach (string word in lstSearch)
			{
				if (string.IsNullOrEmpty(word))
					continue;
				int start = 0, found;
				while (start < rtb.TextLength && (found = rtb.Find(word, start, options)) >= 0)
				{
					rtb.Select(found, word.Length);
					rtb.SelectionBackColor = Color.Yellow;
					rtb.SelectionColor = Color.Red;
					start = found + word.Length;
				}
			}
			rtb.Select(0, 0);
		}

		private void VODM661954(string strTag, string strText)
		{
			System.Diagnostics.Trace.WriteLine(strText, strTag);
		}
	}

	/// <summary>
	/// The note's rich text box
	/// </summary>
	public class NoteRichTextBox : RichTextBox
	{
		public void VODM056955(string text, RichTextBoxStreamType type)
		{
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream(type == RichTextBoxStreamType.UnicodePlainText ? System.Text.Encoding.Unicode.GetBytes(text) : System.Text.Encoding.Default.GetBytes(text)))
				this.LoadFile(stream, type);
		}
	}

	/// <summary>
	/// Note box: the note's text and its "set note" button; VODM500777 asks the owner to repaint when it is shown or hidden
	/// </summary>
	public class NoteBox : UserControl
	{
		public readonly Button VODM239654 = new Button();
		private readonly TextBox txtNote = new TextBox();
		public event EventHandler VODM500777;

		public NoteBox()
		{
			this.VODM239654.Text = "Set note";
			this.VODM239654.Dock = DockStyle.Right;
			this.txtNote.Multiline = true;
			this.txtNote.Dock = DockStyle.Fill;
			this.txtNote.TextChanged += delegate { this.OnTextChanged(EventArgs.Empty); };
			this.Controls.Add(this.txtNote);
			this.Controls.Add(this.VODM239654);
		}

		public override string Text
		{
			get { return this.txtNote.Text; }
			set { this.txtNote.Text = value; }
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (VODM500777 != null)
				VODM500777(this, e);
		}
	}

	/// <summary>
	/// The repeat button: VODM567563 switches repeating on or off
	/// </summary>
	public class RepeatButton : ToolStripButton
	{
		public void VODM567563()
		{
			this.Checked = !this.Checked;
		}
	}
}
