// Stand-in for the media player device/ActiveX host that the course review player (CourseReviewPlayer),
// the substance browser (SubstanceBrowser) and the player control (PlayerControl) drive: no managed
// player is had here. It plays nothing; a timer moves the position while "playing", jumps set
// it, and PositionChange is raised as a player raises it. Pictures are kept in a play list.
// Of the player's other events it raises those its own moves give: a jump back sets a reread
// position, passing the jump's start while playing ends the reread, reaching the end asks for the
// next item, asking for the next picture with none asks for pictures, and setting the notes
// selects them; the rest are declared only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VODM525326
{
    public class VODM966948 : UserControl
    {
        /// <summary>
        /// 播放列表
        /// </summary>
        public class PlayList : List<string>
        {
            public int size()
            {
                return Count;
            }
        }

        public class ModeInfo
        {
            public VODM970198.VODM444009.VODM405442 VODM085815;
        }

        private readonly Timer clock = new Timer();

        public VODM966948()
        {
            VODM172092 = new PlayList();
            VODM121101 = new ModeInfo();
            BackColor = Color.Black;
            clock.Interval = 1000;
            clock.Tick += delegate
            {
                if (VODM852780 < VODM852718)
                {
                    VODM852780 += 1;
                    OnPositionChange();
                    if (JumpToPosition < JumpFromPosition && VODM852780 >= JumpFromPosition && VODM852780 - 1 < JumpFromPosition && SetRereadEndPosition != null)
                        SetRereadEndPosition(this, new FENNOZA.TwoValueEventArgs(JumpToPosition, JumpFromPosition));
                }
                else
                {
                    doStop();
                    FENNOZA.TwoValueEventArgs e = new FENNOZA.TwoValueEventArgs(VODM852780, null);
                    if (MoveNext != null)
                        MoveNext(this, ref e);
                }
            };
        }

        public event EventHandler PositionChange;

        public event VODM492671 NoteSelectionChanged;

        public event VODM958690 RetrivePics;

        public event VODM573851 MoveDown;

        public event VODM016624 MoveDelayed;

        public event VODM390051 AskForPreview;

        public event VODM412432 OpenWindow;

        public event VODM803796 MoveNext;

        public event VODM787556 LinkClicked;

        public event VODM804805 SetRereadPosition;

        public event VODM378249 ResetThreshold;

        public event VODM958690 SetRereadEndPosition;

        /// <summary>
        /// 当前位置（秒）
        /// </summary>
        public double VODM852780 { get; private set; }

        /// <summary>
        /// 媒体长度（秒）
        /// </summary>
        public int VODM852718 { get; set; }

        public double JumpFromPosition { get; private set; }

        public double JumpToPosition { get; private set; }

        public bool Playing { get { return clock.Enabled; } }

        private MELVIZO.VODM642833.VODM432686 notes;

        public MELVIZO.VODM642833.VODM432686 VODM432686
        {
            get { return notes; }
            set
            {
                notes = value;
                if (NoteSelectionChanged != null)
                    NoteSelectionChanged(this, new FENNOZA.VODM456951());
            }
        }

        public PlayList VODM172092 { get; private set; }

        public ModeInfo VODM121101 { get; private set; }

        /// <summary>
        /// 当前播放的图片索引
        /// </summary>
        public int CurrentIndex { get; private set; }

        public void doPlay()
        {
            clock.Enabled = true;
        }

        public void doStop()
        {
            clock.Enabled = false;
        }

        public void doUserJump(int nPosition)
        {
            JumpFromPosition = VODM852780;
            JumpToPosition = Math.Max(0, Math.Min(nPosition, VODM852718));
            VODM852780 = JumpToPosition;
            OnPositionChange();
            if (JumpToPosition < JumpFromPosition && SetRereadPosition != null)
                SetRereadPosition(this, new FENNOZA.ThreeValueEventArgs(JumpFromPosition, JumpToPosition, null));
        }

        /// <summary>
        /// 从位置开始播放
        /// </summary>
        public void VODM415512(double dPosition)
        {
            doUserJump((int)dPosition);
            doPlay();
        }

        /// <summary>
        /// 播放下一项
        /// </summary>
        public void VODM509070()
        {
            if (VODM172092.Count == 0 && RetrivePics != null)
                RetrivePics(this, new FENNOZA.TwoValueEventArgs(VODM172092, null));
            if (VODM172092.Count > 0)
            {
                CurrentIndex = (CurrentIndex + 1) % VODM172092.Count;
                OnPositionChange();
            }
        }

        protected virtual void OnPositionChange()
        {
            if (PositionChange != null)
                PositionChange(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                clock.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace VODM970198.VODM444009
{
    public enum VODM405442
    {
        VODM425236,
        VODM348157,
    }
}
