using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELVATEC
{
    /// <summary>
    /// 说明条：前文、正文、后文和箭头
    /// </summary>
    public class VODM131996 : Label
    {
        public VODM131996()
        {
            AutoSize = false;
            TextAlign = ContentAlignment.MiddleLeft;
            Cursor = Cursors.Hand;
        }

        public void SetCaption(string preText, string text, string postText, MELVIZO.VODM642833.VODM717007 arrow)
        {
            Text = (preText + " " + text + " " + postText).Trim() + " " + ArrowGlyph(arrow);
        }

        private static string ArrowGlyph(MELVIZO.VODM642833.VODM717007 arrow)
        {
            switch (arrow)
            {
                case MELVIZO.VODM642833.VODM717007.Up: return "↑";
                case MELVIZO.VODM642833.VODM717007.Down: return "↓";
                case MELVIZO.VODM642833.VODM717007.Left: return "←";
                case MELVIZO.VODM642833.VODM717007.Right: return "→";
                default: return "";
            }
        }
    }
}
