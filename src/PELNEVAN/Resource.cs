using System.Drawing;

namespace PELNEVAN
{
    /// <summary>
    /// 程序资源...菜单文本与图像(图像为空白占位图)
    /// </summary>
    internal static class Resource
    {
        internal static string ShowAutoUpdateText => "Show Auto Update";        //帮助\显示自动更新
        internal static string WebSiteText => "Web Site";                //帮助\网站
        internal static string AutoUpdateText => "Auto Update";             //帮助\自动更新
        internal static string AutoUpdateOffText => "Auto Update Off";          //帮助\自动更新(关闭)
        internal static string AboutText => "About";                   //帮助\关于

        internal static Image VODM726956 => new Bitmap(16, 16);
        internal static Image VODM767963 => new Bitmap(16, 16);
        internal static Image VODM270233 => new Bitmap(16, 16);
        internal static Image VODM199676 => new Bitmap(16, 16);
        internal static Image VODM766765 => new Bitmap(16, 16);
        internal static Image InvalidImage => new Bitmap(32, 32);         //目标文件无效显示指示
    }
}
