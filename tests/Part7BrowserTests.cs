using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class Part7BrowserTests
	{
		static ALRAVEX.VODM327784 Substance(out string dir)
		{
			dir = Path.Combine(Path.GetTempPath(), "p7b-" + Guid.NewGuid().ToString("N"));
			var section = Path.Combine(dir, "section");
			Directory.CreateDirectory(section);
			foreach (var name in new[] { "1.png", "2.png" })
				using (var bmp = new Bitmap(4, 4))
					bmp.Save(Path.Combine(section, name));
			File.WriteAllBytes(Path.Combine(dir, "sub.txt"), Encoding.GetEncoding("GB2312").GetBytes("宫廷内容 http://127.0.0.1/page 结束"));
			BRALALIN.SVODM449214.VODM560493.VODM527653 = dir + "/";
			BRALALIN.SVODM449214.VODM860533.VODM407560 = "sub.txt";
			return new ALRAVEX.VODM327784 { Text = "条目一", Index = 5, Filename = Path.Combine(section, "x.dat") };
		}

		[Fact]
		public void BrowserLoadsTheSubstanceTextLinksPicturesCountAndButtons()
		{
			string dir;
			var browser = new BRALALIN.SubstanceBrowser(Substance(out dir));
			using (Part7ViewTests.Host(browser))
			{
				var bar = browser.Controls.OfType<IXVOZO.VODM410796>().Single();
				Assert.Equal("条目一", bar.Items["lblMrlName"].Text);
				Assert.Equal("条目一", bar.Items["lblSubstanceName"].Text);
				var rich = browser.Controls.OfType<MELVIZO.VODM642833.VODM446161>().Single();
				Assert.StartsWith("宫廷内容", rich.Text);
				Assert.Equal("http://127.0.0.1/page", rich.VODM221083);

				var substance = browser.CurrentSubstance;
				Assert.Equal(1, substance.VODM022491);
				Assert.True(DateTime.Now - substance.VODM328372 < TimeSpan.FromMinutes(1));

				var media = browser.Controls.OfType<BRALALIN.VODM511434>().Single();
				Assert.Equal(2, media.Player.VODM172092.size());
				Assert.NotNull(media.CurrentImage);
				Assert.True(Part7ViewTests.Field<Timer>(browser, "timer1").Enabled);
				Assert.Equal(8000, Part7ViewTests.Field<Timer>(browser, "timer1").Interval);
				Assert.True(Part7ViewTests.Field<Timer>(browser, "timer2").Enabled);
				Part7ViewTests.Call(browser, "timer1_Tick", null, EventArgs.Empty);
				Assert.Equal(1, media.Player.CurrentIndex);

				browser.ApplyLayout(false);
				Assert.True(bar.Items["tsbSelectRight"].Available);
				Assert.False(bar.Items["tsbSelect"].Available);
				Part7ViewTests.Field<VODM564159.RecordViewer>(browser, "mrlSettings").VODM757382 = IXVOZO.VODM011290.VODM219622.VODM797131;
				browser.ApplyLayout(false);
				Assert.True(bar.Items["tsbSelect"].Available);
				Assert.False(bar.Items["tsbSelectWrong"].Available);

				var rich0 = Part7ViewTests.Field<BRALALIN.VODM432686>(browser, "rich0");
				var rich1 = Part7ViewTests.Field<BRALALIN.VODM432686>(browser, "rich1");
				Assert.Same(browser, rich0.Parent);
				Assert.True(rich.Top >= rich0.Bottom && rich.Top >= rich1.Bottom);
				rich0.Text = "笔记一";
				rich1.Text = "笔记二";
				rich1.ContextMenuStrip.Items["saveNote"].PerformClick();
				Assert.Equal("笔记一", substance.Note0);
				Assert.Equal("笔记二", substance.Note1);
				rich1.ContextMenuStrip.Items["cutPictures"].PerformClick();
				Assert.Equal("", rich1.Text);
				Assert.Equal("笔记一", rich0.Text);

				int right = 0;
				browser.mrlSelectRightHandler += (s, e) => right++;
				bar.Items["tsbSelect"].PerformClick();
				Assert.Equal(1, right);
			}
		}

		[Fact]
		public void BrowserLoadsAnItemWithNoFileName()
		{
			var browser = new BRALALIN.SubstanceBrowser(new ALRAVEX.VODM327784 { Text = "条目二" });
			using (Part7ViewTests.Host(browser))
			{
				Assert.Equal("条目二", browser.CurrentSubstance.SubstanceName);
				Assert.Equal("", browser.CurrentSubstance.SectionDir);
			}
		}

		[Fact]
		public void BrowserAsksBeforeOpeningAWebLink()
		{
			string dir;
			var browser = new BRALALIN.SubstanceBrowser(Substance(out dir));
			using (Part7ViewTests.Host(browser))
			{
				string asked = null;
				var answer = new Timer { Interval = 200 };
				answer.Tick += (s, e) =>
				{
					foreach (var f in Application.OpenForms.OfType<BRALALIN.VODM473537>().ToList())
					{
						asked = f.label1.Text;
						f.DialogResult = DialogResult.Cancel;
						answer.Stop();
					}
				};
				answer.Start();
				Part7ViewTests.Call(browser, "richSubstance_LinkClicked", browser, new LinkClickedEventArgs("http://127.0.0.1/page"));
				answer.Dispose();
				Assert.StartsWith("http://127.0.0.1/page\n", asked);
				Assert.StartsWith("宫廷内容", browser.Controls.OfType<MELVIZO.VODM642833.VODM446161>().Single().Text);
			}
		}
		[Fact]
		public void DataImportReadsRecordsMarksProcessedAndRefreshes()
		{
			var file = Path.Combine(Path.GetTempPath(), "p7i-" + Guid.NewGuid().ToString("N") + ".csv");
			File.WriteAllText(file, "第一条,\"a, b\"\n第二条,c\n");
			var import = new BRALALIN.DataImportControl();
			using (Part7ViewTests.Host(import))
			{
				import.VODM264943(file);
				var list = (ListBox)import.Controls["recordList"];
				var records = Part7ViewTests.Field<System.Collections.Generic.List<ALRAVEX.VODM327784>>(import, "records");
				Assert.Equal(new[] { "第一条", "第二条" }, list.Items.Cast<string>());
				Assert.Equal("a, b", records[0].Value);

				import.VODM694765(records[1]);
				Assert.Equal("√ 第二条", list.Items[1]);
				Assert.Equal("已处理 1/2", import.Controls["stateLabel"].Text);

				File.AppendAllText(file, "第三条,d\n");
				((Button)import.Controls["refreshButton"]).PerformClick();
				Assert.Equal(3, list.Items.Count);

				import.VODM264943(file + ".missing");
				Assert.Empty(list.Items);
				Assert.Equal("无数据", import.Controls["stateLabel"].Text);
			}
		}
	}
}
