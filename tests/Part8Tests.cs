using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PELNEVAN.Scrolling;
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

		// a key down as the message loop hands it to the bar (WM_KEYDOWN), on to the form if the bar declines it
		static void Key(SkinScrollBar bar, Keys key)
		{
			Message msg = Message.Create(bar.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero);
			bar.PreProcessMessage(ref msg);
			Application.DoEvents();
		}

		static ToolStripItem MenuItem(SkinScrollBar bar, string text)
		{
			foreach (ToolStripItem item in bar.ContextMenuStrip.Items)
				if (item.Text == text)
					return item;
			return null;
		}

		static Form Show(SkinScrollBar bar, Size size)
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
			var bar = new SkinScrollBar();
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
			var bar = new SkinScrollBar { Orientation = ScrollBarOrientation.Horizontal, Minimum = 20, Maximum = 70 };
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
			var bar = new SkinScrollBar();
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
		public void ScrollKeysStayWithTheBarAtItsEndsOtherKeysGoToTheForm()
		{
			var bar = new SkinScrollBar();
			using (Form form = Show(bar, new Size(17, 200)))
			{
				var box = new TextBox { Location = new Point(50, 10) };
				form.Controls.Add(box);
				bar.Focus();
				Key(bar, Keys.Up);                  // at the minimum
				Key(bar, Keys.End);
				Assert.Equal(100, bar.Value);
				Key(bar, Keys.Down);                // at the maximum
				MenuItem(bar, "Scroll Down").PerformClick();
				Assert.Same(bar, form.ActiveControl);
				Key(bar, Keys.Tab);
				Assert.Same(box, form.ActiveControl);
			}
		}
	}
}

namespace Tests
{
	using PELNEVAN.ImageViewer;

	public class Part8ViewerTests
	{
		static string Picture(int width, int height)
		{
			string path = Path.Combine(Path.GetTempPath(), "part8-" + width + "x" + height + ".png");
			using (var bitmap = new Bitmap(width, height))
				bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
			return path;
		}

		static Button ZoomButton(ImageViewer viewer, string name)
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
				var viewer = new ImageViewer();
				form.Controls.Add(viewer);
				form.Show();
				viewer.LoadImage(Picture(200, 150));                  // taller than the fresh viewer less its zoom bar
				PictureBox picture = viewer.VODM540640;
				Assert.Equal(new Size(200, 150), picture.Size);
				Assert.Equal(new Size(200, 150 + 36), viewer.Size);
				viewer.LoadImage(Picture(100, 80));
				Application.DoEvents();
				Assert.Same(viewer.VODM203187, picture.Image);
				Assert.Equal(new Size(100, 80), picture.Size);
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
				var viewer = new ImageViewer();
				form.Controls.Add(viewer);
				form.Show();
				viewer.LoadImage(Picture(100, 80));
				ZoomButton(viewer, "ZoomIn").PerformClick();
				viewer.SetImage(image);
				Assert.Same(image, viewer.VODM540640.Image);
				Assert.Equal(new Size(40, 30), viewer.VODM540640.Image.Size);
				Assert.Equal(Point.Empty, viewer.VODM540640.Location);
				viewer.LoadImage(Picture(100, 80));
				Assert.Equal(40, image.Width);                          // the caller's image is left to the caller
			}
		}
	}
}

namespace Tests
{
	public class Part8HelpMenuTests
	{
		// a desktop opener of this test's own, that notes what it was asked to open
		static string FakeOpener()
		{
			string dir = Path.Combine(Path.GetTempPath(), "part8-opener");
			Directory.CreateDirectory(dir);
			string log = Path.Combine(dir, "opened.txt");
			File.Delete(log);
			File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$@\" >> " + log + "\n");
			System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
			if (!Environment.GetEnvironmentVariable("PATH").StartsWith(dir))
				Environment.SetEnvironmentVariable("PATH", dir + ":" + Environment.GetEnvironmentVariable("PATH"));
			return log;
		}

