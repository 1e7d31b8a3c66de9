/*
 * Holds an object, three strings and a time, all freely settable. There is no constructor, so the
 * strings start null and the time starts at DateTime.MinValue until it is assigned.
 */
using System;

namespace DALDEVIA
{
    public class VODM420929
    {
        private Object m_objValue = null;
        /// <summary>
        /// Typed as Object, so value types are boxed when assigned and must be cast back when read.
        /// </summary>
        public Object VODM550616
        {
            get { return this.m_objValue; }
            set { this.m_objValue = value; }
        }

        private string m_strFirst = null;
        public string VODM860969
        {
            get { return this.m_strFirst; }
            set { this.m_strFirst = value; }
        }


        private string m_strSecond = null;
        public string VODM744732
        {
            get { return this.m_strSecond; }
            set { this.m_strSecond = value; }
        }

        private string m_strThird = null;
        public string VODM037822
        {
            get { return this.m_strThird; }
            set { this.m_strThird = value; }
        }

        private DateTime m_dtTime;
        public DateTime VODM942480
        {
            get { return this.m_dtTime; }
            set { this.m_dtTime = value; }
        }

    }
}
