/*
 * Stores integers in an array sized by the enum's last member. VODM897753 is 1, so only key 0 is
 * valid and any other key throws IndexOutOfRangeException.
 */
namespace DALDEVIA
{
    public class VODM666388
    {
        public enum VODM902245
        {
            VODM621597 = 0,
            VODM897753,
        }

        public int[] VODM756417 = new int[(int)VODM902245.VODM897753];

        public void VODM492610(int nKey, int nValue)
        {
            this.VODM756417[nKey] = nValue;
        }

        public int VODM207042(int nKey)
        {
            int nValue = this.VODM756417[nKey];
            return nValue;
        }
    }
}
