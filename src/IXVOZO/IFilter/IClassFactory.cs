using System;
using System.Runtime.InteropServices;

namespace IXVOZO.IFilter
{
    /// <summary>
    /// COM IClassFactory: creates the objects of a class (here an IFilter of a filter DLL).
    /// </summary>
    [ComImport]
    [Guid("00000001-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IClassFactory
    {
        void CreateInstance([MarshalAs(UnmanagedType.Interface)] object pUnkOuter, ref Guid refiid, [MarshalAs(UnmanagedType.Interface)] out object ppunk);

        void LockServer(bool fLock);
    }

    /// <summary>
    /// Kind of break between a chunk and the one before it (IFilter).
    /// </summary>
    public enum CHUNK_BREAKTYPE
    {
        CHUNK_NO_BREAK = 0,
        CHUNK_EOW = 1,
        CHUNK_EOS = 2,
        CHUNK_EOP = 3,
        CHUNK_EOC = 4
    }

    /// <summary>
    /// What a chunk holds: text or a property value (IFilter).
    /// </summary>
    [Flags]
    public enum CHUNKSTATE
    {
        CHUNK_TEXT = 0x1,
        CHUNK_VALUE = 0x2,
        CHUNK_FILTER_OWNED_VALUE = 0x4
    }
}
