namespace MELVIZO.VODM642833 {
    /// <summary>
    /// The root nodes of a tree control TreeControl.
    /// </summary>
    public class VODM133781 : TreeControlNodeCollection {
        public VODM133781() : base((TreeControl)null) {
        }

        public VODM133781(TreeControl tree) : base(tree) {
        }
    }
}
