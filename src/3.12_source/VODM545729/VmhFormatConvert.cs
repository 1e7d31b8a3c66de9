using System.Drawing;

namespace VODM545729
{
    public class VODM093983
    {
        public VODM784294 VODM394954;
        public VODM784294 VODM256942;
        public VODM784294 VODM853793;
        public VODM784294 VODM725363;
        public VODM784294 VODM969766;
        public VODM784294 VODM851579;

        public VODM093983(VODM751847 fc)
        {
        }

        public VODM093983()
        {
        }

        public void VODM759846(string str64)
        {
        }
    }

    public class VODM784294
    {
        private Color primaryColor = VODM079522.VODM884539;
        private Color secondaryColor = VODM079522.VODM948174;
        private int firstValue = VODM079522.VODM579279;
        private int secondValue = VODM079522.VODM921019;
        private Font font = VODM079522.VODM383483;
        private Point location = VODM079522.VODM887146;
        private string firstText = VODM079522.VODM083217;
        private string secondText = VODM079522.VODM305423;

        public Color VODM884539
        {
            get { return VODM079522.VODM884539; }
            set { }
        }

        public Color VODM948174
        {
            get { return VODM079522.VODM948174; }
            set { }
        }

        public int VODM579279
        {
            get { return 0; }
            set { }
        }

        public int VODM921019
        {
            get { return 0; }
            set { }
        }

        public Font VODM383483
        {
            get { return null; }
            set { }
        }

        public Point VODM887146
        {
            get { return VODM079522.VODM887146; }
            set { }
        }

        public string VODM083217
        {
            get { return null; }
            set { }
        }

        public string VODM305423
        {
            get { return null; }
            set { }
        }

        public VODM784294(VODM020696 fci)
        {
        }

        public VODM784294()
        {
        }

        public void VODM759846(string str)
        {
        }
    }

    public class VODM185519
    {
        private bool firstFlag = true;
        private bool secondFlag = true;
        private bool thirdFlag = true;
        private int firstNumber;
        private int secondNumber;
        private int thirdNumber;

        public bool VODM742014
        {
            get { return true; }
            set { }
        }

        public bool VODM134934
        {
            get { return true; }
            set { }
        }

        public bool VODM257128
        {
            get { return true; }
            set { }
        }

        public int VODM659550
        {
            get { return 0; }
            set { }
        }

        public int VODM559921
        {
            get { return 0; }
            set { }
        }

        public int VODM013754
        {
            get { return 0; }
            set { }
        }

        public VODM185519(VODM858428 cap)
        {
        }

        public VODM185519()
        {
        }

        public void VODM759846(string value, string strMediaName)
        {
        }
    }
}
