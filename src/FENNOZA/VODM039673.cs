using System;

namespace FENNOZA
{
    /// <summary >
    ///VODM039673: resource record, keyed by its id VODM605077 (fields of DALDEVIA.VODM681473)/// </summary>
    public class VODM039673 : DALDEVIA.VODM681473
    {
        /// <summary >
        ///VODM818029: the empty record/// </summary>
        public static readonly VODM039673 VODM818029 = new VODM039673();
    }
}
