using System.Reflection;
using System.Threading;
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
			var ui = new Thread(() => main.Invoke(null, null));
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
			for (int i = 0; i < 200 && (PELNEVAN.Program.frmMain == null || !PELNEVAN.Program.frmMain.Visible || !PELNEVAN.Program.frmMain.IsHandleCreated); i++)
				Thread.Sleep(50);
			var form = PELNEVAN.Program.frmMain;
			Assert.NotNull(form);
			Button help = null, quit = null;
			form.Invoke((MethodInvoker)delegate
			{
				help = (Button)form.Controls["btnHelp"];
				quit = (Button)form.Controls["btnQuit"];
			});
			Assert.Equal("Help", help.Text);
			form.BeginInvoke((MethodInvoker)quit.PerformClick);
			Assert.True(ui.Join(10000));
			Assert.True(form.IsDisposed);
		}
	}
}
