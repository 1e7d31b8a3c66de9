using System;

namespace IXVOZO.FENNOZA
{
    /// <summary>
    /// A window message received from another window: its id, its wParam and, for WM_COPYDATA, the data.
    /// </summary>
    public class WindowMessageEventArgs : EventArgs
    {
        public int nMsgId;
        public int nWpara;
        public CopyDataMessage wrs;

        public WindowMessageEventArgs(int nMsgId, int nWpara, CopyDataMessage wrs)
        {
            this.nMsgId = nMsgId;
            this.nWpara = nWpara;
            this.wrs = wrs;
        }
    }
}
