using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ShareLibrary;
using VODM420952;
using Xunit;

namespace Tests
{
	public class Part3FormBaseTests
	{
		class MrlForm : frmMain
		{
			public int Maximized; // SC_MAXIMIZE commands handed on to the system

			public void SysCommand(int command = 0xF000)
			{
				Message m = Message.Create(this.Handle, 0x0112, (IntPtr)command, IntPtr.Zero);
				this.WndProc(ref m);
			}

			protected override void DefWndProc(ref Message m)
			{
				if (m.Msg == 0x0112 && (long)m.WParam == 0xF030) this.Maximized++;
				base.DefWndProc(ref m);
			}

			public void EndResize() { this.OnResizeEnd(EventArgs.Empty); }

			public void DoubleClickIt() { this.OnDoubleClick(EventArgs.Empty); }
		}

		[Fact]
		public void FormBaseKeepsItsSizeWithinTheMaximumAndRaisesItsHandlers()
		{
			var log = new StringWriter();
			var listener = new TextWriterTraceListener(log);
			Trace.Listeners.Add(listener);
			App.mrlSetting.System.FormMaximumSize = new Size(400, 300);
			try
			{
				using (var f = new MrlForm { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) })
				{
					int clicks = 0;
					f.mrlMyDoubleClickHandler += e => clicks++;
					f.Show();
					Application.DoEvents();
					Assert.Contains("VisibleChanged Form:frmMain Visible=True", log.ToString());
					Assert.False(f.MaximizeBox);

					f.Size = new Size(600, 500);
					f.SysCommand();
					Assert.Equal(new Size(400, 300), f.Size);
					f.SysCommand(0xF030); // the maximize button at the maximum size: blocked
					Assert.Equal(0, f.Maximized);

					f.Size = new Size(350, 450);
					f.EndResize();
					Assert.Equal(new Size(350, 300), f.Size);

					f.DoubleClickIt();
					Assert.Equal(1, clicks);
				}
			}
			finally
			{
				App.mrlSetting.System.FormMaximumSize = Size.Empty;
				Trace.Listeners.Remove(listener);
			}
		}

		[Fact]
		public void FormBaseWithoutMaximumLeavesTheSizeAlone()
		{
			using (var f = new MrlForm())
			{
				f.Show();
				f.Size = new Size(640, 480);
				f.SysCommand();
				f.SysCommand(0xF030);
				f.EndResize();
				Assert.Equal(new Size(640, 480), f.Size);
				Assert.Equal(1, f.Maximized);
				Assert.True(f.MaximizeBox);
			}
		}
	}
}
