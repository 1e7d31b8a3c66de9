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
		[Fact]
		public void MaterialLibraryForwardsTopicsAndSearchAndHighlightsTheHit()
		{
			var library = new WELVATEC.VODM950253();
			using (var form = Part7ViewTests.Host(library))
			{
				ELBERIX.VODM677654.VODM298058 topic = null;
				var hits = new List<string>();
				int done = 0;
				var marker = library.VODM147510;
				library.VODM924943 += (s, e) => topic = e;
				library.VODM914369 += (s, e) => hits.Add(e.Title + " " + e.Location + " " + marker.Visible);
				library.VODM830105 += (s, e) => done++;

				var sent = new ELBERIX.VODM677654.VODM298058("主题", "a.htm", false, new string[0]);
				Part7ViewTests.Call(library, "OnTreeEvent", library, sent);
				Assert.Same(sent, topic);

				var nav = library.VODM129625.Controls.OfType<ELBERIX.VODM677654.VODM027857>().Single();
				Assert.Equal(DockStyle.Fill, nav.Dock);
				var table = new DataTable();
				table.Columns.Add("Title");
				table.Columns.Add("Location");
				table.Columns.Add("Rank", typeof(int));
				table.Columns.Add("Content");
				table.Rows.Add("素材一", "a.htm", 0, "山水 花鸟");
				table.Rows.Add("素材二", "b.htm", 0, "人物");
				table.Rows.Add("素材三", "c.htm", 0, "山水");
				nav.VODM447177(table);
				nav.Controls.Find("txtSearch", true)[0].Text = "山水";
				var until = DateTime.Now.AddSeconds(5);
				var lv = (ListView)nav.Controls.Find("lvtopics", true)[0];
				while (lv.Items.Count != 2 && DateTime.Now < until)
				{
					System.Threading.Thread.Sleep(50);
					Application.DoEvents();
				}
				foreach (ListViewItem item in lv.Items.Cast<ListViewItem>().ToList())
				{
					lv.SelectedItems.Clear();
					item.Selected = true;
					((Button)nav.Controls.Find("btnDisplay", true)[0]).PerformClick();
				}
				Assert.Equal(new[] { "素材一 a.htm True", "素材三 c.htm True" }, hits.OrderBy(h => h));
				Assert.Equal(2, done);
				Assert.False(marker.Visible);
			}
		}
	}
}
