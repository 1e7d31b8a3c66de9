using System.Drawing;
using System.Windows.Forms;
using FENNOZA;
using MELVIZO;
using MELVIZO.VODM642833;
using Xunit;

namespace Tests
{
	public class Part3DockingTests
	{
		class Busy : ContentManager.IFocusHolder
		{
			public bool KeepChildFocus() { return false; }
		}

		static DockingManager Manager(Form form, TextBox input)
		{
			var manager = new DockingManager { Dock = DockStyle.Fill, BackColor = Color.FromArgb(0, 128, 0) };
			var window = new VODM669912("Tools") { Dock = DockStyle.Top };
			window.Controls.Add(input);
			manager.Items.Add(window);
			form.Controls.Add(manager);
			form.Show();
			Application.DoEvents();
			return manager;
		}

		[Fact]
		public void ManagerHoldsItsItemsKeepsItsDockStyleHandsFocusToItsThemeAndPaints()
		{
			using (var form = new Form { Size = new Size(300, 200) })
			{
				var input = new TextBox();
				var manager = Manager(form, input);
				Assert.Equal(1, manager.Items.Count);
				Assert.Same(manager, manager.Items[0].Parent);

				manager.Style = VODM092455.DockTop;
				manager.Style = VODM092455.eVODMStyle_Office2003; // not a dock side: kept
				Assert.Equal(VODM092455.DockTop, manager.Style);

				manager.Focus();
				Application.DoEvents();
				Assert.True(input.Focused);

				using (var bmp = new Bitmap(manager.Width, manager.Height))
				{
					manager.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
					Assert.Equal(Color.FromArgb(0, 128, 0).ToArgb(), bmp.GetPixel(manager.Width / 2, manager.Height - 10).ToArgb());
					Assert.Equal(SystemColors.ControlDark.ToArgb(), bmp.GetPixel(manager.Width / 2, manager.Height - 1).ToArgb());
				}
			}
		}

		[Fact]
		public void ManagerHandsFocusToAWindowAddedAfterItIsShown()
		{
			using (var form = new Form { Size = new Size(300, 200) })
			{
				var manager = new DockingManager { Dock = DockStyle.Fill };
				form.Controls.Add(manager);
				form.Show();
				Application.DoEvents();
				var input = new TextBox();
				var window = new VODM669912("Tools") { Dock = DockStyle.Top };
				window.Controls.Add(input);
				manager.Items.Add(window);
				manager.Focus();
				Application.DoEvents();
				Assert.True(input.Focused);
			}
		}

		[Fact]
		public void ManagerKeepsTheFocusWhenTheFocusHolderSaysNo()
		{
			ContentManager.CurrentFocusHolder = new Busy();
			try
			{
				using (var form = new Form { Size = new Size(300, 200) })
				{
					var input = new TextBox();
					var manager = Manager(form, input);
					manager.Focus();
					Application.DoEvents();
					Assert.False(input.Focused);
				}
			}
			finally
			{
				ContentManager.CurrentFocusHolder = null;
			}
		}

		[Fact]
		public void FloatingContainerLaysOutAndPaintsBackgroundWindowAndBorder()
		{
			using (var form = new Form { Size = new Size(300, 240) })
			{
				var manager = new DockingManager { BackColor = Color.FromArgb(0, 0, 200) };
				var container = new FloatingWindowContainer(manager) { Bounds = new Rectangle(0, 0, 200, 150) };
				int painted = 0;
				container.VODM515181 += (s, e) => painted++;
				form.Controls.Add(container);
				form.Show();
				container.Size = new Size(220, 160);
				container.VODM669912 = new VODM669912("Floating") { BackColor = Color.White };
				Application.DoEvents();
				var inner = container.VODM669912.Bounds;
				Assert.Equal(new Rectangle(2, 2 + container.Font.Height + 6, 216, 156 - container.Font.Height - 6), inner);
				using (var bmp = new Bitmap(container.Width, container.Height))
				{
					container.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
					Assert.Equal(SystemColors.ControlDark.ToArgb(), bmp.GetPixel(100, 0).ToArgb());
					Assert.Equal(SystemColors.ActiveCaption.ToArgb(), bmp.GetPixel(150, 4).ToArgb());
				}
				Assert.True(painted > 0);
			}
		}

		[Fact]
		public void PopupShowsAtItsPointWithoutTakingTheFocus()
		{
			using (var form = new Form { Size = new Size(300, 200) })
			using (var tip = new TooltipForm(VODM092455.eVODMStyle_Office2003) { Caption = "Drop here" })
			{
				var input = new TextBox();
				form.Controls.Add(input);
				form.Show();
				input.Focus();
				Application.DoEvents();
				Assert.True(input.Focused, "before");
				tip.ShowWithoutFocus(new Point(40, 60));
				Application.DoEvents();
				Assert.True(tip.Visible);
				Assert.Equal(new Point(40, 60), tip.Location);
				Assert.True(tip.ClientSize.Width > TextRenderer.MeasureText("Drop here", tip.Font).Width, "width " + tip.ClientSize);
				Assert.True(input.Focused, "focus " + (Form.ActiveForm == tip));
			}
		}
	}
}
