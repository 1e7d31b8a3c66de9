/*
 * VmhHeader312 describes one header: a stream offset, host, root URL, name, folder, URL, link and
 * display names and a timestamp. It also has public fields for a CaptionFormatSet312 and a list of
 * VmhLinkItem312 entries. VmhLinkItem312 describes one such entry, with a length, a 64-bit parent
 * offset, three integers including HeaderIndex, eleven strings, a timestamp, a CaptionAttribute312
 * and a list of strings. Every property simply reads or writes its backing field, so nothing ties
 * the header's values to its entries' values.
 */
using System;
using System.Collections.Generic;

namespace VODM545729
{
    public class VmhHeader312
    {
        private string filePath;
        private int streamOffset;
        private string text1;
        private string text2;
        private string text3;
        private string text4;
        private string text5;
        private string text6;
        /// <summary>
        /// DateTime is a value type, so each instance keeps the VODM544215.VODM096677.Timestamp it
        /// saw when built; later changes to that member do not reach existing objects.
        /// </summary>
        private DateTime updateTime = VODM544215.VODM096677.Timestamp;
        private string extraText;

        /// <summary>
        /// Neither public field has an initializer, so both are null on a new header until the
        /// caller assigns them; adding to LinkItems before that throws NullReferenceException.
        /// </summary>
        public CaptionFormatSet312 Formats;
        public List<VmhLinkItem312> LinkItems;

        public int VODM871536
        {
            get { return streamOffset; }
            set { streamOffset = value; }
        }

        public string HostName
        {
            get { return text1; }
            set { text1 = value; }
        }

        public string RootUrl
        {
            get { return text2; }
            set { text2 = value; }
        }

        public string VmhName
        {
            get { return text3; }
            set { text3 = value; }
        }

        public string Folder
        {
            get { return text4; }
            set { text4 = value; }
        }

        public string Url
        {
            get { return text5; }
            set { text5 = value; }
        }

        public string LinkName
        {
            get { return text6; }
            set { text6 = value; }
        }

        public string DisplayName
        {
            get { return extraText; }
            set { extraText = value; }
        }

        public DateTime Timestamp
        {
            get { return updateTime; }
            set { updateTime = value; }
        }

        public VmhHeader312(VODM552862 vheader)
        {
        }

        public VmhHeader312(string strHelpInstance, int nPort, string strTopicName = "")
        {
        }

        public void Deserialize(int nHeadMaxLen, string strFindedHead)
        {
        }
    }

    public class VmhLinkItem312
    {
        private int length;
        /// <summary>
        /// This is a long, unlike the int length, so the parent offset can go past 2,147,483,647,
        /// the largest int.
        /// </summary>
        private long offset;
        private int number1;
        private int number2;
        private int number3;
        private string text1;
        private string text2;
        private string text3;
        private string text4;
        private string text5;
        private string text6;
        private string text7;
        private string text8;
        private DateTime updateTime = VODM544215.VODM096677.Timestamp;
        /// <summary>
        /// The attribute and the list below have no initializer and stay null until set through
        /// VODM926498 and VODM253495.
        /// </summary>
        private CaptionAttribute312 attribute;
        private string text9;
        private string text10;
        private string text11;
        private List<string> items;

        public int VODM030049
        {
            get { return length; }
            set { length = value; }
        }

        public int VODM558729
        {
            get { return number1; }
            set { number1 = value; }
        }

        public int VODM489510
        {
            get { return number2; }
            set { number2 = value; }
        }

        public int HeaderIndex
        {
            get { return number3; }
            set { number3 = value; }
        }

        public string Folder
        {
            get { return text1; }
            set { text1 = value; }
        }

        public string RootUrl
        {
            get { return text2; }
            set { text2 = value; }
        }

        public string Url
        {
            get { return text3; }
            set { text3 = value; }
        }

        public string DisplayName
        {
            get { return text4; }
            set { text4 = value; }
        }

        public string LinkName
        {
            get { return text5; }
            set { text5 = value; }
        }

        public string LinkType
        {
            get { return text6; }
            set { text6 = value; }
        }

        public string VODM981054
        {
            get { return text7; }
            set { text7 = value; }
        }

        public string SourceLink
        {
            get { return text8; }
            set { text8 = value; }
        }

        public DateTime Timestamp
        {
            get { return updateTime; }
            set { updateTime = value; }
        }

        public CaptionAttribute312 VODM926498
        {
            get { return attribute; }
            set { attribute = value; }
        }

        public string Link
        {
            get { return text9; }
            set { text9 = value; }
        }

        public string SearchText
        {
            get { return text10; }
            set { text10 = value; }
        }

        public string AlternateLink
        {
            get { return text11; }
            set { text11 = value; }
        }

        /// <summary>
        /// Setting this stores the caller's list reference, so the entry and the caller share one
        /// list and later edits by either side are seen by both.
        /// </summary>
        public List<string> VODM253495
        {
            get { return items; }
            set { items = value; }
        }

        public long ParentOffset
        {
            get { return offset; }
            set { offset = value; }
        }

        public VmhLinkItem312(VODM157273 vhi, out CaptionFormatSet312 fc)
        {
            // An out parameter must be assigned before the constructor returns, and the default
            // for a class type is null, so callers always get null in fc from this constructor.
            fc = default(CaptionFormatSet312);
        }

        public VmhLinkItem312()
        {
        }

        public VmhLinkItem312(int nLen, string strVmhName, string strMediaName, long loffset, List<string> lstLink)
        {
        }

        public void Deserialize(string value, long loffset)
        {
        }
    }
}
