/*
 * Gathers in one static class a set of string properties, string and bool methods, and ten private
 * string fields that start empty beside an isLoaded flag that starts false. Several methods take
 * an optional bForce flag that defaults to false. As shown, each getter and string-returning
 * method returns null, each bool method returns false, and each setter and void method leaves all
 * state as it was, so callers get null or false whatever they pass. Other files reach this class
 * through using aliases rather than its own name. Every member carries NoInlining, which stops the
 * JIT from inlining it, so each stays a separate call in stack traces and profiles.
 */
using System.ComponentModel;
using System.Management;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace IXVOZO
{
    public class VELVIDOR882675
    {
        private static bool isLoaded = false;
        /// <summary>
        /// These ten fields start as string.Empty rather than null, unlike the values the public
        /// members return.
        /// </summary>
        private static string storedValue1 = string.Empty;
        private static string storedValue2 = string.Empty;
        private static string storedValue3 = string.Empty;
        private static string storedValue4 = string.Empty;
        private static string storedValue5 = string.Empty;
        private static string storedValue6 = string.Empty;
        private static string storedValue7 = string.Empty;
        private static string storedValue8 = string.Empty;
        private static string storedValue9 = string.Empty;
        private static string storedValue10 = string.Empty;

        /// <summary>
        /// Read-only: unlike the nine properties after it, it has a getter and no setter, and it
        /// yields null.
        /// </summary>
        public static string VELVIDOR988266
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The setter body is empty, so an assigned value is dropped and the next read still gives
        /// null; the same holds for the eight properties that follow.
        /// </summary>
        public static string VELVIDOR940196
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public static string VELVIDOR410142
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public static string VELVIDOR802988
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public static string VELVIDOR020936
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public static string VELVIDOR205866
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public static string VELVIDOR754183
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public static string VELVIDOR092492
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public static string VELVIDOR489788
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public static string VELVIDOR322358
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Takes nothing and returns nothing; with an empty body, a call changes no state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void VELVIDOR974365()
        {
        }

        /// <summary>
        /// Its parameters match DoWorkEventHandler, so it can be attached to a BackgroundWorker's
        /// DoWork event; with an empty body, e.Result stays null and the work ends at once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Gives null for any input, including a null or empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetHashString(string input)
        {
            return null;
        }

        /// <summary>
        /// Gives null for any array, whether null, empty or filled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string BytesToHexString(byte[] bytes)
        {
            return null;
        }

        /// <summary>
        /// The three-argument overload adds a condition string; both overloads give null whatever
        /// class, property or condition names are passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string QueryManagementValue(string className, string propertyName, string condition)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string QueryManagementValue(string className, string propertyName)
        {
            return null;
        }

        /// <summary>
        /// bForce defaults to false so callers may omit it; the result is null whether it is true
        /// or false, and the same holds for every bForce method below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VELVIDOR996237(bool bForce = false)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VELVIDOR423057(bool bForce = false)
        {
            return null;
        }

        /// <summary>
        /// Takes no input and gives null; the three GetMachineValue methods after it behave the
        /// same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetMachineValue1()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetMachineValue2()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetMachineValue3()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetMachineValue4()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VELVIDOR049926(bool bForce = false)
        {
            return null;
        }

        /// <summary>
        /// Takes no input and gives null, as does VELVIDOR409068 below it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VELVIDOR360298()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VELVIDOR409068()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VELVIDOR939413(bool bForce = false)
        {
            return null;
        }

        /// <summary>
        /// Takes no input and gives null, as does GetSystemValue2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetSystemValue1()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetSystemValue2()
        {
            return null;
        }

        /// <summary>
        /// Because value is passed by ref and the body never assigns it, the caller's variable
        /// keeps whatever it held before the call; a null key raises no error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ReadRegistryValue(RegistryKey key, string valueName, ref string value)
        {
        }

        /// <summary>
        /// Gives false for every strHID, including null or empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VELVIDOR387209(string strHID)
        {
            return false;
        }

        /// <summary>
        /// Takes no input and always gives false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VELVIDOR540344()
        {
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VELVIDOR212513(bool bForce = false)
        {
            return null;
        }

        /// <summary>
        /// Takes no input and gives null, as do VELVIDOR002540 and VELVIDOR013271 further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VELVIDOR734226()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VELVIDOR002540()
        {
            return null;
        }

        /// <summary>
        /// Has an empty body, so calling it has no effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void VELVIDOR282225()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VELVIDOR013271()
        {
            return null;
        }
    }
}
