using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PELNEVAN.VODM960380;
using Xunit;

namespace Tests
{
	public class Part8ScrollBarTests
	{
		// the mouse as the control receives it
		internal static void Mouse(Control c, string what, int x, int y, MouseButtons button = MouseButtons.Left)
		{
			typeof(Control).GetMethod("On" + what, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MouseEventArgs) }, null)
				.Invoke(c, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
			Application.DoEvents();
		}

		internal static void Click(Control c, int x, int y, MouseButtons button = MouseButtons.Left)
		{
			Mouse(c, "MouseMove", x, y, MouseButtons.None);
			Mouse(c, "MouseDown", x, y, button);
			Mouse(c, "MouseUp", x, y, button);
		}

		static bool Key(VODM517943 bar, Keys key)
		{
			return (bool)typeof(VODM517943).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { key });
		}

		static ToolStripItem MenuItem(VODM517943 bar, string text)
		{
			foreach (ToolStripItem item in bar.ContextMenuStrip.Items)
				if (item.Text == text)
					return item;
			return null;
		}

		static Form Show(VODM517943 bar, Size size)
		{
			var form = new Form { ClientSize = new Size(300, 300) };
			bar.Bounds = new Rectangle(new Point(10, 10), size);
			form.Controls.Add(bar);
			form.Show();
			Application.DoEvents();
			return form;
		}

		[Fact]
		public void ScrollBarMovesByArrowsTrackThumbAndMenu()
		{
			var bar = new VODM517943();
			using (Show(bar, new Size(17, 200)))
			{
				var scrolls = new List<ScrollEventType>();
				int changed = 0;
				bar.Scroll += (s, e) => scrolls.Add(e.Type);
				bar.ValueChanged += (s, e) => changed++;

				Click(bar, 8, 195);                 // down arrow
				Assert.Equal(1, bar.Value);
				Assert.Contains(ScrollEventType.SmallIncrement, scrolls);
				Click(bar, 8, 5);                   // up arrow
				Assert.Equal(0, bar.Value);
				Click(bar, 8, 150);                 // track below the thumb: a page
				Assert.Equal(10, bar.Value);
				Assert.Equal(3, changed);

				// thumb (24 high, track 13..187) at 13 + 10% of 150; drag it to the end
				Mouse(bar, "MouseMove", 8, 30, MouseButtons.None);
				Mouse(bar, "MouseDown", 8, 30);
				Mouse(bar, "MouseMove", 8, 400);
				Mouse(bar, "MouseUp", 8, 400);
				Assert.Equal(100, bar.Value);
				Assert.Contains(ScrollEventType.ThumbTrack, scrolls);

				MenuItem(bar, "Top").PerformClick();
				Assert.Equal(0, bar.Value);
				MenuItem(bar, "Page Down").PerformClick();
				Assert.Equal(10, bar.Value);
				MenuItem(bar, "Scroll Down").PerformClick();
				Assert.Equal(11, bar.Value);
				MenuItem(bar, "Scroll Up").PerformClick();
				MenuItem(bar, "Page Up").PerformClick();
				Assert.Equal(0, bar.Value);
				Mouse(bar, "MouseDown", 8, 100, MouseButtons.Right);
				MenuItem(bar, "Scroll Here").PerformClick();   // thumb centred at 100: (100 - 12 - 13) / 150
				Assert.Equal(50, bar.Value);
				MenuItem(bar, "Bottom").PerformClick();
				Assert.Equal(100, bar.Value);
			}
		}

		[Fact]
		public void HorizontalBarMovesAlongX()
		{
			var bar = new VODM517943 { Orientation = VODM112132.Horizontal, Minimum = 20, Maximum = 70 };
			using (Show(bar, new Size(200, 17)))
			{
				bar.Value = 20;
				Click(bar, 195, 8);                 // right arrow
				Assert.Equal(21, bar.Value);
				Mouse(bar, "MouseMove", 20, 8, MouseButtons.None);
				Mouse(bar, "MouseDown", 20, 8);     // thumb at x 16 (value 21 of 20..70)
				Mouse(bar, "MouseMove", 92, 8);
				Mouse(bar, "MouseUp", 92, 8);
				Assert.Equal(45, bar.Value);        // thumb at half of the track: 20 + 25
			}
		}

		[Fact]
		public void ValueStaysWithinMinimumAndMaximum()
		{
			var bar = new VODM517943();
			using (Show(bar, new Size(17, 200)))
			{
				int changed = 0;
				bar.ValueChanged += (s, e) => changed++;
				bar.Value = 101;
				bar.Value = -1;
				Assert.Equal(0, bar.Value);
				bar.Value = 95;
				Key(bar, Keys.Next);                // a page past the end stops at the maximum
				Assert.Equal(100, bar.Value);
				Key(bar, Keys.Down);
				Assert.Equal(100, bar.Value);
				Key(bar, Keys.Home);
				Assert.Equal(0, bar.Value);
				Key(bar, Keys.End);
				Assert.Equal(100, bar.Value);
				Assert.Equal(4, changed);
				bar.LargeChange = 5;
				bar.SmallChange = 7;                // the line step stays below the page step
				Assert.Equal(4, bar.SmallChange);
			}
		}

		[Fact]
		public void KeysOtherThanScrollKeysAreNotSwallowed()
		{
			var bar = new VODM517943();
			using (Show(bar, new Size(17, 200)))
			{
				Assert.True(Key(bar, Keys.Down));
				Assert.Equal(1, bar.Value);
				Assert.False(Key(bar, Keys.A));
			}
		}
	}
}

