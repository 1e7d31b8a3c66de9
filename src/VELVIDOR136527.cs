/*
 * Declares a static method that takes two strings and returns a byte array; as shown it gives null
 * for any arguments.
 */
using System.Security.Cryptography;
using VELVIDOR074274 = IXVOZO.VELVIDOR882675;

namespace IXVOZO
{
    public class VELVIDOR093923
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] VELVIDOR347264(string VELVIDOR745620, string VELVIDOR964718)
        {
            return null;
        }
    }
}
