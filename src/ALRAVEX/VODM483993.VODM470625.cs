/*
 * VODM483993 extends VODM326280 with two boolean and two string properties. The booleans always
 * read true and the strings read null, and every setter discards its value, so no write can be
 * observed.
 */
namespace ALRAVEX
{
    public class VODM483993 : VODM326280
    {
        public bool VODM178492
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public bool VODM951226
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public string VODM522065
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string VODM952860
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
