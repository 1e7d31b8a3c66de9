using System.IO;
using System.Windows.Forms;
using System.Xml;
using MELVIZO.VODM642833;
using Xunit;

namespace Tests
{
	public class Part2TabGroupTests
	{
		[Fact]
		public void TabGroupLoadsShowsClosesAndSavesItsPages()
		{
			var group = new VODM511434();
			var reader = new XmlTextReader(new StringReader("<Leaf Locked=\"True\" Split=\"False\"><Page Title=\"Log\"/><Page Title=\"Notes\"/><Page Title=\"Help\"/></Leaf>"));
			reader.MoveToContent();
			group.VODM917657(reader);
			Assert.Equal(3, group.Count);
			Assert.True(group.VODM293910);
			Assert.True(group.IsLeaf && !group.IsSequence);
			using (var form = new Form())
			{
				form.Controls.Add(group.GroupControl);
				form.Show();
				Application.DoEvents();
				Assert.Same(group.VODM292764, group.GroupControl);
				Assert.Same(group.TabPages["Notes"], group.VODM292764.Controls[1]);

				MenuItem closeOthers = group.VODM292764.ContextMenu.MenuItems[4];
				Assert.Equal("Close Others", closeOthers.Text);
				closeOthers.PerformClick();
				Assert.Equal(1, group.Count);
				Assert.Single(group.VODM292764.Controls);

				var text = new StringWriter();
				var writer = new XmlTextWriter(text);
				group.VODM676096(writer);
				writer.Flush();
				Assert.Equal("<Leaf Locked=\"True\" Split=\"False\"><Page Title=\"Log\" /></Leaf>", text.ToString());
				group.Dispose();
			}
		}
	}
}
