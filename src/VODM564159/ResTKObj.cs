using System.Drawing;

namespace VODM564159
{
    /// <summary>
    /// 资源工具对象
    /// </summary>
    public static class ResTKObj
    {
        public static Icon AppIcon
        {
            get { return SystemIcons.Application; }
        }
    }
}
