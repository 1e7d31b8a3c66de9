/*
 * Paints toolbar-style items, buttons, panels and backgrounds with GDI+ from fixed color tables
 * that the static constructor fills once. DrawItem and DrawButton layer their drawing: a
 * state-dependent background, then a border, then an optional image at the left, and for items
 * also text to the right of that image. The hot, pressed and checked backgrounds all go through
 * FillButton, which picks a row of s_buttonColors by state and draws two vertical gradients with a
 * rounded outline from CreateRoundedPath. The tables are static state shared by every public Draw
 * method, so they must be filled before any drawing happens.
 */
using PELNEVAN.VELVIDOR960380;
using nFXc2w65WRSdQITFphH;
using G9aW6p6bfY6wqQ0kwE8;
using System.Drawing;
using System.Drawing.Drawing2D;
using PELNEVAN.VELVIDOR330713;

namespace BnSo6J6UIw8oHXWP1ZS
{
    /// <summary>
    /// Every member is static, and outside the static constructor the color tables are only read,
    /// so all callers share one palette.
    /// </summary>
    internal static class ThemeRenderer
    {
        /// <summary>
        /// Indexed [state, slot]. Rows 0, 1 and 2 are the checked, hot and pressed fills chosen by
        /// FillButton. Slot 0 is the outline pen, slots 2 to 3 the top-half gradient and slots 4 to
        /// 5 the bottom-half gradient.
        /// </summary>
        private static Color[,] s_buttonColors;
        /// <summary>
        /// DrawSelectedBackground reads [0, 0] to [0, 1] as its top-to-bottom gradient for a
        /// selected button.
        /// </summary>
        private static Color[,] s_tabColors;
        /// <summary>
        /// Index 0 outlines panels, index 1 borders unselected buttons, and index 3 borders
        /// selected buttons and colors enabled item text.
        /// </summary>
        private static Color[] s_borderColors;
        /// <summary>
        /// Indices 0 to 1 are the DrawBackground gradient, and indices 2 to 3 the DrawPanel
        /// gradient.
        /// </summary>
        private static Color[] s_backgroundColors;
        /// <summary>
        /// Index 0 is the line under each item, and index 1 colors the text of disabled items.
        /// </summary>
        private static Color[] s_separatorColors;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static ThemeRenderer()
        {
            global::sudGnjR4vVC50YZvnmj.T7thBFRicBYFelPOwRk.u8KAikGkDr2();
            // The arrays are allocated and filled only when this check returns true. Otherwise
            // every table stays null, and any Draw method that indexes one would throw
            // NullReferenceException.
            if (global::sudGnjR4vVC50YZvnmj.T7thBFRicBYFelPOwRk.IGEAgdn801Y(8104))
            {
                global::rtMow7RxYAdnAesYLHp.SCtaeqRlb3E58S0PYSo.xBOBibMzpFDmP();
                ThemeRenderer.s_buttonColors = new Color[3, 8];
                ThemeRenderer.s_tabColors = new Color[3, 8];
                ThemeRenderer.s_borderColors = new Color[4];
                ThemeRenderer.s_backgroundColors = new Color[5];
                ThemeRenderer.s_separatorColors = new Color[2];
                // One ref local is re-pointed at each slot in turn, and the next assignment writes
                // through it. Three-argument FromArgb gives fully opaque colors (alpha 255).
                ref Color reference = ref ThemeRenderer.s_buttonColors[0, 0];
                reference = Color.FromArgb(96, 111, 148);
                reference = ref ThemeRenderer.s_buttonColors[0, 1];
                reference = Color.FromArgb(232, 233, 233);
                reference = ref ThemeRenderer.s_buttonColors[0, 2];
                reference = Color.FromArgb(230, 233, 241);
                reference = ref ThemeRenderer.s_buttonColors[0, 3];
                reference = Color.FromArgb(233, 237, 242);
                reference = ref ThemeRenderer.s_buttonColors[0, 4];
                reference = Color.FromArgb(209, 218, 228);
                reference = ref ThemeRenderer.s_buttonColors[0, 5];
                reference = Color.FromArgb(218, 227, 235);
                reference = ref ThemeRenderer.s_buttonColors[0, 6];
                reference = Color.FromArgb(190, 202, 219);
                reference = ref ThemeRenderer.s_buttonColors[0, 7];
                reference = Color.FromArgb(96, 11, 148);
                reference = ref ThemeRenderer.s_buttonColors[1, 0];
                reference = Color.FromArgb(60, 110, 176);
                reference = ref ThemeRenderer.s_buttonColors[1, 1];
                reference = Color.FromArgb(187, 204, 228);
                reference = ref ThemeRenderer.s_buttonColors[1, 2];
                reference = Color.FromArgb(205, 227, 254);
                reference = ref ThemeRenderer.s_buttonColors[1, 3];
                reference = Color.FromArgb(252, 253, 255);
                reference = ref ThemeRenderer.s_buttonColors[1, 4];
                reference = Color.FromArgb(170, 207, 247);
                reference = ref ThemeRenderer.s_buttonColors[1, 5];
                reference = Color.FromArgb(219, 232, 251);
                reference = ref ThemeRenderer.s_buttonColors[1, 6];
                reference = Color.FromArgb(190, 202, 219);
                reference = ref ThemeRenderer.s_buttonColors[1, 7];
                reference = Color.FromArgb(233, 233, 235);
                reference = ref ThemeRenderer.s_buttonColors[2, 0];
                reference = Color.FromArgb(23, 73, 138);
                reference = ref ThemeRenderer.s_buttonColors[2, 1];
                reference = Color.FromArgb(154, 184, 225);
                reference = ref ThemeRenderer.s_buttonColors[2, 2];
                reference = Color.FromArgb(166, 202, 250);
                reference = ref ThemeRenderer.s_buttonColors[2, 3];
                reference = Color.FromArgb(221, 235, 251);
                reference = ref ThemeRenderer.s_buttonColors[2, 4];
                reference = Color.FromArgb(110, 166, 240);
                reference = ref ThemeRenderer.s_buttonColors[2, 5];
                reference = Color.FromArgb(194, 218, 248);
                reference = ref ThemeRenderer.s_buttonColors[2, 6];
                reference = Color.FromArgb(190, 202, 219);
                reference = ref ThemeRenderer.s_buttonColors[2, 7];
                reference = Color.FromArgb(194, 211, 231);
                // Tab table, read only at [0, 0] and [0, 1] by DrawSelectedBackground.
                reference = ref ThemeRenderer.s_tabColors[0, 0];
                reference = Color.FromArgb(223, 236, 252);
                reference = ref ThemeRenderer.s_tabColors[0, 1];
                reference = Color.FromArgb(207, 225, 248);
                reference = ref ThemeRenderer.s_tabColors[0, 2];
                reference = Color.FromArgb(245, 249, 255);
                reference = ref ThemeRenderer.s_tabColors[0, 3];
                reference = Color.FromArgb(237, 244, 252);
                reference = ref ThemeRenderer.s_tabColors[0, 4];
                reference = Color.FromArgb(244, 249, 255);
                reference = ref ThemeRenderer.s_tabColors[0, 5];
                reference = Color.FromArgb(244, 249, 255);
                reference = ref ThemeRenderer.s_tabColors[0, 6];
                reference = Color.FromArgb(251, 253, 255);
                reference = ref ThemeRenderer.s_tabColors[0, 7];
                reference = Color.FromArgb(251, 253, 255);
                reference = ref ThemeRenderer.s_tabColors[1, 0];
                reference = Color.FromArgb(205, 222, 243);
                reference = ref ThemeRenderer.s_tabColors[1, 1];
                reference = Color.FromArgb(186, 208, 235);
                reference = ref ThemeRenderer.s_tabColors[1, 2];
                reference = Color.FromArgb(238, 244, 252);
                reference = ref ThemeRenderer.s_tabColors[1, 3];
                reference = Color.FromArgb(229, 237, 247);
                reference = ref ThemeRenderer.s_tabColors[1, 4];
                reference = Color.FromArgb(223, 234, 247);
                reference = ref ThemeRenderer.s_tabColors[1, 5];
                reference = Color.FromArgb(241, 246, 254);
                reference = ref ThemeRenderer.s_tabColors[1, 6];
                reference = Color.FromArgb(243, 247, 252);
                reference = ref ThemeRenderer.s_tabColors[1, 7];
                reference = Color.FromArgb(250, 252, 255);
                reference = ref ThemeRenderer.s_tabColors[2, 0];
                reference = Color.FromArgb(215, 220, 225);
                reference = ref ThemeRenderer.s_tabColors[2, 1];
                reference = Color.FromArgb(195, 202, 210);
                reference = ref ThemeRenderer.s_tabColors[2, 2];
                reference = Color.FromArgb(242, 244, 245);
                reference = ref ThemeRenderer.s_tabColors[2, 3];
                reference = Color.FromArgb(232, 235, 238);
                reference = ref ThemeRenderer.s_tabColors[2, 4];
                reference = Color.FromArgb(226, 228, 230);
                reference = ref ThemeRenderer.s_tabColors[2, 5];
                reference = Color.FromArgb(230, 233, 236);
                reference = ref ThemeRenderer.s_tabColors[2, 6];
                reference = Color.FromArgb(244, 245, 245);
                reference = ref ThemeRenderer.s_tabColors[2, 7];
                reference = Color.FromArgb(245, 247, 248);
                // Background and separator colors follow; they are neutral greys.
                reference = ref ThemeRenderer.s_backgroundColors[0];
                reference = Color.FromArgb(235, 237, 239);
                reference = ref ThemeRenderer.s_backgroundColors[1];
                reference = Color.FromArgb(252, 252, 252);
                reference = ref ThemeRenderer.s_backgroundColors[2];
                reference = Color.FromArgb(247, 247, 247);
                reference = ref ThemeRenderer.s_backgroundColors[3];
                reference = Color.FromArgb(238, 238, 238);
                reference = ref ThemeRenderer.s_backgroundColors[4];
                reference = Color.FromArgb(240, 240, 240);
                reference = ref ThemeRenderer.s_separatorColors[0];
                reference = Color.FromArgb(204, 204, 204);
                reference = ref ThemeRenderer.s_separatorColors[1];
                reference = Color.FromArgb(220, 220, 220);
                // Border greys. Index 3 is the darkest, so it serves both as the selected-button
                // border and as the enabled text color.
                reference = ref ThemeRenderer.s_borderColors[0];
                reference = Color.FromArgb(135, 146, 160);
                reference = ref ThemeRenderer.s_borderColors[1];
                reference = Color.FromArgb(140, 151, 165);
                reference = ref ThemeRenderer.s_borderColors[2];
                reference = Color.FromArgb(128, 139, 153);
                reference = ref ThemeRenderer.s_borderColors[3];
                reference = Color.FromArgb(99, 110, 125);
            }
        }