namespace Tests
{
	using PELNEVAN.VODM330713;

	public class Part8ViewerTests
	{
		static string Picture(int width, int height)
		{
			string path = Path.Combine(Path.GetTempPath(), "part8-" + width + "x" + height + ".png");
			using (var bitmap = new Bitmap(width, height))
				bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
			return path;
		}

		static Button ZoomButton(VODM330713 viewer, string name)
		{
			foreach (Control c in viewer.Controls)
				if (c.Controls.ContainsKey(name))
					return (Button)c.Controls[name];
			return null;
		}

		[Fact]
		public void ViewerLoadsZoomsAndPans()
		{
			using (var form = new Form { ClientSize = new Size(300, 300) })
			{
				var viewer = new VODM330713();
				form.Controls.Add(viewer);
				form.Show();
				viewer.VODM276282(Picture(100, 80));
				Application.DoEvents();
				PictureBox picture = viewer.VODM540640;
				Assert.Same(viewer.VODM203187, picture.Image);
				Assert.Equal(new Size(100, 80 + 36), viewer.Size);     // the picture above its zoom bar

				ZoomButton(viewer, "ZoomIn").PerformClick();
				Assert.Equal(new Size(125, 100), picture.Image.Size);
				Assert.Equal(80, picture.Height);                       // stops at the zoom bar
				ZoomButton(viewer, "ZoomOut").PerformClick();
				ZoomButton(viewer, "ZoomOut").PerformClick();
				Assert.Equal(new Size(80, 64), picture.Size);

				Part8ScrollBarTests.Mouse(picture, "MouseDown", 10, 10);
				Part8ScrollBarTests.Mouse(picture, "MouseMove", 30, 25);
				Part8ScrollBarTests.Mouse(picture, "MouseMove", 15, 10);   // the picture has moved with the mouse
				Part8ScrollBarTests.Mouse(picture, "MouseUp", 15, 10);
				Assert.Equal(new Point(25, 15), picture.Location);
				Part8ScrollBarTests.Mouse(picture, "MouseMove", 0, 0, MouseButtons.None);
				Assert.Equal(new Point(25, 15), picture.Location);
				Assert.Equal(Cursors.SizeAll, viewer.Cursor);
			}
		}

		[Fact]
		public void ImageGivenFromCodeIsShownAtFullSize()
		{
			using (var form = new Form())
			using (var image = new Bitmap(40, 30))
			{
				var viewer = new VODM330713();
				form.Controls.Add(viewer);
				form.Show();
				viewer.VODM276282(Picture(100, 80));
				ZoomButton(viewer, "ZoomIn").PerformClick();
				viewer.VODM770095(image);
				Assert.Same(image, viewer.VODM540640.Image);
				Assert.Equal(new Size(40, 30), viewer.VODM540640.Image.Size);
				Assert.Equal(Point.Empty, viewer.VODM540640.Location);
			}
		}
	}
}
