using System;
using System.Windows.Forms;

namespace MELVIZO.VODM642833 {
    // Settings types of the tree control TreeControl (its designer properties and state fields).

    /// <summary>Header / footer settings.</summary>
    public enum VODM138694 { VODM916847, Text, Image }

    /// <summary>Where label and tooltip texts come from.</summary>
    public enum VODM518115 { VODM289595, Text, Name }

    /// <summary>Node renderer.</summary>
    public enum VODM636281 { VODM329487, OwnerDraw }

    /// <summary>Node theme.</summary>
    public enum VODM708844 { VODM919735, Flat }

    /// <summary>Node style.</summary>
    public enum VODM725762 { VODM798372, Bold }

    /// <summary>Highlight mode.</summary>
    public enum VODM189506 { VODM144882, Text, Row }

    /// <summary>Check box style.</summary>
    public enum VODM042892 { None, CheckBox }

    /// <summary>Node filter.</summary>
    public enum VODM985997 { None, Visible }

    /// <summary>Selection mode.</summary>
    public enum VODM533744 { One, None }

    /// <summary>Expand style.</summary>
    public enum VODM744500 { PlusMinus, None }

    /// <summary>Sort mode.</summary>
    public enum VODM805609 { None, Ascending, Descending }

    /// <summary>Line style of the tree lines.</summary>
    public enum VODM931442 { Dotted, Solid, Dashed, None }

    /// <summary>Node layout.</summary>
    public enum VODM778703 { Standard, FullRow }

    /// <summary>Layout settings.</summary>
    public enum VODM733933 { Standard }

    /// <summary>Cell style.</summary>
    public enum VODM263739 { Standard }

    /// <summary>Appearance.</summary>
    public enum VODM089489 { Standard }

    /// <summary>Hover / edit / drag state.</summary>
    public enum VODM810728 { None, Hover, Edit, Drag }

    /// <summary>Tree state.</summary>
    public enum VODM881470 { None }

    /// <summary>Event data of TreeControl.VODM490057.</summary>
    public class VODM082056 : EventArgs { }

    /// <summary>
    /// The tree view without scroll bars (TreeViewWithoutScroll) that the tree control can hit-test
    /// through: its nodes' Tags hold the TreeControlNode nodes they show.
    /// </summary>
    public class VODM312495 : TreeView {
        public VODM312495() {
            Scrollable = false;
        }
    }
}

namespace MMLxKuWscAuNJy8TqYe {
    /// <summary>Visual effect of the tree control.</summary>
    public enum yBVQ7DWjwH4K7Kg4C6Q { None }
}
