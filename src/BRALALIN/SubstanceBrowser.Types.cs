using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BRALALIN
{
    /// <summary>
    /// 浏览器的全局参数
    /// </summary>
    public static class SVODM449214
    {
        public enum VODM279230
        {
            Key,
            Mrl,
            Substance,
            Level2,
        }

        /// <summary>
        /// 提示文字和布局方式
        /// </summary>
        public static class VODM464092
        {
            /// <summary>
            /// 当前的布局方式
            /// </summary>
            public static VODM279230 Layout = VODM279230.Key;

            public static string VODM373074(VODM279230 kind, int nId)
            {
                switch (kind)
                {
                    case VODM279230.Key: return "关键词：" + nId;
                    case VODM279230.Mrl: return "栏目：" + nId;
                    case VODM279230.Substance: return "条目：" + nId;
                    default: return "二级栏目：" + nId;
                }
            }

            public static bool VODM469473(VODM279230 kind)
            {
                return Layout == kind;
            }
        }

        /// <summary>
        /// 内容文件夹
        /// </summary>
        public static class VODM560493
        {
            public static string VODM527653 = "";
        }

        /// <summary>
        /// 当前内容文件
        /// </summary>
        public static class VODM860533
        {
            public static string VODM407560 = "";
        }

        public static class VODM619986
        {
            /// <summary>
            /// 禁止自动播放
            /// </summary>
            public static bool VODM605074;
        }

        public static class SVODM015708
        {
            public static VODM179790.VODM813508 VODM710903 = VODM179790.VODM813508.VODM288281;
        }

        public static class SVODM309812
        {
            public static int Index;
        }

        public static T VODM596116<T>(ref T ev)
        {
            return ev;
        }

        public static T VODM596116<T>(ref T ev, object e)
        {
            return ev;
        }

        public static T VODM596116<T>(ref T ev, ref FENNOZA.VODM456951 e)
        {
            return ev;
        }
    }

    public static class VODM179790
    {
        /// <summary>
        /// 播放状态
        /// </summary>
        public enum VODM813508
        {
            VODM288281,
        }
    }

    /// <summary>
    /// 当前栏目焦点
    /// </summary>
    public static class SVODM892776
    {
        public static class VODM472665
        {
            public static int CurrentItem = -999;
        }

        public static class VODM871459
        {
            /// <summary>
            /// 允许自动播放的栏目，-999 为任意栏目
            /// </summary>
            public static int VODM655339 = -999;

            public static bool VODM815089(int nCurrentItem, int nMrlItemId)
            {
                return nCurrentItem == nMrlItemId;
            }
        }
    }

    public static class SVODM696060
    {
        public static class VODM694021
        {
            /// <summary>
            /// 是否为页签节点
            /// </summary>
            public static bool VODM729542(ALRAVEX.VODM327784 node)
            {
                return node.EditorType == 2;
            }

            public static Image VODM522555(ALRAVEX.VODM327784 node)
            {
                return node.Index == 0 ? BRALALIN.Properties.Resources.mrl_basic : BRALALIN.Properties.Resources.mrl_keyword;
            }
        }
    }

    /// <summary>
    /// 日志和内存
    /// </summary>
    public static class VODM117114
    {
        public static void VODM031502(string message)
        {
            Trace.WriteLine(message);
        }

        public static void VODM512516()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }

    public static class VODM077087
    {
        public static void VODM654580(string message)
        {
            Debug.WriteLine(message);
        }
    }

    /// <summary>
    /// 记住的选项状态
    /// </summary>
    public class VODM625835
    {
        private static readonly Dictionary<string, bool[]> states = new Dictionary<string, bool[]>();
        private static bool autoLoad;

        public void VODM646743(string key, bool bState)
        {
            VODM646743(key, bState, false, false);
        }

        public void VODM646743(string key, bool bState, bool bState2, bool bState3)
        {
            states[key ?? ""] = new bool[] { bState, bState2, bState3 };
        }

        public void VODM440383(bool bAutoLoad)
        {
            autoLoad = bAutoLoad;
        }

        public bool VODM149184(bool bDefault)
        {
            return autoLoad && bDefault;
        }
    }

    public static class VODM228959
    {
        /// <summary>
        /// 整理超文本
        /// </summary>
        public static string VODM615010(string text)
        {
            return (text ?? "").Trim();
        }
    }

    public static class VODM446248
    {
        /// <summary>
        /// 条目在内容文件夹中的大图路径
        /// </summary>
        public static string VODM556666(string strName)
        {
            return Path.Combine(SVODM449214.VODM560493.VODM527653, strName + ".jpg");
        }
    }

    public static class Class_VODM555005
    {
        public static string UpdateLinkString2(string links)
        {
            return (links ?? "").Replace("\r\n", "\n");
        }

        /// <summary>
        /// 打开链接
        /// </summary>
        public static void VODM050037(LinkClickedEventArgs e)
        {
            try
            {
                Process.Start(e.LinkText);
            }
            catch (Exception ex)
            {
                VODM117114.VODM031502(ex.Message);
            }
        }
    }

    public enum Surf
    {
        RUN,
    }

    /// <summary>
    /// 浏览确认
    /// </summary>
    public class VODM473537 : Form
    {
        public Label label1;
        private Button buttonOK;
        private Button buttonCancel;

        public VODM473537(Surf mode)
        {
            label1 = new Label();
            buttonOK = new Button();
            buttonCancel = new Button();
            label1.Location = new Point(12, 12);
            label1.Size = new Size(360, 48);
            buttonOK.Location = new Point(216, 70);
            buttonOK.Name = "buttonOK";
            buttonOK.Text = "确定";
            buttonOK.DialogResult = DialogResult.OK;
            buttonCancel.Location = new Point(297, 70);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Text = "取消";
            buttonCancel.DialogResult = DialogResult.Cancel;
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(384, 104);
            Controls.Add(label1);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "浏览";
        }
    }

    /// <summary>
    /// 栏目整理：条目、图片和笔记
    /// </summary>
    public class VODM171217
    {
        private readonly Dictionary<ALRAVEX.VODM327784, object> items = new Dictionary<ALRAVEX.VODM327784, object>();

        private static readonly string[] pictureExtensions = { ".jpg", ".jpeg", ".png", ".bmp", ".gif" };

        /// <summary>
        /// 节点对应的条目
        /// </summary>
        public T VODM162070<T>(ALRAVEX.VODM327784 node) where T : class, new()
        {
            object item;
            if (!items.TryGetValue(node, out item))
            {
                item = new T();
                DALDEVIA.Globals.VODM107138 substance = item as DALDEVIA.Globals.VODM107138;
                if (substance != null)
                {
                    substance.SubstanceName = node.Text;
                    substance.MrlItemId = node.Index;
                    substance.SectionDir = string.IsNullOrEmpty(node.Filename) ? "" : Path.GetDirectoryName(node.Filename) ?? "";
                }
                items[node] = item;
            }
            return (T)item;
        }

        /// <summary>
        /// 条目文件夹中的图片
        /// </summary>
        public void VODM814069(ALRAVEX.VODM327784 node, ref List<ALRAVEX.VODM327784> pictures, ref MELVIZO.VODM642833.VODM446161 rich)
        {
            pictures = new List<ALRAVEX.VODM327784>();
            DALDEVIA.Globals.VODM107138 substance = VODM162070<DALDEVIA.Globals.VODM107138>(node);
            if (string.IsNullOrEmpty(substance.SectionDir) || !Directory.Exists(substance.SectionDir))
                return;
            string[] files = Directory.GetFiles(substance.SectionDir);
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            foreach (string file in files)
            {
                if (Array.IndexOf(pictureExtensions, Path.GetExtension(file).ToLowerInvariant()) >= 0)
                    pictures.Add(new ALRAVEX.VODM327784 { Text = Path.GetFileNameWithoutExtension(file), Filename = file, Index = pictures.Count });
            }
        }

        public void VODM596057(ALRAVEX.VODM327784 node, ref List<VODM432686> lstRich, MELVIZO.VODM642833.VODM446161 rich)
        {
            lstRich = new List<VODM432686>();
        }

        /// <summary>
        /// 条目是否需要重新整理
        /// </summary>
        public bool VODM098130(DALDEVIA.Globals.VODM107138 substance)
        {
            return substance != null;
        }

        public void VODM452290(ALRAVEX.VODM327784 node, VODM564159.RecordViewer settings, DALDEVIA.Globals.VODM107138 substance)
        {
            settings.Load();
            items[node] = substance;
        }

        /// <summary>
        /// 剪切笔记中的图片：清空笔记
        /// </summary>
        public void VODM317332(VODM432686 rich)
        {
            rich.VODM124665("");
        }
    }

    /// <summary>
    /// 笔记框：右键菜单（或 Ctrl+S）保存笔记，剪切其中的图片
    /// </summary>
    public class VODM432686 : RichTextBox
    {
        public event EventHandler<FENNOZA.TwoValueEventArgs> SaveNote;

        public event EventHandler<FENNOZA.TwoValueEventArgs> CutPictures;

        public VODM432686()
        {
            ContextMenuStrip = new ContextMenuStrip();
            ToolStripMenuItem save = new ToolStripMenuItem("保存笔记");
            save.Name = "saveNote";
            save.ShortcutKeys = Keys.Control | Keys.S;
            save.Click += delegate { if (SaveNote != null) SaveNote(this, new FENNOZA.TwoValueEventArgs(this, Text)); };
            ToolStripMenuItem cut = new ToolStripMenuItem("剪切图片");
            cut.Name = "cutPictures";
            cut.Click += delegate { if (CutPictures != null) CutPictures(this, new FENNOZA.TwoValueEventArgs(this, Text)); };
            ContextMenuStrip.Items.AddRange(new ToolStripItem[] { save, cut });
        }

        public void VODM124665(string text)
        {
            Text = text;
        }

        public string VODM027973()
        {
            return Text;
        }
    }

    public class VODM799609 { }

    public class VODM237748 { }

    public class VODM513323 { }

    public class VODM625472 { }

    public class VODM672619 { }
}

