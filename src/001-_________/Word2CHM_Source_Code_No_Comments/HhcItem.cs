using System;
using System.Collections.Generic;

namespace VODM545729
{
    public class VODM860678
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
        private VODM092678 itemData;
        private string text9;
        private string text10;
        private string text11;
        private List<string> lines;
        public int VODM030049
        {
            get
            {
                return 0;
            }
            set { }
        }
        public int VODM558729
        {
            get
            { return 0; }
            set { }
        }
        public int VODM489510
        {
            get { return 0; }
            set { }
        }
        public int VODM755198
        {
            get { return 0; }
            set { }
        }
        public string VODM162873
        {
            get { return null; }
            set { }
        }
        public string VODM297135
        {
            get { return null; }
            set { }
        }
        public string VODM696158
        {
            get { return null; }
            set { }
        }
        public string VODM545405
        {
            get { return null; }
            set { }
        }
        public string VODM047459
        {
            get { return null; }
            set { }
        }
        public string VODM461754
        {
            get { return null; }
            set { }
        }
        public string VODM981054
        {
            get { return null; }
            set { }
        }
        public string VODM831155
        {
            get { return null; }
            set { }
        }
        public DateTime VODM954734
        {
            get { DateTime dt = new DateTime(); return dt; }
            set { }
        }
        public VODM092678 VODM926498
        {
            get { return null; }
            set { }
        }
        public string VODM374201
        {
            get { return null; }
            set { }
        }
        public string VODM829547
        {
            get { return null; }
            set { }
        }
        public string VODM957137
        {
            get { return null; }
            set { }
        }
        public List<string> VODM253495
        {
            get { return null; }
            set { }
        }
        public long VODM652987
        {
            get { return 0; }
            set { }
        }
        public VODM860678(VODM748186 vhi30)
        {
        }
        public VODM860678()
        {
        }

        public void VODM759846(string value, long loffset)
        {
        }
    }
}
