using System;
using System.Drawing;
using System.Windows.Forms;

namespace VODM173076.VODM914938
{
    /// <summary>
    /// 闪烁方式
    /// </summary>
    public enum VODM245531
    {
        None,
        CustomBoundPen,
    }

    /// <summary>
    /// 对齐方式
    /// </summary>
    public enum VODM150074
    {
        Default,
        Center,
    }
}

namespace WELVATEC
{
    /// <summary>
    /// 闪烁的高亮框：框住目标区域，按间隔闪烁
    /// </summary>
    public class VODM360850 : Control
    {
        public class Settings
        {
            public Pen CustomBoundPen = Pens.Blue;
            public VODM173076.VODM914938.VODM245531 FlashMode;
            public bool Flashing;
        }

        private readonly Timer flashTimer = new Timer();

        public VODM360850()
        {
            Individual1 = new Settings();
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.Transparent;
            flashTimer.Tick += delegate
            {
                FlashOn = !FlashOn;
                Invalidate();
            };
        }

        public Settings Individual1 { get; private set; }

        /// <summary>
        /// 目标位置
        /// </summary>
        public Point VODM739496 { get; set; }

        public Size TargetSize { get; set; }

        /// <summary>
        /// 框与目标之间的留白
        /// </summary>
        public Size d4C { get; set; }

        /// <summary>
        /// 水平对齐
        /// </summary>
        public VODM173076.VODM914938.VODM150074 VODM902893 { get; set; }

        /// <summary>
        /// 垂直对齐
        /// </summary>
        public VODM173076.VODM914938.VODM150074 VODM625340 { get; set; }

        /// <summary>
        /// 闪烁间隔（毫秒）
        /// </summary>
        public int VODM272480 { get; set; }

        /// <summary>
        /// 显示在最前
        /// </summary>
        public bool VODM220119 { get; set; }

        /// <summary>
        /// 隐藏时停止闪烁
        /// </summary>
        public bool VODM509624 { get; set; }

        /// <summary>
        /// 当前是否画出框
        /// </summary>
        public bool FlashOn { get; private set; }

        /// <summary>
        /// 框住目标并开始闪烁
        /// </summary>
        public void Highlight(Point target, Size size)
        {
            VODM739496 = target;
            TargetSize = size;
            int x = target.X - d4C.Width;
            int y = target.Y - d4C.Height;
            if (VODM902893 == VODM173076.VODM914938.VODM150074.Center && Parent != null)
                x = (Parent.ClientSize.Width - size.Width) / 2 - d4C.Width;
            if (VODM625340 == VODM173076.VODM914938.VODM150074.Center && Parent != null)
                y = (Parent.ClientSize.Height - size.Height) / 2 - d4C.Height;
            Bounds = new Rectangle(x, y, size.Width + 2 * d4C.Width, size.Height + 2 * d4C.Height);
            FlashOn = true;
            Show();
            if (VODM220119)
                BringToFront();
            flashTimer.Interval = Math.Max(1, VODM272480);
            flashTimer.Enabled = Individual1.Flashing;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible && VODM509624)
                flashTimer.Enabled = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (FlashOn && Individual1.FlashMode == VODM173076.VODM914938.VODM245531.CustomBoundPen)
                e.Graphics.DrawRectangle(Individual1.CustomBoundPen, 0, 0, Width - 1, Height - 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                flashTimer.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// 素材库目录
    /// </summary>
    public class VODM067847
    {
    }
}
