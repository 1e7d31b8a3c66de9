/*
 * Holds the header fields of one help entry as plain get/set properties, next to a list of link
 * items and a set of caption formats. The string constructor splits a delimited instance string
 * into the host, link and display names and an optional title, and stores the port and topic name
 * as given.
 */
using System;
using System.Collections.Generic;

namespace VODM545729
{
    public class VmhHeader31
    {
        private int index;
        private FENNOZA.VODM470887 mainWindow;
        private int number;
        private long offset;
        private string text1;
        private string text2;
        private string text3;
        private string text4;
        private string text5;
        private string text6;
        private string text7;
        private string text8;
        private string text9;
        private string text10;
        private string text11;
        private DateTime timeStamp;
        /// <summary>
        /// Neither field is set by the constructors, so both are null until a caller assigns them.
        /// </summary>
        public CaptionFormatSet31 Formats;
        public List<VmhLinkItem31> LinkItems;

        public FENNOZA.VODM470887 HeaderIndex
        {
            get { return mainWindow; }
            set { mainWindow = value; }
        }
        public int VODM617423
        {
            get
            {
                return index;
            }
            set { index = value; }
        }
        public long VODM871536
        {
            get
            {
                return offset;
            }
            set { offset = value; }
        }
        /// <summary>
        /// Get-only; its value comes only from the strTopicName argument of the string constructor,
        /// which defaults to ''.
        /// </summary>
        public string VODM625626
        {
            get { return text1; }
        }
        public string Title
        {
            get { return text2; }
            set { text2 = value; }
        }
        public string RootUrl
        {
            get { return text3; }
            set { text3 = value; }
        }
        public string VmhName
        {
            get { return text4; }
            set { text4 = value; }
        }
        public string Folder
        {
            get { return text5; }
            set { text5 = value; }
        }
        public string Url
        {
            get { return text6; }
            set { text6 = value; }
        }
        public string LinkName
        {
            get { return text7; }
            set { text7 = value; }
        }
        public string DisplayName
        {
            get { return text8; }
            set { text8 = value; }
        }
        public string Description
        {
            get { return text9; }
            set { text9 = value; }
        }
        public string Comment
        {
            get { return text10; }
            set { text10 = value; }
        }
        public string HostName
        {
            get { return text11; }
            set { text11 = value; }
        }
        public DateTime Timestamp
        {
            get { return timeStamp; }
            set { timeStamp = value; }
        }

        public VmhHeader31(string strHelpInstance, int nPort, string strTopicName = "")
        {
            // Both VmhConstants separators split the string, and RemoveEmptyEntries drops empty
            // pieces, so doubled or leading separators do not shift the positions read below.
            string[] array = strHelpInstance.Split(new string[] { VmhConstants.VODM426213, VmhConstants.PathSeparator }, StringSplitOptions.RemoveEmptyEntries);
            // With fewer than three pieces, HostName, LinkName, DisplayName and Title all stay
            // null.
            if (array.Length >= 3)
            {
                text11 = array[0];
                text7 = array[1];
                text8 = array[2];
                // A fourth piece becomes Title, otherwise Title is ''; any pieces after the fourth
                // are ignored. Three pieces p, q, r give HostName p, LinkName q, DisplayName r and
                // Title ''.
                text2 = array.Length >= 4 ? array[3] : "";
            }
            number = nPort;
            text1 = strTopicName;
        }

        public VmhHeader31(VODM977466 vheader)
        {
        }
        public void Deserialize(string strFindedHead)
        {
        }
    }
}
