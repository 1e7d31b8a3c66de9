using System;
using System.Drawing;

namespace MELVIZO.VODM642833 {
    /// <summary>
    /// A node of the tree control TreeControl: a text, child nodes, a parent and its expanded state.
    /// </summary>
    public class TreeControlNode {
        private string _text = "";
        private bool _expanded;
        private TreeControlNodeCollection _nodes;
        internal TreeControlNodeCollection _owner;

        public TreeControlNode() {
            _nodes = new TreeControlNodeCollection(this);
        }

        public TreeControlNode(string text) : this() {
            _text = text ?? "";
        }

        public string Text {
            get { return _text; }
            set { _text = value ?? ""; TreeControl tree = TreeView; if (tree != null) tree.OnNodeChanged(this, null, null); }
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool Checked { get; set; }

        public TreeControlNodeCollection Nodes {
            get { return _nodes; }
        }

        public TreeControlNode Parent {
            get { return _owner == null ? null : _owner.VODM366437; }
        }

        public TreeControl TreeView {
            get { return _owner == null ? null : _owner.VODM957051; }
        }

        public int Index {
            get { return _owner == null ? -1 : _owner.IndexOf(this); }
        }

        public int Level {
            get { return Parent == null ? 0 : Parent.Level + 1; }
        }

        public bool IsExpanded {
            get { return _expanded; }
        }

        /// <summary>Row bounds of the node's label in the tree's client area, set when the tree lays it out.</summary>
        public Rectangle Bounds { get; internal set; }

        public void Expand() {
            if (_expanded || _nodes.Count == 0) return;
            TreeControl tree = TreeView;
            if (tree != null && !tree.VODM244661(this)) return;
            _expanded = true;
            if (tree != null) { tree.OnNodeChanged(this, null, null); tree.VODM618995(this); }
        }

        public void Collapse() {
            if (!_expanded) return;
            TreeControl tree = TreeView;
            if (tree != null && !tree.VODM199414(this)) return;
            _expanded = false;
            if (tree != null) { tree.OnNodeChanged(this, null, null); tree.VODM508182(this); }
        }

        public void Toggle() {
            if (_expanded) Collapse(); else Expand();
        }

        public void Remove() {
            if (_owner != null) _owner.Remove(this);
        }

        public string ConvertToString() {
            return _text;
        }

        /// <summary>The sibling <paramref name="offset"/> places further on, wrapping round.</summary>
        public TreeControlNode RotateIndex(int offset) {
            if (_owner == null || _owner.Count == 0) return this;
            int count = _owner.Count;
            return _owner[((Index + offset) % count + count) % count];
        }

        public override string ToString() {
            return _text;
        }
    }
}
