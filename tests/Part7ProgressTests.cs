using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class Part7ProgressTests
	{
		[Fact]
		public void ProgressViewerAsksThenSavesTheModifiedNoteBeforeSwitching()
		{
			var dir = Path.Combine(Path.GetTempPath(), "p7-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			var file = Path.Combine(dir, "note1.txt");
			var next = Path.Combine(dir, "note2.txt");
			File.WriteAllText(next, "下一份");
			var viewer = new VODM238421.VODM542709();
			using (Part7ViewTests.Host(viewer))
			{
				var edited = new ALRAVEX.VODM480423 { EditorType = 1, Filename = file, Value = " 修改后的笔记 ", Modified = true, ProgressChange = true };
				viewer.VODM168164(edited);
				string asked = null;
				var answer = new Timer { Interval = 200 };
				answer.Tick += (s, e) =>
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
						if (f.Text == "警告") { asked = f.Text; f.DialogResult = DialogResult.OK; answer.Stop(); }
				};
				answer.Start();
				viewer.VODM538410(new ALRAVEX.VODM480423 { EditorType = 0, Filename = next });
				answer.Dispose();

				Assert.Equal("警告", asked);
				Assert.Equal("修改后的笔记", File.ReadAllText(file));
				Assert.False(edited.ProgressChange);
				Assert.Equal("下一份", Part7ViewTests.Field<string>(viewer, "m_SourceText"));
				Assert.Equal(next, Part7ViewTests.Field<string>(viewer, "m_CurrentFilename"));
			}
		}
	}
}
