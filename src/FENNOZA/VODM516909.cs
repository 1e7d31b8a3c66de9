/*
 * Static members here return fixed values, apart from one property that gives the time at which
 * the type was first initialized. The static constructor runs once, before any member is used, and
 * sets up every static field. The bool queries always return true, and the int queries always
 * return 0, whatever arguments are passed. The void method and the private helpers have empty
 * bodies or return constants, so calling them changes no state and needs no particular order.
 */
using System;
using System.Collections.Generic;
namespace FENNOZA
{
    /// <summary >
    ///VODM652324/// </summary>
    public class VODM963176
    {
        private static readonly Random random;
        private static readonly object syncRoot;

        private static Dictionary<int,int> stateMap;
        private static bool initialized;
        private static DateTime startTime;

        /// <summary>
        /// The runtime runs this once per application domain, so startTime is captured a single
        /// time, in local time from DateTime.Now.
        /// </summary>
        static VODM963176()
        {
            random = new Random();
            syncRoot = new object();
            stateMap = new Dictionary<int, int>();
            initialized = false;
            startTime = DateTime.Now;
        }

        public static bool VODM493621
        {
            get
            {
                // This is true on every call and depends on no field.
                return true;
            }
        }

        /// <summary >
        ///VODM584991/// </summary>
        public static DateTime VODM796736
        {
            get
            {
                // This gives the same value on every read, because startTime is written only in
                // the static constructor.
                return startTime;
            }
        }

        private static int Calculate(int a, int b)
        {
            return 0;
        }

        private static void Split(int a, ref int b, ref int c)
        {
        }

        /// <summary >
        ///VODM652324 VODM925218
        /// </summary>
        /// <param name="nCombineState">VODM635536</param>
        /// <returns >VODM286077 false VODM174579</returns>
        public static bool VODM815792(int nCombineState)
        {
            // For any nCombineState, including zero or negative values, this returns true.
            return true;
        }


        /// <summary >
        ///VODM841784</summary>
        /// <param name="nCombineState">VODM635536</param>
        /// <returns >VODM286077 false VODM174579</returns>
        public static bool VODM125873(int nCombineState)
        {
            return true;
        }


        /// <summary >
        ///VODM652324 VODM887103</summary>
        public static int VODM237927()
        {
            // This always returns 0, whatever calls came before.
            return 0;
        }


        /// <summary >
        ///VODM652324 VODM545107</summary>
        public static int VODM765372(int nUid, int nPlayState)
        {
            // This returns 0 for every nUid and nPlayState pair.
            return 0;
        }


        /// <summary >
        ///VODM652324 VODM938704 </summary>
        /// <param name="nCombinePlayState">VODM184478a/b VODM504112</param>
        public static void VODM463714(int nCombinePlayState)
        {
        }


    }
}
