using System.Windows.Forms;

namespace PELNEVAN.Scrolling
{
    /// <summary>
    /// 滚动条鼠标样式管理...按钮上为手形, 其余为默认
    /// </summary>
    internal class ScrollBarCursor
    {
        private readonly Control m_Owner;
        private Cursor m_Cursor;

        public ScrollBarCursor(Control owner)
        {
            m_Owner = owner;
            m_Cursor = Cursors.Default;
        }

        public Cursor GetCursor()
        {
            return m_Cursor;
        }

        /// <summary>
        /// 悬停在按钮上
        /// </summary>
        public void VODM753479()
        {
            m_Cursor = Cursors.Hand;
        }

        public void Reset()
        {
            m_Cursor = Cursors.Default;
        }
    }
}
