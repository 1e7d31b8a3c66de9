/*
 * Loads a COM server DLL by path with LoadLibrary, finds its exported DllGetClassObject and asks
 * it for the IClassFactory of the class whose GUID string is given, without going through the
 * registry. Every loaded handle is kept in one static list whose finalizer frees them all, so the
 * DLLs stay loaded while the list lives. Each failure along the way gives null rather than an
 * exception, except a null or malformed GUID string, which throws.
 */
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
            // No kernel32 (Mono off Windows): there is no filter DLL to load, the caller gets none.
            try
            {
                return GetClassFactoryFromDll(dllName, filterPersistClass);
            }
            catch (DllNotFoundException)
            {
                return null;
            }
            catch (EntryPointNotFoundException)
            {
                return null;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static IXVOZO.IFilter.IClassFactory GetClassFactoryFromDll(string dllName, string filterPersistClass)
        {
            // A zero handle means the load failed; nothing is then added to the list.
            IntPtr dllHandle = Win32NativeMethods.LoadLibrary(dllName);
            if (dllHandle == IntPtr.Zero)
                return null;
            // The handle is recorded before the later checks, so it is still freed at finalization
            // even when those checks fail.
            dllList.AddDllHandle(dllHandle);
            IntPtr entryPoint = Win32NativeMethods.GetProcAddress(dllHandle, "DllGetClassObject");
            if (entryPoint == IntPtr.Zero)
                return null;
            DllGetClassObject getClassObject = (DllGetClassObject)Marshal.GetDelegateForFunctionPointer(entryPoint, typeof(DllGetClassObject));
            // Throws FormatException for a string that is not a GUID, and that error reaches the
            // caller.
            Guid classId = new Guid(filterPersistClass);
            Guid interfaceId = typeof(IXVOZO.IFilter.IClassFactory).GUID;
            object factory;
            // Any nonzero HRESULT is taken as failure, including a positive success code.
            if (getClassObject(ref classId, ref interfaceId, out factory) != 0)
                return null;
            // as gives null when the returned object does not implement the interface.
            return factory as IXVOZO.IFilter.IClassFactory;
        }

        private delegate int DllGetClassObject(ref Guid classId, ref Guid interfaceId, [MarshalAs(UnmanagedType.Interface)] out object ppunk);

        private class Win32NativeMethods
        {
            /// <summary>
            /// Ansi because exported function names are stored as single-byte strings.
            /// </summary>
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

            /// <summary>
            /// Runs only when the runtime finalizes the list; as a static field it is not collected
            /// before the app domain unloads.
            /// </summary>
            ~DllList()
            {
                if (dllHandles != null)
                    foreach (IntPtr dllHandle in dllHandles)
                        Win32NativeMethods.FreeLibrary(dllHandle);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void AddDllHandle(IntPtr dllHandle)
            {
                // The lock serialises concurrent adds, so the lazy creation of the list and each
                // Add cannot interleave between threads.
                lock (this)
                {
                    if (dllHandles == null)
                        dllHandles = new List<IntPtr>();
                    dllHandles.Add(dllHandle);
                }
            }
        }
    }
}
