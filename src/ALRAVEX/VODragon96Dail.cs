/*
 * Keeps a list of VODM131609 drill records and converts it in both directions. VODM977473 appends
 * a record stamped with the current time. VODM192532 writes each record's VODM669245 text followed
 * by char 14, and the string constructor splits that text back into records. VODM689306 instead
 * builds a JSON array from each record's own JSON object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ALRAVEX
{
    //大致每个表单的F_drill一样
    //考试的记录，每次的考试次数
    //也是和计划搅缠有关：按时间计划还是按次数
    public class VODM910778
    {
        public System.Collections.Generic.List<VODM131609> VODM878952;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void VODM977473(int nScore, int nDural, System.DateTime dtRequireDrillTime)
        {
            //本次培训...实际培训时间为现在
            if (this.VODM878952 == null)
            {
                // Created lazily on the first add, so a new instance keeps a null list until then.
                this.VODM878952 = new List<VODM131609>();
            }
            this.VODM878952.Add(new VODM131609(nScore, nDural, dtRequireDrillTime, DateTime.Now));
        }
        //序列化，范型不用保留
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string VODM192532()
        {
            string str = "";
            if (this.VODM878952 != null)
            {
                foreach (VODM131609 or in this.VODM878952)
                {
                    // The separator follows every record, so two records give A, char 14, B, char
                    // 14, and a null list gives an empty string.
                    str += or.VODM669245() + (char)14;
                }
            }
            return str;
        }
        //WEB JSON数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string VODM689306()
        {
            string s = "";
            if (this.VODM878952 != null)
            {
                foreach (VODM131609 o in this.VODM878952)
                {
                    s += o.VODM689306() + ",";
                }
            }
            // Strips the single trailing comma, so two records give [{...},{...}] and no records
            // give [].
            if (s.EndsWith(","))
                s = s.Substring(0, s.Length - 1);
            return "[" + s + "]";
        }
        //反序列化
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VODM910778() { }//序列化要空构造，可能是实现的基类

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VODM910778(string strDrills)
        {
            //VODM192532的反序列化
            this.VODM878952 = new List<VODM131609>();
            // RemoveEmptyEntries drops the empty piece after the final char 14; a null argument
            // throws before any record is added.
            foreach (string strDrill in strDrills.Split(new char[] { (char)14 }, StringSplitOptions.RemoveEmptyEntries))
            {
                this.VODM878952.Add(new VODM131609(strDrill));
            }
        }
    }
}
