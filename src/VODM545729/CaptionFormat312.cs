/*
 * Mirrors the 3.1 caption types for a second layout. CaptionFormatSet312 groups six
 * CaptionFormat312 styles, each holding colours, two integers, a font, a point and two strings
 * seeded from CaptionFormatDefaults. CaptionAttribute312 holds three flags and three integers.
 * Unlike CaptionAttribute31, this attribute takes its defaults from fixed values rather than from
 * VODM042904. Every member is a plain property or field, read and written with no validation.
 */
using System.Drawing;

namespace VODM545729
{
    public class CaptionFormatSet312
    {
        /// <summary>
        /// These are public fields, so callers may replace any style at any time, including with
        /// null.
        /// </summary>
        public CaptionFormat312 VODM394954;
        public CaptionFormat312 VODM256942;
        public CaptionFormat312 VODM853793;
        public CaptionFormat312 VODM725363;
        public CaptionFormat312 VODM969766;
        public CaptionFormat312 VODM851579;

        public CaptionFormatSet312(VODM751847 fc)
        {
        }

        /// <summary>
        /// Builds a fresh style for each of the six slots, each seeded from CaptionFormatDefaults,
        /// so none of them is null after this constructor.
        /// </summary>
        public CaptionFormatSet312()
        {
            VODM394954 = new CaptionFormat312();
            VODM256942 = new CaptionFormat312();
            VODM853793 = new CaptionFormat312();
            VODM725363 = new CaptionFormat312();
            VODM969766 = new CaptionFormat312();
            VODM851579 = new CaptionFormat312();
        }

        public void Deserialize(string str64)
        {
        }
    }

    public class CaptionFormat312
    {
        private Color primaryColor = CaptionFormatDefaults.ForeColor;
        private Color secondaryColor = CaptionFormatDefaults.BackColor;
        /// <summary>
        /// The integers and both texts are copied from CaptionFormatDefaults when each instance is
        /// built, so a later change there reaches only styles built afterwards.
        /// </summary>
        private int firstValue = CaptionFormatDefaults.VODM579279;
        private int secondValue = CaptionFormatDefaults.VODM921019;
        /// <summary>
        /// This copies the font reference rather than the font, so styles built from the same
        /// CaptionFormatDefaults.Font object share one Font.
        /// </summary>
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

        public CaptionFormat312(VODM020696 fci)
        {
        }

        public CaptionFormat312()
        {
        }

        public void Deserialize(string str)
        {
        }
    }

    public class CaptionAttribute312
    {
        /// <summary>
        /// All three flags start true, whatever any shared defaults say.
        /// </summary>
        private bool firstFlag = true;
        private bool secondFlag = true;
        private bool thirdFlag = true;
        /// <summary>
        /// These have no initializer, so the three integers start at 0, as C# requires for int
        /// fields.
        /// </summary>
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

        public CaptionAttribute312(VODM858428 cap)
        {
        }

        public CaptionAttribute312()
        {
        }

        public void Deserialize(string value, string strMediaName)
        {
        }
    }
}
