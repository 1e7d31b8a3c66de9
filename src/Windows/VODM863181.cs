using System.Windows.Forms;

namespace MELVIZO.VODM642833
{
    public class VODM863181
    {
        public static class MessageBoxEx
        {
            public static DialogResult Show(IWin32Window owner, string text)
            {
                return MessageBox.Show(owner, text);
            }
        }
    }
}
