using System.Drawing;
using System.Windows.Forms;

namespace PELNEVAN.ImageViewer
{
    /// <summary>
    /// 缩放控制栏...缩小(-)/放大(+)查看器的图像
    /// </summary>
    internal class ZoomBar : Control
    {
        private const float ZoomStep = 1.25F;             //每次缩放倍率
        private Image m_Image;                              //源图像
        private Image m_Copy;                               //缩放后的图像副本...源图像归调用方, 只释放副本
        private float m_Zoom = 1F;                          //当前缩放
        private readonly Button m_ZoomOut;
        private readonly Button m_ZoomIn;
        private readonly Label m_ZoomText;

        public ZoomBar()
        {
            Height = 36;
            m_ZoomOut = new Button { Name = "ZoomOut", Text = "-", Bounds = new Rectangle(4, 4, 28, 28) };
            m_ZoomIn = new Button { Name = "ZoomIn", Text = "+", Bounds = new Rectangle(36, 4, 28, 28) };
            m_ZoomText = new Label { Name = "ZoomText", Text = "100%", Bounds = new Rectangle(70, 10, 60, 18) };
            m_ZoomOut.Click += (sender, e) => SetZoom(m_Zoom / ZoomStep);
            m_ZoomIn.Click += (sender, e) => SetZoom(m_Zoom * ZoomStep);
            Controls.AddRange(new Control[] { m_ZoomOut, m_ZoomIn, m_ZoomText });
        }

        /// <summary>
        /// 源图像...按原大小显示
        /// </summary>
        public void SetImage(Image image)
        {
            m_Image = image;
            SetZoom(1F);
        }

        /// <summary>
        /// 缩放查看器的图像显示
        /// </summary>
        private void SetZoom(float fZoom)
        {
            m_Zoom = fZoom;
            m_ZoomText.Text = (int)System.Math.Round(fZoom * 100) + "%";
            ImageViewer viewer = Parent as ImageViewer;
            if (viewer != null && m_Image != null)
            {
                //缩放后的图像副本...查看器裁去缩放控制栏所占的部分
                Size size = new Size(System.Math.Max(1, (int)(m_Image.Width * fZoom)), System.Math.Max(1, (int)(m_Image.Height * fZoom)));
                Image old = m_Copy;
                m_Copy = (size == m_Image.Size) ? null : new Bitmap(m_Image, size);
                viewer.VODM540640.Image = m_Copy ?? m_Image;
                if (old != null)
                {
                    old.Dispose();
                }
                viewer.VODM540640.Size = size;
            }
        }

        /// <summary>
        /// 释放源图像引用
        /// </summary>
        public void Release()
        {
            m_Image = null;
        }
    }
}
