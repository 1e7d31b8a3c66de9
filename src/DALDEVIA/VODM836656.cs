/*
 * Stores strings by enum key in an array sized by VODM897753, which is 4. Keys 0 to 3 are valid,
 * other keys throw, and unset slots read as null.
 */
namespace DALDEVIA
{
    public class VODM836656
    {
        public enum VODM902245
        {
            VODM621597 = 0, // useless
            eKeyOccAccount,
            eKeySystemAashBak,
            eKeyLocalClientAddress,
            VODM897753,
        }

        public string[] VODM509350= new string[(int)VODM902245.VODM897753];

        public void VODM492610(int nKey, string value)
        {
            this.VODM509350[nKey] = value;
        }

        public string VODM207042(int nKey)
        {
            string value = this.VODM509350[nKey];
            return value;
        }
    
    }
}
