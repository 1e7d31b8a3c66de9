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
        static private readonly int _checkInset = 1;
        static private readonly int _gripLines = 3;
        static private readonly int _gripSquare = 2;
        static private readonly int _marginInset = 2;
        static private readonly int _separatorInset = 24;
        private bool _drawingActive = false;
        private static readonly Image _checkImage;
        private static readonly Image _checkImageAlternate;
        private static readonly Color _separatorGray = Color.FromArgb(167, 167, 167);
        private static readonly GradientColors _disabledButtonColors = new GradientColors(Color.FromArgb(212, 212, 212), Color.FromArgb(235, 235, 235), Color.FromArgb(235, 235, 235));
        private static readonly GlassColors _disabledGlassColors = new GlassColors(Color.FromArgb(128, 220, 220, 220), Color.FromArgb(128, 190, 190, 190), Color.FromArgb(128, 172, 172, 172));
        private static readonly Color _lightOverlay = Color.FromArgb(64, Color.White);
        private static readonly Color _strongOverlay = Color.FromArgb(164, Color.White);
        private static GradientColors[] _toolCheckedColors;
        private static GradientColors[] _toolCheckPressedColors;
        private static GradientColors[] _toolTrackingColors;
        private static GradientColors[] _toolPressedColors;
        private static GradientColors[] _menuTrackingColors;
        private static GlassColors[] _glassTrackingColors;
        private static readonly System.Drawing.Imaging.ColorMatrix _disabledImageMatrix;
        private static readonly Color _darkText = Color.Black;
        private static readonly Color _lightText = Color.White;
        private static System.Drawing.Font _menuFont;
        private static Font _statusFont;
        private static readonly Blend _itemBlend;
        private static readonly Color _arrowColor = Color.Black;
        private static readonly Color _separatorDark = Color.FromArgb(99, 108, 135);
        private static readonly Color _separatorLight = Color.White;
        private int _styleIndex = 0;
        private static readonly Color _gripDark = Color.FromArgb(99, 108, 135);
        private static readonly Color _gripLight = Color.White;
        #endregion
        #region  Construction 
        static VODM957473()
        {
            _glassTrackingColors = new GlassColors[3];
            _toolTrackingColors = new GradientColors[3];
            _menuTrackingColors = new GradientColors[3];
            _toolPressedColors = new GradientColors[3];
            _toolCheckedColors = new GradientColors[3];
            _toolCheckPressedColors = new GradientColors[3];
            _itemBlend = new Blend();
            _itemBlend.Factors = new []{0f, 0f, 0f, 1f};
            _itemBlend.Positions = new []{0f, 0.33f, 0.33f, 1f};
            _checkImage = IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_BlueSparkleCheck);
            _checkImageAlternate = IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_BlueSparkleCheck);
            float[][] a = new float[5][];
            a[0] = new []{0.3f, 0.3f, 0.3f, 0f, 0f};
            a[1] = new []{0.59f, 0.59f, 0.59f, 0f, 0f};
            a[2] = new []{0.11f, 0.11f, 0.11f, 0f, 0f};
            a[3] = new float[]{0f, 0f, 0f, 1f, 0f};
            a[4] = new float[]{0f, 0f, 0f, -0.6f, 1f};
            _disabledImageMatrix = new System.Drawing.Imaging.ColorMatrix(a);
            InitializeColorTables();
            InitializeFonts();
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
        }
        public static void VODM039544(Graphics g, VODM092455 style, Rectangle drawRect)
        {
        }
        public static void VODM826791(Graphics g, VODM092455 style, Rectangle drawRect)
        {
        }
        public static void VODM356599(Graphics g, VODM092455 style, VODM459030 direction, Rectangle drawRect, VODM033673 state, VODM272729 buttonStyle, bool pushed, bool enabled)
        {
        }
        private void DrawItemBackground(Graphics g, ToolStripItem item)
        {
        }
        private static void DrawGradientBorder(Graphics g, Rectangle rect, GradientColors colors)
        {
        }
        private void DrawGradientItem(Graphics g, ToolStripItem item, GradientColors colors)
        {
        }
        private static void DrawGradientBack(Graphics g, Rectangle rect, GradientColors colors)
        {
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
        }
        private static void DrawContextItemBack(Graphics g, Rectangle rect, GradientColors colors)
        {
        }
        public static void VODM204682(Graphics g, VODM092455 style, Rectangle drawRect, Control c, bool status, bool block)
        {
        }
        //====================================================================
        #endregion
        #region  Overrides 
        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
        }
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
        }
        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e)
        {
        }
        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
        }
        protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
        {
        }
        protected override void OnRenderItemImage(ToolStripItemImageRenderEventArgs e)
        {
        }
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
        }
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
        }
        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
        }
        protected override void OnRenderSplitButtonBackground(ToolStripItemRenderEventArgs e)
        {
        }
        protected override void OnRenderStatusStripSizingGrip(ToolStripRenderEventArgs e)
        {
        }
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
        }
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
        protected override void OnRenderToolStripContentPanelBackground(ToolStripContentPanelRenderEventArgs e)
        {
        }
        private static void OnUserPreferenceChanged(object sender, Microsoft.Win32.UserPreferenceChangedEventArgs e)
        {
        }
        private void RenderToolButtonBackground(Graphics g, ToolStripButton button, ToolStrip toolStrip)
        {
        }
        private void RenderToolDropButtonBackground(Graphics g, ToolStripItem item, ToolStrip toolStrip)
        {
        }
        private void RenderToolSplitButtonBackground(Graphics g, ToolStripSplitButton splitButton, ToolStrip toolStrip)
        {
        }
        private static void FillColorTable(ProfessionalColorTable colorTable, int index)
        {
        }
        private static void InitializeColorTables()
        {
        }
        //====================================================================
        #endregion
        #region  Subclasses 
        private class GradientColors
        {
            public Color Border;
            public Color InsideTop;
            public Color InsideBottom;
            public GradientColors()
            {
            }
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
