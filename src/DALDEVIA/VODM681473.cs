/*
 * A record of ids, counts, text and three times. VODM385404 fills six of these fields at once.
 * VODM001436 stamps VODM807374 with the local time.
 */
using System;

namespace DALDEVIA
{
    public class VODM681473
    {
        public int VODM605077;
        public int VODM848082;
        public int VODM433902;
        public int VODM206215;
        public int VODM575002;
        public int VODM137042;
        public int VODM133336;
        public int VODM140335;
        public int VODM008197;
        public string VODM632824;
        public int VODM146864;
        public int VODM753504;
        public DateTime VODM040617;
        public DateTime VODM807374;
        public DateTime VODM608200;

        /// <summary>
        /// The parameters share names with the fields, so each assignment needs "this."; without it
        /// the value would go back into the parameter.
        /// </summary>
        public void VODM385404(int nSideNodeId, int VODM140335, int VODM146864, int VODM753504, string VODM632824, DateTime VODM040617)
        {
            this.VODM848082 = nSideNodeId;
            this.VODM140335 = VODM140335;
            this.VODM146864 = VODM146864;
            this.VODM753504 = VODM753504;
            this.VODM632824 = VODM632824;
            this.VODM040617 = VODM040617;
        }

        // 进入队列之前记下时间
        public void VODM001436()
        {
            this.VODM807374 = DateTime.Now;
        }
    }
}
