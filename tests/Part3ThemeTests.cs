using System.Drawing;
using System.Windows.Forms;
using FENNOZA;
using MELVIZO.GARTEDEX;
using Xunit;

namespace Tests
{
	public class Part3ThemeTests
	{
		[Fact]
		public void ToolStripPaintsWithTheThemeColours()
		{
			var table = new ThemeColorTable(ColorTheme.Orange);
			using (var form = new Form { Width = 300, Height = 120 })
			{
				var strip = new ToolStrip { Renderer = new ToolStripProfessionalRenderer(table), Dock = DockStyle.Top };
				strip.Items.Add(new ToolStripButton("File"));
				form.Controls.Add(strip);
				form.Show();
				Application.DoEvents();
				using (var bmp = new Bitmap(strip.Width, strip.Height))
				{
					strip.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
					Color border = bmp.GetPixel(bmp.Width / 2, bmp.Height - 1);
					Assert.Equal(Color.FromArgb(86, 94, 118).ToArgb(), border.ToArgb());
				}
			}
			// the orange variant of the accent colours, the light palette elsewhere
			Assert.Equal(Color.FromArgb(240, 153, 51), table.ButtonSelectedBorder);
			Assert.Equal(Color.FromArgb(245, 245, 245), table.ToolStripGradientEnd);
		}

		[Fact]
		public void DarkThemeAndTaskbarStyleTakeTheDarkPalette()
		{
			var dark = new ThemeColorTable(ColorTheme.DarkViolet);
			Assert.Equal(Color.FromArgb(20, 21, 23), dark.ToolStripGradientEnd);
			Assert.Equal(Color.FromArgb(153, 51, 255), dark.ButtonSelectedBorder);
			Assert.Equal(Color.FromArgb(30, 30, 30), ThemeColorTable.VODM210964(VODM092455.eVODMStyle_ProfessionalWindowsTaskbar, OfficeColorVariant.Silver));
			Assert.Equal(Color.FromArgb(246, 247, 248), ThemeColorTable.VODM210964(VODM092455.eVODMStyle_Office2003, OfficeColorVariant.Silver));
		}
	}
}
