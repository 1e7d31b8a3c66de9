/*
 * Holds three on/off settings and three whole-number settings for a caption. Each one is read and
 * replaced through a plain property of the same name, with no checks or side effects.
 */
namespace VODM545729
{
    public class CaptionAttribute31
    {
        /// <summary>
        /// All six fields start from the VODM042904 member whose name matches the property that
        /// exposes them, and those values are read again for each new instance.
        /// </summary>
        private bool firstFlag = VODM042904.VODM742014;
        private bool secondFlag = VODM042904.VODM134934;
        private bool thirdFlag = VODM042904.VODM257128;
        private int firstNumber = VODM042904.VODM659550;
        private int secondNumber = VODM042904.VODM559921;
        private int thirdNumber = VODM042904.VODM013754;

        public bool VODM742014
        {
            get { return firstFlag; }
            set { firstFlag = value; }
        }

        public bool VODM134934
        {
            get { return secondFlag; }
            set { secondFlag = value; }
        }

        public bool VODM257128
        {
            get { return thirdFlag; }
            set { thirdFlag = value; }
        }

        public int VODM659550
        {
            get { return firstNumber; }
            set { firstNumber = value; }
        }

        public int VODM559921
        {
            get { return secondNumber; }
            set { secondNumber = value; }
        }

        public int VODM013754
        {
            get { return thirdNumber; }
            set { thirdNumber = value; }
        }

        public CaptionAttribute31(VODM284890 cap)
        {
        }

        public CaptionAttribute31()
        {
        }

        public void Deserialize(string value, string strMediaName)
        {
        }
    }
}
