/*
 * Declares managed copies of the Windows IFilter chunk structures and a plain struct of three
 * ints. The layouts must match the native ones byte for byte because they are passed across
 * interop.
 */
using System;
using System.Runtime.InteropServices;

namespace IXVOZO.IFilter
{
    public struct FULLPROPSPEC
    {
        public Guid guidPropSet;
        public PROPSPEC psProperty;
    }

    /// <summary>
    /// Explicit layout makes lpwstr and propid share offset 4, so only the field that ulKind
    /// selects holds a meaningful value.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct PROPSPEC
    {
        [FieldOffset(4)]
        public IntPtr lpwstr;
        [FieldOffset(0)]
        public int ulKind;
        [FieldOffset(4)]
        public int propid;
    }

    public struct STAT_CHUNK
    {
        public int idChunk;
        /// <summary>
        /// U4 makes each enum marshal as a 4-byte unsigned value, the size the native structure
        /// expects.
        /// </summary>
        [MarshalAs(UnmanagedType.U4)]
        public CHUNK_BREAKTYPE breakType;
        [MarshalAs(UnmanagedType.U4)]
        public CHUNKSTATE flags;
        public int locale;
        public FULLPROPSPEC attribute;
        public int idChunkSource;
        public int cwcStartSource;
        public int cwcLenSource;
    }
}

namespace InteropStructs
{
    internal struct ThreeIntegers
    {
        public int First;
        public int Second;
        public int Third;
    }
}
