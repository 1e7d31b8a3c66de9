using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace VODM863208
{
    /// <summary>
    /// 全局参数：当前用户、当前比赛
    /// </summary>
    public static class GlobalParameter
    {
        public static CUser CurrentUser = new CUser();

        public static CContest CurrentContest;

        /// <summary>
        /// 题目类型对应的文件类型
        /// </summary>
        public static VODM792305.VODM868485 VODM114275(VODM922277.VODM885186.VODM712110 eType)
        {
            switch (eType)
            {
                case VODM922277.VODM885186.VODM712110.VODM734200:
                    return new VODM792305.VODM868485("B", "*.bmp;*.jpg;*.png;*.gif");
                case VODM922277.VODM885186.VODM712110.VODM408003:
                    return new VODM792305.VODM868485("F", "*.swf;*.flv");
                case VODM922277.VODM885186.VODM712110.VODM402504:
                    return new VODM792305.VODM868485("H", "*.htm;*.html");
                case VODM922277.VODM885186.VODM712110.VODM631425:
                    return new VODM792305.VODM868485("R", "*.rm;*.rmvb");
                default:
                    return new VODM792305.VODM868485("T", "*.txt");
            }
        }

        public class CUser
        {
            /// <summary>
            /// 用户的工作文件夹
            /// </summary>
            public string Section = Directory.GetCurrentDirectory();
        }

        public class CContest
        {
            public List<DALDEVIA.VODM994283.CTeamItem> Teams = new List<DALDEVIA.VODM994283.CTeamItem>();
        }
    }

    public static class Global
    {
        public static IXVOZO.VODM973599 VODM964821;

        public static VODM667372.VODM717208 lfhmadk;
    }

    public static class JIV
    {
        /// <summary>
        /// 安全地停止并释放计时器
        /// </summary>
        public static void VODM785866(Timer timer)
        {
            if (timer != null)
            {
                timer.Enabled = false;
                timer.Dispose();
            }
        }
    }

    public class CMessageBox
    {
        private readonly string text;
        private readonly string caption;
        private readonly MessageBoxButtons buttons;
        private readonly MessageBoxIcon icon;

        public CMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            this.text = text;
            this.caption = caption;
            this.buttons = buttons;
            this.icon = icon;
        }

        public DialogResult VODM069129()
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public static class CMsg
    {
        /// <summary>
        /// 消息文本
        /// </summary>
        public static string VODM740159(string text)
        {
            return text ?? "";
        }

        /// <summary>
        /// 异常的消息
        /// </summary>
        public static string VODM545392(this Exception exn)
        {
            return exn.Message;
        }

        /// <summary>
        /// 异常的标题
        /// </summary>
        public static string VODM586396(this Exception exn)
        {
            return exn.GetType().Name;
        }
    }
}

namespace VODM792305
{
    /// <summary>
    /// 文件类型
    /// </summary>
    public class VODM868485
    {
        public readonly string Key;
        public readonly string Filter;

        public VODM868485(string key, string filter)
        {
            Key = key;
            Filter = filter;
        }
    }
}

namespace VODM667372
{
    public class VODM717208
    {
    }
}

namespace IXVOZO
{
    public class VODM973599
    {
    }
}

namespace IXVOZO.VODM609209
{
    /// <summary>
    /// 文件类型管理
    /// </summary>
    public class VODM508156
    {
    }
}

namespace VODM329959
{
    /// <summary>
    /// 工具栏
    /// </summary>
    public class VODM999471 : ToolStrip
    {
    }

    /// <summary>
    /// 工具栏按钮
    /// </summary>
    public class VODM938892 : ToolStripButton
    {
    }

    /// <summary>
    /// 工具栏样式
    /// </summary>
    public class VODM251699
    {
    }
}

namespace VODM189078
{
    public static class VODM995789
    {
        /// <summary>
        /// 保存队伍相关文件
        /// </summary>
        public static bool VODM165830(ALRAVEX.VODM327784 note, string filename, string content, bool bAppend, out string errorMessage)
        {
            try
            {
                if (bAppend)
                    File.AppendAllText(filename, content);
                else
                    File.WriteAllText(filename, content);
                note.Modified = false;
                errorMessage = "";
                return true;
            }
            catch (Exception exn)
            {
                errorMessage = exn.Message;
                return false;
            }
        }
    }
}
