using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class Part7CaptionTests
	{
		[Fact]
		public void CaptionPanelShowsItsTextRunsTheArrowAndZoomsRestoresAndHides()
		{
			int arrow = 0;
			var panel = new WELVATEC.CaptionPanel("前", "说明", "后", MELVIZO.VODM642833.VODM717007.Right, (s, e) => arrow++);
			using (var form = Part7ViewTests.Host(panel))
			{
				panel.Dock = DockStyle.None;
				panel.Size = new Size(200, 28);
				Assert.Equal("前 说明 后 →", panel.VODM527156.Text);
				Part7ViewTests.Call(panel.VODM527156, "OnClick", EventArgs.Empty);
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
				panel.VODM559732();
				Assert.True(panel.Visible);
				Assert.Equal(28, panel.Height);
			}
		}
	}
}