		static void Pump(int ms)
		{
			var until = DateTime.Now.AddMilliseconds(ms);
			while (DateTime.Now < until)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		[Fact]
		public void HelpMenuItemsOpenTheSiteAndRestartAutoUpdate()
		{
			string log = FakeOpener();
			using (var main = new LorroVel.CHMReviewer())
			{
				PELNEVAN.Program.frmMain = main;
				main.Show();
				Application.DoEvents();
				var help = (ToolStripMenuItem)main.MenuStrip.Items["Help"];
				var autoUpdate = (PELNEVAN.AutoUpdateMenuItem)help.DropDownItems["AutoUpdate"];
				Assert.True(autoUpdate.Available);
				Assert.Equal("Auto Update", autoUpdate.Text);

				help.DropDownItems["ShowAutoUpdate"].PerformClick();     // starts the timer that shows the item again
				autoUpdate.Available = false;
				Pump(400);
				Assert.True(autoUpdate.Available);
				Assert.False(help.DropDownItems["ShowAutoUpdate"].Available);

				var timer = typeof(PELNEVAN.AutoUpdateMenuItem).GetField("m_Timer", BindingFlags.Instance | BindingFlags.NonPublic);
				var first = (Timer)timer.GetValue(autoUpdate);
				autoUpdate.PerformClick();                                 // hides itself, a new timer shows it again
				Assert.False(autoUpdate.Available);
				Assert.False(first.Enabled);
				Pump(400);
				Assert.True(autoUpdate.Available);
				Assert.NotSame(first, timer.GetValue(autoUpdate));

				var history = (ToolStripMenuItem)help.DropDownItems["HistoryVersion"];
				history.PerformClick();
				Assert.True(history.Checked);

				help.DropDownItems["WebSite"].PerformClick();
				help.DropDownItems["About"].PerformClick();
				for (int i = 0; i < 100 && !(File.Exists(log) && File.ReadAllLines(log).Length == 2); i++)
					System.Threading.Thread.Sleep(50);
				Assert.Equal(new[] { PELNEVAN.Common.VODM893415.VODM679133, "https://www.vendor.example/" }, File.ReadAllLines(log));
				PELNEVAN.Program.frmMain = null;
			}
		}
	}
}

namespace Tests
{
	using FENNOZA;

	public class Part8RecordTests
	{
		[Fact]
		public void LoginLineJoinsMachineUserAndAddress()
		{
			string[] lines = new PELNEVAN.VODM499469().VODM074987("127.0.0.1");
			string[] parts = Assert.Single(lines).Split(',');
			Assert.Equal(PELNEVAN.VODM503256.VODM034202().VODM069948.ToString(), parts[0]);
			Assert.NotEqual("0", parts[0]);
			Assert.Equal(Environment.UserName, parts[1]);
			Assert.Equal("127.0.0.1", parts[2]);
			Assert.True(DateTime.Now - DateTime.Parse(parts[3]) < TimeSpan.FromMinutes(1));
		}

		static VODM640025 Version(string version, string date, int product = 7, int valid = 1, bool discarded = false)
		{
			return new VODM640025 { VODM292478 = new Version(version), dt = date, VODM531184 = product, VODM471824 = valid, VODM034224 = discarded };
		}

		[Fact]
		public void CatalogueFindsLatestValidVersionAndLooksUp()
		{
			var catalogue = new VODM753576();
			catalogue.VODM381119[0] = Version("1.2.0.0", "2024-05-01");
			catalogue.VODM381119[3] = Version("2.0.0.0", "2023-01-01");
			catalogue.VODM381119[5] = Version("3.0.0.0", "2025-01-01", discarded: true);
			catalogue.VODM381119[6] = Version("4.0.0.0", "2025-02-01", valid: 0);
			catalogue.VODM381119[9] = Version("2.0.0.0", "2023-06-01", product: 8);

			Assert.Same(catalogue.VODM381119[9], catalogue.VODM796554());   // highest version, newer of the two 2.0
			Assert.Equal(5, catalogue.VODM499427().Count);

			string hash = hg.VmDetect.VODM155355(catalogue.VODM381119[3]);
			Assert.Same(catalogue.VODM381119[3], catalogue.VODM008946(hash));
			Assert.Null(catalogue.VODM008946(hg.VmDetect.VODM042264("other")));
			Assert.Null(catalogue.VODM008946(""));

			Assert.Same(catalogue.VODM381119[0], catalogue.VODM935294("1.2.0.0", 7));
			Assert.Null(catalogue.VODM935294("1.2.0.0", 8));
			Assert.Same(catalogue.VODM381119[9], catalogue.VODM935294("2.0.0.0", 8));
		}

