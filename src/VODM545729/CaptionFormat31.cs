/*
 * CaptionFormat31 carries one caption style as two colours, two integers, a font, a point and two
 * strings, all seeded from CaptionFormatDefaults. CaptionFormatSet31 bundles six such styles in
 * public fields. The set's parameterless constructor builds all six, and its other constructor
 * chains to it, so a set made either way starts with no null entries.
 */
using System.Drawing;

namespace VODM545729
{
    public class CaptionFormat31
    {
        private Color primaryColor = CaptionFormatDefaults.ForeColor;
        private Color secondaryColor = CaptionFormatDefaults.BackColor;
        private int firstValue = CaptionFormatDefaults.VODM579279;
        private int secondValue = CaptionFormatDefaults.VODM921019;
        /// <summary>
        /// Font is a class, so this copies only the reference that CaptionFormatDefaults.Font
        /// returns; instances given the same object share it, and disposing it through one affects
        /// every holder.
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

        public CaptionFormat31(VODM123017 fci)
        {
        }

        public CaptionFormat31()
        {
        }

        public void Deserialize(string str)
        {
        }
    }

    public class CaptionFormatSet31
    {
        /// <summary>
        /// These are public fields, so any code can swap a style, or set it to null, after
        /// construction.
        /// </summary>
        public CaptionFormat31 VODM394954;
        public CaptionFormat31 VODM256942;
        public CaptionFormat31 VODM853793;
        public CaptionFormat31 VODM725363;
        public CaptionFormat31 VODM969766;
        public CaptionFormat31 VODM851579;

        /// <summary>
        /// The this() call runs the parameterless constructor first, so the six styles already
        /// exist when this body runs.
        /// </summary>
        public CaptionFormatSet31(VODM979198 fc) : this()
        {
        }

        public CaptionFormatSet31()
        {
            VODM394954 = new CaptionFormat31();
            VODM256942 = new CaptionFormat31();
            VODM853793 = new CaptionFormat31();
            VODM725363 = new CaptionFormat31();
            VODM969766 = new CaptionFormat31();
            VODM851579 = new CaptionFormat31();
        }

        public void Deserialize(string str64)
        {
        }
    }
}
