/*
 * Keeps records in first-in, first-out order. VODM904155 calls VODM001436 on each record before
 * appending it. Dequeue hands back a new object built from the head entry, then drops that entry.
 */
using System.Collections.Generic;

namespace DALDEVIA
{
    public class RecordQueue
    {
        // 结点数据表
        private List<FENNOZA.VODM039673> m_lstQueue = new List<FENNOZA.VODM039673>();

        public void VODM904155(FENNOZA.VODM039673 wrs)
        {
            wrs.VODM001436();
            this.m_lstQueue.Add(wrs);
        }

        /// <summary>
        /// 从队列头部读取并删除
        /// </summary>
        /// <returns></returns>
        public FENNOZA.VODM039673 Dequeue()
        {
            // Stays null when the list is empty, so an empty queue returns null rather than
            // throwing.
            FENNOZA.VODM039673 rs = null;

            int num = this.m_lstQueue.Count;
            if (0 < num)
            {
                rs = new FENNOZA.VODM039673();
                // The caller gets the new object rs, passed along with the head entry to
                // VODM090148.VODM039762, rather than the stored instance.
                VODM090148.VODM039762(this.m_lstQueue[0], rs);
                this.m_lstQueue.RemoveAt(0);
            }

            return rs;
        }
    }
}
