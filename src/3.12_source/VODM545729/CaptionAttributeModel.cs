namespace VODM545729
{
    public class VODM092678
    {
        private bool firstFlag;
        private bool secondFlag;
        private bool thirdFlag;
        private int firstNumber;
        private int secondNumber;
        private int thirdNumber;

        public bool VODM742014
        {
            get { return VODM042904.VODM742014; }
            set { }
        }

        public bool VODM134934
        {
            get { return VODM042904.VODM134934; }
            set { }
        }

        public bool VODM257128
        {
            get { return VODM042904.VODM257128; }
            set { }
        }

        public int VODM659550
        {
            get { return VODM042904.VODM659550; }
            set { }
        }

        public int VODM559921
        {
            get { return VODM042904.VODM559921; }
            set { }
        }

        public int VODM013754
        {
            get { return VODM042904.VODM013754; }
            set { }
        }

        public VODM092678(VODM284890 cap)
        {
        }

        public VODM092678()
        {
        }

        public void VODM759846(string value, string strMediaName)
        {
        }
    }
}
