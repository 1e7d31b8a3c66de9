using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MELVIZO.VODM861179 {
    [ToolboxItem(false)]
    public class VODM155510 : VODM511261, lTXEkwKkLO1hiWNZOm.t893iVJNx5ZNPRqFLE, IMessageFilter {
        #region Members
        private int LinearGradientAngle;
        private static int GradientGrade;
        private static int TotalGradeCount;
        private VODM369951 _autoRestoreTimer;
        private MELVIZO.VODM642833.VODM292764 _captionStrip;
        #endregion

        public void VODM037091(VODM481890 redock, VODM420695 dc) {
        }
        public override void VODM737067(VODM153846 c) {
        }
        protected override void Dispose(bool disposing) {
        }
        public void VODM562822() {
        }
        protected override void VODM795742(VODM153846 obj, VODM153846.VODM897170 prop) {
        }
        protected override void VODM966703(int index, object value) {
        }
        protected override void VODM452603(int index, object value) {
        }
        protected override void VODM411236() {
        }
        #region Mouse Events

        private void OnStripHover(MELVIZO.VODM642833.VODM292764 a, MELVIZO.VODM642833.VODM432686 b) {
        }

        private void OnStripMouseUp(MELVIZO.VODM642833.VODM292764 a, MouseEventArgs b) {
        }

        private void OnPaneMouseUp(object a, MouseEventArgs b) {
        }

        private void OnStripMouseLeave(MELVIZO.VODM642833.VODM292764 a, MouseEventArgs b) {
        }

        private void OnStripItemMouseUp(MELVIZO.VODM642833.VODM292764 a, MELVIZO.VODM642833.VODM432686 b, MouseEventArgs c) {
        }

        private void OnStripItemClick(MELVIZO.VODM642833.VODM292764 a, MELVIZO.VODM642833.VODM432686 b, int c) {
        }

        protected override void OnResize(EventArgs e) {
        }

        private void OnStripItemChanged(MELVIZO.VODM642833.VODM292764 a, MELVIZO.VODM642833.VODM432686 b, MELVIZO.VODM642833.VODM432686 c) {
        }

        private void OnCaptureLost(object a, EventArgs b) {
        }

        private void OnDeferredMouseUp(object a, EventArgs b) {
        }
        #endregion

        public bool PreFilterMessage(ref Message m) {
            return true;
        }
        #region Implementations
        public override void VODM084256(MELVIZO.GARTEDEX.VODM199689 name, object value) {
        }

        public override CDnmRestore VODM816227(object child) {
            return null;
        }

        public override void WindowDetailGotFocus(VODM115757 wd) {
        }
        #endregion

        public override VODM153846 DnmCurrentContent {
            get {
                return null;
            }
        }
        public MELVIZO.VODM642833.VODM292764 VODM292764 {
            get { return null; }
        }

        static VODM155510() {
            GradientGrade = -3;
            TotalGradeCount = 3;
        }
    }
}
