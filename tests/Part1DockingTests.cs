using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using MELVIZO.GARTEDEX;
using MELVIZO.VODM861179;
using Xunit;

namespace Tests
{
	public class Part1DockingTests
	{
		// A host form with its dock manager and one content registered in its own window.
		private sealed class Host : IDisposable
		{
			public readonly VODM8WiMkJNCw Form = new VODM8WiMkJNCw();
			public readonly VODM440381 Manager;
			public readonly VODM153846 Content;
			public readonly VODM511261 Window = new VODM511261();
			public readonly VODM369951 Registered;

			public Host(string uniqueName)
			{
				Form.ClientSize = new Size(400, 300);
				Manager = new VODM440381(Form);
				Content = new VODM153846(Manager, new TextBox { Multiline = true }, "Notes");
				Content.UniqueName = uniqueName;
				Form.Show();
				Registered = VODM481890.VODM557872(VODM366663.Register, null, Content, Window, Point.Empty);
				Application.DoEvents();
			}

			public void Dispose()
			{
				Form.Dispose();
			}
		}

		private static object Field(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (f != null)
					return f.GetValue(o);
			}
			throw new MissingFieldException(name);
		}

		private static void Call(object o, Type declaring, string name, params object[] args)
		{
			declaring.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
		}

		private static string Save(CDnmRestore restore)
		{
			StringWriter text = new StringWriter();
			using (XmlTextWriter xmlOut = new XmlTextWriter(text))
				restore.VODM807431(xmlOut, "Restore");
			return text.ToString();
		}

		private static CDnmRestore Load(string xml)
		{
			XmlTextReader xmlIn = new XmlTextReader(new StringReader(xml));
			xmlIn.WhitespaceHandling = WhitespaceHandling.None;
			xmlIn.MoveToContent();
			return new CDnmRestore(xmlIn, VODM_k8rNQMhrD.VODM1013191);
		}

		[Fact]
		public void ContentRaisesEachPropertysOwnChangeWithOldAndNewValue()
		{
			var content = new VODM153846(null, new Label(), "Notes");
			var events = new List<string>();
			content.VODM279853 += (c, prop, oldValue, newValue) => events.Add("changing " + prop + " " + oldValue + ">" + newValue);
			content.PropertyChanged += (c, prop, oldValue, newValue) => events.Add("changed " + prop + " " + oldValue + ">" + newValue);

			content.VODM143460 = "Tasks";
			content.DisplayLocation = new Point(1, 2);
			content.FloatingSize = new Size(3, 4);
			content.DisplaySize = new Size(5, 6);

			Assert.Equal(new[]
			{
				"changing Title Notes>Tasks", "changed Title Notes>Tasks",
				"changing DisplayLocation {X=0,Y=0}>{X=1,Y=2}", "changed DisplayLocation {X=0,Y=0}>{X=1,Y=2}",
				"changing FloatingSize {Width=0, Height=0}>{Width=3, Height=4}", "changed FloatingSize {Width=0, Height=0}>{Width=3, Height=4}",
				"changing DisplaySize {Width=0, Height=0}>{Width=5, Height=6}", "changed DisplaySize {Width=0, Height=0}>{Width=5, Height=6}"
			}, events);
		}

		private static string Layout(bool withCaptionBar)
		{
			StringWriter text = new StringWriter();
			using (XmlTextWriter xmlOut = new XmlTextWriter(text))
			{
				xmlOut.WriteStartElement("Content");
				xmlOut.WriteAttributeString("allowClose", "true");
				xmlOut.WriteAttributeString("allowHide", "false");
				xmlOut.WriteAttributeString("allowFloat", "true");
				xmlOut.WriteAttributeString("width", "200");
				xmlOut.WriteAttributeString("height", "120");
				xmlOut.WriteAttributeString("imageIndex", "3");
				new CDnmRestoreContentState(null, CDnmDockingState.eCDMDockLeft, null).VODM807431(xmlOut, "Restore");
				for (int i = 0; i < 3; i++)
					new CDnmRestore().VODM807431(xmlOut, "Restore");
				xmlOut.WriteElementString("UniqueName", "notes");
				xmlOut.WriteStartElement("SavedSize");
				xmlOut.WriteAttributeString("width", "80");
				xmlOut.WriteAttributeString("height", "60");
				xmlOut.WriteEndElement();
				xmlOut.WriteElementString("Title", "Notes");
				xmlOut.WriteElementString("FullTitle", "Project notes");
				xmlOut.WriteElementString("Enabled", "false");
				if (withCaptionBar)
				{
					xmlOut.WriteElementString("CaptionBar", "<VODM874094><Text>bar</Text><Visible>false</Visible></VODM874094>");
					xmlOut.WriteElementString("Close", "<VODM736969><Text>x</Text><Visible>true</Visible></VODM736969>");
					xmlOut.WriteElementString("Hide", "<VODM736969><Text>h</Text><Visible>false</Visible></VODM736969>");
				}
				xmlOut.WriteElementString("Order", "2");
				xmlOut.WriteElementString("Name", "notes-2");
				xmlOut.WriteEndElement();
			}
			return text.ToString();
		}

