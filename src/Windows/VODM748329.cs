using System.Windows.Forms;

namespace VODM525326
{
    /// <summary>
    /// 分隔容器：两个面板，按方向上下或左右排列
    /// </summary>
    public class VODM748329 : Control
    {
        public class VODM748329Panel : Panel
        {
            /// <summary>
            /// 面板的标题头
            /// </summary>
            public new VODM420952.VODM667692 Container { get; set; }

            public int MinSize { get; set; }
        }

        private Orientation orientation = Orientation.Vertical;

        public VODM748329()
        {
            Panel1 = new VODM748329Panel();
            Panel2 = new VODM748329Panel();
            Controls.Add(Panel2);
            Controls.Add(Panel1);
            ApplyOrientation();
        }

        public VODM748329Panel Panel1 { get; private set; }

        public VODM748329Panel Panel2 { get; private set; }

        public bool Multiline { get; set; }

        public Orientation Orientation
        {
            get { return orientation; }
            set
            {
                orientation = value;
                ApplyOrientation();
            }
        }

        private void ApplyOrientation()
        {
            Panel1.Dock = orientation == Orientation.Horizontal ? DockStyle.Top : DockStyle.Left;
            Panel1.Size = orientation == Orientation.Horizontal ? new System.Drawing.Size(Width, Height / 2) : new System.Drawing.Size(Width / 2, Height);
            Panel2.Dock = DockStyle.Fill;
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            ApplyOrientation();
        }
    }
}
