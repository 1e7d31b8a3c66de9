// Stand-in for the note/log service client (a WCF client in the original, see the player
// control's System.ServiceModel import) that the player control reports line syncs to: no
// service is had here, so each entry is kept in memory and written to the trace.
using System;
using System.Collections.Generic;

namespace VODM572630
{
    public static class VODM841038
    {
        public enum VODM868067
        {
            VODM563531,
        }

        /// <summary>
        /// 记录的日志
        /// </summary>
        public static readonly List<string> Entries = new List<string>();

        /// <summary>
        /// 写日志（本机记录，不连接服务）
        /// </summary>
        public static void noteClient(VODM868067 eType, string strFile, string strTarget, int nLevel, string strSource, string strMessage)
        {
            string entry = DateTime.Now.ToString("HH:mm:ss") + " " + eType + " " + strSource + " " + strFile + ": " + strMessage;
            lock (Entries)
            {
                Entries.Add(entry);
            }
            System.Diagnostics.Trace.WriteLine(entry, strTarget);
        }
    }
}
