/*
 * Carries the data of one link item: an index, three numbers, several names and URLs, a timestamp,
 * a CaptionAttribute31 and a list of text lines. Each member is a plain property over a private
 * field with no checks. Neither constructor assigns anything, so a new item holds null strings and
 * a null list, zeros and DateTime.MinValue until a caller fills it.
 */
using System;
using System.Collections.Generic;

namespace VODM545729
{
    public class VmhLinkItem31
    {
        private int index;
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
        private DateTime timeStamp;
        private CaptionAttribute31 itemData;
        private string text9;
        private string text10;
        private string text11;
        private List<string> lines;
        /// <summary>
        /// Backed by the field index, not by any of the three number fields.
        /// </summary>
        public int VODM030049
        {
            get
            {
                return index;
            }
            set { index = value; }
        }
        public int VODM558729
        {
            get
            { return number1; }
            set { number1 = value; }
        }
        public int VODM489510
        {
            get { return number2; }
            set { number2 = value; }
        }
        public int VODM755198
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
        public string VmhName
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
            get { return timeStamp; }
            set { timeStamp = value; }
        }
        /// <summary>
        /// Gets and sets itemData; the reference is stored as given, so the item and the caller
        /// share one object.
        /// </summary>
        public CaptionAttribute31 VODM926498
        {
            get { return itemData; }
            set { itemData = value; }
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
        /// Returns the list object itself, so a caller that adds or removes lines changes what
        /// every other holder of this item sees.
        /// </summary>
        public List<string> VODM253495
        {
            get { return lines; }
            set { lines = value; }
        }
        /// <summary>
        /// Backed by the field offset, the only long value on the item.
        /// </summary>
        public long ParentOffset
        {
            get { return offset; }
            set { offset = value; }
        }
        public VmhLinkItem31(VODM748186 vhi30)
        {
        }
        public VmhLinkItem31()
        {
        }

        public void Deserialize(string value, long loffset)
        {
        }
    }
}
