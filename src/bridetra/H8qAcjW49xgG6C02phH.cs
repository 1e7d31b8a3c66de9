/*
 * Groups three unsigned integers into one mutable value type that is copied whole on assignment.
 */
namespace zCCAKHWXhlJhOBkhqIB
{
    #region  Structures 
    internal struct Triplet
    {
        public uint First;
        public uint Second;
        public uint Third;
        //====================================================================
    }
    #endregion
}
