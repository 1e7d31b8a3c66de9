using System;
using System.Collections;

namespace MELVIZO.VODM642833 {
    /// <summary>
    /// The child nodes of a VODM702604 (or, as VODM133781, the root nodes of a tree).
    /// </summary>
    public class VODM630278 : CollectionBase {
        private readonly VODM702604 _parent;
        private VODM402224 _tree;

        public VODM630278(VODM702604 parent) {
            _parent = parent;
        }

        internal VODM630278(VODM402224 tree) {
            _tree = tree;
        }

        /// <summary>The node that owns this collection, null for the root nodes.</summary>
        public VODM702604 VODM366437 {
            get { return _parent; }
        }

        /// <summary>The tree control the nodes are shown in.</summary>
        public VODM402224 VODM957051 {
            get { return _parent != null ? _parent.TreeView : _tree; }
            internal set { _tree = value; }
        }

        public VODM702604 this[int index] {
            get { return (VODM702604)List[index]; }
        }

        public VODM702604 this[string name] {
            get { int i = IndexOfKey(name); return i < 0 ? null : this[i]; }
        }

        public VODM702604 Add(VODM702604 node) {
            List.Add(node);
            return node;
        }

        public VODM702604 Add(string text) {
            return Add(new VODM702604(text));
        }

        public void AddRange(VODM702604[] nodes) {
            foreach (VODM702604 node in nodes)
                Add(node);
        }

        /// <summary>Inserts the node before the node now at <paramref name="index"/>; one already here moves.</summary>
        public void Insert(int index, VODM702604 node) {
            if (node._owner == this && IndexOf(node) < index) index--;
            List.Insert(index, node);
        }

        public void Remove(VODM702604 node) {
            List.Remove(node);
        }

        public bool Contains(VODM702604 node) {
            return List.Contains(node);
        }

        public int IndexOf(VODM702604 node) {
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
            VODM702604 node = value as VODM702604;
            if (node == null)
                throw new ArgumentException("not a VODM702604 node", "value");
            for (VODM702604 p = _parent; p != null; p = p.Parent)
                if (p == node)
                    throw new ArgumentException("a node cannot hold itself", "value");
        }

        protected override void OnInsert(int index, object value) {
            VODM702604 node = (VODM702604)value;
            if (node._owner != null)
                node._owner.Remove(node);
        }

        protected override void OnInsertComplete(int index, object value) {
            ((VODM702604)value)._owner = this;
            Changed();
        }

        protected override void OnRemoveComplete(int index, object value) {
            VODM702604 node = (VODM702604)value;
            node._owner = null;
            Changed();
        }

        protected override void OnClear() {
            foreach (VODM702604 node in InnerList)
                node._owner = null;
        }

        protected override void OnClearComplete() {
            Changed();
        }

        private void Changed() {
            VODM402224 tree = VODM957051;
            if (tree != null) tree.OnNodeChanged(_parent, null, null);
        }
    }
}