		[Fact]
		public void LoadFromXmlReadsTheSavedLayoutAndRestores()
		{
			var content = new VODM153846(null);
			content.LoadFromBuffer(Encoding.UTF8.GetBytes(Layout(true)));

			Assert.True(content.AllowClose);
			Assert.False(content.VODM788876);
			Assert.Equal(new Size(200, 120), content.DisplaySize);
			Assert.Equal(3, content.VODM080376);
			Assert.IsType<CDnmRestoreContentState>(content.VODM448925.Child);
			Assert.NotNull(content.VODM388786);
			Assert.Equal(new Size(80, 60), content.SavedSize);
			Assert.Equal("Notes", content.VODM143460);
			Assert.Equal("Project notes", content.FullTitle);
			Assert.False(content.VODM921019);
			Assert.Equal("bar", content.CaptionBar.Text);
			Assert.Equal("h", content.HideButton.Text);
			Assert.Equal(2, content.Order);
			Assert.Equal("notes-2", content.UniqueName);
		}

		[Fact]
		public void LoadSkipsCaptionButtonsTheDockPanelDoesNotApplyAndRefusesNewerFormats()
		{
			VODM0rorQ2w1HM.DockPanel.VODM542430 = true;
			try
			{
				var content = new VODM153846(null);
				content.LoadFromBuffer(Encoding.UTF8.GetBytes(Layout(true)));
				Assert.Null(content.CloseButton);
				Assert.Equal(2, content.Order);
				Assert.Equal("notes-2", content.UniqueName);
			}
			finally
			{
				VODM0rorQ2w1HM.DockPanel.VODM542430 = false;
			}

			var xmlIn = new XmlTextReader(new StringReader(Layout(false)));
			xmlIn.MoveToContent();
			var e = Assert.Throws<Exception>(() => new VODM153846(xmlIn, VODM_k8rNQMhrD.VODM1013191 + 1));
			Assert.Equal("The layout was saved by a newer version of the program.", e.Message);
		}

		[Fact]
		public void DockingAffinityRoundTripsAndReconnectsToTheContent()
		{
			using (var host = new Host("notes"))
			{
				var saved = new CDnmRestoreContentDockingAffinity(null, CDnmDockingState.eCDMDockLeft, host.Content,
					new VODM103392 { "notes", "tasks" }, new VODM103392 { "log" }, null, new VODM103392(), new VODM103392 { "a", "b" });
				string xml = Save(saved);

				CDnmRestore loaded = Load(xml);
				var affinity = Assert.IsType<CDnmRestoreContentDockingAffinity>(loaded.Child);
				Assert.Equal(xml, Save(affinity));
				Assert.Null(affinity.CDnmRestoreContent);

				loaded.VODM011546(host.Manager);
				Assert.Same(host.Content, affinity.CDnmRestoreContent);
				Assert.Same(affinity, host.Content.VODM550508);
			}
		}

		[Fact]
		public void ZoneAndFloatingAffinitiesRoundTripAndReconnect()
		{
			using (var host = new Host("notes"))
			{
				host.Content.DisplayLocation = new Point(30, 40);
				host.Content.FloatingSize = new Size(300, 200);
				var floating = new CDnmRestoreContentFloatingAffinity(null, CDnmDockingState.eCDMFloating, host.Content, new VODM103392 { "notes" }, new VODM103392 { "log" });
				var zone = new CDnmRestoreZoneAffinity(floating, host.Content, new VODM103392 { "x" }, null, new VODM103392 { "y" });
				string xml = Save(zone);

				CDnmRestore loaded = Load(xml);
				var zoneBack = Assert.IsType<CDnmRestoreZoneAffinity>(loaded.Child);
				Assert.Equal(xml, Save(zoneBack));
				var floatingBack = Assert.IsType<CDnmRestoreContentFloatingAffinity>(zoneBack.Child);

				floatingBack.VODM011546(host.Manager);
				Assert.Same(host.Content, floatingBack.CDnmRestoreContent);
			}
		}

