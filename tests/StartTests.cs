using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	public class StartTests
	{
		[Fact]
		public void StartShowsMainWindowAndQuitClosesIt()
		{
			var main = typeof(PELNEVAN.Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
			Button help = null, quit = null;
			bool shown = false;
			EventHandler idle = null;
			idle = delegate
			{
				Application.Idle -= idle;
				var form = PELNEVAN.Program.frmMain;
				shown = form.Visible;
				help = (Button)form.Controls["btnHelp"];
				quit = (Button)form.Controls["btnQuit"];
				quit.PerformClick();
			};
			Application.Idle += idle;
			var ui = System.Threading.Thread.CurrentThread.CurrentUICulture;
			System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
			main.Invoke(null, null);
			System.Threading.Thread.CurrentThread.CurrentUICulture = ui;
			Assert.Equal("zh-CN", DALDEVIA.Globals.VODM966332.Name);
			DALDEVIA.Globals.VODM966332 = null;
			Assert.True(shown);
			Assert.Equal("Help", help.Text);
			Assert.True(PELNEVAN.Program.frmMain.IsDisposed);
		}
	}
}
