using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilinguization
{
    /// <summary>
    /// Translates the texts of a control and its children into the program's culture (DALDEVIA.Globals.VODM966332)
    /// </summary>
    public static class MultilinguizationTransformer
    {
        private static readonly Dictionary<string, string> chs = new Dictionary<string, string>
        {
            { "Repeat", "重复" },
            { "Replay", "重放" },
            { "Note", "笔记" },
            { "Set note", "设置笔记" },
            { "Previous", "上一条" },
            { "Next", "下一条" },
            { "Show track", "显示轨迹" },
            { "Side note", "旁注" },
            { "Load LRC", "加载LRC" },
            { "Load SRT", "加载SRT" },
            { "Load VLRC", "加载VLRC" },
        };

        public static void VODM797473(Control control)
        {
            System.Globalization.CultureInfo culture = DALDEVIA.Globals.VODM966332;
            if (culture == null || !culture.Name.StartsWith("zh"))
                return;
            Translate(control);
        }

        private static void Translate(Control control)
        {
            string text;
            if (control.Text != null && chs.TryGetValue(control.Text, out text))
                control.Text = text;
            ToolStrip strip = control as ToolStrip;
            if (strip != null)
                foreach (ToolStripItem item in strip.Items)
                    if (item.Text != null && chs.TryGetValue(item.Text, out text))
                        item.Text = text;
            foreach (Control child in control.Controls)
                Translate(child);
        }
    }
}
