using System.Collections.Generic;

namespace VODM338973
{
    /// <summary>
    /// 记录基类...字段名与字段值列表
    /// </summary>
    public class VODM117384
    {
        public virtual List<string> VODM854096()
        {
            return new List<string>();
        }

        public virtual List<object> VODM384763()
        {
            return new List<object>();
        }
    }
}
