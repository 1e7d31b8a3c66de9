using System;
using System.Runtime.InteropServices;

namespace IXVOZO.FENNOZA
{
    /// <summary>
    /// COPYDATASTRUCT, the data of a WM_COPYDATA message.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        public IntPtr lpData;
    }
}
