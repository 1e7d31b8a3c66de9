using System;
using System.Drawing;
using System.Windows.Forms;
using MELVIZO.VODM642833;
using Xunit;

namespace Tests
{
	public class Part3ArrowButtonTests
	{
		class Arrow : VODM748329
		{
			public void Send(int msg)
			{
				Message m = Message.Create(this.Handle, msg, (IntPtr)(msg == 0x0204 ? 2 : (msg == 0x0201 ? 1 : 0)), (IntPtr)((5 << 16) | 5));
				this.WndProc(ref m);
			}
		}

		[Fact]
		public void ArrowButtonPaintsItsImageAndPressedColourAndClicksOnTheLeftButton()
		{
			using (var form = new Form { Size = new Size(200, 100) })
			using (var green = new Bitmap(6, 6))
			{
				using (var g = Graphics.FromImage(green)) g.Clear(Color.Lime);
				var b = new Arrow { Bounds = new Rectangle(0, 0, 40, 20), VODM717007 = VODM717007.Down, VODM545754 = Color.Navy, VODM632099 = green };
				int clicks = 0;
				b.Click += (s, e) => clicks++;
				form.Controls.Add(b);
				form.Show();
				Application.DoEvents();
				using (var bmp = new Bitmap(40, 20))
				{
					b.DrawToBitmap(bmp, new Rectangle(0, 0, 40, 20));
					Assert.Equal(Color.Lime.ToArgb(), bmp.GetPixel(20, 10).ToArgb());
				}
				b.Send(0x0204); b.Send(0x0205); // right click
				Assert.Equal(0, clicks);
				b.Send(0x0200); b.Send(0x0201); // move in, left button down: pressed colour
				using (var bmp = new Bitmap(40, 20))
				{
					b.DrawToBitmap(bmp, new Rectangle(0, 0, 40, 20));
					Assert.Equal(Color.Navy.ToArgb(), bmp.GetPixel(5, 5).ToArgb());
				}
				b.Send(0x0202);
				Assert.Equal(1, clicks);
				Assert.NotNull(VODM748329.VODM642833);
			}
		}
	}
}
