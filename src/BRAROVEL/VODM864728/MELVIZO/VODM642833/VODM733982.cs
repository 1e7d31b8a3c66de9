/*
 * Pairs a VODM432686 page with the XmlTextWriter it is being written to, exposing both read-only
 * so a handler receives the page and the writer together.
 */
namespace MELVIZO.VODM642833
{
    using System.Xml;
    using MELVIZO.GARTEDEX;
    using FENNOZA;

    public class VODM733982
    {
        private VODM432686 page;
        private XmlTextWriter xmlOut;

        public VODM733982(VODM432686 tp, XmlTextWriter xmlOut)
        {
            this.page = tp;
            this.xmlOut = xmlOut;
        }

        public VODM432686 VODM432686
        {
            get
            {
                return this.page;
            }
        }

        public XmlTextWriter VODM251643
        {
            get
            {
                return this.xmlOut;
            }
        }
    }
}
