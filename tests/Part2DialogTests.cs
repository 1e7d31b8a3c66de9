using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELVIZO.VODM642833;
using Xunit;

namespace Tests
{
	public class Part2DialogTests
	{
		[Fact]
		public void PropertyDialogShowsTheItemsTreeInItsGridAndOpensTheChangeDialog()
		{
			var items = new VODM133781();
			items.Add("First").Nodes.Add("Child");
			items.Add("Second");
			using (var dialog = new PropertyToolWindow(items))
			{
				dialog.Show();
				Application.DoEvents();
				var grid = (PropertyGrid)dialog.Controls["W7KDreUdf2"];
				var tree = Assert.IsType<TreeControl>(grid.SelectedObject);
				Assert.Equal(2, tree.VODM582737);
				Assert.Equal("Child", tree.Nodes[0].Nodes[0].Text);
				Assert.NotSame(items[0], tree.Nodes[0]);

				var change = (Button)dialog.Controls["VODM_xDMa8vYJxTHgEx"];
				Assert.Equal("VODM_qHMMLLMmjeZsE5s1fVH", change.Text);
				Assert.True(grid.Left >= change.Right);
				Assert.Equal(7, dialog.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().Count());

				string shown = null;
				var timer = new Timer { Interval = 50 };
				timer.Tick += delegate
				{
					var open = Application.OpenForms.OfType<PropertyChangeDialog>().FirstOrDefault();
					if (open == null) return;
					timer.Stop();
					shown = open.Text;
					open.DialogResult = DialogResult.Cancel;
				};
				timer.Start();
				change.PerformClick();
				timer.Dispose();
				Assert.Equal("VODM_EOYSIbdKe0kQuv89GZ", shown);
			}
		}
	}
}
