using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;

namespace PELNEVAN
{
    /// <summary>
    /// 本机标识...计算机名与MAC地址的64位散列
    /// </summary>
    public class VODM503256
    {
        public ulong VODM069948;                    //机器号

        private static VODM503256 s_Current;

        public static VODM503256 VODM034202()
        {
            if (s_Current == null)
            {
                NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
                string strMac = (nic == null) ? "" : nic.GetPhysicalAddress().ToString();
                ulong nHash = 14695981039346656037UL;   //FNV-1a
                foreach (byte b in Encoding.UTF8.GetBytes(Environment.MachineName + "/" + strMac))
                {
                    nHash = (nHash ^ b) * 1099511628211UL;
                }
                s_Current = new VODM503256 { VODM069948 = nHash };
            }
            return s_Current;
        }
    }

    /// <summary>
    /// 当前登录用户
    /// </summary>
    public class VODM760033
    {
        private string m_UserId;

        /// <summary>
        /// 取当前用户...bUserName: 用户名; bDomain: 加域名前缀
        /// </summary>
        public static VODM760033 Run(bool bUserName, bool bDomain)
        {
            string strUser = bUserName ? Environment.UserName : "";
            return new VODM760033 { m_UserId = bDomain ? Environment.UserDomainName + "\\" + strUser : strUser };
        }

        public string VODM390399()
        {
            return m_UserId;
        }
    }

    /// <summary>
    /// 客户信息初始化
    /// </summary>
    public static class VODM580544
    {
        public static void VODM694820()
        {
            //机器号只计算一次
            VODM503256.VODM034202();
        }
    }
}
