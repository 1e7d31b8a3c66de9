/*
 * Draws ToolStrip, menu and status strip items with gradient backgrounds, etched separators and
 * grayed, faded images for disabled items. The static constructor sets up shared resources in
 * order: it allocates three-entry color arrays, builds the blend and the disabled-image color
 * matrix, loads the check image, then fills the arrays and reads the system fonts. The render
 * overrides pick a GradientColors entry by item state and _styleIndex and pass it to
 * DrawGradientItem or DrawContextItemBack. Those paint DrawGradientBack and then
 * DrawGradientBorder in item-local coordinates. Drop-down backgrounds, strip borders, image
 * margins and the sizing grip are left to the base renderer.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FENNOZA;

namespace MELVIZO.GARTEDEX
{
    public class VODM957473 : VODM929563
    {
        #region  Fields 
        static private readonly int _gripOffset = 1;
        static private readonly float _contextMenuCut = 0;
        static private readonly float _menuItemBackCut = 1.2f;
        static private readonly float _toolItemMenuCut = 1;
        static private readonly int _gripSize = 3;
        static private readonly int _gripMove = 4;
        /// <summary>
        /// Grows the check background one pixel beyond the image rectangle on every side.
        /// </summary>
        static private readonly int _checkInset = 1;
        static private readonly int _gripLines = 3;
        static private readonly int _gripSquare = 2;
        static private readonly int _marginInset = 2;
        /// <summary>
        /// Separator inset on drop-down menus; separators elsewhere use _marginInset.
        /// </summary>
        static private readonly int _separatorInset = 24;
        private bool _drawingActive = false;
        private static readonly Image _checkImage;
        private static readonly Image _checkImageAlternate;
        private static readonly Color _separatorGray = Color.FromArgb(167, 167, 167);
        private static readonly GradientColors _disabledButtonColors = new GradientColors(Color.FromArgb(212, 212, 212), Color.FromArgb(235, 235, 235), Color.FromArgb(235, 235, 235));
        private static readonly GlassColors _disabledGlassColors = new GlassColors(Color.FromArgb(128, 220, 220, 220), Color.FromArgb(128, 190, 190, 190), Color.FromArgb(128, 172, 172, 172));
        private static readonly Color _lightOverlay = Color.FromArgb(64, Color.White);
        private static readonly Color _strongOverlay = Color.FromArgb(164, Color.White);
        /// <summary>
        /// Each color array holds three entries, one per row of the tones table in
        /// InitializeColorTables. The static constructor allocates them before they are filled.
        /// </summary>
        private static GradientColors[] _toolCheckedColors;
        private static GradientColors[] _toolCheckPressedColors;
        private static GradientColors[] _toolTrackingColors;
        private static GradientColors[] _toolPressedColors;
        private static GradientColors[] _menuTrackingColors;
        private static GlassColors[] _glassTrackingColors;
        /// <summary>
        /// Turns disabled item images gray and partly transparent.
        /// </summary>
        private static readonly System.Drawing.Imaging.ColorMatrix _disabledImageMatrix;
        private static readonly Color _darkText = Color.Black;
        private static readonly Color _lightText = Color.White;
        private static System.Drawing.Font _menuFont;
        private static Font _statusFont;
        /// <summary>
        /// Keeps the top third of an item in its InsideTop color before it blends toward
        /// InsideBottom.
        /// </summary>
        private static readonly Blend _itemBlend;
        private static readonly Color _arrowColor = Color.Black;
        private static readonly Color _separatorDark = Color.FromArgb(99, 108, 135);
        private static readonly Color _separatorLight = Color.White;
        /// <summary>
        /// Indexes the three-entry color arrays, so only 0, 1 or 2 are valid; any other value makes
        /// the render methods throw IndexOutOfRangeException.
        /// </summary>
        private int _styleIndex = 0;
        private static readonly Color _gripDark = Color.FromArgb(99, 108, 135);
        private static readonly Color _gripLight = Color.White;
        #endregion
        #region  Construction 
        static VODM957473()
        {
            // The arrays must exist before InitializeColorTables runs, since it stores into them
            // by index and a null array would throw.
            _glassTrackingColors = new GlassColors[3];
            _toolTrackingColors = new GradientColors[3];
            _menuTrackingColors = new GradientColors[3];
            _toolPressedColors = new GradientColors[3];
            _toolCheckedColors = new GradientColors[3];
            _toolCheckPressedColors = new GradientColors[3];
            _itemBlend = new Blend();
            // The factor stays 0 up to position 0.33 and then rises to 1 at the end. On a
            // 30-pixel-tall item the top 10 rows are plain InsideTop and the rest blends evenly to
            // InsideBottom.
            _itemBlend.Factors = new []{0f, 0f, 0f, 1f};
            _itemBlend.Positions = new []{0f, 0.33f, 0.33f, 1f};
            // Both check images come from the same image index; _checkImage is drawn when a
            // checked item has no image of its own.
            _checkImage = IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_BlueSparkleCheck);
            _checkImageAlternate = IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_BlueSparkleCheck);
            float[][] a = new float[5][];
            // Rows 0 to 2 give every output channel the same weighted sum of red, green and blue,
            // so colors become gray; row 3 keeps alpha and row 4 subtracts 0.6 from it. An opaque
            // pixel of 200,100,50 becomes about 124 in each channel with alpha near 102 of 255.
            a[0] = new []{0.3f, 0.3f, 0.3f, 0f, 0f};
            a[1] = new []{0.59f, 0.59f, 0.59f, 0f, 0f};
            a[2] = new []{0.11f, 0.11f, 0.11f, 0f, 0f};
            a[3] = new float[]{0f, 0f, 0f, 1f, 0f};
            a[4] = new float[]{0f, 0f, 0f, -0.6f, 1f};
            _disabledImageMatrix = new System.Drawing.Imaging.ColorMatrix(a);
            // Runs only after the arrays above are allocated. Fonts are read once here, at type
            // initialization.
            InitializeColorTables();
            InitializeFonts();
            // The static constructor runs once per application domain, so the handler is
            // subscribed once.
            Microsoft.Win32.SystemEvents.UserPreferenceChanged += new Microsoft.Win32.UserPreferenceChangedEventHandler(OnUserPreferenceChanged);
        }
        //====================================================================
        #endregion
        #region  Statics 
        #region  DrawButtonPath member functions 
        private static GraphicsPath CreateArrowPath(ToolStripItem item, Rectangle rect, ArrowDirection direction)
        {
            return null;
        }
        private static GraphicsPath CreateBorderPath(Rectangle rect, float cut)
        {
            return null;
        }
        private static GraphicsPath CreateClipBorderPath(Rectangle rect, Rectangle clipping, float cut)
        {
            return null;
        }
        private static GraphicsPath CreateInsideBorderPath(Rectangle rect, float cut)
        {
            return null;
        }
        private static GraphicsPath CreateClipInsideBorderPath(Rectangle rect, Rectangle clipping, float cut)
        {
            return null;
        }
        private static GraphicsPath CreateIndicatorPath(Rectangle rect)
        {
            return null;
        }
        private static GraphicsPath CreateGlassPath(Rectangle rect, float cut)
        {
            return null;
        }
        private static GraphicsPath CreateClipGlassPath(Rectangle rect, Rectangle clipping, float cut)
        {
            return null;
        }
        private static GraphicsPath CreateTickPath(Rectangle rect)
        {
            return null;
        }
        //====================================================================
        #endregion
        private static void InitializeFonts()
        {
            // Reads the current system menu and status fonts. OnRenderItemText applies _statusFont
            // to status strip items.
            _menuFont = SystemFonts.MenuFont;
            _statusFont = SystemFonts.StatusFont;
        }
        public static void VODM039544(Graphics g, VODM092455 style, Rectangle drawRect)
        {
        }
        public static void VODM826791(Graphics g, VODM092455 style, Rectangle drawRect)
        {
        }
        public static void DrawStyleButtonBackground(Graphics g, VODM092455 style, VODM459030 direction, Rectangle drawRect, DrawState state, ButtonStyle buttonStyle, bool pushed, bool enabled)
        {
        }
        private void DrawItemBackground(Graphics g, ToolStripItem item)
        {
        }
        private static void DrawGradientBorder(Graphics g, Rectangle rect, GradientColors colors)
        {
            // Width and height are reduced by one because DrawRectangle with a one-pixel pen
            // reaches one pixel past the size; a 20 by 10 rect gets an outline from 0,0 to 19,9.
            using (Pen pen = new Pen(colors.Border))
                g.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
        }
        private void DrawGradientItem(Graphics g, ToolStripItem item, GradientColors colors)
        {
            // Item backgrounds are drawn in the item's own coordinates, so the rectangle starts at
            // the origin with the item's size. The back is filled first so the border lands on
            // top.
            Rectangle rect = new Rectangle(Point.Empty, item.Bounds.Size);
            DrawGradientBack(g, rect, colors);
            DrawGradientBorder(g, rect, colors);
        }
        private static void DrawGradientBack(Graphics g, Rectangle rect, GradientColors colors)
        {
            // LinearGradientBrush throws ArgumentException for an empty rectangle, so zero or
            // negative sizes draw nothing.
            if (rect.Width <= 0 || rect.Height <= 0)
                return;
            // An angle of 90 degrees runs the gradient from top to bottom.
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, colors.InsideTop, colors.InsideBottom, 90f))
            {
                brush.Blend = _itemBlend;
                g.FillRectangle(brush, rect);
            }
        }
        private void DrawGradientToolItem(Graphics g, ToolStripItem item, GradientColors colors)
        {
        }
        private void DrawGradientSplitButton(Graphics g, ToolStripSplitButton splitButton, GradientColors buttonColors, GradientColors dropColors, GradientColors splitColors)
        {
        }
        private void DrawGripGlyph(Graphics g, int x, int y, Brush darkBrush, Brush lightBrush)
        {
        }
        private void DrawGlassItem(Graphics g, ToolStripItem item, GlassColors colors)
        {
        }
        private static void DrawGlassBorder(Graphics g, Rectangle rect, GlassColors colors)
        {
        }
        private static void DrawGlassBack(Graphics g, Rectangle rect, GlassColors colors)
        {
        }
        private static void DrawGlassHighlight(Graphics g, Rectangle rect, GlassColors colors)
        {
        }
        private void DrawSeparator(Graphics g, bool vertical, Rectangle rect, Pen darkPen, Pen lightPen, int inset, bool rightToLeft)
        {
            if (vertical)
            {
                // A dark line at the horizontal middle and a light line one pixel to its right
                // give a two-pixel etched groove, shortened by inset at top and bottom. The x
                // comes from rect.Width alone, so rect is expected to start at x 0.
                int x = rect.Width / 2;
                g.DrawLine(darkPen, x, rect.Top + inset, x, rect.Bottom - inset);
                g.DrawLine(lightPen, x + 1, rect.Top + inset, x + 1, rect.Bottom - inset);
            }
            else
            {
                int y = rect.Height / 2;
                // The inset applies on the side where text starts. With width 100 and inset 24,
                // left-to-right draws from 24 to 100 and right-to-left draws from 0 to 76.
                int left = rightToLeft ? rect.Left : rect.Left + inset, right = rightToLeft ? rect.Right - inset : rect.Right;
                g.DrawLine(darkPen, left, y, right, y);
                g.DrawLine(lightPen, left, y + 1, right, y + 1);
            }
        }
        private static void DrawContextItemBack(Graphics g, Rectangle rect, GradientColors colors)
        {
            // Shrinks by two pixels on each side, so for a 100-wide item the back and border cover
            // x 2 to 97. Rectangle is a struct parameter, so the caller's value is unchanged.
            rect.Inflate(-2, 0);
            DrawGradientBack(g, rect, colors);
            DrawGradientBorder(g, rect, colors);
        }
        public static void VODM204682(Graphics g, VODM092455 style, Rectangle drawRect, Control c, bool status, bool block)
        {
        }
        //====================================================================
        #endregion
        #region  Overrides 
        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            // Item can be null here; a null item gets the normal arrow color.
            e.ArrowColor = e.Item != null && !e.Item.Enabled ? SystemColors.GrayText : _arrowColor;
            base.OnRenderArrow(e);
        }
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Only ToolStripButton items get a background; any other item type passed here draws
            // nothing.
            ToolStripButton button = e.Item as ToolStripButton;
            if (button != null)
                RenderToolButtonBackground(e.Graphics, button, e.ToolStrip);
        }
        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e)
        {
            RenderToolDropButtonBackground(e.Graphics, e.Item, e.ToolStrip);
        }
        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            base.OnRenderImageMargin(e);
        }
        protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
        {
            // The background is one pixel larger on each side than the image: a 16 by 16 image
            // rectangle at 4,4 becomes 18 by 18 at 3,3. The check image itself is still drawn in
            // the original rectangle.
            Rectangle rect = e.ImageRectangle;
            rect.Inflate(_checkInset, _checkInset);
            DrawGradientBack(e.Graphics, rect, _toolCheckedColors[_styleIndex]);
            DrawGradientBorder(e.Graphics, rect, _toolCheckedColors[_styleIndex]);
            // The item's own image wins and the shared check image is the fallback; if both are
            // null only the background is drawn.
            Image check = e.Image ?? _checkImage;
            if (check != null)
                e.Graphics.DrawImage(check, e.ImageRectangle);
        }
        protected override void OnRenderItemImage(ToolStripItemImageRenderEventArgs e)
        {
            if (e.Image == null)
                return;
            if (e.Item.Enabled)
                e.Graphics.DrawImage(e.Image, e.ImageRectangle);
            else
                using (System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes())
                {
                    // The disabled image goes through the gray, faded matrix. The whole source
                    // image, measured in pixels, is scaled into ImageRectangle.
                    attributes.SetColorMatrix(_disabledImageMatrix);
                    e.Graphics.DrawImage(e.Image, e.ImageRectangle, 0, 0, e.Image.Width, e.Image.Height, GraphicsUnit.Pixel, attributes);
                }
        }
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // Color and font are set on the event arguments before the base draws the text, so the
            // base uses them.
            e.TextColor = e.Item.Enabled ? _darkText : SystemColors.GrayText;
            // Status strip items switch to the system status font when one was read.
            if (e.Item.Owner is StatusStrip && _statusFont != null)
                e.TextFont = _statusFont;
            base.OnRenderItemText(e);
        }
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            // Disabled items, and items neither selected nor pressed, keep the menu's own
            // background.
            if (!e.Item.Enabled || !(e.Item.Selected || e.Item.Pressed))
                return;
            // Items on a drop-down keep the tracking colors even while pressed, inset by
            // DrawContextItemBack. Top-level menu items switch to the pressed colors.
            if (e.Item.IsOnDropDown)
                DrawContextItemBack(e.Graphics, new Rectangle(Point.Empty, e.Item.Bounds.Size), _menuTrackingColors[_styleIndex]);
            else
                DrawGradientItem(e.Graphics, e.Item, e.Item.Pressed ? _toolPressedColors[_styleIndex] : _menuTrackingColors[_styleIndex]);
        }
        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            // Pens are created and disposed on each call. Drop-down separators use the inset of
            // 24, others 2, and the right-to-left setting moves the inset to the other side.
            using (Pen dark = new Pen(_separatorDark))
            using (Pen light = new Pen(_separatorLight))
                DrawSeparator(e.Graphics, e.Vertical, new Rectangle(Point.Empty, e.Item.Bounds.Size), dark, light, e.Item.IsOnDropDown ? _separatorInset : _marginInset, e.Item.RightToLeft == RightToLeft.Yes);
        }
        protected override void OnRenderSplitButtonBackground(ToolStripItemRenderEventArgs e)
        {
            ToolStripSplitButton splitButton = e.Item as ToolStripSplitButton;
            if (splitButton != null)
                RenderToolSplitButtonBackground(e.Graphics, splitButton, e.ToolStrip);
        }
        protected override void OnRenderStatusStripSizingGrip(ToolStripRenderEventArgs e)
        {
            base.OnRenderStatusStripSizingGrip(e);
        }
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            Rectangle rect = new Rectangle(Point.Empty, e.ToolStrip.Size);
            // Drop-downs and empty strips go to the base renderer; an empty rect would also make
            // LinearGradientBrush throw.
            if (e.ToolStrip is ToolStripDropDown || rect.Width <= 0 || rect.Height <= 0)
            {
                base.OnRenderToolStripBackground(e);
                return;
            }
            // Horizontal strips blend top to bottom and vertical strips left to right, using the
            // base color table's gradient colors.
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, ColorTable.ToolStripGradientBegin, ColorTable.ToolStripGradientEnd, e.ToolStrip.Orientation == Orientation.Horizontal ? 90f : 0f))
                e.Graphics.FillRectangle(brush, rect);
        }
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            base.OnRenderToolStripBorder(e);
        }
        protected override void OnRenderToolStripContentPanelBackground(ToolStripContentPanelRenderEventArgs e)
        {
            base.OnRenderToolStripContentPanelBackground(e);
        }
        private static void OnUserPreferenceChanged(object sender, Microsoft.Win32.UserPreferenceChangedEventArgs e)
        {
        }
        private void RenderToolButtonBackground(Graphics g, ToolStripButton button, ToolStrip toolStrip)
        {
            if (!button.Enabled)
                return;
            // Pressed is checked first, then checked, then selected. A pressed checked button uses
            // the checked-pressed colors, and an enabled button in none of these states gets no
            // background.
            if (button.Pressed)
                DrawGradientItem(g, button, button.Checked ? _toolCheckPressedColors[_styleIndex] : _toolPressedColors[_styleIndex]);
            else if (button.Checked)
                DrawGradientItem(g, button, _toolCheckedColors[_styleIndex]);
            else if (button.Selected)
                DrawGradientItem(g, button, _toolTrackingColors[_styleIndex]);
        }
        private void RenderToolDropButtonBackground(Graphics g, ToolStripItem item, ToolStrip toolStrip)
        {
            // Drop-down buttons get a background only while enabled and hovered or pressed;
            // pressed takes the pressed colors.
            if (item.Enabled && (item.Selected || item.Pressed))
                DrawGradientItem(g, item, item.Pressed ? _toolPressedColors[_styleIndex] : _toolTrackingColors[_styleIndex]);
        }
        private void RenderToolSplitButtonBackground(Graphics g, ToolStripSplitButton splitButton, ToolStrip toolStrip)
        {
            // Pressing either the button half or the drop-down half paints the whole split button
            // in pressed colors; hover alone uses the tracking colors.
            if (splitButton.Enabled && (splitButton.Selected || splitButton.ButtonPressed || splitButton.DropDownButtonPressed))
                DrawGradientItem(g, splitButton, splitButton.ButtonPressed || splitButton.DropDownButtonPressed ? _toolPressedColors[_styleIndex] : _toolTrackingColors[_styleIndex]);
        }
        private static void FillColorTable(ProfessionalColorTable colorTable, int index)
        {
        }
        private static void InitializeColorTables()
        {
            // Three rows of six colors. Each row number becomes the index into every color array,
            // which _styleIndex then selects.
            Color[][] tones =
            {
                new[] { Color.FromArgb(255, 189, 105), Color.FromArgb(255, 245, 204), Color.FromArgb(255, 219, 117), Color.FromArgb(251, 140, 60), Color.FromArgb(254, 128, 62), Color.FromArgb(255, 223, 154) },
                new[] { Color.FromArgb(175, 186, 205), Color.FromArgb(235, 239, 245), Color.FromArgb(205, 214, 228), Color.FromArgb(150, 162, 185), Color.FromArgb(160, 170, 190), Color.FromArgb(222, 227, 236) },
                new[] { Color.FromArgb(120, 120, 120), Color.FromArgb(240, 240, 240), Color.FromArgb(200, 200, 200), Color.FromArgb(90, 90, 90), Color.FromArgb(110, 110, 110), Color.FromArgb(220, 220, 220) }
            };
            // The loop bound is tones.Length, which must not exceed the three entries allocated in
            // the static constructor.
            for (int i = 0; i < tones.Length; i++)
            {
                Color[] t = tones[i];
                // Each set takes its border, top and bottom from the row. Tracking uses 0,1,2,
                // pressed 3,4,5, checked 0,5,2 and checked-pressed 3,4,2. With row 0, a checked
                // button's border is 255,189,105 and its gradient top is 255,223,154.
                _toolTrackingColors[i] = new GradientColors(t[0], t[1], t[2]);
                _menuTrackingColors[i] = new GradientColors(t[0], t[1], t[2]);
                _toolPressedColors[i] = new GradientColors(t[3], t[4], t[5]);
                _toolCheckedColors[i] = new GradientColors(t[0], t[5], t[2]);
                _toolCheckPressedColors[i] = new GradientColors(t[3], t[4], t[2]);
                // Glass sets take the same three colors as tracking, as Outer, Middle and Inner.
                _glassTrackingColors[i] = new GlassColors(t[0], t[1], t[2]);
            }
        }
        //====================================================================
        #endregion
        #region  Subclasses 
        private class GradientColors
        {
            /// <summary>
            /// Border is the outline drawn by DrawGradientBorder; InsideTop and InsideBottom are
            /// the gradient ends used by DrawGradientBack.
            /// </summary>
            public Color Border;
            public Color InsideTop;
            public Color InsideBottom;
            public GradientColors()
            {
            }
            /// <summary>
            /// Arguments map in order to Border, InsideTop and InsideBottom.
            /// </summary>
            public GradientColors(Color a, Color b, Color c)
            {
                Border = a;
                InsideTop = b;
                InsideBottom = c;
            }
        }
        private class GlassColors
        {
            public Color Outer;
            public Color Middle;
            public Color Inner;
            public GlassColors()
            {
            }
            /// <summary>
            /// Arguments map in order to Outer, Middle and Inner.
            /// </summary>
            public GlassColors(Color a, Color b, Color c)
            {
                Outer = a;
                Middle = b;
                Inner = c;
            }
        }
        #endregion
    }
}
