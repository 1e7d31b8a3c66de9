using System.Windows.Forms;

namespace VODM828370.VODM327503.VODM465356
{
    /// <summary>
    /// Message box of the help viewer
    /// </summary>
    public static class VODM391485
    {
        public static DialogResult VODM515909(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text, Application.ProductName);
        }
    }
}
