using System;
using System.Collections;

namespace MELVIZO.VODM642833 {
    /// <summary>
    /// The child nodes of a TreeControlNode (or, as VODM133781, the root nodes of a tree).
    /// </summary>
    public class TreeControlNodeCollection : CollectionBase {
        private readonly TreeControlNode _parent;
        private TreeControl _tree;

        public TreeControlNodeCollection(TreeControlNode parent) {
            _parent = parent;
        }

        internal TreeControlNodeCollection(TreeControl tree) {
            _tree = tree;
        }

        /// <summary>The node that owns this collection, null for the root nodes.</summary>
        public TreeControlNode VODM366437 {
            get { return _parent; }
        }

        /// <summary>The tree control the nodes are shown in.</summary>
        public TreeControl VODM957051 {
            get { return _parent != null ? _parent.TreeView : _tree; }
            internal set { _tree = value; }
        }

        public TreeControlNode this[int index] {
            get { return (TreeControlNode)List[index]; }
        }

        public TreeControlNode this[string name] {
            get { int i = IndexOfKey(name); return i < 0 ? null : this[i]; }
        }

        public TreeControlNode Add(TreeControlNode node) {
            List.Add(node);
            return node;
        }

        public TreeControlNode Add(string text) {
            return Add(new TreeControlNode(text));
        }

        public void AddRange(TreeControlNode[] nodes) {
            foreach (TreeControlNode node in nodes)
                Add(node);
        }

        /// <summary>Inserts the node before the node now at <paramref name="index"/>; one already here moves.</summary>
        public void Insert(int index, TreeControlNode node) {
            if (node._owner == this && IndexOf(node) < index) index--;
            List.Insert(index, node);
        }

        public void Remove(TreeControlNode node) {
            List.Remove(node);
        }

        public bool Contains(TreeControlNode node) {
            return List.Contains(node);
        }

        public int IndexOf(TreeControlNode node) {
            return List.IndexOf(node);
        }

        /// <summary>Index of the first node with the given Name, -1 if none.</summary>
        public int IndexOfKey(string name) {
            for (int i = 0; i < Count; i++)
                if (string.Equals(this[i].Name, name, StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }

        protected override void OnValidate(object value) {
            base.OnValidate(value);
            TreeControlNode node = value as TreeControlNode;
            if (node == null)
                throw new ArgumentException("not a TreeControlNode node", "value");
            for (TreeControlNode p = _parent; p != null; p = p.Parent)
                if (p == node)
                    throw new ArgumentException("a node cannot hold itself", "value");
        }

        protected override void OnInsert(int index, object value) {
            TreeControlNode node = (TreeControlNode)value;
            if (node._owner != null)
                node._owner.Remove(node);
        }

        protected override void OnInsertComplete(int index, object value) {
            ((TreeControlNode)value)._owner = this;
            Changed();
        }

        protected override void OnRemoveComplete(int index, object value) {
            TreeControlNode node = (TreeControlNode)value;
            node._owner = null;
            Changed();
        }

        protected override void OnClear() {
            foreach (TreeControlNode node in InnerList)
                node._owner = null;
        }

        protected override void OnClearComplete() {
            Changed();
        }

        private void Changed() {
            TreeControl tree = VODM957051;
            if (tree != null) tree.OnNodeChanged(_parent, null, null);
        }
    }
}
