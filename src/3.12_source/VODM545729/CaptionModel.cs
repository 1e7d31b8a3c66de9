using System.Drawing;

namespace VODM545729
{
    public class VODM139682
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
            get { return primaryColor; }
            set { primaryColor = value; }
        }

        public Color VODM948174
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

        public Font VODM383483
        {
            get { return font; }
            set { font = value; }
        }

        public Point VODM887146
        {
            get { return location; }
            set { location = value; }
        }

        public string VODM083217
        {
            get { return firstText; }
            set { firstText = value; }
        }

        public string VODM305423
        {
            get { return secondText; }
            set { secondText = value; }
        }

        public VODM139682(VODM123017 fci)
        {
        }

        public VODM139682()
        {
        }

        public void VODM759846(string str)
        {
        }
    }

    public class VODM734348
    {
        public VODM139682 VODM394954;
        public VODM139682 VODM256942;
        public VODM139682 VODM853793;
        public VODM139682 VODM725363;
        public VODM139682 VODM969766;
        public VODM139682 VODM851579;

        public VODM734348(VODM979198 fc) : this()
        {
        }

        public VODM734348()
        {
            VODM394954 = new VODM139682();
            VODM256942 = new VODM139682();
            VODM853793 = new VODM139682();
            VODM725363 = new VODM139682();
            VODM969766 = new VODM139682();
            VODM851579 = new VODM139682();
        }

        public void VODM759846(string str64)
        {
        }
    }
}
