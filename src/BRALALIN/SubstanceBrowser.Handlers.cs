using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRALALIN
{
    public partial class SubstanceBrowser
    {
        public delegate void VODM390051(object sender, FENNOZA.ThreeValueEventArgs e);
        public delegate void VODM694021(object sender, ref FENNOZA.VODM456951 e);
        public delegate void VODM143511(object sender, VODM824329.VODM550466.VODM581911 e);
        public delegate void VODM650990(object sender, EventArgs e);
        public delegate void VODM693424(object sender, EventArgs e);
        public delegate void VODM707315(object sender, EventArgs e);
        public delegate void VODM740773(object sender, EventArgs e);
        public delegate void VODM289372(object sender, EventArgs e);
        public delegate void VODM663634(object sender, EventArgs e);
        public delegate void VODM095088(object sender, EventArgs e);
        public delegate void VODM736962(object sender, EventArgs e);
        public delegate void VODM565124(object sender, EventArgs e);
        public delegate void VODM877224(object sender, EventArgs e);
        public delegate void VODM935871(object sender, EventArgs e);
        public delegate void VODM656645(object sender, EventArgs e);
        public delegate void VODM136125(object sender, EventArgs e);
        public delegate void VODM610066(object sender, EventArgs e);
        public delegate void VODM299182(object sender, EventArgs e);
        public delegate void VODM763451(object sender, EventArgs e);
        public delegate void VODM808036(object sender, EventArgs e);
        public delegate void VODM015859(object sender, VODM175099 e);
        public delegate void VODM270209(object sender, EventArgs e);
        public delegate void VODM807592(object sender, EventArgs e);
        public delegate void VODM194469(object sender, EventArgs e);
        public delegate void VODM361708(object sender, EventArgs e);
        public delegate void VODM005191(object sender, EventArgs e);
        public delegate void VODM511144(object sender, EventArgs e);
        public delegate void VODM240352(object sender, EventArgs e);
        public delegate void VODM657185(object sender, EventArgs e);
        public delegate void VODM969019(object sender, EventArgs e);
        public delegate void VODM395077(object sender, VODM369846 e);
        public delegate void VODM338770(object sender, EventArgs e);
        public delegate void VODM688377(object sender, EventArgs e);

        /// <summary>
        /// 记住选项状态所用的键
        /// </summary>
        private string OptionStateKey
        {
            get { return "mrlBrowser." + (substance == null ? 0 : substance.MrlItemId); }
        }

        /// <summary>
        /// 上次选中的选项，-1 为无
        /// </summary>
        private int lastSelectedOption = -1;

        /// <summary>
        /// 设置当前节点
        /// </summary>
        private void SetCurrentNode(ALRAVEX.VODM327784 VODM866632)
        {
            CurrentNode = VODM866632;
        }

        /// <summary>
        /// 绑定内容中的链接
        /// </summary>
        private void BindLinks(MELVIZO.VODM642833.VODM446161 rich)
        {
            rich.DetectUrls = true;
            rich.LinkClicked -= new LinkClickedEventHandler(this.richSubstance_LinkClicked);
            rich.LinkClicked += new LinkClickedEventHandler(this.richSubstance_LinkClicked);
            rich.VODM221083 = rich.FindLinks();
        }

        /// <summary>
        /// 开关幻灯片和内存释放计时器
        /// </summary>
        private void EnableTimers(bool bStart)
        {
            if (bStart)
            {
                SetPlayInterval();
            }
            timer1.Enabled = bStart;
            timer2.Enabled = bStart;
        }

        /// <summary>
        /// 重新浏览节点
        /// </summary>
        private void VODM445488(ALRAVEX.VODM327784 VODM866632)
        {
            LoadNode(VODM866632);
        }

        /// <summary>
        /// 内容中的超链接
        /// </summary>
        private string GetContentLinks()
        {
            return richSubstance.FindLinks();
        }

        private void VODM863716(string strCategory, string strValue)
        {
            VODM077087.VODM654580(strCategory + ":" + strValue);
        }

        private DialogResult VODM323921(Form form)
        {
            return form.ShowDialog(this);
        }

        /// <summary>
        /// 工具栏按钮
        /// </summary>
        private void ToolButton_Click(object sender, EventArgs e)
        {
            if (sender == tsbSelectWrong)
            {
                OnSelectWrong(e);
            }
            else if (sender == tsbSelectRight || sender == tsbSelect)
            {
                OnSelectRight(e);
            }
            else if (sender == tsbMediaPlayer)
            {
                OnShowPicMaximum(e);
            }
        }

        private void ToolButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                OnOpenOperateMenu(e);
        }

        private void tsbSelectRight_MouseDown(object sender, MouseEventArgs e)
        {
            ToolButton_MouseDown(sender, e);
        }

        /// <summary>
        /// 双击名称：显示详细
        /// </summary>
        private void lblMrlName_DoubleClick(object sender, EventArgs e)
        {
            OnShowDetail(new VODM175099(VODM463641.VODM434991, substance == null ? 0 : substance.MrlItemId));
        }

        /// <summary>
        /// 当前栏目有焦点时给名称加框
        /// </summary>
        private void lblMrlName_Paint(object sender, PaintEventArgs e)
        {
            if (m_bCurrentItemFocus)
            {
                ToolStripItem item = (ToolStripItem)sender;
                e.Graphics.DrawRectangle(Pens.Orange, 0, 0, item.Width - 1, item.Height - 1);
            }
        }
    }
}
