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
        public string VODM625626
        {
            get { return text1; }
        }
        public string VODM929592
        {
            get { return text2; }
            set { text2 = value; }
        }
        public string VODM297135
        {
            get { return text3; }
            set { text3 = value; }
        }
        public string VODM545405
        {
            get { return text4; }
            set { text4 = value; }
        }
        public string VODM162873
        {
            get { return text5; }
            set { text5 = value; }
        }
        public string VODM696158
        {
            get { return text6; }
            set { text6 = value; }
        }
        public string VODM047459
        {
            get { return text7; }
            set { text7 = value; }
        }
        public string VODM260448
        {
            get { return text8; }
            set { text8 = value; }
        }
        public string VODM410433
        {
            get { return text9; }
            set { text9 = value; }
        }
        public string VODM697827
        {
            get { return text10; }
            set { text10 = value; }
        }
        public string VODM604568
        {
            get { return text11; }
            set { text11 = value; }
        }
        public DateTime VODM954734
        {
            get { return timeStamp; }
            set { timeStamp = value; }
        }

        public VODM164238(string VODM095341, int VODM526572, string VODM180418 = "")
        {
            string[] array = VODM095341.Split(new string[] { VODM334335.VODM426213, VODM334335.VODM973756 }, StringSplitOptions.RemoveEmptyEntries);
            if (array.Length >= 3)
            {
                text11 = array[0];
                text7 = array[1];
                text8 = array[2];
                text2 = array.Length >= 4 ? array[3] : "";
            }
            number = VODM526572;
            text1 = VODM180418;
        }

        public VODM164238(VODM977466 vheader)
        {
        }
        public void VODM759846(string strFindedHead)
        {
        }
    }
}
