using System;
using System.Diagnostics;

namespace PELNEVAN.Common
{
    /// <summary>
    /// 异常日志
    /// </summary>
    public static class VODM497222
    {
        public static void VODM655477(Exception ex)
        {
            Trace.WriteLine(DateTime.Now + " " + ex);
        }
    }
}
