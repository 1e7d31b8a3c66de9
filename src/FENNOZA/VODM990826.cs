/*
 * A record of strings, ints and two DateTimes held in public fields for callers to fill in. The
 * constructor sets both ints to 0, their default value.
 */
using System;

namespace FENNOZA
{
    /// <summary >
    ///VODM990826/// </summary>
    public class VODM298253
    {
        public string VODM247024;
        public string VODM017225;
        /// <summary >
        ///VODM009595/// </summary>
        public int VODM374595;
        public int VODM859568;

        /// <summary >
        ///VODM995083/// </summary>
        public string VODM228913
        {
            // This is get-only with no initializer, and the constructor does not set it, so it
            // always reads null.
            get;
        }

        public string VODM819839;
        public string VODM856299;
        public string VODM569293;
        public string VODM537635;
        public System.DateTime VODM384443;
        public System.DateTime VODM858115;

        /// <summary >
        ///VODM990826/// </summary>
        public void VODM662245()
        {
        }

        public VODM298253()
        {
            VODM374595 = 0;
            VODM859568 = 0;
        }
    }
}