		[Fact]
		public void RegisteringHostsTheControlFillDockedAndRefusesASecondUniqueName()
		{
			using (var host = new Host("notes"))
			{
				Assert.Same(host.Registered, host.Manager.VODM_tqCO1SOvpx["notes"]);
				Assert.Same(host.Form, host.Window.Parent);
				Assert.Equal(DockStyle.Fill, host.Window.Dock);
				Assert.Same(host.Window, host.Content.VODM609209.Parent);
				Assert.Equal(DockStyle.Fill, host.Content.VODM609209.Dock);
				Assert.True(host.Content.VODM837650);

				var twin = new VODM153846(host.Manager, new Label(), "Notes again");
				twin.UniqueName = "notes";
				var e = Assert.Throws<Exception>(() => VODM481890.VODM557872(VODM366663.Register, null, twin, new VODM511261(), Point.Empty));
				Assert.Equal("A content with this UniqueName has already been added to this DockManager", e.Message);

				var unnamed = new VODM153846(host.Manager, new Label(), "Log");
				var registered = (VODM555416)VODM481890.VODM557872(VODM366663.Register, null, unnamed, new VODM511261(), Point.Empty);
				Assert.StartsWith("no_name_set_", registered.VODM_j2pSlDCfB);
				Assert.Equal(2, host.Manager.VODM_tqCO1SOvpx.Count);
			}
		}

		private static VODM369951 Drag(Host host, Control source, Point to, MouseButtons button = MouseButtons.Left)
		{
			var overlay = VODM481890.VODM557872(VODM366663.Panes, source, host.Content, host.Window, Point.Empty);
			overlay.OnMouseMove(new MouseEventArgs(button, 0, to.X, to.Y, 0));
			Assert.True(overlay.Visible);
			overlay.OnMouseUp(new MouseEventArgs(button, 1, to.X, to.Y, 0));
			Application.DoEvents();
			return overlay;
		}

		[Fact]
		public void DraggingOntoAPaneOrTargetDocksTheContentThere()
		{
			using (var host = new Host("notes"))
			{
				var source = new Button { Text = "Notes", Dock = DockStyle.Bottom };
				host.Form.Controls.Add(source);

				var overlay = Drag(host, source, new Point(15, 100));
				Assert.Equal(DockStyle.Left, host.Window.Dock);
				Assert.Equal(150, host.Window.Width);
				Assert.Null(overlay.Parent);

				Drag(host, source, new Point(385, 100));
				Assert.Equal(DockStyle.Right, host.Window.Dock);
				Drag(host, source, new Point(200, 280));
				Assert.Equal(DockStyle.Bottom, host.Window.Dock);
				Drag(host, source, new Point(215, 165));
				Assert.Equal(DockStyle.Top, host.Window.Dock);

				Drag(host, source, new Point(100, 60));
				Assert.Equal(DockStyle.Top, host.Window.Dock);
				Drag(host, source, new Point(500, 100));
				Assert.Equal(DockStyle.Top, host.Window.Dock);
			}
		}

