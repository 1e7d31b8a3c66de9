using System.Windows.Forms;
using MELVIZO.VODM642833;
using Xunit;

namespace Tests
{
	public class Part2ViewerTests
	{
		[Fact]
		public void ToolStripButtonClicksOnlyWhileEnabledAndVisible()
		{
			using (var form = new Form())
			{
				var strip = new ToolStrip();
				var button = new VODM830015 { Text = "Go" };
				strip.Items.Add(button);
				form.Controls.Add(strip);
				form.Show();
				Application.DoEvents();
				int clicks = 0, baseClicks = 0, changes = 0;
				button.Click += delegate { clicks++; };
				((ToolStripItem)button).Click += delegate { baseClicks++; };
				button.VODM279853 += delegate { changes++; };

				button.PerformClick();
				button.Enabled = false;
				button.PerformClick();
				Assert.False(((ToolStripItem)button).Enabled);
				button.Enabled = true;
				button.Visible = false;
				button.PerformClick();
				Assert.False(((ToolStripItem)button).Available);
				Assert.Equal(1, clicks);
				Assert.Equal(1, baseClicks);
				Assert.Equal(3, changes);
			}
		}
	}
}
