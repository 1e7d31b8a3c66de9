using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class Part7PlayerTests
	{
		static object CallStatic(Type t, string name, params object[] args)
		{
			return t.GetMethod(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, args);
		}

		static object GetStatic(Type t, string name)
		{
			return t.GetProperty(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
		}

		[Fact]
		public void Crc32OfAByteStreamIsTheStandardCheckValue()
		{
			var crc = typeof(VolcanoVodPlayer.Sorter).Assembly.GetType("VolcanoVodPlayer.Crc32");
			Assert.Equal(0xCBF43926u, CallStatic(crc, "Compute", new MemoryStream(Encoding.ASCII.GetBytes("123456789"))));
			Assert.Equal(0u, CallStatic(crc, "Compute", new MemoryStream()));
		}

		[Fact]
		public void SorterSortsWithEachMethod()
		{
			foreach (Action<int[]> sort in new Action<int[]>[] { VolcanoVodPlayer.Sorter.InsertionSorter, VolcanoVodPlayer.Sorter.SelectionSorter, VolcanoVodPlayer.Sorter.BubbleSorter })
			{
				int[] list = { 5, -1, 3, 3, 0, 9 };
				sort(list);
				Assert.Equal(new[] { -1, 0, 3, 3, 5, 9 }, list);
			}
		}

		[Fact]
		public void PlayerResourcesLoadSoundsAndBitmap()
		{
			var res = typeof(VolcanoVodPlayer.Sorter).Assembly.GetType("VolcanoVodPlayer.Properties.Resources");
			foreach (var name in new[] { "ALARM", "Email", "Logon", "notify", "Renew", "Sold", "WARN" })
			{
				var s = (Stream)GetStatic(res, name);
				var head = new byte[4];
				s.Read(head, 0, 4);
				Assert.Equal("RIFF", Encoding.ASCII.GetString(head));
			}
			Assert.IsType<Bitmap>(GetStatic(res, "application"));
		}

		[Fact]
		public void ContextEditFormReturnsTheEditedTextOnOk()
		{
			using (var f = new VolcanoVodPlayer.ContextEditForm("old text"))
			{
				f.Show();
				Application.DoEvents();
				Assert.Equal("old text", f.txtContext.Text);
				f.txtContext.Text = "new text";
				((Button)f.Controls["btnOk"]).PerformClick();
				Application.DoEvents();
				Assert.Equal(DialogResult.OK, f.DialogResult);
				Assert.Equal("new text", f.txtContext.Text);
			}
		}
	}
}
