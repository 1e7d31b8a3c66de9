using System;
using System.Windows.Forms;

namespace MELVIZO.VODM642833 {
    public class VODM346428 {
        private TreeViewHitTestLocations _hitLocation;
        private VODM702604 _hitNode;

        public VODM346428(VODM702604 hitNode, TreeViewHitTestLocations hitLocation) {
            _hitNode = hitNode;
            _hitLocation = hitLocation;
        }

        public TreeViewHitTestLocations VODM887146 {
            get { return _hitLocation; }
        }

        public VODM702604 VODM650932 {
            get { return _hitNode; }
        }
    }

    public class VODM700457 : EventArgs {
        private VODM702604 _node;
        private TreeViewAction _action;
        public VODM700457(VODM702604 node) {
            _node = node;
            _action = TreeViewAction.Unknown;
        }
        public VODM700457(VODM702604 node, TreeViewAction action) {
            _node = node;
            _action = action;
        }
        public TreeViewAction VODM202890 {
            get { return _action; }
        }
        public VODM702604 VODM650932 {
            get { return _node; }
        }
    }

    public class VODM980505 : EventArgs {
        private VODM702604 _node;
        private string _label;
        private bool _cancelEdit;

        public VODM980505(VODM702604 node) {
            _node = node;
            _label = null;
        }
        public VODM980505(VODM702604 node, string label) {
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
        public VODM702604 VODM650932 {
            get { return _node; }
        }
    }
}
