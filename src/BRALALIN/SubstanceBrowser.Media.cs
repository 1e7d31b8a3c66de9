using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BRALALIN
{
    /// <summary>
    /// 图片/媒体面板：条目的图片依次播放，没有图片时显示条目的大图
    /// </summary>
    public class VODM511434 : Panel
    {
        public class ScrollState
        {
            private readonly VODM511434 owner;

            public ScrollState(VODM511434 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// 回到开头
            /// </summary>
            public void VODM645834()
            {
                owner.AutoScrollPosition = new Point(0, 0);
            }
        }

        private readonly PictureBox picture = new PictureBox();
        private readonly ToolTip toolTip = new ToolTip();
        private readonly ScrollState scroll;
        private bool loading;

        public VODM511434()
        {
            scroll = new ScrollState(this);
            Player = new VODM525326.VODM966948();
            Player.PositionChange += delegate { VODM009127(); };
            picture.Dock = DockStyle.Fill;
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            picture.Name = "picture";
            Controls.Add(picture);
            VODM823087 = "";
            CssPath = "";
        }

        /// <summary>
        /// 播放图片的播放器
        /// </summary>
        public VODM525326.VODM966948 Player { get; private set; }

        public int MediaImageHeight { get; set; }

        public int MediaImageWidth { get; set; }

        public bool SetHotLight { get; set; }

        /// <summary>
        /// 条目的大图路径
        /// </summary>
        public string VODM823087 { get; set; }

        public string CssPath { get; private set; }

        public int FileType { get; private set; }

        public bool AutoPlay { get; private set; }

        public Image CurrentImage
        {
            get { return picture.Image; }
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void VODM739408()
        {
            Player.VODM172092.Clear();
            SetImage(null);
        }

        public void VODM742026(string strToolTip)
        {
            toolTip.SetToolTip(picture, strToolTip);
        }

        /// <summary>
        /// 开始载入
        /// </summary>
        public void VODM868057()
        {
            loading = true;
        }

        public void VODM820965(bool bEnable)
        {
            Enabled = bEnable;
        }

        /// <summary>
        /// 没有图片：显示大图
        /// </summary>
        public void VODM818348()
        {
            loading = false;
            SetImage(File.Exists(VODM823087) ? LoadImage(VODM823087) : null);
        }

        /// <summary>
        /// 载入图片
        /// </summary>
        public void VODM829363(List<ALRAVEX.VODM327784> pictures, int nFileType)
        {
            loading = false;
            FileType = nFileType;
            Player.VODM172092.Clear();
            foreach (ALRAVEX.VODM327784 node in pictures)
                Player.VODM172092.Add(node.Filename);
            VODM009127();
        }

        public void VODM185996()
        {
            CssPath = "";
        }

        public void VODM245479(string strCssPath)
        {
            CssPath = strCssPath ?? "";
        }

        public ScrollState VODM045538()
        {
            return scroll;
        }

        /// <summary>
        /// 自动播放
        /// </summary>
        public void VODM610009(bool bAutoPlay)
        {
            AutoPlay = bAutoPlay;
        }

        public void VODM817787()
        {
            PerformLayout();
            Invalidate(true);
        }

        /// <summary>
        /// 显示当前图片
        /// </summary>
        public void VODM009127()
        {
            if (loading || Player.VODM172092.size() == 0)
                return;
            SetImage(LoadImage(Player.VODM172092[Player.CurrentIndex % Player.VODM172092.size()]));
        }

        private static Image LoadImage(string file)
        {
            using (Image image = Image.FromFile(file))
            {
                return new Bitmap(image);
            }
        }

        private void SetImage(Image image)
        {
            Image old = picture.Image;
            picture.Image = image;
            if (old != null)
                old.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                SetImage(null);
                toolTip.Dispose();
                Player.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
