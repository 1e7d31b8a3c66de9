using System;

namespace FENNOZA
{
    /// <summary >
    ///VODM456951: event args whose handler hands a result back (m_returnRes)/// </summary>
    public class VODM456951 : EventArgs
    {
        public bool m_returnRes;

        public VODM456951()
        {
        }

        public VODM456951(bool bReturnRes)
        {
            m_returnRes = bReturnRes;
        }
    }
}
