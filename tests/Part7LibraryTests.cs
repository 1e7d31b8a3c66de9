using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class Part7LibraryTests
	{
		// a mouse message at the point, or a typed character (its code as the point's X), as the control gets it
		static void Send(Control c, Point p, int msg)
		{
			var m = Message.Create(c.Handle, msg, (IntPtr)(msg == 0x102 ? p.X : msg == 0x202 ? 0 : 1), (IntPtr)(msg == 0x102 ? 1 : (p.Y << 16) | p.X));
			typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { m });
		}

		[Fact]
		public void MaterialLibraryForwardsTopicsAndSearchAndHighlightsTheHit()
		{
			var library = new WELVATEC.MaterialLibraryPanel();
			using (var form = Part7ViewTests.Host(library))
			{
				ELBERIX.VODM677654.LinkEventArgs topic = null;
				var hits = new List<string>();
				int done = 0;
				var marker = library.VODM147510;
				library.VODM924943 += (s, e) => topic = e;
				library.VODM914369 += (s, e) => hits.Add(e.Title + " " + e.Location + " " + marker.Visible);
				library.VODM830105 += (s, e) => done++;

				var sent = new ELBERIX.VODM677654.LinkEventArgs("主题", "a.htm", false, new string[0]);
				Part7ViewTests.Call(library, "OnTreeEvent", library, sent);
				Assert.Same(sent, topic);

				var nav = library.VODM129625.Controls.OfType<ELBERIX.VODM677654.SearchNavigator>().Single();
				Assert.Equal(DockStyle.Fill, nav.Dock);
				var table = new DataTable();
				table.Columns.Add("Title");
				table.Columns.Add("Location");
				table.Columns.Add("Rank", typeof(int));
				table.Columns.Add("Content");
				table.Rows.Add("素材一", "a.htm", 0, "山水 花鸟");
				table.Rows.Add("素材二", "b.htm", 0, "人物");
				table.Rows.Add("素材三", "c.htm", 0, "山水");
				nav.ShowHits(table);
				// the user clicks the 搜索 tab, then the search box, types the word and presses Enter
				var tabs = library.VODM923645;
				Assert.True(library.VODM457494.Visible && !library.VODM129625.Visible && !library.VODM799337.Visible);
				Send(tabs, new Point(TextRenderer.MeasureText("目录", tabs.Font).Width + 20, 10), 0x201);
				Assert.True(library.VODM129625.Visible && !library.VODM457494.Visible && !library.VODM799337.Visible);
				Assert.Equal(tabs.DisplayRectangle, library.VODM129625.Bounds);
				var box = nav.Controls.Find("txtSearch", true)[0];
				Send(box, new Point(5, 5), 0x201);
				Assert.True(box.Focused);
				foreach (char c in "山水\r")
					Send(box, new Point(c, 0), 0x102);
				var lv = (ListView)nav.Controls.Find("lvtopics", true)[0];
				Assert.Equal(2, lv.Items.Count);
				// and double-clicks each hit
				var rows = Part7ViewTests.Field<Control>(lv, "item_control"); // Mono draws the rows, and takes their clicks, in this child
				foreach (ListViewItem item in lv.Items.Cast<ListViewItem>().ToList())
				{
					var at = new Point(item.Bounds.X + 5, item.Bounds.Y + item.Bounds.Height / 2);
					foreach (int msg in new[] { 0x201, 0x202, 0x203, 0x202 })
						Send(rows, at, msg);
				}
				Assert.Equal(new[] { "素材一 a.htm True", "素材三 c.htm True" }, hits.OrderBy(h => h));
				Assert.Equal(2, done);
				Assert.False(marker.Visible);
			}
		}
	}
}
