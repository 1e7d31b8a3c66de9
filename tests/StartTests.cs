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
			main.Invoke(null, null);
			Assert.True(shown);
			Assert.Equal("Help", help.Text);
			Assert.True(PELNEVAN.Program.frmMain.IsDisposed);
		}
	}
}
