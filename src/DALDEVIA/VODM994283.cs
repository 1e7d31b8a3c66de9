using System.Collections.Generic;

namespace DALDEVIA
{
    // 数据库 (Jet) 会话项; 它的 CTeamItem 是一个参赛队
    public class VODM994283
    {
        public class CTeamItem
        {
        }
    }
}
