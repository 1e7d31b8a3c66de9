using System;
using System.Windows.Forms;

namespace IXVOZO.VELVIDOR367423
{
    public partial class VELVIDOR590985
    {
        public IntPtr m_hTargetWnd;
        private VELVIDOR590985.VELVIDOR798550 receiveCopyData;
        private VELVIDOR590985.VELVIDOR119258 recvCmdMsg;

        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "SendMessage", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int SendMessageLong(IntPtr hWnd, int msg, IntPtr wParam, long lParam);

        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "SendMessage", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int SendMessageString(IntPtr hWnd, int msg, IntPtr wParam, string lParam);

        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern long SendMessageCopyData(int hWnd, int msg, int wParam, ref IXVOZO.FENNOZA.VELVIDOR255057 lParam);

        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "SendMessage", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "SendMessage", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hwnd, int msg, IntPtr wparam, ref IXVOZO.FENNOZA.VELVIDOR255057 lparam);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VELVIDOR590985()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SendCopyData(IXVOZO.FENNOZA.VELVIDOR039673 wrs, int nMsgId)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SendTargetMsg(int nMsgId, int nWpara)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DowWithWndProc(Message m)
        {
        }

        public event VELVIDOR590985.VELVIDOR798550 VELVIDOR325041
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void OnReceiveCopyData(IXVOZO.FENNOZA.VELVIDOR206494 e)
        {
        }

        public event VELVIDOR590985.VELVIDOR119258 VELVIDOR207888
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void OnRecvCmdMsg(IXVOZO.FENNOZA.VELVIDOR206494 e)
        {
        }
    }
}
