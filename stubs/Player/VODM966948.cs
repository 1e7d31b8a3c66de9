// Stand-in for the media player device/ActiveX host that the course review player (VODM650130),
// the substance browser (VODM911424) and the player control (VODM417897) drive: no managed
// player is had here. It plays nothing; a timer moves the position while "playing", jumps set
// it, and PositionChange is raised as a player raises it. Pictures are kept in a play list.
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
                }
                else
                {
                    doStop();
                }
            };
        }

        public event EventHandler PositionChange;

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

        public MELVIZO.VODM642833.VODM432686 VODM432686 { get; set; }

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
