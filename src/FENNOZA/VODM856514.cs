/*
 * Keeps a timestamp and one VODM298253 record in public fields, with methods that take a value or
 * record and do nothing with it. Each of the three int queries returns 0, whatever the fields
 * hold.
 */
using System;

namespace FENNOZA
{
    /// <summary >
    ///VODM068346/// </summary>
    public class VODM113599
    {
        public System.DateTime VODM288817;

        /// <summary>
        /// This stays null until a caller assigns it, because VODM236510 does not store its
        /// argument.
        /// </summary>
        public VODM298253 VODM336488;

        /// <summary >
        ///VODM751418
        /// </summary>
        /// <param name="nVID"></param>
        public void VODM569309(int nVID)
        {
        }

        /// <summary >
        ///VODM990826
        /// </summary>
        /// <param name="rcd"></param>
        public void VODM236510(VODM298253 rcd)
        {
        }

        public int VODM160036()
        {
            return 0;
        }

        public int VODM691514()
        {
            return 0;
        }

        public int VODM801222()
        {
            return 0;
        }
    }
}
