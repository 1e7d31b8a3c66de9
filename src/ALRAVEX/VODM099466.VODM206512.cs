/*
 * VODM998151 offers many accessors, but no member holds or computes data: every method returns
 * null or does nothing, VODM265253 always reports true, and both the setter of VODM956309 and the
 * constructor argument are discarded. No call order is needed, because no member reads or writes
 * shared state. Callers of any getter must cope with a null result. The only state is a flag fixed
 * at false and one helper instance built for each object, and both constructors leave these field
 * initializers as the only setup.
 */
using System.Collections.Generic;
using DALDEVIA;
using FENNOZA;
using VODM338973;
using System.Data.OleDb;
using ALRAVEX;
using System.Runtime.Serialization.Formatters.Binary;
using System.Management;
using System.Windows.Forms;

namespace ALRAVEX
{
    public class VODM998151
    {
        /// <summary>
        /// Starts false, and no member of this class assigns it.
        /// </summary>
        bool boolCanUse = false;
        /// <summary>
        /// Created once per instance by the field initializer, which runs before the body of either
        /// constructor.
        /// </summary>
        Hv59Iv6SrfEYjVdiSqQ.mtIcNC6HGBHqgoD7DnJ ih = new Hv59Iv6SrfEYjVdiSqQ.mtIcNC6HGBHqgoD7DnJ();

        /// <summary>
        /// Returns true whatever the object's state, so code that tests it never takes the false
        /// branch.
        /// </summary>
        public bool VODM265253
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The argument tpd is accepted but not stored, so passing null changes nothing.
        /// </summary>
        public VODM998151(VODM612181 tpd)
        {
           
        }

        /// <summary>
        /// Write-only: the assigned value is discarded, and there is no getter to read it back.
        /// </summary>
        public VODM612181 VODM956309
        {
            set
            {

            }
        }
        public VODM998151()
        {

        }

        /// <summary>
        /// The getter yields null and the setter keeps nothing, so a value written here cannot be
        /// read back.
        /// </summary>
        public VODM994283 VODM974116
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
        /// The connection is passed by ref, yet the caller's OleDbConnection reference is left
        /// unchanged, and bDel and strFilePath have no effect.
        /// </summary>
        public void VODM704477(bool bDel, string strFilePath, ref OleDbConnection VODM824959)
        {
        }

        public void VODM877628()
        {
        }


        public void VODM490157()
        {
        }

        /// <summary>
        /// Returns null, not an empty list, for any strWebUser, so callers that iterate the result
        /// must check for null first.
        /// </summary>
        public List<VODM039673> VODM389070(string strWebUser)
        {
            return null;
        }

        public void VODM405349(string strGash)
        {
        }

        public VODM818515 VODM200229()
        {
            return null;
        }


        public VODM107669 VODM224719()
        {
            return null;
        }

        public VODM140427 VODM802499()
        {
            return null;
        }

        public VODM319131 VODM846681()
        {
            return null;
        }

        public VODM488647 VODM232278()
        {
            return null;
        }

        public VODM074980 VODM526695()
        {
            return null;
        }
        public VODM544749 VODM140852()
        {
            return null;
        }

        public VODM579073 VODM836349()
        {
            return null;
        }

        public VODM386227 VODM567036()
        {
            return null;
        }

        public VODM648791 VODM281098()
        {
            return null;
        }

        public VODM383405 VODM175453()
        {
            return null;
        }

        public VODM190110 VODM022780()
        {
            return null;
        }

        public VODM618853 VODM905807()
        {
            return null;
        }

        public VODM074980 VODM815190()
        {
            return null;
        }

        public VODM763142 VODM700039()
        {
            return null;
        }

        public VODM818515 VODM370895()
        {
            return null;
        }

        public VODM690405 VODM320390()
        {
            return null;
        }

        public VODM926340 VODM591737()
        {
            return null;
        }

        public VODM429927 VODM880226()
        {
            return null;
        }

        public VODM260301 VODM092091()
        {
            return null;
        }

        public VODM990267 VODM302173()
        {
            return null;
        }

        public VODM483993 VODM536425()
        {
            return null;
        }

        public VODM346309 VODM742543()
        {
            return null;
        }

        public VODM140427 VODM260730()
        {
            return null;
        }

        public VODM374624 VODM773397()
        {
            return null;
        }

        public VODM459577 VODM613779()
        {
            return null;
        }

        public VODM107669 VODM350986()
        {
            return null;
        }

        public VODM585715 VODM598199()
        {
            return null;
        }

        public VODM197675 VODM735717()
        {
            return null;
        }


        public VODM319131 VODM253646()
        {
            return null;
        }

        public VODM730228 VODM862362()
        {
            return null;
        }

        public VODM395491 VODM072349()
        {
            return null;
        }

        public VODM261996 VODM484477()
        {
            return null;
        }

        public VODM710543 VODM698939()
        {
            return null;
        }

        public VODM535676 VODM502935()
        {
            return null;
        }

        public VODM191823 VODM026977()
        {
            return null;
        }

        public VODM488647 VODM142467()
        {
            return null;
        }

        public VODM612181 VODM556832()
        {
            return null;
        }

        /// <summary>
        /// Static: whatever wrs is passed, null included, the result is null.
        /// </summary>
        public static VODM039673 VODM241920(VODM039673 wrs)
        {
            return null;
        }
    }
}
