using System.Windows.Forms;

namespace PELNEVAN.ImageViewer
{
    /// <summary>
    /// 拖放光标
    /// </summary>
    public enum DragCursor
    {
        DragMove,
        DragBottomSizeWE,
        DragRightSizeNS
    }

    /// <summary>
    /// 图像查看器的自定义鼠标...默认光标或拖放光标
    /// </summary>
    internal class ViewerCursor
    {
        private readonly Cursor m_DefaultCursor;
        private Cursor m_Cursor;
        private int m_DragMode = -1;                        //-1 默认, 其余为DragCursor

        public ViewerCursor(Cursor defaultCursor)
        {
            m_DefaultCursor = defaultCursor;
            m_Cursor = defaultCursor;
        }

        public Cursor GetCursor()
        {
            return m_Cursor;
        }

        /// <summary>
        /// 当前拖放光标(-1 默认光标)
        /// </summary>
        public int VODM896161()
        {
            return m_DragMode;
        }

        /// <summary>
        /// 设置拖放光标
        /// </summary>
        public void VODM704639(DragCursor cursor)
        {
            m_DragMode = (int)cursor;
            switch (cursor)
            {
                case DragCursor.DragBottomSizeWE:
                    m_Cursor = Cursors.SizeWE;
                    break;
                case DragCursor.DragRightSizeNS:
                    m_Cursor = Cursors.SizeNS;
                    break;
                default:
                    m_Cursor = Cursors.SizeAll;
                    break;
            }
        }

        public void Reset()
        {
            m_DragMode = -1;
            m_Cursor = m_DefaultCursor;
        }
    }
}
