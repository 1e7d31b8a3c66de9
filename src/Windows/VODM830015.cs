using System.Windows.Forms;

namespace VODM525326
{
    /// <summary>
    /// 问题标记页签：每条文本笔记一页
    /// </summary>
    public class VODM830015 : TabControl
    {
        public class ImageSettings
        {
            public object ImageList;

            /// <summary>
            /// 菜单文字的中文名称
            /// </summary>
            public NameEntry Chnaem(string text)
            {
                return new NameEntry(text);
            }
        }

        public class NameEntry
        {
            public readonly NameEntry VODM386921;
            public readonly string VODM668986;

            public NameEntry(string text)
            {
                VODM386921 = this;
                VODM668986 = Translate(text);
            }

            static string Translate(string text)
            {
                switch (text)
                {
                    case "Add...": return "添加...";
                    case "Rename...": return "重命名...";
                    case "Delete": return "删除";
                    case "Insert Bookmark Here": return "在此插入书签";
                    case "Insert Ripple Here": return "在此插入波纹";
                    case "Insert Ripple Tag Here": return "在此插入波纹标记";
                    default: return text;
                }
            }
        }

        public class NoteLoader
        {
            private readonly VODM830015 owner;

            public NoteLoader(VODM830015 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// 载入笔记：每条文本一页
            /// </summary>
            public void L16NY5uoHI(ALRAVEX.VODM480423 note)
            {
                owner.TabPages.Clear();
                if (note == null)
                    return;
                foreach (ALRAVEX.VODM480423Item item in note.VODM667841)
                {
                    if (item.sourceType == (int)ALRAVEX.VODM567215.text)
                        owner.TabPages.Add(new TabPage(item.text));
                }
            }
        }

        public readonly ImageSettings VODM236640 = new ImageSettings();

        public readonly ContextMenu VODM492002 = new ContextMenu();

        public readonly NoteLoader VODM496235;

        public VODM830015()
        {
            VODM496235 = new NoteLoader(this);
            ContextMenu = VODM492002;
            Dock = DockStyle.Fill;
        }
    }
}
