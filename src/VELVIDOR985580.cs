/*
 * Exchanges window messages between processes. SendCopyData packs a string into a WM_COPYDATA
 * structure, with the caller's id in dwData, and sends it to m_hTargetWnd; SendTargetMsg sends a
 * bare message id with an integer wParam. On the receiving side, DowWithWndProc turns WM_COPYDATA
 * into the first event with the decoded text, and any message at or above WM_USER into the second
 * event with no payload. Off Windows NT both send paths call a stub instead of user32.
 * m_hTargetWnd must be set before either send method is called.
 */
using System;
using System.Windows.Forms;

namespace IXVOZO.VELVIDOR367423
{
    public partial class VELVIDOR590985
    {
        /// <summary>
        /// Standard Windows message numbers: 0x4A for WM_COPYDATA and 0x400 as the first value free
        /// for private messages.
        /// </summary>
        private const int WM_COPYDATA = 0x004A;
        private const int WM_USER = 0x0400;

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
        private static extern long SendMessageCopyData(int hWnd, int msg, int wParam, ref IXVOZO.FENNOZA.COPYDATASTRUCT lParam);

        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "SendMessage", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "SendMessage", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hwnd, int msg, IntPtr wparam, ref IXVOZO.FENNOZA.COPYDATASTRUCT lparam);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VELVIDOR590985()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SendCopyData(IXVOZO.FENNOZA.CopyDataMessage wrs, int nMsgId)
        {
            // WM_COPYDATA to the target window: dwData is the message id, lpData the text (UTF-16, ended by 0).
            IXVOZO.FENNOZA.COPYDATASTRUCT cds = new IXVOZO.FENNOZA.COPYDATASTRUCT();
            cds.dwData = (IntPtr)nMsgId;
            // Byte count including the terminator: for "ab" it is (2 + 1) * 2 = 6, the size
            // StringToHGlobalUni writes; a null strData throws here, before anything is allocated.
            cds.cbData = (wrs.strData.Length + 1) * 2;
            cds.lpData = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(wrs.strData);
            try
            {
                // SendMessage returns only after the receiver's window procedure has run, so
                // freeing the block in the finally is done only once the receiver has finished
                // with it.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                    SendMessage(m_hTargetWnd, WM_COPYDATA, IntPtr.Zero, ref cds);
                else    // Mono's user32 SendMessage only prints the call
                    Stubs.User32Messages.SendMessage(m_hTargetWnd, WM_COPYDATA, IntPtr.Zero, ref cds);
            }
            finally
            {
                // Runs even when the send throws, so the unmanaged copy of the string is always
                // released.
                System.Runtime.InteropServices.Marshal.FreeHGlobal(cds.lpData);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SendTargetMsg(int nMsgId, int nWpara)
        {
            // Blocks until the target window has handled the message.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                SendMessage(m_hTargetWnd, nMsgId, (IntPtr)nWpara, IntPtr.Zero);
            else    // Mono's user32 SendMessage only prints the call
                Stubs.User32Messages.SendMessage(m_hTargetWnd, nMsgId, (IntPtr)nWpara, IntPtr.Zero);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DowWithWndProc(Message m)
        {
            // Called from the receiving window's WndProc.
            if (m.Msg == WM_COPYDATA)
            {
                // GetLParam copies the structure out of the sender's memory; the data must be read
                // during this call, as the sender frees it afterwards.
                IXVOZO.FENNOZA.COPYDATASTRUCT cds = (IXVOZO.FENNOZA.COPYDATASTRUCT)m.GetLParam(typeof(IXVOZO.FENNOZA.COPYDATASTRUCT));
                // Reads up to the first zero character and ignores cbData, so text with an
                // embedded null arrives cut short.
                string data = System.Runtime.InteropServices.Marshal.PtrToStringUni(cds.lpData);
                // The id comes from dwData; WParam is whatever the sender passed, which is 0 for
                // SendCopyData.
                OnReceiveCopyData(new IXVOZO.FENNOZA.WindowMessageEventArgs((int)cds.dwData, (int)m.WParam, new IXVOZO.FENNOZA.CopyDataMessage(data)));
            }
            else if (m.Msg >= WM_USER)
                OnRecvCmdMsg(new IXVOZO.FENNOZA.WindowMessageEventArgs(m.Msg, (int)m.WParam, null));
        }

        public event VELVIDOR590985.VELVIDOR798550 VELVIDOR325041
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                receiveCopyData += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                receiveCopyData -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void OnReceiveCopyData(IXVOZO.FENNOZA.WindowMessageEventArgs e)
        {
            // With no subscriber the decoded message is dropped silently.
            if (receiveCopyData != null)
                receiveCopyData(this, e);
        }

        public event VELVIDOR590985.VELVIDOR119258 VELVIDOR207888
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                recvCmdMsg += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                recvCmdMsg -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void OnRecvCmdMsg(IXVOZO.FENNOZA.WindowMessageEventArgs e)
        {
            if (recvCmdMsg != null)
                recvCmdMsg(this, e);
        }
    }
}