namespace IXVOZO.VODM961670
{
    public class VODM311674 { }
}

namespace IXVOZO
{
    /// <summary>
    /// 浏览器工具栏
    /// </summary>
    public class VODM410796 : ToolStrip
    {
        /// <summary>
        /// 工具栏所属的栏目
        /// </summary>
        public int MrlItemId { get; private set; }

        public void VODM550458(int nMrlItemId)
        {
            MrlItemId = nMrlItemId;
        }

        public void VODM627122(int nImageSize)
        {
            ImageScalingSize = new Size(nImageSize, nImageSize);
        }
    }
}

namespace MELVIZO.VODM642833
{
    /// <summary>
    /// 内容框：文本和其中的超链接
    /// </summary>
    public class VODM446161 : RichTextBox
    {
        /// <summary>
        /// 超链接，每行一个
        /// </summary>
        public string VODM221083 = "";

        public VODM446161()
        {
            DetectUrls = true;
            ReadOnly = true;
        }

        public void ClearContent()
        {
            Clear();
            VODM221083 = "";
        }

        public void AddHypertext(string links)
        {
            VODM221083 = links;
            foreach (string link in links.Split('\n'))
            {
                if (link.Length > 0)
                    AppendText(link + "\n");
            }
        }

        /// <summary>
        /// 文本中的链接
        /// </summary>
        public string FindLinks()
        {
            List<string> links = new List<string>();
            foreach (Match m in Regex.Matches(Text, @"(https?|ftp|file)://[^\s]+"))
                links.Add(m.Value);
            return string.Join("\n", links.ToArray());
        }
    }
}
