using System.Drawing;

namespace ELBERIX.VODM910667
{
    /// <summary>
    /// 导航器所用的图像 (空白的 16x16 占位图)
    /// </summary>
    internal static class VODM177713
    {
        // 显示按钮
        internal static Bitmap VODM601649 { get { return new Bitmap(16, 16); } }
        // 打开
        internal static Bitmap VODM714333 { get { return new Bitmap(16, 16); } }
        // 打印
        internal static Bitmap VODM870439 { get { return new Bitmap(16, 16); } }
        // 文档
        internal static Bitmap VODM794806 { get { return new Bitmap(16, 16); } }
    }
}
