using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MELVIZO.VODM642833
{
    // The tree control's construction, node layout, hit testing, drawing, keyboard
    // navigation, scrolling and label editing; the other parts of the class hold its
    // fields, events, designer properties and the Control overrides that call these.
    public partial class TreeControl : Control
    {
        /// <summary>A node event of the tree control that names the tree itself.</summary>
        public delegate void VODM431729(TreeControl sender, NodeEventArgs e);

        private static ImageList kiUii8tenI;

        public TreeControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            isInitializing = true;
            Nodes = new VODM133781(this);
            nodeIndexFinder = (nodes, name) => nodes.IndexOfKey(name);
            visibleNodes = new ArrayList();
            indent = DefaultIndentWidth;
            expandBoxSize = new Size(ExpandBoxWidth - 4, ExpandBoxHeight - 4);
            showLines = showPlusMinus = showRootLines = true;
            hotTracking = labelEdit = true;
            dragEnabled = dropEnabled = autoScrollOnDrag = true;
            lineStyle = VODM931442.Dotted;
            lineColor = SystemColors.GrayText;
            expandBoxColor = SystemColors.ControlDark;
            borderStyle = ButtonBorderStyle.Solid;
            borderColor = SystemColors.ControlDark;
            borderWidth = 1;
            selectedBackColor = SystemColors.Highlight;
            selectedForeColor = SystemColors.HighlightText;
            hotBackColor = Color.Empty;
            hotForeColor = SystemColors.HotTrack;
            disabledForeColor = SystemColors.GrayText;
            dragColor = SystemColors.Highlight;
            scrollStep = 3;
            BackColor = SystemColors.Window;
            ForeColor = SystemColors.WindowText;
            editTimer = new Timer();
            editTimer.Interval = SystemInformation.DoubleClickTime;
            editTimer.Tick += OnEditTimerTick;
            dragScrollTimer = new Timer();
            dragScrollTimer.Interval = ScrollTimerInterval;
            dragScrollTimer.Tick += OnDragTimerTick;
            expandTimer = new Timer();
            expandTimer.Interval = 1000;
            expandTimer.Tick += OnDragTimerTick;
            verticalScrollBar = new VScrollBar();
            verticalScrollBar.Visible = false;
            verticalScrollBar.ValueChanged += delegate { scrollY = verticalScrollBar.Value; LayoutNodes(); Invalidate(); };
            Controls.Add(verticalScrollBar);
            AllowDrop = true;
            isInitializing = false;
        }

        /// <summary>A tree for a property dialog: it shows <paramref name="original"/>'s nodes once VODM677359 loads them.</summary>
        public TreeControl(VODM133781 original, Form owner) : this()
        {
            nodeComparer = original;
        }

        /// <summary>Loads copies of the original nodes given to the constructor.</summary>
        public void VODM677359()
        {
            Nodes.Clear();
            if (nodeComparer != null)
                foreach (TreeControlNode node in nodeComparer)
                    Nodes.Add(CopyNode(node));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !isDisposing)
            {
                isDisposing = true;
                editTimer.Dispose();
                dragScrollTimer.Dispose();
                expandTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        private static TreeControlNode CopyNode(TreeControlNode node)
        {
            TreeControlNode copy = new TreeControlNode(node.Text);
            copy.Name = node.Name;
            copy.Tag = node.Tag;
            copy.ImageIndex = node.ImageIndex;
            copy.Checked = node.Checked;
            foreach (TreeControlNode child in node.Nodes)
                copy.Nodes.Add(CopyNode(child));
            if (node.IsExpanded)
                copy.Expand();
            return copy;
        }

        private static void VODM582764()
        {
            if (defaultImageList == null)
                defaultImageList = kiUii8tenI;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutNodes();
        }

        private int Depth(TreeControlNode node)
        {
            return node.Level + (showRootLines ? 1 : 0);
        }

        private int ImageWidth(TreeControlNode node)
        {
            return imageList != null && node.ImageIndex >= 0 && node.ImageIndex < imageList.Images.Count ? imageList.ImageSize.Width + 2 : 0;
        }

        /// <summary>Lists the visible nodes and gives each its row bounds; sets the scroll bar.</summary>
        private void LayoutNodes()
        {
            if (visibleNodes == null || isDisposing)
                return;
            if (updateCount > 0)
            {
                needsLayout = true;
                return;
            }
            needsLayout = false;
            if (selectedNode != null && selectedNode.TreeView != this)
                selectedNode = null;
            for (TreeControlNode p = selectedNode == null ? null : selectedNode.Parent; p != null; p = p.Parent)
                if (!p.IsExpanded)
                    selectedNode = p;
            VODM444299 = selectedNode;
            if (hotNode != null && hotNode.TreeView != this)
                hotNode = null;
            visibleNodes.Clear();
            AddVisible(Nodes);
            itemHeight = Math.Max(Font.Height + 3, 16) + nodeSpacing;
            int inset = borderStyle == ButtonBorderStyle.None ? 0 : borderWidth;
            clientArea = Rectangle.Inflate(ClientRectangle, -inset, -inset);
            totalHeight = visibleNodes.Count * itemHeight;
            bool scroll = totalHeight > clientArea.Height && clientArea.Height > 0;
            if (scroll)
            {
                clientArea.Width -= SystemInformation.VerticalScrollBarWidth;
                verticalScrollBar.Bounds = new Rectangle(clientArea.Right, clientArea.Top, SystemInformation.VerticalScrollBarWidth, clientArea.Height);
                verticalScrollBar.SmallChange = itemHeight;
                verticalScrollBar.LargeChange = Math.Max(clientArea.Height, 1);
                verticalScrollBar.Maximum = totalHeight - 1;
            }
            int maxScroll = Math.Max(0, totalHeight - clientArea.Height);
            scrollY = scroll ? Math.Min(Math.Max(scrollY, 0), maxScroll) : 0;
            verticalScrollVisible = scroll;
            verticalScrollBar.Visible = scroll;
            if (scroll && verticalScrollBar.Value != scrollY)
                verticalScrollBar.Value = scrollY;
            for (int i = 0; i < visibleNodes.Count; i++)
            {
                TreeControlNode node = (TreeControlNode)visibleNodes[i];
                int x = clientArea.Left + leftMargin + Depth(node) * indent + ImageWidth(node) - scrollX;
                int width = TextRenderer.MeasureText(node.Text, Font).Width + 4;
                node.Bounds = new Rectangle(x, clientArea.Top + i * itemHeight - scrollY, width, itemHeight);
            }
        }

        private void AddVisible(TreeControlNodeCollection nodes)
        {
            foreach (TreeControlNode node in nodes)
            {
                visibleNodes.Add(node);
                if (node.IsExpanded)
                    AddVisible(node.Nodes);
            }
        }

        /// <summary>The node at a client point and the part of its row the point is on.</summary>
        private TreeControlNode NodeAt(Point p, out TreeViewHitTestLocations where)
        {
            where = TreeViewHitTestLocations.None;
            if (!clientArea.Contains(p) || itemHeight <= 0)
                return null;
            Point content = VODM900763(p);
            int row = (content.Y - clientArea.Top) / itemHeight;
            if (row < 0 || row >= visibleNodes.Count)
                return null;
            TreeControlNode node = (TreeControlNode)visibleNodes[row];
            int box = node.Bounds.Left - ImageWidth(node) - indent / 2;
            if (showPlusMinus && node.Nodes.Count > 0 && Depth(node) > 0 && Math.Abs(p.X - box) <= expandBoxSize.Width / 2 + 2)
                where = TreeViewHitTestLocations.PlusMinus;
            else if (p.X < node.Bounds.Left - ImageWidth(node))
                where = TreeViewHitTestLocations.Indent;
            else if (p.X < node.Bounds.Left)
                where = TreeViewHitTestLocations.Image;
            else if (p.X < node.Bounds.Right)
                where = TreeViewHitTestLocations.Label;
            else
                where = TreeViewHitTestLocations.RightOfLabel;
            return node;
        }

        /// <summary>Selects a node if the before-select event lets it, then raises the after-select event.</summary>
        private void SelectNode(TreeControlNode node)
        {
            if (node == selectedNode || (node != null && !VODM519452(node)))
                return;
            selectedNode = node;
            VODM444299 = node;
            if (node != null)
            {
                EnsureVisible(node);
                OnAfterSelect(node);
            }
            Invalidate();
        }

        /// <summary>Expands the node's parents and scrolls the node into view.</summary>
        private void EnsureVisible(TreeControlNode node)
        {
            for (TreeControlNode p = node.Parent; p != null; p = p.Parent)
                p.Expand();
            LayoutNodes();
            int row = visibleNodes.IndexOf(node);
            if (row < 0 || !verticalScrollVisible)
                return;
            int top = row * itemHeight;
            if (top < scrollY)
                ScrollTo(top);
            else if (top + itemHeight > scrollY + clientArea.Height)
                ScrollTo(top + itemHeight - clientArea.Height);
        }

        private void ScrollTo(int y)
        {
            if (!verticalScrollVisible)
                return;
            scrollY = Math.Max(0, Math.Min(y, totalHeight - clientArea.Height));
            verticalScrollBar.Value = scrollY;
            LayoutNodes();
            Invalidate();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right:
                case Keys.Home: case Keys.End: case Keys.PageUp: case Keys.PageDown:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || visibleNodes.Count == 0)
                return;
            int row = selectedNode == null ? -1 : visibleNodes.IndexOf(selectedNode);
            int page = Math.Max(1, clientArea.Height / Math.Max(itemHeight, 1));
            TreeControlNode node = selectedNode;
            switch (e.KeyCode)
            {
                case Keys.Up: row = Math.Max(row - 1, 0); break;
                case Keys.Down: row = Math.Min(row + 1, visibleNodes.Count - 1); break;
                case Keys.Home: row = 0; break;
                case Keys.End: row = visibleNodes.Count - 1; break;
                case Keys.PageUp: row = Math.Max(row - page, 0); break;
                case Keys.PageDown: row = Math.Min(row + page, visibleNodes.Count - 1); break;
                case Keys.Left:
                case Keys.Subtract:
                    if (node != null && node.IsExpanded) node.Collapse();
                    else if (node != null && node.Parent != null && e.KeyCode == Keys.Left) SelectNode(node.Parent);
                    e.Handled = true;
                    return;
                case Keys.Right:
                case Keys.Add:
                    if (node != null && !node.IsExpanded && node.Nodes.Count > 0) node.Expand();
                    else if (node != null && node.Nodes.Count > 0 && e.KeyCode == Keys.Right) SelectNode(node.Nodes[0]);
                    e.Handled = true;
                    return;
                case Keys.F2:
                    BeginEdit(node);
                    e.Handled = true;
                    return;
                default:
                    return;
            }
            SelectNode((TreeControlNode)visibleNodes[Math.Max(row, 0)]);
            e.Handled = true;
        }

        /// <summary>Opens the label editor on a node if label editing is on and the before-edit event lets it.</summary>
        private void BeginEdit(TreeControlNode node)
        {
            editTimer.Stop();
            if (node == null || !labelEdit || isEditing || node.TreeView != this)
                return;
            EnsureVisible(node);
            string label = node.Text;
            if (!VODM441618(node, ref label))
                return;
            isEditing = true;
            editCancelled = false;
            editNode = node;
            Rectangle b = node.Bounds;
            editTextBox = new TextBox();
            editTextBox.BorderStyle = BorderStyle.FixedSingle;
            editTextBox.Font = Font;
            editTextBox.Text = label;
            editTextBox.Bounds = new Rectangle(b.X, b.Y, Math.Max(b.Width + 20, 60), b.Height);
            editTextBox.KeyDown += OnEditKeyDown;
            editTextBox.LostFocus += OnEditLostFocus;
            editTextBox.TextChanged += OnEditTextChanged;
            VODM967860(editTextBox);
            Controls.Add(editTextBox);
            editTextBox.Focus();
            editTextBox.SelectAll();
            Invalidate();
        }

        /// <summary>Closes the label editor; unless cancelled, the after-edit event may keep the new label.</summary>
        private void EndEdit(bool cancel)
        {
            if (!isEditing)
                return;
            isEditing = false;
            editCancelled = cancel;
            TextBox box = editTextBox;
            TreeControlNode node = editNode;
            string label = box.Text;
            box.KeyDown -= OnEditKeyDown;
            box.LostFocus -= OnEditLostFocus;
            box.TextChanged -= OnEditTextChanged;
            editTextBox = null;
            Controls.Remove(box);
            box.Dispose();
            if (!cancel && VODM920841(node, ref label))
                node.Text = label;
            editNode = null;
            if (CanFocus)
                Focus();
            Invalidate();
        }

        private void DrawNode(Graphics g, TreeControlNode node, Pen line, Pen box)
        {
            Rectangle b = node.Bounds;
            int depth = Depth(node);
            int midY = b.Top + itemHeight / 2;
            int boxX = b.Left - ImageWidth(node) - indent / 2;
            if (showLines && lineStyle != VODM931442.None && depth > 0)
            {
                TreeControlNodeCollection siblings = node._owner;
                bool last = node.Index == siblings.Count - 1;
                bool firstRoot = node.Parent == null && node.Index == 0;
                g.DrawLine(line, boxX, midY, boxX + indent / 2, midY);
                g.DrawLine(line, boxX, firstRoot ? midY : b.Top, boxX, last ? midY : b.Bottom);
                int x = boxX;
                for (TreeControlNode p = node.Parent; p != null && Depth(p) > 0; p = p.Parent)
                {
                    x -= indent;
                    if (p.Index < p._owner.Count - 1)
                        g.DrawLine(line, x, b.Top, x, b.Bottom);
                }
            }
            if (showPlusMinus && node.Nodes.Count > 0 && depth > 0)
            {
                Rectangle r = new Rectangle(boxX - expandBoxSize.Width / 2, midY - expandBoxSize.Height / 2, expandBoxSize.Width, expandBoxSize.Height);
                using (Brush back = new SolidBrush(BackColor))
                    g.FillRectangle(back, r);
                g.DrawRectangle(box, r);
                g.DrawLine(box, r.Left + 2, midY, r.Right - 2, midY);
                if (!node.IsExpanded)
                    g.DrawLine(box, boxX, r.Top + 2, boxX, r.Bottom - 2);
            }
            if (ImageWidth(node) > 0)
                imageList.Draw(g, b.Left - ImageWidth(node), midY - imageList.ImageSize.Height / 2, node.ImageIndex);
            Color fore = Enabled ? ForeColor : disabledForeColor;
            bool selected = node == selectedNode && (Focused || !hideSelection || isEditing);
            if (selected)
            {
                using (Brush back = new SolidBrush(selectedBackColor))
                    g.FillRectangle(back, b);
                fore = selectedForeColor;
            }
            else if (hotTracking && node == hotNode)
            {
                if (!hotBackColor.IsEmpty)
                    using (Brush back = new SolidBrush(hotBackColor))
                        g.FillRectangle(back, b);
                fore = hotForeColor;
            }
            TextRenderer.DrawText(g, node.Text, Font, b, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
            if (node == dragOverNode)
                using (Pen drag = new Pen(dragColor))
                    g.DrawRectangle(drag, b.X, b.Y, b.Width - 1, b.Height - 1);
            if (selected && Focused && !isEditing)
                ControlPaint.DrawFocusRectangle(g, b, fore, selectedBackColor);
        }
    }
}
