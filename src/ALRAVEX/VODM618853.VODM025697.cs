/*
 * VODM618853 extends VODM076146 with integer, date and string properties that hold no data: each
 * getter returns its type's default value and each setter drops what it is given. The System
 * import supplies DateTime.
 */
using System;

namespace ALRAVEX
{
    public class VODM618853 : VODM076146
    {
        /// <summary>
        /// Reads 0 after any assignment, so counts or sums built from it come out as zero.
        /// </summary>
        public int VODM521452
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public int VODM459409
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public int VODM890940
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns default(DateTime), which equals DateTime.MinValue with Kind Unspecified, so it
        /// compares as earlier than any other DateTime value.
        /// </summary>
        public DateTime VODM582628
        {
            get
            {
                return default(DateTime);
            }

            set
            {
            }
        }

        /// <summary>
        /// Like the previous date, this always reads DateTime.MinValue whatever was assigned.
        /// </summary>
        public DateTime VODM414623
        {
            get
            {
                return default(DateTime);
            }
            set
            {
            }
        }
        /// <summary>
        /// Returns null rather than an empty string, so calling a string method on the result
        /// throws NullReferenceException.
        /// </summary>
        public string VODM977689
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string VODM998436
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string VODM128509
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string VODM616176
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public string VODM203586
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string VODM431354
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string VODM117686
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string VODM935369
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string VODM627976
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string VODM882724
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
    }
}
