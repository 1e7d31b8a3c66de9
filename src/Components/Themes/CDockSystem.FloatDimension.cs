using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MELVIZO.VODM861179 {
    [ToolboxItem(false)]
    public class VODM112484 : MELVIZO.VODM642833.VODM676880 {
        private VODM923330 _caption;
        public VODM112484(VODM923330 caption) {
            _caption = caption;
        }
        protected override void OnPaintBackground(PaintEventArgs pevent) {
        }
    }

    public class VODM508214 : VODM861849 {
        private const int IndicatorSize = 25;
        private const int IndicatorMargin = 9;
        private const int IndicatorAreaSize = 45;

        private bool _dragging = false;
        private Rectangle _indicatorBounds;
        private Rectangle _targetBounds;
        private Rectangle _previewBounds;
        private VODM155510 _ownerPane;

        public override bool VODM792872(System.Drawing.Point screenPos, VODM481890 parent) {
            return true;
        }

        public override void VODM548608(MELVIZO.GARTEDEX.VODM397942 dragFeedback, Rectangle rect) { }
    }
}
