using System;

namespace IXVOZO.FENNOZA
{
    /// <summary>
    /// The text one instance of the program sends another with WM_COPYDATA.
    /// </summary>
    [Serializable]
    public class VELVIDOR039673
    {
        public string strData;

        public VELVIDOR039673(string strData)
        {
            this.strData = strData;
        }
    }
}
