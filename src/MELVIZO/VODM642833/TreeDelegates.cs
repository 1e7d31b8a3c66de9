using System.Windows.Forms;

namespace MELVIZO.VODM642833 {
    /// <summary>A node event of the tree control (after select, expand, collapse, check).</summary>
    public delegate void NodeEventHandler(object sender, TreeControlNodeEventArgs e);

    /// <summary>A cancelable node event of the tree control (before select, expand, collapse, check).</summary>
    public delegate void VODM940295(object sender, VODM980505 e);

    /// <summary>A drag event over one node of the tree control (node drag enter, over, drop).</summary>
    public delegate void NodeDragDropEventHandler(object sender, TreeControlNode node, DragEventArgs e);

    /// <summary>Raised with the text box that edits a node's label, before it is shown.</summary>
    public delegate void LabelControlEventHandler(object sender, TextBox textBox);

    /// <summary>Finds the index of a child node by name; -1 if none.</summary>
    public delegate int VODM129240(TreeControlNodeCollection nodes, string name);
}
