using System;
using System.Collections.Generic;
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
			var viewer = new VODM238421.ProgressViewer();
			using (Part7ViewTests.Host(viewer))
			{
				var edited = new ALRAVEX.VODM480423 { EditorType = 1, Filename = file, Value = " 修改后的笔记 ", Modified = true, ProgressChange = true };
				viewer.SetContext(edited);
				var asked = new HashSet<Form>();
				var answer = new Timer { Interval = 200 };
				answer.Tick += (s, e) =>
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
						if (f.Text == "警告") { asked.Add(f); f.DialogResult = DialogResult.OK; }
				};
				answer.Start();
				viewer.ShowNote(new ALRAVEX.VODM480423 { EditorType = 0, Filename = next });

				Assert.Single(asked);
				Assert.Equal("修改后的笔记", File.ReadAllText(file));
				Assert.False(edited.ProgressChange);
				Assert.Equal("下一份", Part7ViewTests.Field<string>(viewer, "m_SourceText"));
				Assert.Equal(next, Part7ViewTests.Field<string>(viewer, "m_CurrentFilename"));

				// 保存失败（文件夹不存在）：提示错误，笔记仍为已修改
				var unsaved = new ALRAVEX.VODM480423 { EditorType = 1, Filename = Path.Combine(dir, "gone", "note3.txt"), Value = "未保存", Modified = true, ProgressChange = true };
				viewer.SetContext(unsaved);
				viewer.ShowNote(new ALRAVEX.VODM480423 { EditorType = 0, Filename = next });
				answer.Dispose();
				Assert.Equal(3, asked.Count);
				Assert.True(unsaved.ProgressChange);
			}
		}
	}
}
