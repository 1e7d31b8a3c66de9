/*
 * Holds one drill record made of a score, a duration, a required time and an actual time. It
 * writes the record as semicolon-separated text or as a JSON object whose keys come from the
 * static name fields.
 */
using System;
using System.Runtime.CompilerServices;
using VODD728257.VODM681693;

namespace ALRAVEX
{
    //严格字段
    public class VODM131609
    {
        //大致标准，存储防静态
        public static string VODM482469 = "Score";
        /// <summary>
        /// These static strings are writable, so changing one changes the keys that every later
        /// VODM689306 call writes.
        /// </summary>
        public static string VODM170973 = "Dural";
        public static string VODM913675 = "RequireDrillTime";
        public static string VODM399416 = "RealDrillTime";
        public static string VODM302200 = "Drill";
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VODM131609() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VODM131609(int nScore, int nDural, DateTime dtRequireDrillTime, DateTime dtRealDrillTime)
        {
            this.VODM918514 = nScore;
            this.VODM565628 = nDural;
            this.VODM387548 = dtRequireDrillTime;
            this.VODM922633 = dtRealDrillTime;
        }
        //序列化用构造
        public int VODM918514 = 0;//培训的总分
        public int VODM565628 = 0;//培训的总时间
        public DateTime VODM387548;//要求培训的时间】
        public DateTime VODM922633;//实际培训的时间
        /// <summary>
        /// Produces text such as 85;30;required;actual, with the times formatted by the current
        /// culture; the string constructor reads them back with DateTime.Parse, which works when
        /// both sides use the same culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string VODM669245()
        {
            return this.VODM918514 + ";" + this.VODM565628 + ";" + this.VODM387548.ToString() + ";" + this.VODM922633.ToString();
        }
        /// <summary>
        /// Every value is quoted, the score included, so a score of 85 appears as "Score":"85".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string VODM689306()
        {
            return "{\"" + VODM131609.VODM482469 + "\":\"" + this.VODM918514.ToString() + "\",\"" + VODM131609.VODM170973 + "\":\"" + this.VODM565628.ToString() + "\",\"" + VODM131609.VODM913675 + "\":\"" + this.VODM387548.ToString() + "\",\"" + VODM131609.VODM399416 + "\":\"" + this.VODM922633.ToString() + "\"}";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VODM131609(string strDrill)
        {
            //VODM669245的反序列化
            string[] fields = strDrill.Split(';');
            // Input with fewer than four parts throws IndexOutOfRangeException, and non-numeric
            // text makes int.Parse throw FormatException.
            this.VODM918514 = int.Parse(fields[0]);
            this.VODM565628 = int.Parse(fields[1]);
            this.VODM387548 = DateTime.Parse(fields[2]);
            this.VODM922633 = DateTime.Parse(fields[3]);
        }
    }
}
