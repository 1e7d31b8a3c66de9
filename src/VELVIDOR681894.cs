/*
 * Declares a static class with a void method and two methods that take a path string and return a
 * bool. As shown, both bool methods give false for any path, null included, and the void method
 * does nothing.
 */
using VELVIDOR994069 = IXVOZO.VELVIDOR882675;

namespace IXVOZO
{
    public class VELVIDOR681894
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void VELVIDOR692556()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VELVIDOR076650(string strTargetPath)
        {
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VELVIDOR263441(string strTargetFullPathName)
        {
            return false;
        }
    }
}