        /// <summary>
        /// Fills bounds with a top-to-bottom gradient from s_backgroundColors[0] to [1]. The brush
        /// is built on the same rectangle, so the gradient spans exactly the filled area; bounds
        /// must have nonzero width and height, because the gradient brush rejects an empty
        /// rectangle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DrawBackground(Graphics graphics, Rectangle bounds, VELVIDOR112132 scheme)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(bounds, ThemeRenderer.s_backgroundColors[0], ThemeRenderer.s_backgroundColors[1], LinearGradientMode.Vertical))
            {
                graphics.FillRectangle(brush, bounds);
            }
        }

        /// <summary>
        /// Order matters because each step paints over the previous one: background, bottom
        /// separator line, image, then text. The image goes at X + 3 (GetImageBounds) and the text
        /// at image width + 6 (DrawItemText), leaving a 3-pixel gap; a 16-pixel image covers 3 to
        /// 19, and the text starts at 22.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DrawItem(Graphics graphics, Rectangle bounds, IZpwfb6Ci9D0c1fKIt5 item, VELVIDOR112132 scheme)
        {
            DrawItemBackground(graphics, bounds, item);
            DrawItemBorder(graphics, bounds, item);
            if (item.Image != null)
            {
                // The image is drawn at its own pixel size and is not scaled to fit bounds.
                graphics.DrawImage(item.Image, GetImageBounds(bounds, scheme, item.Image));
            }
            DrawItemText(graphics, bounds, item, scheme);
        }

