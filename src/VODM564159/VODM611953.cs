namespace VODM482739
{
    /// <summary>
    /// 外挂库
    /// </summary>
    public class VODM293648
    {
    }
}

namespace VODM687607
{
    /// <summary>
    /// 视图
    /// </summary>
    public class VODM611953 : System.Windows.Forms.UserControl
    {
        public virtual void VODM617561()
        {
            Refresh();
        }
    }
}

namespace VODM870282
{
    /// <summary>
    /// 导入设置
    /// </summary>
    public class VODM249677
    {
    }

    /// <summary>
    /// 导入结果
    /// </summary>
    public class VODM707610
    {
    }
}

namespace IXVOZO
{
    /// <summary>
    /// 导入来源
    /// </summary>
    public class VODM506837
    {
    }

    /// <summary>
    /// 栏目显示设置
    /// </summary>
    public static class VODM011290
    {
        /// <summary>
        /// 按钮组：无、正确、对错
        /// </summary>
        public enum VODM219622
        {
            VODM416169,
            VODM797131,
            VODM570948,
        }

        /// <summary>
        /// 图文开关：显示、隐藏
        /// </summary>
        public enum VODM332974
        {
            VODM416169,
            VODM677889,
            Show,
        }
    }
}
