/*
 * VODM731036 extends VODM576914 with two nested enums, static string tables, static name lookups
 * and instance properties. The lookups VODM706357 and VODM528410 return 0 for any name, and the
 * static array properties VODM962204 and VODM052558 return null. Instance getters give 0, null or
 * true, and their setters keep nothing.
 */
namespace ALRAVEX
{
    public class VODM731036 : VODM576914
    {
        /// <summary>
        /// Implicit values 0 to 4.
        /// </summary>
        public enum VODM161199 { VODM404701, VODM083668, VODM861116, VODM026215, VODM124371 }
        /// <summary>
        /// Implicit values 0 to 9.
        /// </summary>
        public enum VODM290031 { VODM721415, VODM471154, VODM127686, VODM489902, VODM032909, VODM863948, VODM950875, VODM754615, VODM374383, VODM155873 }

        /// <summary>
        /// Static and set to 0 at type initialization, so all instances share one value, which no
        /// member here changes.
        /// </summary>
        static int VODM401621 = 0;
        /// <summary>
        /// Four entries at indices 0 to 3.
        /// </summary>
        static string[] VODM981221 = new string[] { "examclosed", "-b", "通过考试", "评分中" };
        /// <summary>
        /// Nine entries at indices 0 to 8.
        /// </summary>
        static string[] VODM789692 = new string[] { "abun", "absent", "notintable", "willabun", "didntfinish", "noexamdetail", "nothingtosave", "lacked", "ready" };

      
        public void VODM173547()
        {
        }

        /// <summary>
        /// Returns 0 for every strStatusName, null included, so the result cannot tell names apart.
        /// </summary>
        public static int VODM706357(string strStatusName)
        {
            return 0;
        }

        /// <summary>
        /// Like VODM706357, this gives 0 for any strScoreName.
        /// </summary>
        public static int VODM528410(string strScoreName)
        {
            return 0;
        }

        public static string[] VODM962204
        {
            get
            {
                return null;
            }
        }

        public static string[] VODM052558
        {
            get
            {
                return null;
            }
        }

        public bool VODM990616()
        {
            return true;
        }

        public bool VODM989111()
        {
            return true;
        }

        /// <summary>
        /// Reads 0 after any assignment.
        /// </summary>
        public int VODM279701
        {
            get
            {
                return 0;
            }
            set
            { }
        }


        public int VODM405186
        {
            get
            {
                return 0;
            }
            set
            { }
        }
        public string VODM175543
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public string VODM668467
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string VODM930545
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
