/*
 * Keeps a list of records with an integer counter and two DateTime fields, and offers add, update,
 * remove, lookup by id and copy-out operations. A single add passes the record to VODM019965 with
 * a true flag and an update goes to VODM115371. The list overload sends each element through
 * VODM940633, which calls VODM130729.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DALDEVIA
{
    public partial class VODM173814
    {
        public int VODM996756 = 0;
        public DateTime VODM410817; // 日志生成
        public DateTime VODM732971; // 日志结束
        public List<FENNOZA.VODM039673> VODM031565 = new List<FENNOZA.VODM039673>();

        public void VODM904155(FENNOZA.VODM039673 rsAdd)
        {
            const bool bIsAdd = true;
            VODM019965(rsAdd, bIsAdd);
        }

        public void VODM852139(FENNOZA.VODM039673 rsUpdate)
        {
            VODM115371(rsUpdate);
        }

        //主要业务处理方法
        public void VODM940633(FENNOZA.VODM039673 rsAdd)
        {
            VODM130729(rsAdd);
        }
        /// <summary>
        /// Elements go through VODM940633, not the single-record overload, so the two add paths can
        /// behave differently. A null list throws on the foreach.
        /// </summary>
        public void VODM904155(List<FENNOZA.VODM039673> lstAdd)
        {
            foreach (var wrs in lstAdd)
            {
                this.VODM940633(wrs);
            }
        }

        /// <summary>
        /// Resets the counter and empties the list but leaves both DateTime fields as they were.
        /// </summary>
        public void VODM662245()
        {
            this.VODM996756 = 0;
            this.VODM031565.Clear();
        }

        public void VODM117206(FENNOZA.VODM039673 wrsDel)
        {
            // List.Remove drops only the first equal entry and returns false when none is found.
            // That result is ignored here.
            this.VODM031565.Remove(wrsDel);
        }

        public FENNOZA.VODM039673 VODM595063(int nMainId)
        {
            FENNOZA.VODM039673 result = null;

            // 通过 linq 取出单条纪录
            var query = from record in this.VODM031565
                        where record.VODM605077 == nMainId
                        select record;

            // Taking the first match and breaking acts like FirstOrDefault: it returns the
            // earliest record with that id, or null when none matches.
            foreach (var r in query)
            {
                result = r;
                break;
            }
            return result;
        }

        public FENNOZA.VODM039673 VODM099632(int VODM605077)
        {
            return this.VODM595063(VODM605077);
        }

        public List<FENNOZA.VODM039673> VODM137310()
        {
            var query = from record in this.VODM031565
                        select record;
            // ToList builds a new list, so changing it leaves VODM031565 intact. The record
            // objects themselves are still shared.
            List<FENNOZA.VODM039673> lst = query.ToList<FENNOZA.VODM039673>();
            return lst;
        }
    }
}
