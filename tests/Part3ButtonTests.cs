using System;
using System.Drawing;
using System.Windows.Forms;
using MELVIZO.VODM642833;
using Xunit;

namespace Tests
{
	public class Part3ButtonTests
	{
		// The button with a way to send it the messages a mouse press makes.
		class Button : ActionButton
		{
			public void Send(int msg)
			{
				Message m = Message.Create(this.Handle, msg, (IntPtr)(msg == 0x0204 ? 2 : 1), (IntPtr)((5 << 16) | 5));
				this.WndProc(ref m);
			}
		}

		[Fact]
		public void LeftClickClosesTheDialogWithTheButtonsResultRightClickDoesNothing()
		{
			using (var dialog = new Form { Size = new Size(200, 120) })
			{
				var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(10, 10, 80, 30) };
				int clicks = 0;
				ok.Click += (s, e) => clicks++;
				dialog.Controls.Add(ok);
				dialog.AcceptButton = ok;
				bool openAfterRight = false, defaultAfterRight = false;
				dialog.Shown += (s, e) =>
				{
					ok.Send(0x0204); // right button down
					ok.Send(0x0205);
					openAfterRight = dialog.Visible && clicks == 0;
					defaultAfterRight = ok.IsDefault; // still the dialog's accept button
					ok.Send(0x0201); // left button down
					ok.Send(0x0202);
				};
				Assert.Equal(DialogResult.OK, dialog.ShowDialog());
				Assert.True(openAfterRight);
				Assert.True(defaultAfterRight);
				Assert.Equal(1, clicks);
			}
		}

		[Fact]
		public void ButtonPaintsItsImageAndTextRaisedAndSunken()
		{
			using (var form = new Form { Size = new Size(200, 120) })
			using (var red = new Bitmap(8, 8))
			{
				using (var g = Graphics.FromImage(red)) g.Clear(Color.Red);
				var b = new Button { Text = "Go", Image = red, Bounds = new Rectangle(0, 0, 90, 30), ForeColor = Color.Blue, ShowFocusRectangle = true };
				form.Controls.Add(b);
				form.Show();
				Application.DoEvents();
				Func<Bitmap> shot = () =>
				{
					var bmp = new Bitmap(b.Width, b.Height);
					b.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
					return bmp;
				};
				using (var up = shot())
				{
					Assert.Equal(Color.Red.ToArgb(), up.GetPixel(5, 5).ToArgb()); // the image, not painted over
					Assert.Equal(SystemColors.ControlLightLight.ToArgb(), up.GetPixel(20, 0).ToArgb()); // raised
					bool text = false;
					for (int x = 12; x < 88 && !text; x++)
						for (int y = 3; y < 27 && !text; y++)
							text = up.GetPixel(x, y).B > 150 && up.GetPixel(x, y).R < 100;
					Assert.True(text);
				}
				b.Focus();
				Application.DoEvents();
				using (var focused = shot())
				{
					bool dotted = false;
					for (int x = 30; x < 80; x++)
						dotted |= focused.GetPixel(x, 26).ToArgb() != b.BackColor.ToArgb();
					Assert.True(dotted); // the focus rectangle
				}
				b.Send(0x0201); // held down: sunken
				using (var down = shot())
					Assert.Equal(SystemColors.ControlDarkDark.ToArgb(), down.GetPixel(20, 0).ToArgb());
				b.Send(0x0202);
			}
		}
	}
}
