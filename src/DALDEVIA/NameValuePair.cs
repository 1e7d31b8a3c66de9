/*
 * Holds two strings and joins them into one text with a vertical bar between them, while Parse
 * splits such text back into two parts. Parse writes only to its ref arguments and leaves the
 * instance unchanged, so it can be called on any instance.
 */
using System;

namespace DALDEVIA
{
    public class NameValuePair
    {
        private string m_strName = null;
        public string VODM170560
        {
            get { return this.m_strName; }
            set { this.m_strName = value; }
        }

        private string m_strValue = null;
        public string VODM565019
        {
            get { return this.m_strValue; }
            set { this.m_strValue = value; }
        }

        public NameValuePair(string strName, string strValue)
            : base()
        {
            this.VODM170560 = strName;
            this.VODM565019 = strValue;
        }

        public override string ToString()
        {
            // String concatenation treats null as empty, so a pair with a null name gives
            // "|value".
            string value = VODM170560 + "|" + VODM565019;
            return value;
        }

        public void Parse(string value, ref string strName, ref string strValue)
        {
            const char separator = '|';
            // The limit of 2 keeps every bar after the first in the second part: "a|b|c" gives "a"
            // and "b|c". Text with no bar yields one element, so reading s[1] throws
            // IndexOutOfRangeException.
            string[] s = value.Split(new char[] { separator }, 2); // 分割

            strName = s[0];

            strValue = s[1];
        }
    }
}
