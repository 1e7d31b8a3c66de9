using System;
using System.IO;

namespace DALDEVIA
{
    public partial class Globals
    {
        /// <summary>
        /// 栏目中的一个条目（substance）
        /// </summary>
        public class VODM107138
        {
            public string SubstanceName = "";

            public int MrlItemId;

            public int SubstanceItemId;

            /// <summary>
            /// 图片/媒体类型
            /// </summary>
            public int FileType;

            public string CssPath = "";

            public string SectionDir = "";

            public string Note0 = "";

            public string Note1 = "";

            /// <summary>
            /// 浏览次数
            /// </summary>
            public int VODM022491;

            /// <summary>
            /// 最近浏览时间
            /// </summary>
            public DateTime VODM328372;

            /// <summary>
            /// 目录文件
            /// </summary>
            public string tocFile()
            {
                return Path.Combine(SectionDir, SubstanceName + ".hhc");
            }
        }
    }
}
