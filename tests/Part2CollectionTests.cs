using System.Linq;
using System.Windows.Forms;
using MELVIZO.VODM642833;
using Xunit;

namespace Tests
{
	public class Part2CollectionTests
	{
		[Fact]
		public void WindowMenuRegistryListsTheItemsOfOneLeafAndWindow()
		{
			int clicked = 0;
			var icon = System.Drawing.SystemIcons.Application;
			VODM158262.VODM670680("p2leaf", (System.IntPtr)7, "Close", delegate { clicked++; }, icon);
			VODM158262.VODM423659("p2leaf", (System.IntPtr)7, "Float", null);
			VODM158262.VODM423659("p2leaf", (System.IntPtr)8, "Other", null);
			var items = VODM158262.VODM642784("p2leaf", (System.IntPtr)7);
			Assert.Equal(new[] { "Close", "Float" }, items.ConvertAll(i => i.Text).ToArray());
			Assert.NotNull(items[0].Image);
			items[0].PerformClick();
			Assert.Equal(1, clicked);
			Assert.Empty(VODM158262.VODM642784("p2other", (System.IntPtr)7));
		}

		[Fact]
		public void CollectionsAddFindInsertAndRemoveTheirItems()
		{
			VODM078859 first = new VODM078859(), second = new VODM078859();
			var items = new VODM593612();
			items.Add(second);
			items.Insert(0, first);
			Assert.Equal(new[] { 0, 1, -1 }, new[] { items.IndexOf(first), items.IndexOf(second), items.IndexOf(new VODM078859()) });
			items.Remove(first);
			Assert.False(items.Contains(first));
			Assert.Same(second, items[0]);

			var group = new VODM511434();
			VODM432686 log = new VODM432686 { VODM143460 = "Log" }, notes = new VODM432686 { VODM143460 = "Notes" }, help = new VODM432686 { VODM143460 = "Help" }, news = new VODM432686 { VODM143460 = "News" };
			group.TabPages.AddRange(new[] { log, notes, help });
			Assert.Equal(3, group.GroupControl.Controls.Count);
			Assert.Equal(1, group.TabPages.IndexOf(notes));
			group.TabPages.Remove(notes);
			Assert.Equal(2, group.Count);
			group.TabPages.Insert(0, news);
			Assert.Same(news, group.TabPages[0]);
			Assert.Equal(new Control[] { news, log, help }, group.GroupControl.Controls.Cast<Control>());
			// the tab control still shows the page it showed first; closing it shows the first one left
			Assert.True(log.Visible && !news.Visible && !help.Visible);
			group.VODM292764.ContextMenu.MenuItems[4].PerformClick();
			Assert.True(news.Visible);
			group.Dispose();
		}

		[Fact]
		public void TabPageCollectionFindsPagesByTitleAndIndex()
		{
			VODM432686 log = new VODM432686 { VODM143460 = "Log" }, notes = new VODM432686 { VODM143460 = "Notes" };
			var pages = new TabPageCollection();
			pages.AddRange(new[] { log, notes });
			Assert.Equal(notes, pages["Notes"]);
			Assert.Null(pages["Missing"]);
			Assert.Equal(log, pages[0]);
			Assert.True(pages.Contains(notes));
		}
	}
}
