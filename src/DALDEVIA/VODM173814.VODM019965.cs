namespace DALDEVIA
{
    public partial class VODM173814
    {
        // 加入纪录; bIsAdd 为 false 时与同 id 的纪录合并
        private void VODM019965(FENNOZA.VODM039673 rsAdd, bool bIsAdd)
        {
            FENNOZA.VODM039673 rs = bIsAdd ? null : this.VODM595063(rsAdd.VODM605077);
            if (rs != null)
            {
                VODM090148.VODM039762(rsAdd, rs);
                return;
            }
            this.VODM031565.Add(rsAdd);
            ++this.VODM996756;
        }

        // 更新同 id 的纪录
        private void VODM115371(FENNOZA.VODM039673 rsUpdate)
        {
            FENNOZA.VODM039673 rs = this.VODM595063(rsUpdate.VODM605077);
            if (rs != null && rs != rsUpdate)
            {
                VODM090148.VODM039762(rsUpdate, rs);
            }
        }

        // 主要业务处理: 已有同 id 的纪录就更新, 否则加入
        private void VODM130729(FENNOZA.VODM039673 rsAdd)
        {
            const bool bIsAdd = false;
            VODM019965(rsAdd, bIsAdd);
        }
    }
}
