/*
 * Declares a static class with four private bool flags that start false and five static methods.
 * As shown, every bool method returns false whatever is passed, including null for the argument of
 * VELVIDOR157979, and the void method changes no state.
 */
using Microsoft.Win32;

namespace IXVOZO
{
    public class VELVIDOR629330
    {
        private static bool m_bState1;
        private static bool m_bState2;
        private static bool m_bState3;
        private static bool m_bState4;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VELVIDOR157979(FENNOZA.VELVIDOR176258.VELVIDOR335969 VELVIDOR335969)
        {
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VELVIDOR995741()
        {
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VELVIDOR592241()
        {
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VELVIDOR797871()
        {
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void VELVIDOR094593()
        {
        }
    }
}
