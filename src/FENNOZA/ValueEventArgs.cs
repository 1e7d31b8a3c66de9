/*
 * Three EventArgs subclasses carry two, three or four untyped values, which are passed to the
 * constructor and read back through settable properties.
 */
using System;

namespace FENNOZA
{
    public class TwoValueEventArgs : EventArgs
    {
        private object firstValue;
        private object secondValue;

        public TwoValueEventArgs(object first, object second)
        {
            // The constructor writes through the property setters, so a handler can later replace
            // either value.
            First = first;
            Second = second;
        }

        public object First
        {
            get;
            set;
        }
        public object Second
        {
            get;
            set;
        }
    }

    public class ThreeValueEventArgs : EventArgs
    {
        private object firstValue;
        private object secondValue;
        private object thirdValue;

        public ThreeValueEventArgs(object first, object second, object third)
        {
            First = first;
            Second = second;
            Third = third;
        }

        public object First
        {
            get;
            set;
        }
        public object Second
        {
            get;
            set;
        }
        public object Third
        {
            get;
            set;
        }

        /// <summary>
        /// VODM937737 starts as VODM304191, the member with value 0, until a caller sets it.
        /// </summary>
        public enum VODM450584
        {
            VODM304191,
            VODM342560
        }

        public VODM450584 VODM937737;
        /// <summary>
        /// This is null unless a caller assigns it, because the constructor does not set it.
        /// </summary>
        public string strFullUrl;
    }
    /// <summary >
    ///VODM066778/// </summary>
    public class FourValueEventArgs : EventArgs
    {
        private object firstValue;
        private object secondValue;
        private object fourthValue;

        private object thirdValue;

        /// <summary>
        /// The arguments go to the properties in the order given, and null values are accepted.
        /// </summary>
        public FourValueEventArgs(object first, object second, object third, object fourth)
        {
            First = first;
            Second = second;
            Third = third;
            Fourth = fourth;
        }

        public object First
        {
            get;
            set;
        }
        public object Second
        {
            get;
            set;
        }
        public object Third
        {
            get;
            set;
        }
        public object Fourth
        {
            get;
            set;
        }

        /// <summary>
        /// m_Pos starts at 0.0 and DisplayText starts null, because the constructor leaves both
        /// alone.
        /// </summary>
        public double m_Pos;
        public string DisplayText;
        public object[] Values
        {
            // Each read builds a new array, so changing its elements does not change the
            // properties; for example, new FourValueEventArgs(1, "a", null, 2).Values gives {1,
            // "a", null, 2}.
            get { return new object[] { First, Second, Third, Fourth }; }
        }
    }
}
