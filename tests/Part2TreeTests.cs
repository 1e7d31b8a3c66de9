using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using MELVIZO.VODM642833;
using Xunit;

namespace Tests
{
	// The tree control with its protected mouse, key and drag entry points reachable, as a user's input would call them.
	class Part2Tree : TreeControl
	{
		public void ClickAt(Point p, int clicks = 1) { var e = new MouseEventArgs(MouseButtons.Left, clicks, p.X, p.Y, 0); OnMouseDown(e); OnMouseUp(e); }
		// Left-button down, up, double-click, up as the window system sends them: the control's own message handling raises its click events.
		public void DoubleClickAt(Point p) { foreach (int msg in new[] { 0x201, 0x202, 0x203, 0x202 }) { Message m = Message.Create(Handle, msg, (IntPtr)(msg == 0x202 ? 0 : 1), (IntPtr)(p.Y << 16 | p.X)); WndProc(ref m); } }
		public void Key(Keys k) { OnKeyDown(new KeyEventArgs(k)); }
		public void Wheel(int delta) { OnMouseWheel(new MouseEventArgs(MouseButtons.None, 0, 5, 5, delta)); }
		public void DragOverAt(IDataObject data, Point p)
		{
			Point s = PointToScreen(p);
			var e = new DragEventArgs(data, 0, s.X, s.Y, DragDropEffects.Move, DragDropEffects.None);
			OnDragEnter(e);
			OnDragOver(e);
		}
		public DragEventArgs DropAt(IDataObject data, Point p)
		{
			Point s = PointToScreen(p);
			var e = new DragEventArgs(data, 0, s.X, s.Y, DragDropEffects.Move, DragDropEffects.Move);
			OnDragDrop(e);
			return e;
		}
	}

	public class Part2TreeTests : IDisposable
	{
		readonly Form form = new Form { ClientSize = new Size(240, 200) };
		readonly Part2Tree tree = new Part2Tree { Dock = DockStyle.Fill };
		readonly TreeControlNode a = new TreeControlNode("Alpha"), a1 = new TreeControlNode("Alpha one"), a2 = new TreeControlNode("Alpha two"), b = new TreeControlNode("Beta");

		public Part2TreeTests()
		{
			a.Nodes.Add(a1);
			a.Nodes.Add(a2);
			a1.Nodes.Add(new TreeControlNode("Deep"));
			tree.Nodes.Add(a);
			tree.Nodes.Add(b);
			form.Controls.Add(tree);
			form.Show();
			Application.DoEvents();
		}

		public void Dispose() { form.Dispose(); }

		static Point Mid(Rectangle r) { return new Point(r.X + 4, r.Y + r.Height / 2); }
		static Point Box(TreeControlNode n) { return new Point(n.Bounds.X - 15 / 2, n.Bounds.Y + n.Bounds.Height / 2); }
		TreeControlNode NodeAt(Point client) { return tree.HitTest(tree.PointToScreen(client)).Node; }

