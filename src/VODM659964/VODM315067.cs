using System;
using System.Windows.Forms;
using FENNOZA;

namespace VODM659964
{
    /// <summary>
    /// Review container: the review's tool groups (mode, question, subtitle, note) on a tool strip; it raises the review events
    /// </summary>
    public class VODM315067 : UserControl
    {
        public event VODM604998 ReviewModeHasChanged;
        public event VODM808547 CurQuestionChanged;
        public event VODM778577 QuestionHasChanged;
        public event VODM748865 BeforeReviewEachLine;
        public event VODM415140 ShowTrackClicked;
        public event VODM803796 RetrievePics;
        public event VODM091179 SetSideNote;
        public event VODM592582 GetEnableLocalTimer;
        public event VODM675013 LrcLoadClicked;
        public event VODM770456 SrtLoadClicked;
        public event VODM677571 VLrcLoadClicked;

        private ToolStrip tsTools;
        private ToolStripComboBox cboMode;
        private ToolStripButton tsbPrevious, tsbNext, tsbLoadLrc, tsbLoadSrt, tsbLoadVLrc, tsbShowTrack, tsbSideNote;
        private int questionIndex;

        public PELNEVAN.VODM818513 VODM138895 { get; set; }

        public VODM315067()
        {
            this.tsTools = new ToolStrip();
            this.cboMode = new ToolStripComboBox("cboMode");
            this.cboMode.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (object mode in Enum.GetValues(typeof(DALDEVIA.Globals.VODM366672)))
                this.cboMode.Items.Add(mode);
            this.cboMode.SelectedIndexChanged += delegate
            {
                if (ReviewModeHasChanged != null)
                    ReviewModeHasChanged(this, new VODM456951());
            };
            this.tsbPrevious = Button("Previous", delegate { Step(-1); });
            this.tsbNext = Button("Next", delegate { Step(1); });
            this.tsbLoadLrc = Button("Load LRC", delegate { if (LrcLoadClicked != null) LrcLoadClicked(this, EventArgs.Empty); });
            this.tsbLoadSrt = Button("Load SRT", delegate { if (SrtLoadClicked != null) SrtLoadClicked(this, EventArgs.Empty); });
            this.tsbLoadVLrc = Button("Load VLRC", delegate { if (VLrcLoadClicked != null) VLrcLoadClicked(this, EventArgs.Empty); });
            this.tsbShowTrack = Button("Show track", delegate { if (ShowTrackClicked != null) ShowTrackClicked(this, new VODM456951()); });
            this.tsbSideNote = Button("Side note", delegate { if (SetSideNote != null) SetSideNote(this, new VODM456951()); });
            this.tsTools.Items.AddRange(new ToolStripItem[] { cboMode, new ToolStripSeparator(), tsbPrevious, tsbNext, new ToolStripSeparator(), tsbLoadLrc, tsbLoadSrt, tsbLoadVLrc, new ToolStripSeparator(), tsbShowTrack, tsbSideNote });
            this.tsTools.Dock = DockStyle.Top;
            this.Controls.Add(this.tsTools);
            this.Height = this.tsTools.Height;
        }

        private ToolStripButton Button(string text, EventHandler click)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.Name = "tsb" + text.Replace(" ", "");
            button.Click += click;
            return button;
        }

        // 复习下一条/上一条: 先问是否用本地计时器, 再通知每一行的复习和取图片, 最后通知当前问题的改变
        private void Step(int delta)
        {
            questionIndex = Math.Max(0, questionIndex + delta);
            VODM456951 e = new VODM456951();
            if (GetEnableLocalTimer != null)
                GetEnableLocalTimer(this, ref e);
            if (BeforeReviewEachLine != null)
                BeforeReviewEachLine(this, e);
            TwoValueEventArgs pics = new TwoValueEventArgs(questionIndex, null);
            if (RetrievePics != null)
                RetrievePics(this, ref pics);
            if (CurQuestionChanged != null)
                CurQuestionChanged(this, e);
            if (QuestionHasChanged != null)
                QuestionHasChanged(this, EventArgs.Empty);
        }

        public void VODM626373(VODM466696 group, bool visible)
        {
            ToolStripItem[] items = group == VODM466696.Mode ? new ToolStripItem[] { cboMode }
                : group == VODM466696.Question ? new ToolStripItem[] { tsbPrevious, tsbNext }
                : group == VODM466696.Subtitle ? new ToolStripItem[] { tsbLoadLrc, tsbLoadSrt, tsbLoadVLrc }
                : new ToolStripItem[] { tsbShowTrack, tsbSideNote };
            foreach (ToolStripItem item in items)
                item.Visible = visible;
            if (VODM138895 != null && VODM138895.VODM805251 is VODM158409)
                (VODM138895.VODM805251 as VODM158409).VODM706964.VODM626373(group, visible);
        }
    }
}
