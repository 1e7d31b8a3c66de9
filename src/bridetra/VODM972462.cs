/*
 * Declares a class with a private Type field, a public Type property and a parameterless
 * constructor that does no setup.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FENNOZA;

namespace MELVIZO
{
    namespace VODM642833
    {
        public class VODM362853
        {
            #region  Attributes 
            private Type _objectType;

            public Type VODM875077
            {
                get
                {
                    return null;
                }
                set
                {
                }
            }

            public VODM362853()
            {
            }
            //====================================================================
            #endregion
        }
    }
}
