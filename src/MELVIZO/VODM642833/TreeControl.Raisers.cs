/*
 * Mouse, wheel, focus, font and drag-and-drop messages become node selection, expand/collapse
 * toggles, scrolling, delayed label editing and repaints, and node-level notifications go to any
 * subscribed handlers. Several raisers build an args object, invoke the handler, and return the
 * negation of its cancel flag, so callers can let a handler stop the action. The shared state
 * mouseDown, mouseDownPoint, dragBox, hotNode, dragOverNode and lastMousePoint links separate
 * messages. So do three timers: a press arms editTimer, and a double-click or a new press stops
 * it. OnDragOver arms expandTimer and dragScrollTimer, and a drop or leave stops them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Microsoft.Win32;

namespace MELVIZO.VODM642833
{
    public partial class TreeControl : System.Windows.Forms.Control
    {
        internal void UpdateMultiSelect(bool a) { }
        internal void UpdateAllowEmphasis(bool a) { }

        internal void SetNode(TreeControlNode a) { SelectNode(a); }

        /// <summary>
        /// While isInitializing is set, node changes cause no layout or repaint. Otherwise layout
        /// runs first, so the paint queued by Invalidate uses the new node bounds.
        /// </summary>
        internal void OnNodeChanged(TreeControlNode a, object b, object c) { if (isInitializing) return; LayoutNodes(); Invalidate(); }

        /// <summary>
        /// Adds the scroll offsets to a point. For example, (10, 5) with scrollX 0 and scrollY 40
        /// gives (10, 45).
        /// </summary>
        public System.Drawing.Point VODM900763(System.Drawing.Point point)
        {
            return new System.Drawing.Point(point.X + scrollX, point.Y + scrollY);
        }

        /// <summary>
        /// Rectangle is a struct passed by value, so Offset moves only this local copy and the
        /// caller's rectangle is left unchanged.
        /// </summary>
        public System.Drawing.Rectangle VODM504125(System.Drawing.Rectangle rect)
        {
            rect.Offset(scrollX, scrollY);
            return rect;
        }

        internal void AttachNode(TreeControlNode a) { }

        internal System.Drawing.Point TranslatePoint(System.Drawing.Point a) { return VODM900763(a); }
        internal System.Drawing.Rectangle TranslateRectangle(System.Drawing.Rectangle a) { return VODM504125(a); }

        internal void ApplyNode(TreeControlNode a, bool b) { }

        /// <summary>
        /// Each raiser uses a null-conditional invoke, so nothing happens when no handler is
        /// attached. The collapse and expand raisers below pass TreeViewAction.Collapse and
        /// TreeViewAction.Expand in their args.
        /// </summary>
        public virtual void VODM455708(TreeControlNode n) { onVODM025721?.Invoke(this, new TreeControlNodeEventArgs(n)); }
        public virtual void VODM508182(TreeControlNode n) { onVODM883221?.Invoke(this, new TreeControlNodeEventArgs(n, TreeViewAction.Collapse)); }
        public virtual void VODM618995(TreeControlNode n) { onVODM546217?.Invoke(this, new TreeControlNodeEventArgs(n, TreeViewAction.Expand)); }
        public virtual void VODM810049(TreeControlNode n) { }
        /// <summary>
        /// Wraps the node's Index and the proposed label in LabelEditEventArgs. It returns true
        /// unless a handler set CancelEdit, and also returns true when no handler is attached.
        /// </summary>
        public virtual bool VODM920841(TreeControlNode n, ref string label)
        {
            LabelEditEventArgs e = new LabelEditEventArgs(n.Index, label);
            onVODM637455?.Invoke(this, e);
            return !e.CancelEdit;
        }
        public virtual void OnAfterSelect(TreeControlNode n) { onAfterSelect?.Invoke(this, new TreeControlNodeEventArgs(n)); }
        public virtual void VODM456594() { }
        protected virtual void VODM548329() { }
        protected virtual void VODM713935() { }
        private void OnMenuItemClick(object a, System.EventArgs b) { }

        /// <summary>
        /// Returns false only when a handler sets VODM029330 on the VODM980505 args; with no
        /// subscriber it returns true. The three methods below follow the same pattern, each with
        /// its own event field.
        /// </summary>
        public virtual bool VODM092572(TreeControlNode n)
        {
            VODM980505 e = new VODM980505(n);
            onVODM612058?.Invoke(this, e);
            return !e.VODM029330;
        }
        public virtual bool VODM199414(TreeControlNode n)
        {
            VODM980505 e = new VODM980505(n);
            onVODM979405?.Invoke(this, e);
            return !e.VODM029330;
        }
        public virtual void VODM727095(TreeControlNode n) { }
        public virtual bool VODM244661(TreeControlNode n)
        {
            VODM980505 e = new VODM980505(n);
            onVODM002829?.Invoke(this, e);
            return !e.VODM029330;
        }
        /// <summary>
        /// Same veto pattern as VODM920841, but it raises onVODM518215. The result is true unless a
        /// handler sets CancelEdit.
        /// </summary>
        public virtual bool VODM441618(TreeControlNode n, ref string label)
        {
            LabelEditEventArgs e = new LabelEditEventArgs(n.Index, label);
            onVODM518215?.Invoke(this, e);
            return !e.CancelEdit;
        }
        public virtual bool VODM519452(TreeControlNode n)
        {
            VODM980505 e = new VODM980505(n);
            onVODM882022?.Invoke(this, e);
            return !e.VODM029330;
        }
        protected virtual void VODM425159() { }
        protected virtual void VODM416113() { }

        private void OnContextMenuClick(object a, System.EventArgs b) { }

        protected virtual void VODM781036() { }
        protected virtual void VODM883938() { }
        protected virtual void VODM132587() { }
        protected virtual void VODM006856() { }
        protected virtual void VODM111554() { }
        protected virtual void VODM721600() { }
        protected virtual void VODM038080() { }
        protected virtual void VODM899602() { }
        protected virtual void VODM859257() { }
        protected virtual void VODM979142() { }
        protected virtual void VODM487725() { }
        protected virtual void VODM755529() { }
        protected virtual void VODM951717() { }
        protected virtual void VODM171517() { }
        protected virtual void VODM581281() { }
        protected virtual void VODM749661() { }
        protected virtual void VODM178917() { }
        protected virtual void VODM790445() { }
        protected virtual void VODM959018() { }
        protected virtual void VODM202881() { }
        protected virtual void VODM945639() { }
        protected virtual void VODM653511() { }
        protected virtual void VODM073945() { }
        /// <summary>
        /// Control-level drag raisers. OnDragDrop calls this one before the node-level drop raiser,
        /// and the next three are called from OnDragEnter, OnDragLeave and OnDragOver.
        /// </summary>
        public virtual void VODM535044(System.Windows.Forms.DragEventArgs e) { VODM053291?.Invoke(this, e); }
        public virtual void VODM124537(System.Windows.Forms.DragEventArgs e) { VODM122211?.Invoke(this, e); }
        public virtual void VODM486490(System.EventArgs e) { VODM708304?.Invoke(this, e); }
        public virtual void VODM882842(System.Windows.Forms.DragEventArgs e) { VODM779285?.Invoke(this, e); }
        
        protected virtual void VODM910889() { }
        protected virtual void VODM112054() { }
        protected virtual void VODM906872() { }

        /// <summary>
        /// Stops editTimer so that the first click of the double-click does not begin a label edit.
        /// It hit-tests mouseDownPoint from OnMouseDown, not the current pointer. A plus/minus hit
        /// is excluded because OnMouseDown already toggles on each press of that box.
        /// </summary>
        protected override void OnDoubleClick(System.EventArgs e)
        {
            base.OnDoubleClick(e);
            editTimer.Stop();
            TreeViewHitTestLocations where;
            TreeControlNode node = NodeAt(mouseDownPoint, out where);
            if (node != null && node == selectedNode && where != TreeViewHitTestLocations.PlusMinus)
                node.Toggle();
        }

        protected virtual void VODM899241() { }

        private void OnInsertClick(object a, System.EventArgs b) { }

        /// <summary>
        /// Both timers stop first, so no scroll or expand fires after the drop. The control-level
        /// raiser runs before the hit test. Drag coordinates are in screen space and need
        /// PointToClient. Clearing dragOverNode and invalidating removes the hover state; on a drop
        /// the node-leave raiser is not called.
        /// </summary>
        protected override void OnDragDrop(System.Windows.Forms.DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);
            dragScrollTimer.Stop();
            expandTimer.Stop();
            VODM535044(drgevent);
            TreeViewHitTestLocations where;
            TreeControlNode node = NodeAt(PointToClient(new Point(drgevent.X, drgevent.Y)), out where);
            if (node != null)
                VODM684747(node, drgevent);
            dragOverNode = null;
            Invalidate();
        }

        /// <summary>
        /// Only a drag that carries a TreeControlNode, with dropEnabled set, gets an effect.
        /// AllowedEffect &amp; Move yields Move when the source allows it, and None otherwise. This
        /// is set before base raises DragEnter, so subscribers see the default and can change it.
        /// </summary>
        protected override void OnDragEnter(System.Windows.Forms.DragEventArgs drgevent)
        {
            if (dropEnabled && drgevent.Data != null && drgevent.Data.GetDataPresent(typeof(TreeControlNode)))
                drgevent.Effect = drgevent.AllowedEffect & DragDropEffects.Move;
            base.OnDragEnter(drgevent);
            VODM124537(drgevent);
        }

        /// <summary>
        /// One handler serves both timers, and the sender tells them apart. expandTimer is one-shot
        /// and expands the hovered node once. dragScrollTimer keeps ticking until OnDragOver or a
        /// drop or leave stops it. On each tick it scrolls one item when the pointer is within one
        /// item height of an edge; for example, with Top 0, itemHeight 16 and Y 10, scrollY drops
        /// by 16.
        /// </summary>
        private void OnDragTimerTick(object a, System.EventArgs b)
        {
            if (a == expandTimer)
            {
                expandTimer.Stop();
                if (dragOverNode != null)
                    dragOverNode.Expand();
            }
            else if (lastMousePoint.Y < clientArea.Top + itemHeight)
                ScrollTo(scrollY - itemHeight);
            else if (lastMousePoint.Y > clientArea.Bottom - itemHeight)
                ScrollTo(scrollY + itemHeight);
        }

        /// <summary>
        /// Raises the node-leave notification for the node still under the pointer before
        /// dragOverNode is cleared, so a handler can undo per-node drag feedback.
        /// </summary>
        protected override void OnDragLeave(System.EventArgs e)
        {
            base.OnDragLeave(e);
            dragScrollTimer.Stop();
            expandTimer.Stop();
            VODM486490(e);
            if (dragOverNode != null)
                VODM036140(dragOverNode);
            dragOverNode = null;
            Invalidate();
        }

        /// <summary>
        /// The drop effect is decided as in OnDragEnter before base raises DragOver. lastMousePoint
        /// is stored in client coordinates because OnDragTimerTick reads it between drag-over
        /// messages.
        /// </summary>
        protected override void OnDragOver(System.Windows.Forms.DragEventArgs drgevent)
        {
            if (dropEnabled && drgevent.Data != null && drgevent.Data.GetDataPresent(typeof(TreeControlNode)))
                drgevent.Effect = drgevent.AllowedEffect & DragDropEffects.Move;
            base.OnDragOver(drgevent);
            VODM882842(drgevent);
            lastMousePoint = PointToClient(new Point(drgevent.X, drgevent.Y));
            TreeViewHitTestLocations where;
            TreeControlNode node = NodeAt(lastMousePoint, out where);
            // This runs only when the pointer moves to a different node or off all nodes. The old
            // node gets a leave notification and the new one an enter notification. expandTimer is
            // stopped and restarted, so a node expands only after the pointer stays on it for a
            // full interval.
            if (node != dragOverNode)
            {
                if (dragOverNode != null)
                    VODM036140(dragOverNode);
                dragOverNode = node;
                expandTimer.Stop();
                if (node != null)
                {
                    VODM163212(node, drgevent);
                    expandTimer.Start();
                }
                Invalidate();
            }
            // The per-node drag-over raiser fires on every drag-over message while a node is under
            // the pointer, not just on entry.
            if (node != null)
                VODM425948(node, drgevent);
            // The auto-scroll zone is one itemHeight inside the top and bottom of clientArea.
            // Leaving the zone, or turning off autoScrollOnDrag, stops the timer.
            if (autoScrollOnDrag && (lastMousePoint.Y < clientArea.Top + itemHeight || lastMousePoint.Y > clientArea.Bottom - itemHeight))
                dragScrollTimer.Start();
            else
                dragScrollTimer.Stop();
        }

        protected override void OnEnabledChanged(System.EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        protected virtual void VODM037297() { }
        protected virtual void VODM223688() { }
        protected virtual void VODM058808() { }
        /// <summary>
        /// A font change triggers a fresh node layout before the repaint.
        /// </summary>
        protected override void OnFontChanged(System.EventArgs e) { base.OnFontChanged(e); LayoutNodes(); Invalidate(); }

        protected override void OnGotFocus(System.EventArgs e) { base.OnGotFocus(e); Invalidate(); }

        protected virtual void VODM675518() { }
        protected virtual void VODM384845() { }
        protected virtual void VODM366795() { }
        protected virtual void VODM707210() { }
        protected virtual void VODM675048() { }
        protected virtual void VODM882996() { }
        protected virtual void VODM379980() { }
        protected virtual void VODM527110() { }
        protected virtual void VODM304445() { }
        
        /// <summary>
        /// Node-level drag raisers: this one on drop; the next on entering a node; then on leaving
        /// a node, which uses plain node args; and last on every drag-over above a node.
        /// </summary>
        public virtual void VODM684747(TreeControlNode n, System.Windows.Forms.DragEventArgs e) { VODM906364?.Invoke(this, n, e); }
        public virtual void VODM163212(TreeControlNode n, System.Windows.Forms.DragEventArgs e) { VODM668586?.Invoke(this, n, e); }
        public virtual void VODM036140(TreeControlNode n) { VODM175603?.Invoke(this, new TreeControlNodeEventArgs(n)); }
        public virtual void VODM425948(TreeControlNode n, System.Windows.Forms.DragEventArgs e) { VODM001047?.Invoke(this, n, e); }
        protected virtual void VODM348210() { }
        protected virtual void VODM257753() { }
        protected virtual void VODM950130() { }
        protected virtual void VODM348308() { }
        protected virtual void VODM468855() { }
        protected virtual void VODM051751() { }
        protected virtual void VODM937839() { }
        protected virtual void VODM091521() { }
        protected virtual void VODM806890() { }
        protected virtual void VODM686930() { }
        protected virtual void VODM704462() { }
        protected virtual void VODM036514() { }
        protected virtual void VODM547772() { }
        protected virtual void VODM258358() { }
        protected virtual void VODM963811() { }
        protected virtual void VODM939214() { }
        protected virtual void VODM595508() { }
        protected virtual void VODM817970() { }
        protected virtual void VODM562073() { }
        protected virtual void VODM833138() { }
        protected virtual void VODM600435() { }
        protected virtual void VODM587077() { }
        protected virtual void VODM969513() { }
        protected virtual void VODM095202() { }
        protected virtual void VODM759018() { }
        protected virtual void VODM202322() { }
        protected virtual void VODM140825() { }
        protected virtual void VODM749488() { }
        protected virtual void VODM742571() { }
        protected virtual void VODM151776() { }
        protected virtual void VODM120595() { }
        protected virtual void VODM577322() { }
        protected virtual void VODM772600() { }
        protected virtual void VODM463106() { }
        protected virtual void VODM947270() { }
        protected virtual void VODM338157() { }
        protected virtual void VODM737888() { }

        /// <summary>
        /// A one-shot timer. It begins editing whatever selectedNode is at the tick, which is the
        /// clicked node unless the selection changed while the timer was pending.
        /// </summary>
        private void OnEditTimerTick(object a, System.EventArgs b) { editTimer.Stop(); BeginEdit(selectedNode); }

        protected virtual void VODM415179() { }
        protected virtual void VODM348279() { }
        protected virtual void VODM351601() { }
        protected virtual void VODM757935() { }
        protected virtual void VODM331625() { }
        protected virtual void VODM244602() { }
        protected virtual void VODM463940() { }
        protected virtual void VODM647262() { }
        protected virtual void VODM895497() { }
        protected virtual void VODM224027() { }

        /// <summary>
        /// Losing focus passes false, which is the value Enter passes in OnEditKeyDown; Escape
        /// passes true.
        /// </summary>
        private void OnEditLostFocus(object a, System.EventArgs b) { EndEdit(false); }

        protected virtual void VODM826196() { }

        protected virtual void VODM967860(System.Windows.Forms.TextBox textBox) { VODM416896?.Invoke(this, textBox); }

        /// <summary>
        /// Setting Handled keeps the text box from processing Enter or Escape any further after the
        /// edit ends.
        /// </summary>
        private void OnEditKeyDown(object a, System.Windows.Forms.KeyEventArgs b)
        {
            if (b.KeyCode == Keys.Enter || b.KeyCode == Keys.Escape)
            {
                b.Handled = true;
                EndEdit(b.KeyCode == Keys.Escape);
            }
        }

        private void OnEditLeave(object a, System.EventArgs b) { }

        protected virtual void VODM280487() { }
        /// <summary>
        /// The box only grows and never shrinks, with 20 pixels of padding. For example, text
        /// measuring 130 in a 100-wide box gives 150, while a 200-wide box stays at 200.
        /// </summary>
        private void OnEditTextChanged(object a, System.EventArgs b)
        {
            TextBox box = (TextBox)a;
            box.Width = Math.Max(box.Width, TextRenderer.MeasureText(box.Text, box.Font).Width + 20);
        }

        protected virtual void VODM122153() { }

        protected virtual void VODM209702() { }
        protected virtual void VODM565287() { }
        protected virtual void VODM499629() { }

        protected override void OnLostFocus(System.EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected virtual void VODM444187() { }
        protected virtual void VODM926379() { }

        /// <summary>
        /// Any press stops a pending delayed edit and ends an active one with false, the same value
        /// a lost focus passes, before focus and hit-testing. dragBox is centred on the press at
        /// the system drag size; a 4x4 size at (50, 30) gives (48, 28, 4, 4).
        /// </summary>
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseDown(e);
            editTimer.Stop();
            if (isEditing)
                EndEdit(false);
            if (CanFocus && !Focused)
                Focus();
            mouseDown = true;
            mouseDownPoint = e.Location;
            Size drag = SystemInformation.DragSize;
            dragBox = new Rectangle(e.X - drag.Width / 2, e.Y - drag.Height / 2, drag.Width, drag.Height);
            TreeViewHitTestLocations where;
            TreeControlNode node = NodeAt(e.Location, out where);
            if (node == null)
                return;
            // A plus/minus hit toggles the node and clears mouseDown, so the same press cannot
            // start a drag.
            if (where == TreeViewHitTestLocations.PlusMinus)
            {
                mouseDown = false;
                node.Toggle();
            }
            else if (e.Button == MouseButtons.Left && e.Clicks == 1 && node == selectedNode && labelEdit && where == TreeViewHitTestLocations.Label)
                editTimer.Start();
            else
                SelectNode(node);
        }

        protected override void OnMouseEnter(System.EventArgs e) { base.OnMouseEnter(e); }

        /// <summary>
        /// Repaints only when a hot node was actually cleared.
        /// </summary>
        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hotNode != null)
            {
                hotNode = null;
                Invalidate();
            }
        }

        /// <summary>
        /// A drag begins only after a left press leaves dragBox with a node selected. DoDragDrop
        /// blocks until the drag ends, so isDragging stays true for the whole drag. Clearing
        /// mouseDown means one press starts at most one drag, and return skips hot tracking.
        /// </summary>
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (mouseDown && e.Button == MouseButtons.Left && dragEnabled && selectedNode != null && !dragBox.Contains(e.Location))
            {
                mouseDown = false;
                editTimer.Stop();
                isDragging = true;
                DoDragDrop(selectedNode, DragDropEffects.Move | DragDropEffects.Copy | DragDropEffects.Scroll);
                isDragging = false;
                return;
            }
            TreeViewHitTestLocations where;
            TreeControlNode node = NodeAt(e.Location, out where);
            // hotNode is updated on every move, but a repaint is queued only when hotTracking is
            // on.
            if (node != hotNode)
            {
                hotNode = node;
                if (hotTracking)
                    Invalidate();
            }
        }

        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e) { base.OnMouseUp(e); mouseDown = false; }

        /// <summary>
        /// Integer division by 120 gives whole wheel notches. For example, Delta 120 with
        /// scrollStep 3 and itemHeight 16 scrolls 48 up, and -120 scrolls 48 down. A Delta below
        /// 120, such as 60, gives 0 and does not scroll.
        /// </summary>
        protected override void OnMouseWheel(System.Windows.Forms.MouseEventArgs e) { base.OnMouseWheel(e); ScrollTo(scrollY - e.Delta / 120 * scrollStep * itemHeight); }

        public virtual void VODM490057(VODM082056 e) { }
        public virtual void VODM661880(TreeControlNode n, System.Windows.Forms.DragEventArgs e) { }
        public virtual void VODM884809(TreeControlNode n, System.Windows.Forms.DragEventArgs e) { }
        public virtual void VODM210038(TreeControlNode n) { }
        public virtual void VODM487077(TreeControlNode n, System.Windows.Forms.DragEventArgs e) { }
        protected virtual void VODM525576() { }

        /// <summary>
        /// Layout runs lazily when needsLayout is set. Both pens are disposed by the using blocks.
        /// Dotted maps to Dot, Dashed to Dash, and any other style to Solid.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            if (needsLayout)
                LayoutNodes();
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            using (Pen line = new Pen(lineColor))
            using (Pen box = new Pen(expandBoxColor))
            {
                line.DashStyle = lineStyle == VODM931442.Dotted ? DashStyle.Dot : lineStyle == VODM931442.Dashed ? DashStyle.Dash : DashStyle.Solid;
                // Clipping to clientArea keeps partly visible nodes out of the border. A node is
                // drawn only if it overlaps vertically; with clientArea 0..200, a node at 190..206
                // is drawn and one at 200..216 is skipped.
                g.SetClip(clientArea);
                foreach (TreeControlNode node in visibleNodes)
                    if (node.Bounds.Bottom > clientArea.Top && node.Bounds.Top < clientArea.Bottom)
                        DrawNode(g, node, line, box);
                g.ResetClip();
            }
            // The border is drawn after ResetClip across the whole ClientRectangle. base.OnPaint
            // runs last, so Paint subscribers draw over the tree.
            if (borderStyle != ButtonBorderStyle.None)
                ControlPaint.DrawBorder(g, ClientRectangle, borderColor, borderStyle);
            base.OnPaint(e);
        }

        protected virtual void VODM906609() { }

        private void OnUserPreferenceChanged(object a, Microsoft.Win32.UserPreferenceChangedEventArgs b) { }

        protected virtual void VODM347496() { }
        protected virtual void VODM675685() { }
        protected virtual void VODM957484() { }
        protected virtual void VODM287815() { }
        protected virtual void VODM323960() { }
        protected virtual void VODM970346() { }
    }
}
