using System;
using System.Drawing;
using System.Windows.Forms;
using MELVIZO.Frames;
using Xunit;

namespace Tests
{
	public class Part3FrameTests
	{
		// The frame as the program gets it, with a way to send it the mouse messages a user's click makes.
		class Frame : SkinnedForm
		{
			public void Click(Point pt)
			{
				Send(0x0200, pt);
				Send(0x0201, pt);
				Send(0x0202, pt);
			}

			// The state the form last asked for: without a window manager (Xvfb) X never applies it,
			// so the WindowState getter keeps reporting Normal; Mono keeps the request in window_state.
			public FormWindowState Requested
			{
				get { return (FormWindowState)typeof(Form).GetField("window_state", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this); }
			}

			void Send(int msg, Point pt)
			{
				Message m = Message.Create(this.Handle, msg, IntPtr.Zero, (IntPtr)((pt.Y << 16) | pt.X));
				this.WndProc(ref m);
			}
		}

		[Fact]
		public void FrameDrawsCaptionAndItsButtonsMaximiseMinimiseAndClose()
		{
			using (var f = new Frame { Text = "Frame", Location = new Point(10, 10), Size = new Size(300, 200), StartPosition = FormStartPosition.Manual })
			{
				bool loaded = false, closed = false;
				f.Load += (s, e) => loaded = true;
				f.FormClosed += (s, e) => closed = true;
				f.Show();
				Application.DoEvents();
				Assert.True(loaded);
				Assert.Equal(FormBorderStyle.None, f.FormBorderStyle);
				int caption = f.Padding.Top;
				Assert.True(caption > 10);
				using (var bmp = new Bitmap(f.Width, f.Height))
				{
					f.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
					// caption gradient of the default scheme, not the form's back colour
					Assert.NotEqual(f.BackColor.ToArgb(), bmp.GetPixel(100, caption / 2).ToArgb());
					Assert.Equal(f.BackColor.ToArgb(), bmp.GetPixel(150, caption + 50).ToArgb());
				}
				int size = caption - 8, y = caption / 2, right = f.ClientSize.Width - 2 - 4;
				Point close = new Point(right - (size + 6) / 2, y);
				Point max = new Point(close.X - size - 6 - 2, y);
				Point min = new Point(max.X - size - 6 - 2, y);
				f.Click(max);
				Assert.Equal(FormWindowState.Maximized, f.Requested);
				f.Click(min);
				Assert.Equal(FormWindowState.Minimized, f.Requested);
				f.Click(new Point(100, y)); // the caption itself: no button
				Assert.False(closed);
				f.Click(close);
				Assert.True(closed);
			}
		}
	}
}
