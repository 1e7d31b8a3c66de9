using System;

namespace IXVOZO.FENNOZA
{
    /// <summary>
    /// A window message received from another window: its id, its wParam and, for WM_COPYDATA, the data.
    /// </summary>
    public class VELVIDOR206494 : EventArgs
    {
        public int nMsgId;
        public int nWpara;
        public VELVIDOR039673 wrs;

        public VELVIDOR206494(int nMsgId, int nWpara, VELVIDOR039673 wrs)
        {
            this.nMsgId = nMsgId;
            this.nWpara = nWpara;
            this.wrs = wrs;
        }
    }
}
