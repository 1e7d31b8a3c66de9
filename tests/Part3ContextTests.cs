using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using MELVIZO.VODM642833;
using Xunit;

namespace Tests
{
	public class Part3ContextTests
	{
		[Fact]
		public void DropTargetReportsItsRectanglesLeafAndAction()
		{
			var leaf = new VODM511434();
			var target = new DropTarget(new Rectangle(1, 2, 3, 4), new Rectangle(5, 6, 7, 8), leaf, DropTarget.TargetActions.GroupBottom);
			Assert.Equal(DropTarget.TargetActions.GroupBottom, target.Action);
			Assert.Equal(new Rectangle(1, 2, 3, 4), target.HotRect);
			Assert.Equal(new Rectangle(5, 6, 7, 8), target.DrawRect);
			Assert.Same(leaf, target.Leaf);
		}

		[Fact]
		public void TabContextsRegisterWithTheirTabControlAndTheCollectionFindsItsItems()
		{
			var tabs = new VODM292764();
			var leaf = new VODM511434();
			var page = new VODM432686();
			var menu = new[] { new MenuItem("Close") };
			var context = new MenuTabContext(leaf, tabs, page, menu);
			Assert.True(tabs.Contexts.VODM380470.Contains(context));
			Assert.Same(menu, context.MenuItems);
			Assert.True(context.VODM531192);
			context.VODM531192 = false;
			Assert.False(context.VODM531192);

			var items = new VODM432385();
			VODM511434 a = new VODM511434(), b = new VODM511434();
			items.AddRange(new VODM787552[] { a, b });
			Assert.True(items.Contains(b));
			Assert.Equal(1, items.IndexOf(b));
			Assert.Same(a, items[0]);
			items.Remove(a);
			Assert.False(items.Contains(a));
			Assert.Equal(-1, items.IndexOf(a));
			var both = new VODM432385();
			both.Add(b);
			Assert.True(items.Contains(both));
			both.Add(a);
			Assert.False(items.Contains(both));
		}

		[Fact]
		public void SelectionCollectionListsTheSelectedNodes()
		{
			TreeControlNode one = new TreeControlNode("one"), two = new TreeControlNode("two");
			var selected = new Hashtable { { one, true } };
			var selection = new SelectionCollection(selected);
			Assert.Single(selection);
			Assert.True(selection.Contains(one));
			Assert.False(selection.Contains(two));
			Assert.Same(one, selection[selection.IndexOf(one)]);
		}
	}
}
