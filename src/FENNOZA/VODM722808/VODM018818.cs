using System;

namespace FENNOZA
{
    public class VODM630248 : EventArgs
    {
        private object firstValue;
        private object secondValue;

        public VODM630248(object first, object second)
        {
            VODM784072 = first;
            VODM242518 = second;
        }

        public object VODM784072
        {
            get;
            set;
        }
        public object VODM242518
        {
            get;
            set;
        }
    }

    public class VODM206494 : EventArgs
    {
        private object firstValue;
        private object secondValue;
        private object thirdValue;

        public VODM206494(object first, object second, object third)
        {
            VODM784072 = first;
            VODM242518 = second;
            VODM907253 = third;
        }

        public object VODM784072
        {
            get;
            set;
        }
        public object VODM242518
        {
            get;
            set;
        }
        public object VODM907253
        {
            get;
            set;
        }

        public enum VODM450584
        {
            VODM304191,
            VODM342560
        }

        public VODM450584 VODM937737;
        public string strFullUrl;
    }
    /// <summary >
    ///VODM066778/// </summary>
    public class VODM635846 : EventArgs
    {
        private object firstValue;
        private object secondValue;
        private object fourthValue;

        private object thirdValue;

        public VODM635846(object first, object second, object third, object fourth)
        {
            VODM784072 = first;
            VODM242518 = second;
            VODM907253 = third;
            VODM418006 = fourth;
        }

        public object VODM784072
        {
            get;
            set;
        }
        public object VODM242518
        {
            get;
            set;
        }
        public object VODM907253
        {
            get;
            set;
        }
        public object VODM418006
        {
            get;
            set;
        }

        public double m_Pos;
        public string DisplayText;
        public object[] VODM291222
        {
            get { return new object[] { VODM784072, VODM242518, VODM907253, VODM418006 }; }
        }
    }
}
