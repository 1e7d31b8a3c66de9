using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class Part7ContestTests
	{
		static string TempDir()
		{
			var dir = Path.Combine(Path.GetTempPath(), "p7-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		static ALRAVEX.VODM116122 PickSource(ALRAVEX.VODM327784 target, int source, string address = "")
		{
			using (var dialog = new VODM238421.AttachmentDialog(target))
			{
				dialog.Show();
				Application.DoEvents();
				((ComboBox)dialog.Controls["cbSource"]).SelectedIndex = source;
				dialog.Controls["tbIpAddress"].Text = address;
				((Button)dialog.Controls["btnOK"]).PerformClick();
				Application.DoEvents();
				Assert.Equal(DialogResult.OK, dialog.DialogResult);
				return dialog.VODM162445();
			}
		}

		[Fact]
		public void AttachmentDialogReturnsTheCheckConfigForEachSource()
		{
			var dir = TempDir();
			var file = Path.Combine(dir, "a.txt");
			File.WriteAllText(file, "x");
			File.SetLastWriteTimeUtc(file, new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc));
			VODM863208.GlobalParameter.CurrentUser.Section = dir;
			var target = new ALRAVEX.VODM327784 { Filename = file };

			var docs = PickSource(target, 0);
			Assert.Equal(0, docs.EditorType);
			Assert.Equal("docs/20240506070809", docs.SourcePath);

			var ftp = PickSource(target, 1, "127.0.0.1");
			Assert.Equal(3, ftp.EditorType);
			Assert.Equal(dir + "\\cur.tjl", ftp.SourcePath);
			Assert.Equal(dir + "\\cur.ans", ftp.AnswerPath);
			Assert.Equal(dir + "\\cur.out", ftp.OutputPath);
			Assert.False(ftp.CheckFilenames);
			Assert.Equal("127.0.0.1", ftp.FtpAddress);

			var code = PickSource(target, 2);
			Assert.Equal(2, code.EditorType);
			Assert.Equal(dir, code.SourcePath);
			Assert.Equal("", code.OutputPath);
		}

		[Fact]
		public void AttachmentDialogCancelsAndDisablesWhatASourceDoesNotUse()
		{
			using (var textDialog = new VODM238421.AttachmentDialog(new ALRAVEX.VODM327784 { EditorType = 1 }))
				Assert.Equal(new[] { "&O", "Alt+&1（输出）" }, ((ComboBox)textDialog.Controls["cbResult"]).Items.Cast<string>());

			using (var dialog = new VODM238421.AttachmentDialog(new ALRAVEX.VODM327784()))
			{
				dialog.Show();
				Application.DoEvents();
				Assert.Equal(4, ((ComboBox)dialog.Controls["cbResult"]).Items.Count);
				var source = (ComboBox)dialog.Controls["cbSource"];
				source.SelectedIndex = 3;
				Assert.False(dialog.Controls["cbAnswer"].Enabled);
				Assert.False(dialog.Controls["tbIpAddress"].Enabled);
				source.SelectedIndex = 1;
				Assert.True(dialog.Controls["tbIpAddress"].Enabled);
				((Button)dialog.Controls["btnCancel"]).PerformClick();
				Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
			}
		}

		[Fact]
		public void PlayerShellLoadsFolderInfoSwitchesTypeAndShowsATextFile()
		{
			var dir = TempDir();
			File.WriteAllText(Path.Combine(dir, "b.txt"), "second");
			File.WriteAllText(Path.Combine(dir, "a.txt"), "题目文本");
			var shell = new VODM180365.PlayerShell();
			using (Part7ViewTests.Host(shell))
			{
				var panel = (Panel)shell.Controls["Panel1"];
				var ctrl = Part7ViewTests.Field<VODM922277.VODM885186>(shell, "iCtrl");
				Assert.Same(ctrl.TextView, panel.Controls.Cast<Control>().Single());
				var raised = new System.Collections.Generic.List<string>();
				shell.VODM622584 += (s, e) => raised.Add("selection");
				shell.VODM020299 += (s, e) => raised.Add("page " + e.Second);
				shell.VODM679712 += (s, e) => raised.Add("attachment " + ((FENNOZA.TwoValueEventArgs)e).Second);

				shell.VODM978043(dir, false);
				Assert.Equal(new[] { "a.txt", "b.txt" }, ctrl.CurrentProblemManager.Files.Select(Path.GetFileName));

				panel.ContextMenuStrip.Items["typeMenuItemH"].PerformClick();
				Assert.Equal("H", shell.VODM230470().Key);
				Assert.Same(ctrl.MediaView, panel.Controls.Cast<Control>().Single());
				Assert.Equal(new[] { "selection" }, raised);
				var png = Path.Combine(dir, "c.png");
				using (var bmp = new System.Drawing.Bitmap(2, 2))
					bmp.Save(png);
				ctrl.MediaView.LoadAsync(png);
				for (var until = DateTime.Now.AddSeconds(5); raised.Count < 2 && DateTime.Now < until; Application.DoEvents())
					System.Threading.Thread.Sleep(50);
				Assert.Equal("attachment " + png, raised.Last());

				Part7ViewTests.Call(shell, "LoadTextFile", Path.Combine(dir, "a.txt"));
				Assert.Equal("T", shell.VODM230470().Key);
				Assert.Same(ctrl.TextView, panel.Controls.Cast<Control>().Single());
				Assert.Equal("题目文本", ctrl.TextView.VODM958557);
				Assert.Contains("page 题目文本", raised);
				// a right-click on the text view, which covers the panel, opens the type menu: back to a picture type
				// (Mono's own edit menu, had the text box kept it, would take the right-click and hold the thread)
				Assert.Null(typeof(Control).GetField("context_menu", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(ctrl.TextView));
				foreach (int msg in new[] { 0x204, 0x205 })
					typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
						.Invoke(ctrl.TextView, new object[] { Message.Create(ctrl.TextView.Handle, msg, (IntPtr)(msg == 0x204 ? 2 : 0), (IntPtr)((20 << 16) | 20)) });
				Assert.True(ctrl.TextView.ContextMenuStrip.Visible);
				ctrl.TextView.ContextMenuStrip.Items["typeMenuItemB"].PerformClick();
				Assert.Equal("B", shell.VODM230470().Key);
				Assert.Same(ctrl.MediaView, panel.Controls.Cast<Control>().Single());
			}
		}

	}
}
