/*
 * Carries a link's title, URL, a see-also flag and a see-also array as read-only event data. The
 * constructor stores each argument as given, and each getter returns the stored value.
 */
using System;

namespace ELBERIX.VODM677654
{
    public class LinkEventArgs : System.EventArgs
    {
        private string title;
        private string url;
        private bool isSeeAlso;
        /// <summary>
        /// SeeAlso returns this same array reference, so anyone holding it can change its items; a
        /// null passed in stays null.
        /// </summary>
        private string[] seeAlso;

        public LinkEventArgs(string title, string url, bool isSeeAlso, string[] seeAlso)
        {
            this.title = title;
            this.url = url;
            this.isSeeAlso = isSeeAlso;
            this.seeAlso = seeAlso;
        }

        public string Title
        {
            get
            {
                return title;
            }
        }

        public string URL
        {
            get
            {
                return url;
            }
        }

        public bool IsSeeAlso
        {
            get
            {
                return isSeeAlso;
            }
        }

        public string[] SeeAlso
        {
            get
            {
                return seeAlso;
            }
        }
    }
}
