/*
 * Holds version records and a helper that builds a client report line. VODM451430 is a plain
 * record with a fixed set of defaults and a constructor that fills every field. VODM499469 starts
 * with an empty list of such records and calls VODM580544.VODM694820 when it is constructed. Its
 * VODM074987 joins machine and user identifiers with a given IP address and the current local
 * time.
 */
using System;
using System.Collections.Generic;

namespace PELNEVAN
{
    /// <summary>
    /// 版本信息
    /// </summary>
    public class VODM451430
    {
        //版本信息
        public long VODM609520;                 //主键 LogId
        public long VODM833060;                 //发布日期时间
        public string VODM995120;                 //版本号
        public string VODM201774;               //发布内容摘要
        public string VODM463864;                      //存放静态配置数据和图像的本地文件路径

        public VODM451430()
        {
            VODM609520 = -1;
            VODM833060 = 0;
            VODM995120 = "0.0.0.0";
            VODM201774 = "License and Copyright section";
            VODM463864 = "/Update";
        }

        /// <summary>
        /// 信息注入用
        /// </summary>
        public VODM451430(long VODM987031, long VODM234927, string VODM393092, string VODM585547, string VODM713397)
        {
            // The parameters do not follow field order: VODM987031 goes to VODM833060, VODM234927
            // to VODM609520, VODM393092 to VODM995120, VODM585547 to VODM463864, and VODM713397 to
            // VODM201774.
            this.VODM833060 = VODM987031;
            this.VODM609520 = VODM234927;

            this.VODM201774 = VODM713397;
            this.VODM995120 = VODM393092;
            this.VODM463864 = VODM585547;
        }
    }

    /// <summary>
    /// 系统版本更新信息
    /// </summary>
    public class VODM499469
    {
        //上下文变量
        private List<VODM451430> m_VersionList;                    //取得的版本信息列表

        /// <summary>
        /// 加载配置文件到字符串
        /// </summary>
        public void VODM376966(string VODM652118)
        {
        }

        /// <summary>
        /// 加载存储在字符串文件中的版本配置信息
        /// </summary>
        public string[] VODM074987(string strIpAddress)
        {
            //数据...计算机名/计算机MAC地址/登录日期和时间/操作系统版本
            ulong machineId = VODM503256.VODM034202().VODM069948;
            string userId = PELNEVAN.VODM760033.Run(true, false).VODM390399();
            DateTime startDateTime = DateTime.Now;
            // The parts are joined with commas and no quoting, and the DateTime is formatted with
            // the current culture, so a comma inside any part, or a date format that contains
            // commas, changes how the string splits; the result is returned as a one-element
            // array.
            string str = machineId + "," + userId + "," + strIpAddress + "," + startDateTime;
            return new string[] { str };
        }

        /// <summary>
        /// 加载存储在字符串文件中的版本配置信息
        /// </summary>
        public VODM499469()
        {
            m_VersionList = new();

            VODM580544.VODM694820();
        }
    }
}