		[Fact]
		public void CatalogueWithoutValidVersionHasNoLatest()
		{
			var catalogue = new VODM753576();
			catalogue.VODM381119[2] = Version("1.0.0.0", "2024-01-01", valid: 0);
			Assert.Null(catalogue.VODM796554());
		}

		[Fact]
		public void ImageOfEachIndexIsItsOwn()
		{
			var pinned = IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_Pinned_NOMARK);
			Assert.NotNull(pinned);
			Assert.Same(pinned, LorroVel.Resources.ImageResource.GetImage("eImageIndexDNM_Pinned_NOMARK"));
			Assert.Same(pinned, LorroVel.Resources.ImageResource.GetImageByIndex(LorroVel.Resources.ImageResource.eImageIndexEnum.eImageIndexDNM_Pinned_NOMARK));
			Assert.NotSame(pinned, IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_Unpinned_NOMARK));
		}
	}
}

namespace Tests
{
	public class Part8HelperTests
	{
		[Fact]
		public void DrillRecordsRoundTrip()
		{
			var drills = new ALRAVEX.VODM910778();
			var required = new DateTime(2024, 3, 1, 8, 30, 0);
			drills.VODM977473(90, 45, required);
			drills.VODM977473(75, 30, required.AddDays(1));
			var back = new ALRAVEX.VODM910778(drills.VODM192532());
			Assert.Equal(2, back.VODM878952.Count);
			Assert.Equal(75, back.VODM878952[1].VODM918514);
			Assert.Equal(30, back.VODM878952[1].VODM565628);
			Assert.Equal(required.AddDays(1), back.VODM878952[1].VODM387548);
			Assert.Equal(drills.VODM689306(), back.VODM689306());
		}

		[Fact]
		public void DraggedControlMovesItsContainerAlongItsDirection()
		{
			using (var form = new Form { ClientSize = new Size(300, 300) })
			{
				var panel = new Panel { Bounds = new Rectangle(50, 50, 100, 100) };
				var grip = new Label { Bounds = new Rectangle(0, 0, 100, 20) };
				var free = new Button { Bounds = new Rectangle(10, 200, 40, 20) };
				panel.Controls.Add(grip);
				form.Controls.AddRange(new Control[] { panel, free });
				form.Show();
				LorroVel.ControlDragHelper.Init(grip, panel, LorroVel.ControlDragHelper.Direction.Horizontal);
				LorroVel.ControlDragHelper.Init1(free, free, LorroVel.ControlDragHelper.Direction.Any);

				Part8ScrollBarTests.Mouse(grip, "MouseDown", 5, 5);
				Part8ScrollBarTests.Mouse(grip, "MouseMove", 25, 35);
				Part8ScrollBarTests.Mouse(grip, "MouseUp", 25, 35);
				Assert.Equal(new Point(70, 50), panel.Location);

				Part8ScrollBarTests.Mouse(free, "MouseDown", 5, 5);
				Part8ScrollBarTests.Mouse(free, "MouseMove", 15, -5);
				Part8ScrollBarTests.Mouse(free, "MouseUp", 15, -5);
				Assert.Equal(new Point(20, 190), free.Location);

				LorroVel.ControlDragHelper.Detech(grip);
				Part8ScrollBarTests.Mouse(grip, "MouseDown", 5, 5);
				Part8ScrollBarTests.Mouse(grip, "MouseMove", 25, 5);
				Assert.Equal(new Point(70, 50), panel.Location);

				LorroVel.ControlDragHelper.Init(grip, panel, LorroVel.ControlDragHelper.Direction.Any);
				form.Dispose();                                         // closed without Detech: the helper lets go of it
				var states = (System.Collections.IDictionary)typeof(LorroVel.ControlDragHelper).GetField("states", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
				Assert.False(states.Contains(grip));
			}
		}

		[Fact]
		public void MissingCursorFallsBackToDefaultAndImagesFitTheirArea()
		{
			Assert.Same(Cursors.Default, PELNEVAN.VELVIDOR330713.ResourceHelper.LoadCursor("missing.cur"));
			using (var image = new Bitmap(40, 20))
			{
				var area = new Rectangle(10, 10, 100, 100);
				Assert.Equal(new Rectangle(40, 50, 40, 20), PELNEVAN.VELVIDOR330713.ResourceHelper.GetImageRectangle(image, area, false));
				Assert.Equal(new Rectangle(10, 35, 100, 50), PELNEVAN.VELVIDOR330713.ResourceHelper.GetImageRectangle(image, area, true));
				Assert.Equal(new Size(20, 10), PELNEVAN.VELVIDOR330713.ResourceHelper.ScaleImage(image, 10).Size);
			}
		}
	}
}

namespace Tests
{
	public class Part8ThemeRendererTests
	{
		static Color Paint(G9aW6p6bfY6wqQ0kwE8.frjs566pCuGn0NWiKy4 button, bool selected)
		{
			using (var bitmap = new Bitmap(40, 40))
			using (var g = Graphics.FromImage(bitmap))
			{
				g.Clear(Color.Black);
				BnSo6J6UIw8oHXWP1ZS.ThemeRenderer.DrawButton(g, new Rectangle(0, 0, 40, 40), button, selected, PELNEVAN.VELVIDOR960380.VELVIDOR112132.Blue);
				return bitmap.GetPixel(20, 3);
			}
		}

