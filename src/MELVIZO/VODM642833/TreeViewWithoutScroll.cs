using System;
using System.Windows.Forms;

namespace MELVIZO.VODM642833 {
    public class TreeHitTestInfo {
        private TreeViewHitTestLocations _hitLocation;
        private TreeControlNode _hitNode;

        public TreeHitTestInfo(TreeControlNode hitNode, TreeViewHitTestLocations hitLocation) {
            _hitNode = hitNode;
            _hitLocation = hitLocation;
        }

        public TreeViewHitTestLocations VODM887146 {
            get { return _hitLocation; }
        }

        public TreeControlNode Node {
            get { return _hitNode; }
        }
    }

    public class TreeControlNodeEventArgs : EventArgs {
        private TreeControlNode _node;
        private TreeViewAction _action;
        public TreeControlNodeEventArgs(TreeControlNode node) {
            _node = node;
            _action = TreeViewAction.Unknown;
        }
        public TreeControlNodeEventArgs(TreeControlNode node, TreeViewAction action) {
            _node = node;
            _action = action;
        }
        public TreeViewAction VODM202890 {
            get { return _action; }
        }
        public TreeControlNode Node {
            get { return _node; }
        }
    }

    public class VODM980505 : EventArgs {
        private TreeControlNode _node;
        private string _label;
        private bool _cancelEdit;

        public VODM980505(TreeControlNode node) {
            _node = node;
            _label = null;
        }
        public VODM980505(TreeControlNode node, string label) {
            _node = node;
            _label = label;
        }
        public bool VODM029330 {
            get { return _cancelEdit; }
            set { _cancelEdit = value; }
        }
        public string VODM673538 {
            get { return _label; }
        }
        public TreeControlNode Node {
            get { return _node; }
        }
    }
}
