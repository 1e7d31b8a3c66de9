#if PART7_PENDING
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class Part7LibraryTests
	{
		static void Call(object o, string name, params object[] args)
		{
			o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
		}

		[Fact]
		public void MaterialLibraryForwardsTopicsAndSearchAndHighlightsTheHit()
		{
			var library = new WELVATEC.VODM950253();
			using (var form = Part7ViewTests.Host(library))
			{
				ELBERIX.VODM677654.VODM298058 topic = null;
				ELBERIX.VODM677654.VODM356761 hit = null;
				bool done = false;
				library.VODM924943 += (s, e) => topic = e;
				library.VODM914369 += (s, e) => hit = e;
				library.VODM830105 += (s, e) => done = true;

				var sent = new ELBERIX.VODM677654.VODM298058("主题", "a.htm", false, new string[0]);
				Call(library, "OnTreeEvent", library, sent);
				Assert.Same(sent, topic);

				var source = new Label { Location = new Point(40, 60), Size = new Size(100, 20) };
				library.Controls.Add(source);
				var found = new ELBERIX.VODM677654.VODM356761("命中", "a.htm#3");
				Call(library, "OnListEvent", source, found);
				Assert.Same(found, hit);
				var marker = library.VODM147510;
				Assert.True(marker.Visible);
				Assert.Equal(new Rectangle(32, (library.ClientSize.Height - 20) / 2 - 8, 116, 36), marker.Bounds);
				Assert.True(marker.FlashOn);
				System.Threading.Thread.Sleep(1100);
				Application.DoEvents();
				Assert.False(marker.FlashOn);

				Call(library, "OnGridEvent", library, new ELBERIX.VODM677654.VODM351342());
				Assert.True(done);
				Assert.False(marker.Visible);
			}
		}

		[Fact]
		public void CaptionPanelShowsItsTextRunsTheArrowAndZoomsRestoresAndHides()
		{
			int arrow = 0;
			var panel = new WELVATEC.VODM656336("前", "说明", "后", MELVIZO.VODM642833.VODM717007.Right, (s, e) => arrow++);
			using (var form = Part7ViewTests.Host(panel))
			{
				panel.Dock = DockStyle.None;
				panel.Size = new Size(200, 28);
				Assert.Equal("前 说明 后 →", panel.VODM527156.Text);
				Call(panel.VODM527156, "OnClick", EventArgs.Empty);
				Assert.Equal(1, arrow);

				panel.VODM748496();
				Assert.Equal(form.ClientSize, panel.Size);
				Assert.False(panel.VODM104062.Enabled);
				panel.VODM718929();
				Assert.Equal(new Size(200, 28), panel.Size);

				bool hidden = false;
				panel.VODM888356 += (s, e) => hidden = true;
				panel.VODM730719();
				for (int i = 0; i < 50 && panel.Visible; i++)
				{
					System.Threading.Thread.Sleep(30);
					Application.DoEvents();
				}
				Assert.False(panel.Visible);
				Assert.True(hidden);
			}
		}
	}
}
#endif
