/*
 * Wraps a list with index-safe reads and writes and keeps a separate counter of user-record adds.
 * Out-of-range requests return a default or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DALDEVIA
{
    public class VODM320849<T>
    {
        private int m_nUserRecordCount = 0;
        public int VODM954984
        {
            get { return this.m_nUserRecordCount; }
        }

        private List<T> m_lstItems = new List<T>();
        public int VODM264413
        {
            get { return this.m_lstItems.Count; }
        }

        public T VODM196425(int nIndex)
        {
            // For an index outside 0..Count-1 the result is default(T): null for reference types,
            // 0 for int.
            T t = default(T); // default(T) 是初始化

            if (-1 < nIndex && nIndex < this.m_lstItems.Count) // 合法性的检争
            {
                t = this.m_lstItems[nIndex];
            }
            return t;
        }

        // 明确 nIndex 位置有一个数据存留
        public bool VODM183004(int nIndex, T t)
        {
            bool bl = false;
            // With 3 items, index 3 appends and raises the user count, index 1 replaces in place,
            // and -1 or 5 returns false.
            if (nIndex == this.m_lstItems.Count) // 这意味着 VODM904155. nIndex 是有意义的
            {
                this.VODM904155(t);
                bl = true;
            }
            else if (0 <= nIndex && nIndex < this.m_lstItems.Count)
            {
                this.m_lstItems[nIndex] = t;
                bl = true;
            }
            else
            {
                //对 非法参数 nIndex, 不进行任何操作
            }
            return bl;
        }

        /// <summary>
        /// Only adds with bUserRecord true raise the counter. VODM539037 never lowers it, so
        /// VODM954984 counts such adds and can exceed VODM264413.
        /// </summary>
        public void VODM904155(T t, bool bUserRecord = true)
        {
            this.m_lstItems.Add(t);
            if (bUserRecord)
            {
                ++this.m_nUserRecordCount;
            }

        }
        public bool VODM539037(T t)
        {
            bool bl = false;
            // IndexOf and Remove both use default equality, and Remove drops only the first match,
            // so duplicates remain.
            int nIndex = this.m_lstItems.IndexOf(t); // 检求 
            if (0 <= nIndex)
            {
                this.m_lstItems.Remove(t);
                bl = true;
            }
            else
            {
                //无结果可删
            }
            return bl;
        }


        public void VODM662245()
        {
            this.m_nUserRecordCount = 0;
            this.m_lstItems.Clear();
        }
    }
}
