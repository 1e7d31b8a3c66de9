using System;

namespace FENNOZA
{
    /// <summary>
    /// 版本记录...目录VODM753576中的一个版本位
    /// </summary>
    public class VODM640025
    {
        public int VODM471824;              //有效标志(1=有效)
        public bool VODM034224;             //已废弃
        public Version VODM292478;          //版本号
        public string dt;                   //发布日期
        public int VODM531184;              //产品号
    }
}