		[Fact]
		public void TreeExpandsSelectsNavigatesEditsAndPaints()
		{
			string log = "";
			tree.VODM546217 += (s, e) => log += "expand " + e.Node.Text + ";";
			tree.AfterSelect += (s, e) => log += "select " + e.Node.Text + ";";
			tree.VODM637455 += (s, e) => log += "edited " + e.Label + ";";

			Assert.Equal(b, NodeAt(Mid(b.Bounds)));
			tree.ClickAt(Box(a));
			Assert.True(a.IsExpanded);
			Assert.Equal(a1, NodeAt(Mid(a1.Bounds)));
			Assert.True(b.Bounds.Top > a2.Bounds.Top);

			tree.ClickAt(Mid(a1.Bounds));
			tree.Key(Keys.Down);
			Assert.Equal(a2, tree.VODM444299);
			tree.Key(Keys.Left);
			Assert.Equal(a, tree.VODM444299);
			Assert.Equal("expand Alpha;select Alpha one;select Alpha two;select Alpha;", log);

			tree.Focus();
			Application.DoEvents();
			using (var bmp = new Bitmap(tree.Width, tree.Height))
			{
				tree.DrawToBitmap(bmp, new Rectangle(Point.Empty, tree.Size));
				Assert.Equal(SystemColors.Highlight.ToArgb(), bmp.GetPixel(a.Bounds.Right - 3, a.Bounds.Top + 2).ToArgb());
				Assert.Equal(SystemColors.ControlDark.ToArgb(), bmp.GetPixel(tree.Width / 2, 0).ToArgb());
			}

			tree.ClickAt(Mid(a.Bounds));
			for (int i = 0; i < 100 && tree.Controls.Count < 2; i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
			TextBox box = Assert.IsType<TextBox>(tree.Controls[1]);
			box.Text = "Gamma";
			box.Focus();
			SendKeysTo(box, Keys.Enter);
			Assert.Equal("Gamma", a.Text);
			Assert.EndsWith("edited Gamma;", log);

			tree.Key(Keys.Left);
			Assert.False(a.IsExpanded);
			Assert.Equal(b, NodeAt(new Point(Mid(a.Bounds).X, a.Bounds.Bottom + 2)));
		}

		[Fact]
		public void DoubleClickExpandsANodeWithChildrenAndLeavesALeafAlone()
		{
			string log = "";
			tree.VODM002829 += (s, e) => log += "before " + e.Node.Text + ";";
			tree.VODM546217 += (s, e) => log += "expand " + e.Node.Text + ";";
			tree.DoubleClickAt(Mid(b.Bounds));
			Assert.False(b.IsExpanded);
			tree.DoubleClickAt(Mid(a.Bounds));
			Assert.True(a.IsExpanded);
			Assert.Equal("before Alpha;expand Alpha;", log);
		}

		[Fact]
		public void DraggingANodeRaisesTheNodeDragEventsAndTheWheelScrolls()
		{
			string log = "";
			tree.VODM668586 += (s, n, e) => log += "enter " + n.Text + ";";
			tree.VODM001047 += (s, n, e) => log += "over " + n.Text + ";";
			tree.VODM175603 += (s, e) => log += "leave " + e.Node.Text + ";";
			tree.VODM906364 += (s, n, e) => { log += "drop " + ((TreeControlNode)e.Data.GetData(typeof(TreeControlNode))).Text + " on " + n.Text + ";"; n.Nodes.Add((TreeControlNode)e.Data.GetData(typeof(TreeControlNode))); };
			var data = new DataObject(a);
			tree.DragOverAt(data, Mid(a.Bounds));
			tree.DragOverAt(data, Mid(b.Bounds));
			var drop = tree.DropAt(data, Mid(b.Bounds));
			Assert.Equal("enter Alpha;over Alpha;leave Alpha;enter Beta;over Beta;drop Alpha on Beta;", log);
			Assert.Equal(b, a.Parent);
			Assert.Single(tree.Nodes);

			for (int i = 0; i < 40; i++)
				tree.Nodes.Add("Node " + i);
			Application.DoEvents();
			int top = b.Bounds.Top;
			tree.Wheel(-120);
			Assert.True(b.Bounds.Top < top);
			Assert.NotEqual(b, NodeAt(new Point(20, 5)));
			tree.Key(Keys.End);
			Assert.Equal("Node 39", tree.VODM444299.Text);
			Assert.True(tree.VODM444299.Bounds.Bottom <= tree.ClientSize.Height);
		}

		[Fact]
		public void CancelledBeforeEventsAndEditsLeaveTheTreeAsItWas()
		{
			tree.VODM002829 += (s, e) => e.VODM029330 = e.Node == b;
			tree.VODM882022 += (s, e) => e.VODM029330 = e.Node == b;
			tree.VODM637455 += (s, e) => e.CancelEdit = e.Label == "";
			b.Nodes.Add("Child");
			b.Expand();
			a.Expand();
			Assert.False(b.IsExpanded);
			Assert.True(a.IsExpanded);
			tree.ClickAt(Mid(b.Bounds));
			Assert.Null(tree.VODM444299);

			tree.ClickAt(Mid(a1.Bounds));
			tree.Key(Keys.F2);
			var box = (TextBox)tree.Controls[1];
			box.Text = "";
			SendKeysTo(box, Keys.Enter);
			Assert.Equal("Alpha one", a1.Text);
			tree.Key(Keys.F2);
			box = (TextBox)tree.Controls[1];
			box.Text = "Changed";
			SendKeysTo(box, Keys.Escape);
			Assert.Equal("Alpha one", a1.Text);
			Assert.Single(tree.Controls);

			a.Collapse();
			Assert.Equal(a, tree.VODM444299);
			a.Remove();
			Assert.Null(tree.VODM444299);
		}

		[Fact]
		public void ChildrenAreFoundByNameAndANodeCannotHoldItsAncestor()
		{
			a2.Name = "second";
			Assert.Equal(a2, tree.VODM063866(a, "SECOND"));
			Assert.Null(tree.VODM063866(a, "missing"));
			Assert.Throws<ArgumentException>(() => a1.Nodes.Add(a));
			Assert.Equal(a, a1.Parent);
		}

		[Fact]
		public void InsertingAChildItsParentHoldsMovesIt()
		{
			a.Nodes.Insert(2, a1);
			Assert.Equal(new[] { a2, a1 }, a.Nodes.Cast<TreeControlNode>());
			a.Nodes.Insert(0, a1);
			a1.Remove();
			Assert.Equal(new[] { a2 }, a.Nodes.Cast<TreeControlNode>());
		}

		[Fact]
		public void HitTestGoesThroughTheInnerTreeWithoutScrollBars()
		{
			var inner = new VODM312495 { Dock = DockStyle.Fill };
			TreeNode shown = inner.Nodes.Add("Shown");
			shown.Tag = b;
			tree.VODM735077 = inner;
			tree.Controls.Add(inner);
			Application.DoEvents();
			Rectangle r = shown.Bounds;
			TreeHitTestInfo hit = tree.HitTest(inner.PointToScreen(new Point(r.X + 2, r.Y + r.Height / 2)));
			Assert.Equal(b, hit.Node);
			Assert.Equal(TreeViewHitTestLocations.Label, hit.VODM887146);
			Assert.Null(tree.HitTest(inner.PointToScreen(new Point(r.X + 2, r.Bottom + 40))).Node);
		}

		static void SendKeysTo(TextBox box, Keys key)
		{
			typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
				.Invoke(box, new object[] { new KeyEventArgs(key) });
		}
	}
}
