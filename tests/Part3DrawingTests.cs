using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using FENNOZA;
using MELVIZO.GARTEDEX;
using Xunit;

namespace Tests
{
	public class Part3DrawingTests
	{
		static readonly Color Base = Color.FromArgb(240, 240, 240);

		static bool Any(Bitmap bmp, Rectangle r, System.Func<Color, bool> test)
		{
			for (int x = r.Left; x < r.Right; x++)
				for (int y = r.Top; y < r.Bottom; y++)
					if (test(bmp.GetPixel(x, y)))
						return true;
			return false;
		}

		[Fact]
		public void ButtonAndCheckedMenuItemAreDrawn()
		{
			using (var bmp = new Bitmap(200, 84))
			using (var g = Graphics.FromImage(bmp))
			using (var red = new Bitmap(10, 10))
			using (var font = new Font(FontFamily.GenericSansSerif, 9))
			{
				using (var rg = Graphics.FromImage(red)) rg.Clear(Color.Red);
				g.Clear(Color.White);
				// pressed, pushed button with a border: pressed gradient, image, text, border
				RenderHelper.DrawStyleButton(g, VODM092455.eVODMStyle_Office2003, VODM459030.Horizontal, new Rectangle(0, 0, 120, 30),
					DrawState.eVODMState_Pressed, true, BorderEdges.VODM849548, font, Color.Blue, Base, "Save", new ImageInfo(red), null,
					Color.Orange, Color.Orange, Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Black,
					ButtonStyle.Normal, true, false, true, StringAlignment.Near, StringAlignment.Center);
				Assert.Equal(Color.Orange.ToArgb(), bmp.GetPixel(60, 2).ToArgb());
				Assert.True(Any(bmp, new Rectangle(2, 10, 16, 12), c => c.ToArgb() == Color.Red.ToArgb()));
				Assert.True(Any(bmp, new Rectangle(20, 5, 90, 20), c => c.B > 150 && c.R < 100 && c.G < 100));
				Assert.Equal(ControlPaint.Dark(Base).ToArgb(), bmp.GetPixel(60, 0).ToArgb());

				// checked menu item: its text and the tracked box of its check mark
				var item = new Rectangle(0, 32, 200, 24);
				RenderHelper.DrawMenuItem(g, VODM092455.eVODMStyle_Office2003, item, DrawState.eVODMState_Normal, true, font, "Word wrap",
					Shortcut.None, false, true, true, false, new Size(16, 16), null, Color.Black, Base,
					Color.Yellow, Color.Empty, Color.Empty, Color.Green, Color.Empty, Color.Empty);
				Assert.True(Any(bmp, new Rectangle(1, 32, 24, 24), c => c.ToArgb() == Color.Yellow.ToArgb()));
				Assert.True(Any(bmp, new Rectangle(1, 32, 24, 24), c => c.ToArgb() == Color.Green.ToArgb()));
				Assert.True(Any(bmp, new Rectangle(28, 34, 150, 20), c => c.R < 80 && c.G < 80 && c.B < 80));

				// unchecked item in a menu with check space: its own image
				RenderHelper.DrawMenuItem(g, VODM092455.eVODMStyle_Office2003, new Rectangle(0, 58, 200, 24), DrawState.eVODMState_Normal, true, font, "Open",
					Shortcut.None, false, true, false, false, new Size(16, 16), new ImageInfo(red), Color.Black, Base,
					Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty);
				Assert.True(Any(bmp, new Rectangle(0, 58, 24, 24), c => c.ToArgb() == Color.Red.ToArgb()));
			}
		}

		[Fact]
		public void MenuItemWithoutImageOrCheckSpaceDrawsItsText()
		{
			using (var bmp = new Bitmap(200, 24))
			using (var g = Graphics.FromImage(bmp))
			using (var font = new Font(FontFamily.GenericSansSerif, 9))
			{
				g.Clear(Color.White);
				RenderHelper.DrawMenuItem(g, VODM092455.eVODMStyle_ProfessionalWhidbey, new Rectangle(0, 0, 200, 24), DrawState.eVODMState_Normal, true, font, "Open",
					Shortcut.None, false, false, false, false, new Size(16, 16), null, Color.Black, Base,
					Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty, Color.Empty);
				Assert.True(Any(bmp, new Rectangle(24, 0, 150, 24), c => c.R < 80));
			}
		}

		[Fact]
		public void ThreeColourBackgroundDrawsItsThreeBands()
		{
			foreach (int height in new[] { 100, 37 })
				using (var panel = new Panel { Size = new Size(50, height) })
				using (var bmp = new Bitmap(50, height))
				using (var g = Graphics.FromImage(bmp))
				{
					RenderHelper.DrawControlBackground(g, panel, Color.White, Color.Red, Color.Blue, true);
					Color top = bmp.GetPixel(25, 1), middle = bmp.GetPixel(25, height / 2), bottom = bmp.GetPixel(25, height - 2);
					Assert.True(top.B > 200 && top.R < 60, height + " top " + top);
					Assert.True(middle.B > middle.R + 40, height + " middle " + middle);
					Assert.True(bottom.R > bottom.B, height + " bottom " + bottom);
				}
		}

		[Fact]
		public void GradientRunsFromDarkToLightAndTheSeparatorFadesAtBothEnds()
		{
			using (var bmp = new Bitmap(100, 40))
			using (var g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.White);
				RenderHelper.DrawGradientBackground(g, VODM092455.eVODMStyle_ProfessionalLight, new Rectangle(0, 0, 100, 20), Color.Black, Color.White, true);
				Assert.True(bmp.GetPixel(50, 1).R < 40);
				Assert.True(bmp.GetPixel(50, 18).R > 215);

				RenderHelper.DrawSeparator(g, VODM092455.eVODMStyle_ProfessionalLight, VODM459030.Horizontal, new Rectangle(0, 20, 100, 20), Color.Black, Color.Black);
				int y = 20 + 7 + 3; // the middle of the space between the gaps
				Assert.True(bmp.GetPixel(50, y).R < 60);
				Assert.True(bmp.GetPixel(17, y).R > 200);
				Assert.True(bmp.GetPixel(82, y).R > 200);
			}
		}
	}
}
