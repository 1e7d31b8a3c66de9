using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ComInterop
{
    internal static class ComHelper
    {
        private static ComHelper.DllList dllList = new ComHelper.DllList();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IXVOZO.IFilter.IClassFactory GetClassFactory(string dllName, string filterPersistClass)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static IXVOZO.IFilter.IClassFactory GetClassFactoryFromDll(string dllName, string filterPersistClass)
        {
            return null;
        }

        private class Win32NativeMethods
        {
            [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
            public static extern IntPtr GetProcAddress(IntPtr hModule, string procName);

            [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
            public static extern bool FreeLibrary(IntPtr hModule);

            [DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
            public static extern IntPtr LoadLibrary(string fileName);
        }

        private class DllList
        {
            private List<IntPtr> dllHandles;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void AddDllHandle(IntPtr dllHandle)
            {
            }
        }
    }
}
