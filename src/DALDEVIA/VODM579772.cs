/*
 * Event data wrapping one object given at construction, read-only afterwards and possibly null.
 */
using System;

namespace DALDEVIA
{
    //鼠标透传 参数
    public class VODM579772 : EventArgs
    {
        private object m_para = null;
        public Object VODM896269
        {
            get { return this.m_para; }
        }

        public VODM579772(Object para) : base()
        {
            this.m_para = para;
        }
    }
}
