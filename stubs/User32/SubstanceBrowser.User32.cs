// Stand-in for the Windows-only calls of the substance browser: user32 SetParent and the
// help-overlay call IApplyHelp (neither exists under Mono). SetParent moves the child control
// under the new parent as Windows Forms does; IApplyHelp has no help overlay to switch here.
using System;
using System.Windows.Forms;

namespace BRALALIN
{
    public partial class SubstanceBrowser
    {
        private static IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent)
        {
            Control child = Control.FromHandle(hWndChild);
            Control parent = Control.FromHandle(hWndNewParent);
            if (child == null || parent == null)
                return IntPtr.Zero;
            IntPtr old = child.Parent == null ? IntPtr.Zero : child.Parent.Handle;
            child.Parent = parent;
            return old;
        }

        private static void IApplyHelp(IntPtr hWnd, string strMode)
        {
        }
    }
}