        /// <summary>
        /// Picks the text color from item.Enabled: s_borderColors[3] when enabled, the lighter
        /// s_separatorColors[1] when disabled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DrawItemText(Graphics graphics, Rectangle bounds, IZpwfb6Ci9D0c1fKIt5 item, VELVIDOR112132 scheme)
        {
            //文本在图像右侧
            int nLeft = (item.Image == null) ? 3 : item.Image.Width + 6;
            // Width shrinks by the same offset, so the text keeps the right edge of bounds. For
            // example, bounds 100 wide with a 16-pixel image give a rectangle starting 22 pixels
            // in and 78 pixels wide.
            Rectangle rect = new Rectangle(bounds.X + nLeft, bounds.Y, bounds.Width - nLeft, bounds.Height);
            System.Windows.Forms.TextRenderer.DrawText(graphics, item.Text, System.Windows.Forms.Control.DefaultFont, rect, item.Enabled ? ThemeRenderer.s_borderColors[3] : ThemeRenderer.s_separatorColors[1], System.Windows.Forms.TextFormatFlags.VerticalCenter | System.Windows.Forms.TextFormatFlags.Left);
        }

        /// <summary>
        /// A vertical gradient from s_backgroundColors[2] to [3], framed by a one-pixel
        /// s_borderColors[0] outline.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DrawPanel(Graphics graphics, Rectangle bounds, VELVIDOR112132 scheme)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(bounds, ThemeRenderer.s_backgroundColors[2], ThemeRenderer.s_backgroundColors[3], LinearGradientMode.Vertical))
            {
                graphics.FillRectangle(brush, bounds);
            }
            using (Pen pen = new Pen(ThemeRenderer.s_borderColors[0]))
            {
                // Width - 1 and Height - 1 keep the outline inside bounds, since a one-pixel pen
                // in DrawRectangle covers X through X + Width inclusive.
                graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            }
        }

        /// <summary>
        /// Same layering as DrawItem, but with no text, and the selected flag comes from the caller
        /// rather than from the button.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DrawButton(Graphics graphics, Rectangle bounds, frjs566pCuGn0NWiKy4 button, bool selected, VELVIDOR112132 scheme)
        {
            DrawButtonBackground(graphics, bounds, button, selected);
            DrawButtonBorder(graphics, bounds, button, selected);
            Image image = GetButtonImage(button);
            if (image != null)
            {
                graphics.DrawImage(image, GetImageBounds(bounds, scheme, image));
            }
        }

        /// <summary>
        /// These three wrappers map a state to a row of s_buttonColors: hot to 1, pressed to 2,
        /// checked to 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void DrawHotBackground(Graphics graphics, Rectangle bounds)
        {
            FillButton(graphics, bounds, 1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void DrawPressedBackground(Graphics graphics, Rectangle bounds)
        {
            FillButton(graphics, bounds, 2);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void DrawCheckedBackground(Graphics graphics, Rectangle bounds)
        {
            FillButton(graphics, bounds, 0);
        }

        /// <summary>
        /// Draws a single gradient with no rounded outline, unlike FillButton; the frame comes
        /// afterwards from DrawButtonBorder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void DrawSelectedBackground(Graphics graphics, Rectangle bounds)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(bounds, ThemeRenderer.s_tabColors[0, 0], ThemeRenderer.s_tabColors[0, 1], LinearGradientMode.Vertical))
            {
                graphics.FillRectangle(brush, bounds);
            }
        }

        /// <summary>
        /// 按钮状态(0 选中, 1 悬停, 2 按下)的底色: 上半、下半两段渐变, 圆角边框
        /// </summary>
        private static void FillButton(Graphics graphics, Rectangle bounds, int state)
        {
            // Integer halving puts any odd pixel in the bottom half: a height of 21 gives a top of
            // 10 and a bottom of 11. The bottom starts at top.Bottom, so the halves meet with no
            // gap or overlap.
            Rectangle top = new Rectangle(bounds.X, bounds.Y, bounds.Width, bounds.Height / 2);
            Rectangle bottom = new Rectangle(bounds.X, top.Bottom, bounds.Width, bounds.Height - top.Height);
            using (LinearGradientBrush brush = new LinearGradientBrush(top, ThemeRenderer.s_buttonColors[state, 2], ThemeRenderer.s_buttonColors[state, 3], LinearGradientMode.Vertical))
            {
                graphics.FillRectangle(brush, top);
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(bottom, ThemeRenderer.s_buttonColors[state, 4], ThemeRenderer.s_buttonColors[state, 5], LinearGradientMode.Vertical))
            {
                graphics.FillRectangle(brush, bottom);
            }
            // The outline is drawn last so it sits over both gradients. Its rectangle is one pixel
            // smaller so it stays inside bounds, and radii of 2 give 4×4 corner arcs. A state
            // outside 0 to 2 throws IndexOutOfRangeException on the table reads above.
            using (GraphicsPath path = CreateRoundedPath(new Rectangle(bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1), 2f, 2f))
            using (Pen pen = new Pen(ThemeRenderer.s_buttonColors[state, 0]))
            {
                graphics.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// Integer division rounds the top offset down: a 16-pixel image in a 25-pixel-high bounds
        /// starts 4 pixels down and leaves 5 below. An image taller than bounds gets a negative
        /// offset and overhangs both edges.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Rectangle GetImageBounds(Rectangle bounds, VELVIDOR112132 scheme, Image image)
        {
            //图像在左侧, 竖直居中
            return new Rectangle(bounds.X + 3, bounds.Y + (bounds.Height - image.Height) / 2, image.Width, image.Height);
        }

        /// <summary>
        /// Priority is pressed, then hot, then checked, and only the first true state is painted.
        /// An item in none of these states gets no fill, so whatever lies beneath shows through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void DrawItemBackground(Graphics graphics, Rectangle bounds, IZpwfb6Ci9D0c1fKIt5 item)
        {
            if (item.Pressed)
            {
                DrawPressedBackground(graphics, bounds);
            }
            else if (item.Hot)
            {
                DrawHotBackground(graphics, bounds);
            }
            else if (item.Checked)
            {
                DrawCheckedBackground(graphics, bounds);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void DrawItemBorder(Graphics graphics, Rectangle bounds, IZpwfb6Ci9D0c1fKIt5 item)
        {
            //分隔线在项的底部
            using (Pen pen = new Pen(ThemeRenderer.s_separatorColors[0]))
            {
                // Rectangle.Bottom and Right are exclusive, so the line sits one pixel inside them
                // to stay within bounds.
                graphics.DrawLine(pen, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
            }
        }

        /// <summary>
        /// Uses the same pressed-then-hot priority as items. The third case is the caller's
        /// selected flag, which is painted with the tab gradient instead of a FillButton row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void DrawButtonBackground(Graphics graphics, Rectangle bounds, frjs566pCuGn0NWiKy4 button, bool selected)
        {
            if (button.Pressed)
            {
                DrawPressedBackground(graphics, bounds);
            }
            else if (button.Hot)
            {
                DrawHotBackground(graphics, bounds);
            }
            else if (selected)
            {
                DrawSelectedBackground(graphics, bounds);
            }
        }

        /// <summary>
        /// Selected buttons get the darker s_borderColors[3] and others get [1]. The border is
        /// drawn in every state, so in the hot and pressed states this rectangle lies over
        /// FillButton's rounded outline.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void DrawButtonBorder(Graphics graphics, Rectangle bounds, frjs566pCuGn0NWiKy4 button, bool selected)
        {
            using (Pen pen = new Pen(selected ? ThemeRenderer.s_borderColors[3] : ThemeRenderer.s_borderColors[1]))
            {
                graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Image GetButtonImage(frjs566pCuGn0NWiKy4 button)
        {
            return button.Image;
        }

        /// <summary>
        /// Builds a closed rounded rectangle from four 90-degree arcs, going clockwise from the
        /// top-left corner at 180 degrees. GDI+ joins consecutive arcs with straight edges, and
        /// CloseFigure joins the last arc back to the first. Each arc's box is twice the radius, so
        /// a radius of 2 places each corner in a 4×4 square. The caller owns the returned path and
        /// must dispose it, as FillButton does with using.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static GraphicsPath CreateRoundedPath(Rectangle bounds, float radiusX, float radiusY)
        {
            GraphicsPath path = new GraphicsPath();
            float dx = radiusX * 2f;
            float dy = radiusY * 2f;
            path.AddArc(bounds.X, bounds.Y, dx, dy, 180f, 90f);
            path.AddArc(bounds.Right - dx, bounds.Y, dx, dy, 270f, 90f);
            path.AddArc(bounds.Right - dx, bounds.Bottom - dy, dx, dy, 0f, 90f);
            path.AddArc(bounds.X, bounds.Bottom - dy, dx, dy, 90f, 90f);
            path.CloseFigure();
            return path;
        }
    }
}
