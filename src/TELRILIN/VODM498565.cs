/*
 * Defines VODM498565, a holder for what drawing a label needs: a Graphics reference, bounds, text,
 * text, back and border colors, a font and TextFormatFlags. Its five constructors differ only in
 * which values the caller supplies: a border or back color that is not given becomes Black or
 * White, the font always starts as SystemFonts.DefaultFont, and a StringAlignment, when given,
 * becomes a horizontal alignment added to ExpandTabs. Bounds and Graphics are fixed after
 * construction, while the other values have setters. VODM493604 extends VODM588774 with bounds and
 * first and last flags.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TELRILIN
{
    /// <summary>
    /// 标签类
    /// </summary>
    public class VODM498565
    {
        //上下文变量
        private System.Drawing.Graphics m_Graphics;                        //系统画布的引用
        //标签绘制属性
        private Color m_BorderColor;                                  //边框颜色
        private Color m_BackColor;                                  //矩形区域背景色
        private string m_Text;                                 //标签文本...
        private Color m_TextColor;                                  //标签文本颜色
        /// <summary>
        /// Fixed at construction; only a getter is exposed.
        /// </summary>
        private Rectangle m_Bounds; 
        private Font m_Font;                             //字体
        /// <summary>
        /// Made of ExpandTabs plus at most one horizontal alignment; TextFlags lets callers replace
        /// the whole value.
        /// </summary>
        private TextFormatFlags m_TextFlags;                        //文字对齐方式

        /// <summary>
        /// Label An text
        /// </summary>
        internal VODM498565(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, string text, System.Drawing.StringAlignment textAlign, System.Drawing.Color textColor, System.Drawing.Color backColor, System.Drawing.Color borderColor)
        {
            // This is the only constructor that takes a border color; all the others set it to
            // Black.
            m_BorderColor = borderColor;
            m_BackColor = backColor;
            m_Bounds = bounds;
            m_Text = text;
            m_TextColor = textColor;
            // Every constructor starts from the system default font; Font can replace it
            // afterwards.
            m_Font = SystemFonts.DefaultFont;

            //文字对齐方式
            m_TextFlags = TextFormatFlags.ExpandTabs;
            // TextFormatFlags.Left is zero, so Near leaves only ExpandTabs, which already means
            // left alignment; an alignment outside the three cases also leaves just ExpandTabs.
            switch (textAlign)
            {
                case StringAlignment.Near:
                    m_TextFlags |= TextFormatFlags.Left;
                    break;

                case StringAlignment.Center:
                    m_TextFlags |= TextFormatFlags.HorizontalCenter;
                    break;

                case StringAlignment.Far:
                    m_TextFlags |= TextFormatFlags.Right;
                    break;
            }

            //上下文变量
            m_Graphics = g;
        }

        /// <summary>
        /// Label An text to
        /// </summary>
        internal VODM498565(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, string text, System.Drawing.Color textColor)
        {
            // With no alignment and no back color given, the label has a black border, a white
            // fill and left-aligned text.
            m_BorderColor = System.Drawing.Color.Black;
            m_BackColor = System.Drawing.Color.White;
            m_Bounds = bounds;
            m_Text = text;
            m_TextColor = textColor;
            m_Font = SystemFonts.DefaultFont;

            //文字对齐方式
            m_TextFlags = TextFormatFlags.ExpandTabs | TextFormatFlags.Left;

            //上下文变量
            m_Graphics = g;
        }


        /// <summary>
        /// Label An text with BackColor
        /// </summary>
        internal VODM498565(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, string text, System.Drawing.Color textColor, System.Drawing.Color backColor)
        {
            m_BorderColor = System.Drawing.Color.Black;
            // Same as the previous constructor, except that the back color comes from the caller.
            m_BackColor = backColor;
            m_Bounds = bounds;
            m_Text = text;
            m_TextColor = textColor;
            m_Font = SystemFonts.DefaultFont;

            //文字对齐方式
            m_TextFlags = TextFormatFlags.ExpandTabs | TextFormatFlags.Left;

            //上下文变量
            m_Graphics = g;
        }

        /// <summary>
        /// Label An text
        /// </summary>
        internal VODM498565(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, string text, System.Drawing.StringAlignment textAlign, System.Drawing.Color textColor, System.Drawing.Color backColor)
        {
            // Alignment and back color come from the caller, and the border is Black.
            m_BorderColor = System.Drawing.Color.Black;
            m_BackColor = backColor;
            m_Bounds = bounds;
            m_Text = text;
            m_TextColor = textColor;
            m_Font = SystemFonts.DefaultFont;

            //文字对齐方式
            m_TextFlags = TextFormatFlags.ExpandTabs;
            switch (textAlign)
            {
                case StringAlignment.Near:
                    m_TextFlags |= TextFormatFlags.Left;
                    break;

                case StringAlignment.Center:
                    m_TextFlags |= TextFormatFlags.HorizontalCenter;
                    break;

                case StringAlignment.Far:
                    m_TextFlags |= TextFormatFlags.Right;
                    break;
            }

            //上下文变量
            m_Graphics = g;
        }

        /// <summary>
        /// Label An text with border color
        /// </summary>
        internal VODM498565(System.Drawing.Graphics g, System.Drawing.Rectangle bounds, string text, System.Drawing.StringAlignment textAlign, System.Drawing.Color textColor)
        {
            // Takes an alignment only; as in the plainer constructor, the border is Black and the
            // back is White.
            m_BorderColor = System.Drawing.Color.Black;
            m_BackColor = System.Drawing.Color.White;
            m_Bounds = bounds;
            m_Text = text;
            m_TextColor = textColor;
            m_Font = SystemFonts.DefaultFont;

            //文字对齐方式
            m_TextFlags = TextFormatFlags.ExpandTabs;
            switch (textAlign)
            {
                case StringAlignment.Near:
                    m_TextFlags |= TextFormatFlags.Left;
                    break;

                case StringAlignment.Center:
                    m_TextFlags |= TextFormatFlags.HorizontalCenter;
                    break;

                case StringAlignment.Far:
                    m_TextFlags |= TextFormatFlags.Right;
                    break;
            }

            //上下文变量
            m_Graphics = g;
        }

        public System.Drawing.Rectangle Bounds
        {
            get
            {
                return m_Bounds;
            }
        }

        public System.Drawing.Font Font
        {
            get
            {
                return m_Font;
            }

            set
            {
                m_Font = value;
            }
        }

        /// <summary>
        /// Returns the Graphics that was passed in, as a reference rather than a copy, so it can be
        /// drawn on only while the caller's Graphics is still valid, such as within the paint call
        /// that supplied it.
        /// </summary>
        public System.Drawing.Graphics Graphics
        {
            get
            {
                return m_Graphics;
            }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor
        {
            get
            {
                return m_BorderColor;
            }

            set
            {
                m_BorderColor = value;
            }
        }

        /// <summary>
        /// 标签文本
        /// </summary>
        public string Text
        {
            get
            {
                return m_Text;
            }

            set
            {
                m_Text = value;
            }
        }

        /// <summary>
        /// 矩形区域颜色
        /// </summary>
        public Color VODM209018
        {
            // This property reads and writes m_BackColor, the fill color of the label's rectangle.
            get
            {
                return m_BackColor;
            }

            set
            {
                m_BackColor = value;
            }
        }

        /// <summary>
        /// 文本颜色
        /// </summary>
        public Color TextColor
        {
            get
            {
                return m_TextColor;
            }

            set
            {
                m_TextColor = value;
            }
        }

        /// <summary>
        /// Setting this replaces the flags the constructor chose, including the alignment.
        /// </summary>
        public TextFormatFlags TextFlags
        {
            get
            {
                return m_TextFlags;
            }

            set
            {
                m_TextFlags = value;
            }
        }
    }

    /// <summary>
    /// 标签类
    /// </summary>
    public class VODM493604 : VODM588774
    {
        //上下文变量
        private Rectangle m_Bounds;
        /// <summary>
        /// IsFirst can only be read from outside the class, while callers can also set IsLast.
        /// </summary>
        private bool m_IsFirst;
        private bool m_IsLast;

        public System.Drawing.Rectangle Bounds
        {
            get
            {
                return m_Bounds;
            }
        }

        public bool IsFirst
        {
            get
            {
                return m_IsFirst;
            }
        }

        public bool IsLast
        {
            get
            {
                return m_IsLast;
            }
            set
            {
                m_IsLast = value;
            }
        }
    }
}
