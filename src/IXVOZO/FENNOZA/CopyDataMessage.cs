using System;

namespace IXVOZO.FENNOZA
{
    /// <summary>
    /// The text one instance of the program sends another with WM_COPYDATA.
    /// </summary>
    [Serializable]
    public class CopyDataMessage
    {
        public string strData;

        public CopyDataMessage(string strData)
        {
            this.strData = strData;
        }
    }
}