		static bool Near(Color expected, Color actual)
		{
			return Math.Abs(expected.R - actual.R) < 12 && Math.Abs(expected.G - actual.G) < 12 && Math.Abs(expected.B - actual.B) < 12;
		}

		[Fact]
		public void ButtonIsPaintedByItsState()
		{
			var button = new G9aW6p6bfY6wqQ0kwE8.frjs566pCuGn0NWiKy4();
			Assert.Equal(Color.FromArgb(255, 0, 0, 0), Paint(button, false));      // plain: nothing behind it
			Assert.True(Near(Color.FromArgb(223, 236, 252), Paint(button, true)));   // selected
			button.Hot = true;
			Assert.True(Near(Color.FromArgb(205, 227, 254), Paint(button, true)));   // hot wins over selected
			button.Pressed = true;
			Assert.True(Near(Color.FromArgb(166, 202, 250), Paint(button, false)));
		}
	}
}

namespace Tests
{
	public class Part8ImageSelectionTests
	{
		[Fact]
		public void SelectionIsDraggedResizedBySliderAndReset()
		{
			using (var form = new Form { ClientSize = new Size(300, 300) })
			using (var image = new Bitmap(100, 100))
			{
				var control = new aWNBcj6gYv8cT7VX6TH.ImageSelectionControl();
				form.Controls.Add(control);
				form.Show();
				var selections = new List<Rectangle>();
				var values = new List<int>();
				control.SelectionChanged += (s, r) => selections.Add(r);
				control.ValueChanged += (s, v) => values.Add(v);
				control.DisplayImage = image;
				control.SetRectangles(new Rectangle(0, 0, 100, 100), new Rectangle(10, 10, 50, 50));
				Application.DoEvents();
				Assert.Equal(new[] { 50 }, values);

				Control panel = control.Controls["panel"];
				float scale = Math.Min(panel.Width / 100f, panel.Height / 100f);
				int x = (int)(35 * scale), y = (int)(35 * scale);
				int to = x + (int)Math.Ceiling(20 * scale);
				Part8ScrollBarTests.Mouse(panel, "MouseDown", x, y);
				for (int px = x + 1; px <= to; px++)                     // pixel by pixel: the selection keeps to the pointer
					Part8ScrollBarTests.Mouse(panel, "MouseMove", px, y);
				Part8ScrollBarTests.Mouse(panel, "MouseUp", to, y);
				Assert.Equal(new Rectangle(30, 10, 50, 50), selections[selections.Count - 1]);

				Part8ScrollBarTests.Mouse(panel, "MouseMove", x, y, MouseButtons.None);
				typeof(Control).GetMethod("OnMouseWheel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.None, 0, x, y, 120) });
				Assert.Equal(55, values[values.Count - 1]);
				Assert.Equal(new Rectangle(28, 8, 55, 55), selections[selections.Count - 1]);   // grown about its centre
				var caption = typeof(aWNBcj6gYv8cT7VX6TH.ImageSelectionControl).GetField("m_text", BindingFlags.Instance | BindingFlags.NonPublic);
				Assert.Equal("55 x 55", caption.GetValue(control));     // the size drawn on the selection follows it

				typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Left, 2, x, y, 0) });
				Assert.Equal(new Rectangle(0, 0, 100, 100), selections[selections.Count - 1]);
				Assert.Equal(100, values[values.Count - 1]);
				Assert.Equal("100 x 100", caption.GetValue(control));
			}
		}
	}
}
