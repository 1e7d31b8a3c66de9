using System;
using System.Security.Cryptography;
using System.Text;
using FENNOZA;

namespace hg
{
    /// <summary>
    /// 版本与文本的散列
    /// </summary>
    public static class VmDetect
    {
        /// <summary>
        /// 版本记录的散列...版本号、产品号与发布日期
        /// </summary>
        public static string VODM155355(VODM640025 version)
        {
            return VODM042264(version.VODM292478 + "|" + version.VODM531184 + "|" + version.dt);
        }

        /// <summary>
        /// 文本的散列(MD5, 十六进制)
        /// </summary>
        public static string VODM042264(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""))).Replace("-", "");
            }
        }
    }
}
