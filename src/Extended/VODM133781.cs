namespace MELVIZO.VODM642833 {
    /// <summary>
    /// The root nodes of a tree control VODM402224.
    /// </summary>
    public class VODM133781 : VODM630278 {
        public VODM133781() : base((VODM402224)null) {
        }

        public VODM133781(VODM402224 tree) : base(tree) {
        }
    }
}
