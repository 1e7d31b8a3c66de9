// Stand-in for user32.dll SendMessage off Windows: Mono's own user32 SendMessage only prints the call.
// It delivers the message to the window of this process that has the handle, through
// the control's own WndProc on the control's thread, and returns the message's result.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Stubs
{
    internal static class User32Messages
    {
        private static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        public static IntPtr SendMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam)
        {
            Control control = Control.FromHandle(hwnd);
            if (control == null)
                return IntPtr.Zero;
            object[] args = { Message.Create(hwnd, msg, wparam, lparam) };
            MethodInvoker deliver = delegate { WndProc.Invoke(control, args); };
            if (control.InvokeRequired)
                control.Invoke(deliver);
            else
                deliver();
            return ((Message)args[0]).Result;
        }

        public static IntPtr SendMessage(IntPtr hwnd, int msg, IntPtr wparam, ref IXVOZO.FENNOZA.COPYDATASTRUCT lparam)
        {
            IntPtr data = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(IXVOZO.FENNOZA.COPYDATASTRUCT)));
            try
            {
                Marshal.StructureToPtr(lparam, data, false);
                return SendMessage(hwnd, msg, wparam, data);
            }
            finally
            {
                Marshal.FreeHGlobal(data);
            }
        }
    }
}
