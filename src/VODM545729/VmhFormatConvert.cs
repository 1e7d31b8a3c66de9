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
            VODM394954 = new VODM784294();
            VODM256942 = new VODM784294();
            VODM853793 = new VODM784294();
            VODM725363 = new VODM784294();
            VODM969766 = new VODM784294();
            VODM851579 = new VODM784294();
        }

        public void Deserialize(string str64)
        {
        }
    }

    public class VODM784294
    {
        private Color primaryColor = CaptionFormatDefaults.ForeColor;
        private Color secondaryColor = CaptionFormatDefaults.BackColor;
        private int firstValue = CaptionFormatDefaults.VODM579279;
        private int secondValue = CaptionFormatDefaults.VODM921019;
        private Font font = CaptionFormatDefaults.Font;
        private Point location = CaptionFormatDefaults.VODM887146;
        private string firstText = CaptionFormatDefaults.Text;
        private string secondText = CaptionFormatDefaults.VODM305423;

        public Color ForeColor
        {
            get { return primaryColor; }
            set { primaryColor = value; }
        }

        public Color BackColor
        {
            get { return secondaryColor; }
            set { secondaryColor = value; }
        }

        public int VODM579279
        {
            get { return firstValue; }
            set { firstValue = value; }
        }

        public int VODM921019
        {
            get { return secondValue; }
            set { secondValue = value; }
        }

        public Font Font
        {
            get { return font; }
            set { font = value; }
        }

        public Point VODM887146
        {
            get { return location; }
            set { location = value; }
        }

        public string Text
        {
            get { return firstText; }
            set { firstText = value; }
        }

        public string VODM305423
        {
            get { return secondText; }
            set { secondText = value; }
        }

        public VODM784294(VODM020696 fci)
        {
        }

        public VODM784294()
        {
        }

        public void Deserialize(string str)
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

        public VODM185519(VODM858428 cap)
        {
        }

        public VODM185519()
        {
        }

        public void Deserialize(string value, string strMediaName)
        {
        }
    }
}
