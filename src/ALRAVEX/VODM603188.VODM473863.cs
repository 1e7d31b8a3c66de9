
/*
 * VODM603188 extends VODM906785 with VODM990616, which returns true without checking any input or
 * state, and three string properties that read null and ignore whatever is assigned to them.
 */
namespace ALRAVEX
{
    public class VODM603188 : VODM906785
    {
        public bool VODM990616()
        {
            return true;
        }

        public string VODM298321
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string VODM286538
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string VODM077519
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
