using System;
using System.Collections.Generic;

namespace VODM545729
{
    public class VODM164238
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
        public VODM734348 VODM195450;
        public List<VODM860678> VODM678838;

        public FENNOZA.VODM470887 VODM592340
        {
            get { return default(FENNOZA.VODM470887); }
            set { }
        }
        public int VODM617423
        {
            get
            {
                return 0;
            }
            set { }
        }
        public long VODM871536
        {
            get
            {
                return 0;
            }
            set { }
        }
        public string VODM625626
        {
            get { return null; }
        }
        public string VODM929592
        {
            get { return null; }
            set { }
        }
        public string VODM297135
        {
            get { return null; }
            set { }
        }
        public string VODM545405
        {
            get { return null; }
            set { }
        }
        public string VODM162873
        {
            get { return null; }
            set { }
        }
        public string VODM696158
        {
            get { return null; }
            set { }
        }
        public string VODM047459
        {
            get { return null; }
            set { }
        }
        public string VODM260448
        {
            get { return null; }
            set { }
        }
        public string VODM410433
        {
            get { return null; }
            set { }
        }
        public string VODM697827
        {
            get { return null; }
            set { }
        }
        public string VODM604568
        {
            get { return null; }
            set { }
        }
        public DateTime VODM954734
        {
            get { DateTime dt = new DateTime(); return dt; }
            set { }
        }

        public VODM164238(string VODM095341, int VODM526572, string VODM180418 = "")
        {
        }

        public VODM164238(VODM977466 vheader)
        {
        }
        public void VODM759846(string strFindedHead)
        {
        }
    }
}
