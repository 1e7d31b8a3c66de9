using System;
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
				ELBERIX.VODM677654.VODM356761 hit = null;
				bool done = false;
				library.VODM924943 += (s, e) => topic = e;
				library.VODM914369 += (s, e) => hit = e;
				library.VODM830105 += (s, e) => done = true;

				var sent = new ELBERIX.VODM677654.VODM298058("主题", "a.htm", false, new string[0]);
				Part7ViewTests.Call(library, "OnTreeEvent", library, sent);
				Assert.Same(sent, topic);

				var source = new Label { Location = new Point(40, 60), Size = new Size(100, 20) };
				library.Controls.Add(source);
				var found = new ELBERIX.VODM677654.VODM356761("命中", "a.htm#3");
				Part7ViewTests.Call(library, "OnListEvent", source, found);
				Assert.Same(found, hit);
				var marker = library.VODM147510;
				Assert.True(marker.Visible);
				Assert.Equal(new Rectangle(32, (library.ClientSize.Height - 20) / 2 - 8, 116, 36), marker.Bounds);
				Assert.True(marker.FlashOn);
				var until = DateTime.Now.AddSeconds(5);
				while (marker.FlashOn && DateTime.Now < until)
				{
					System.Threading.Thread.Sleep(50);
					Application.DoEvents();
				}
				Assert.False(marker.FlashOn);

				Part7ViewTests.Call(library, "OnGridEvent", library, new ELBERIX.VODM677654.VODM351342());
				Assert.True(done);
				Assert.False(marker.Visible);
			}
		}
	}
}