		[Fact]
		public void CaptionShowsTitleHotTracksAndClosesItsWindow()
		{
			using (var form = new Form { ClientSize = new Size(300, 200) })
			{
				var window = new DockingWindow { Dock = DockStyle.Fill };
				var caption = new VODM548948 { Dock = DockStyle.Top };
				form.Controls.Add(window);
				window.Controls.Add(caption);
				form.Show();
				caption.VODM023401(window);
				caption.VODM124809("Notes");
				Application.DoEvents();

				Assert.Equal("Notes", caption.VODM764872.Text);
				Assert.True(((Control)Field(caption, "VODM450512")).Visible);
				using (var image = new Bitmap(caption.Width, caption.Height))
				{
					caption.DrawToBitmap(image, new Rectangle(Point.Empty, caption.Size));
					Assert.True(Colours(image, 4, 40) > 1);
				}

				Call(caption, typeof(VODM548948), "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 10, 5, 0));
				Assert.True((bool)Field(caption, "VODM621992"));
				Call(caption, typeof(VODM548948), "OnMouseLeave", EventArgs.Empty);
				Assert.False((bool)Field(caption, "VODM621992"));

				caption.VODM124809(null);
				Assert.False(((Control)Field(caption, "VODM450512")).Visible);

				var close = (Control)Field(caption, "VODM047655");
				Call(close, typeof(Control), "OnClick", EventArgs.Empty);
				Assert.False(window.Visible);
			}
		}

		[Fact]
		public void DisposingCaptionsKeepsTheSharedImagesUntilTheLastOne()
		{
			FieldInfo images = typeof(VODM548948).GetField("_images", BindingFlags.Static | BindingFlags.NonPublic);
			var window = new DockingWindow();
			var first = new VODM548948();
			var second = new VODM548948();
			first.VODM023401(window);
			second.VODM023401(window);
			first.Dispose();
			Assert.NotNull(images.GetValue(null));
			second.Dispose();
			Assert.Null(images.GetValue(null));
			var third = new VODM548948();
			Assert.NotNull(images.GetValue(null));
			third.VODM023401(window);
			third.Dispose();
			window.Dispose();
		}

		[Fact]
		public void DisposingTheTabStubStripReleasesItAndItsChildren()
		{
			var strip = new VODM404976(FENNOZA.VODM092455.DockLeft, false);
			var child = new Label();
			strip.Controls.Add(child);
			strip.Dispose();
			Assert.True(strip.IsDisposed);
			Assert.True(child.IsDisposed);
		}

		private static int Colours(Bitmap image, int x0, int x1)
		{
			var colours = new HashSet<int>();
			for (int x = x0; x < Math.Min(x1, image.Width); x++)
				for (int y = 0; y < image.Height; y++)
					colours.Add(image.GetPixel(x, y).ToArgb());
			return colours.Count;
		}

		[Fact]
		public void TypedCollectionsHoldFindAndRemoveTheirItems()
		{
			var a = new VODM323882(null);
			var b = new VODM323882(null);
			var hotZones = new VODM415648();
			hotZones.AddRange(new VODM610139[] { a, b });
			hotZones.Remove(a);
			hotZones.Insert(1, a);
			Assert.Equal(1, hotZones.IndexOf(a));
			Assert.Same(b, hotZones[0]);

			var manager = new VODM440381(null);
			var zone = new VODM912271(manager);
			var other = new VODM912271(manager, CDnmDockingState.eCDMFloating);
			var zones = new VODM984502();
			zones.Add(zone);
			Assert.True(zones.Contains(zone));
			Assert.False(zones.Contains(other));
			Assert.Equal(-1, zones.IndexOf(other));
			Assert.Same(zone, zones[0]);
			Assert.Same(manager, zone.VODM440381);
			Assert.Same(CDnmDockingState.eCDMFloating, other.VODM002916);
		}

		[Fact]
		public void ToolStripRendererDrawsTextImagesAndBackgrounds()
		{
			using (var form = new Form())
			{
				var strip = new ToolStrip { Renderer = new VODM957473(), Dock = DockStyle.Top };
				var image = new Bitmap(16, 16);
				using (Graphics g = Graphics.FromImage(image))
					g.Clear(Color.Red);
				var open = new ToolStripButton("Open", image) { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText, Checked = true };
				strip.Items.Add(open);
				form.Controls.Add(strip);
				form.Show();
				Application.DoEvents();

				using (var shot = new Bitmap(strip.Width, strip.Height))
				{
					strip.DrawToBitmap(shot, new Rectangle(Point.Empty, strip.Size));
					Rectangle item = open.Bounds;
					var colours = new HashSet<int>();
					for (int x = item.Left; x < item.Right; x++)
						for (int y = item.Top; y < item.Bottom; y++)
							colours.Add(shot.GetPixel(x, y).ToArgb());
					Assert.Contains(Color.Red.ToArgb(), colours);
					Assert.Contains(Color.FromArgb(255, 189, 105).ToArgb(), colours);
					Assert.Contains(colours, c => Color.FromArgb(c).GetBrightness() < 0.2f);
				}
			}
		}
	}
}
