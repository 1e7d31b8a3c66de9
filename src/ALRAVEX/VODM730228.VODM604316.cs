/*
 * VODM730228 extends VODM080470 with a nested five-member enum, a configuration method whose
 * parameters are named for POP3 and SMTP ports and hosts, and a set of properties carrying
 * attributes for display in a PropertyGrid. System.ComponentModel supplies the ReadOnly, Category,
 * Description and Browsable attributes. Neither the method nor any property keeps data: getters
 * return null, 0 or true, and setters discard their input.
 */
using System.ComponentModel;

namespace ALRAVEX
{
    public class VODM730228 : VODM080470
    {
        /// <summary>
        /// No member has an explicit value, so they take 0 through 4 in declaration order.
        /// </summary>
        public enum VODM771592 { VODM009931, VODM921517, VODM308905, VODM769861, VODM116383 }

        /// <summary>
        /// All nine arguments, strPwd included, are neither checked nor stored, so the properties
        /// below do not reflect them afterwards.
        /// </summary>
        public void VODM602562(bool bIsUse, int nType, bool bSsl, int nPortPop3, int nPortSmtp, string strAddress, string strPwd, string strPopHost, string strSmtpHost)
        {
        }

        public bool VODM990616()
        {
            return true;
        }



        /// <summary>
        /// ReadOnly(false) leaves the property editable in a PropertyGrid, and the empty Category
        /// and Description strings give it a blank category and no help text.
        /// </summary>
        [ReadOnly(false)]
        [Category(""), Description("")]
        public string VODM770229
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Has no setter, so ReadOnly(false) cannot make it writable, and Browsable(false) keeps it
        /// out of a PropertyGrid.
        /// </summary>
        [ReadOnly(false)]
        [Description(""), Category(""), Browsable(false)]
        public string VODM907593
        {
            get
            {
                return null;
            }
        }





        [Category(""), ReadOnly(false), Description("")]
        public string VODM930096
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Reads true even after false is assigned.
        /// </summary>
        [Category(""), Description(""), ReadOnly(false)]
        public bool VODM754040
        {
            get
            {
                return true;
            }
            set
            {
            }

        }

        /// <summary>
        /// Returns 0 regardless of what was set.
        /// </summary>
        [ReadOnly(false), Category(""), Description("")]
        public int VODM809818
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        [Description(""), Category(""), ReadOnly(false)]
        public bool VODM111371
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [Description(""), ReadOnly(false), Category("")]
        public int VODM739513
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        [ReadOnly(false), Description(""), Category("")]
        public int VODM631606
        {
            get
            {
                return 0;
            }

            set
            {
            }
        }

        [Category(""), Description(""), ReadOnly(false)]
        public string VODM541671
        {
            get
            {
                return null;
            }

            set
            {
            }
        }

        [Category(""), Description(""), ReadOnly(false)]
        public string VODM606003
        {
            get
            {
                return null;
            }

            set
            {
            }
        }

        /// <summary>
        /// Browsable(false) hides this settable property from a PropertyGrid, though code can still
        /// call its setter.
        /// </summary>
        [Description(""), Category(""), Browsable(false), ReadOnly(false)]
        public string VODM037373
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [ReadOnly(false), Browsable(false), Description(""), Category("")]
        public string VODM625160
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
    }
}
