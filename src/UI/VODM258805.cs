using System.Collections.Generic;
using System.Windows.Forms;

namespace VODM340431.VODM765516
{
    /// <summary>
    /// ScrollBarSkinEngine...登记按皮肤绘制的滚动条
    /// </summary>
    public static class VODM258805
    {
        private static readonly List<Control> s_Controls = new List<Control>();

        public static void VODM451190(Control control)
        {
            s_Controls.Add(control);
            control.Disposed += (sender, e) => s_Controls.Remove((Control)sender);
        }
    }
}
