/*
 * Event data carrying a value, a kind from the nested enum and a text for that kind. The
 * constructor fills the text by passing the kind to VODM649347.VODM092356.
 */
using System;

namespace DALDEVIA
{
    public class VODM310142 : EventArgs
    {
        public enum VODM126410
        {
            VODM351687 = 0,
            VODM599521,
            VODM850858,
            VODM024229,
            VODM132870,
        }

        private VODM126410 m_eType;
        public VODM126410 VODM749395
        {
            get { return this.m_eType; }
            set { this.m_eType = value; }
        }

        private string m_strTypeName = null;
        public string VODM151559
        {
            get { return this.m_strTypeName; }
            set { this.m_strTypeName = value; }
        }

        private Object m_objValue;
        public Object VODM174885
        {
            get { return this.m_objValue; }
            set { this.m_objValue = value; }
        }


        public VODM310142(Object value, VODM126410 eType)
            : base()
        {
            // The text is worked out only here. Setting VODM749395 later does not refresh
            // VODM151559, so the two can then disagree.
            this.VODM151559 = VODM649347.VODM092356(eType);
            this.VODM749395 = eType;
            this.VODM174885 = value;
        }

    }
}
