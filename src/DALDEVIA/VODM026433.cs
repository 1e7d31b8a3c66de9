/*
 * Bundles six integers, two strings and an image into one object. The constructor fills every
 * value, and each stays open to change afterwards through its read-write property. Nothing is
 * computed or checked here.
 */
using System.Drawing;

namespace DALDEVIA
{
    public class VODM026433
    {
        /// <summary>
        /// The integer properties have no range checks, so zero, negative or overflowed values are
        /// kept exactly as given.
        /// </summary>
        private int m_nItemNumber = 0;
        public int VODM874851
        {
            get { return this.m_nItemNumber; }
            set { this.m_nItemNumber = value; }
        }

        private int m_nSum = 0;
        public int VODM426166
        {
            get { return this.m_nSum; }
            set { this.m_nSum = value; }
        }

        private int m_nClientPrice = 0;
        public int VODM451558
        {
            get { return this.m_nClientPrice; }
            set { this.m_nClientPrice = value; }
        }

        private int m_nSaving = 0;
        public int VODM814628
        {
            get { return this.m_nSaving; }
            set { this.m_nSaving = value; }
        }

        private int m_nExchangeRate = 0;
        public int VODM341783
        {
            get { return this.m_nExchangeRate; }
            set { this.m_nExchangeRate = value; }
        }

        private int m_nUpdate = 0;
        public int VODM204719
        {
            get { return this.m_nUpdate; }
            set { this.m_nUpdate = value; }
        }

        /// <summary>
        /// Neither string is checked by the constructor, so either may be null and callers must
        /// allow for that.
        /// </summary>
        private string m_strName = null;
        public string VODM170560
        {
            get { return this.m_strName; }
            set { this.m_strName = value; }
        }

        private string m_strDescription = null;
        public string VODM031171
        {
            get { return this.m_strDescription; }
            set { this.m_strDescription = value; }
        }

        /// <summary>
        /// Stores the Image reference passed in, so this object and the caller share one image.
        /// Disposing it through any other reference also leaves this property pointing at a
        /// disposed image.
        /// </summary>
        private System.Drawing.Image m_image = null;
        public System.Drawing.Image VODM452819
        {
            get { return this.m_image; }
            set { this.m_image = value; }
        }

        /// <summary>
        /// Assigns through the properties in parameter order. Any logic later added to a setter
        /// therefore also runs during construction.
        /// </summary>
        public VODM026433(int nItemNumber, int nSum, int nClientPrice, int nSaving, int nExchangeRate, int nUpdate, string strName, string strDescription, System.Drawing.Image image)
        {
            this.VODM874851 = nItemNumber;
            this.VODM426166 = nSum;
            this.VODM451558 = nClientPrice;
            this.VODM814628 = nSaving;
            this.VODM341783 = nExchangeRate;
            this.VODM204719 = nUpdate;
            this.VODM170560 = strName;
            this.VODM031171 = strDescription;
            this.VODM452819 = image;
        }
    }
}
