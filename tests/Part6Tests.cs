using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VODM545729;
using VODM545729.Word2CHM;
using Xunit;

namespace Tests
{
	// Part 6: VMH headers and link items, caption formats, settings and note store, Word to CHM
	public class Part6Tests
	{
		private static VODM304477 HeaderWithLinks(params string[] links)
		{
			VODM304477 header = new VODM304477();
			foreach (string link in links)
			{
				header.VODM263679.Add(new VODM461080(1, "vmh", "media", 0, link));
			}
			header.VODM646094(links.Select((link, i) => new VODM607533 { VODM260381 = link, VODM479557 = new Point(i, 7) }).ToList());
			return header;
		}

		[Fact]
		public void HeaderEscapesUrlAndLinkNameAndCutsTheRoot()
		{
			VODM304477 header = new VODM304477();
			header.VODM929592 = "Help";
			header.VODM297135 = "C:\\help";
			header.VODM696158 = "C:\\help\\my page%.htm";
			header.VODM047459 = "a b'(c);";
			Assert.Equal("my%20page%25.htm", header.VODM696158);
			Assert.Equal("a%20b%27%28c%29%3B", header.VODM047459);
			Assert.Equal("a%20b%27%28c%29%3B", header.VODM260448);
			Assert.Throws<NotSupportedException>(() => header.VODM297135 = new string('x', 251));
		}

		[Fact]
		public void HelpInstanceStringAndServerCtorAreKept()
		{
			VODM304477 header = new VODM304477("host\\intro.htm\\Introduction\\Guide", 0, "");
			Assert.Equal("host", header.VODM604568);
			Assert.Equal("Guide\0intro.htm\0Introduction\0", header.VODM217513());
			Assert.Equal("", new VODM304477("host\\only", 0, "").VODM047459);
			Assert.Equal("srv:8080", new VODM304477("srv", 8080).VODM604568);
		}

		[Fact]
		public void CloneCopiesEveryFieldOnce()
		{
			VODM304477 header = new VODM304477();
			header.VODM297135 = "C:\\help";
			header.VODM696158 = "C:\\help\\a b.htm";
			header.VODM047459 = "x y";
			header.VODM260448 = "Shown";
			header.VODM929592 = "T";
			VODM304477 clone = new VODM304477(header, true);
			Assert.Null(clone.VODM592340);
			Assert.Equal(new[] { "C:\\help\\", "a%20b.htm" }, new[] { clone.VODM297135, clone.VODM696158 });
			Assert.Equal("T\0x%20y\0Shown\0", new VODM304477(clone, true).VODM217513());
			header.VODM592340 = VODM941980.VODM943899();
			header.VODM617423 = 4;
			header.VODM871536 = 64;
			VODM304477 indexed = new VODM304477(header, true);
			Assert.Equal(4, indexed.VODM961563());
			Assert.Equal(64, indexed.VODM871536);
		}

		[Fact]
		public void UpgradeCarriesTheOldHeaderItsItemsAndFormats()
		{
			VODM164238 old = new VODM164238("", 0);
			old.VODM929592 = "Old";
			old.VODM297135 = "http://host/help";
			old.VODM696158 = "http://host/help/sub/page.htm";
			old.VODM047459 = "link";
			old.VODM260448 = "Display";
			old.VODM604568 = "host";
			old.VODM195450 = new VODM734348();
			old.VODM195450.VODM256942.VODM884539 = Color.Red;
			old.VODM678838 = new List<VODM860678> { new VODM860678 { VODM030049 = 5, VODM374201 = "a.htm", VODM829547 = "a.htm" } };
			VODM304477 header = new VODM304477(old);
			Assert.Equal("Old\0link\0Display\0", header.VODM217513());
			Assert.Equal(new[] { "host", "sub\\page.htm\\" }, new[] { header.VODM604568, header.VODM162873 });
			Assert.Equal(Color.Red.ToArgb(), header.VODM195450.VODM256942.VODM884539.ToArgb());
			Assert.Equal(5, header.VODM263679[0].VODM030049);
			Assert.Equal("type=topic; target=a.htm", header.VODM511007(0));
			VODM304477 parsed = new VODM304477(new VODM164238("host\\p.htm\\disp\\Title", 0) { VODM195450 = new VODM734348(new VODM979198()) });
			Assert.Equal(new[] { "host", "Title\0p.htm\0disp\0" }, new[] { parsed.VODM604568, parsed.VODM217513() });
			Assert.Equal("Default", parsed.VODM195450.VODM851579.VODM305423);
		}

		[Fact]
		public void HeaderStringRoundTripsEmptyFields()
		{
			VODM304477 header = new VODM304477();
			header.VODM047459 = "intro.htm";
			VODM304477 back = new VODM304477();
			back.VODM929592 = "stale";
			back.VODM759846(header.VODM217513());
			Assert.Equal("\0intro.htm\0\0", back.VODM217513());
			back.VODM546838("Title\0\0\0");
			Assert.Equal("Title", back.VODM929592);
		}

		[Fact]
		public void FindLinkReturnsTheMatchingItem()
		{
			VODM304477 header = HeaderWithLinks("a.htm", "b.htm", "c.htm");
			Assert.Same(header.VODM263679[1], header.VODM029726("b.htm"));
			Assert.Equal(new Point(2, 7), header.VODM224815("c.htm"));
			Assert.Null(header.VODM029726("none.htm"));
			Assert.Equal(new Point(-1, -1), header.VODM224815("none.htm"));
			Assert.Equal("b.htm", header.VODM150024("b.htm").Single().VODM260381);
			Assert.Equal(3, header.VODM880271().Count);
			Assert.Throws<ArgumentNullException>(() => header.VODM029726(null));
			Assert.Throws<ArgumentException>(() => header.VODM029726(""));
			header.VODM263679[2].VODM652987 = 1;
			Assert.Equal("b.htm", header.VODM150024("c.htm")[1].VODM374201);
			Assert.Equal(new Point(2, 7), header.VODM224815("c.htm"));
			Assert.Same(header.VODM263679[2], header.VODM029726("c.htm"));
			header.VODM263679.Add(new VODM461080());
			Assert.Equal("type=topic", header.VODM511007(3));
		}

		[Fact]
		public void FindLinkStopsOnCyclesAndBadParentsAndSkipsUnsetFields()
		{
			VODM304477 header = HeaderWithLinks("a.htm", "b.htm", "c.htm");
			header.VODM263679[1].VODM652987 = 2;
			header.VODM263679[2].VODM652987 = 1;
			header.VODM263679[0].VODM652987 = 99;
			Assert.Same(header.VODM263679[1], header.VODM029726("b.htm"));
			Assert.NotNull(header.VODM150024("c.htm"));
			Assert.Same(header.VODM263679[0], header.VODM029726("a.htm"));
			VODM304477 unset = new VODM304477();
			unset.VODM263679.Add(new VODM461080());
			unset.VODM263679.Add(new VODM461080(1, "v", "m", 0, "x.htm"));
			Assert.Null(unset.VODM029726("x.htm"));
			unset.VODM263679.Add(new VODM461080(1, "v", "m", 0, new string('y', 150)));
			Assert.NotNull(unset.VODM150024(new string('y', 150)));
		}

		[Fact]
		public void ItemCountGuardsIndexedAccessorsAndSort()
		{
			VODM304477 header = new VODM304477();
			for (int i = 0; i < 17; i++)
			{
				header.VODM263679.Add(new VODM461080(i, "v", "m", 0, i + ".htm") { VODM459856 = 100 - i });
			}
			Assert.True(header.VODM825175());
			Assert.Throws<Exception>(() => header.VODM257128());
			Assert.Throws<Exception>(() => header.VODM265611(true));
			Assert.Same(header.VODM263679[13], header.VODM941507());
			Assert.Null(header.VODM951925());
			for (int i = 17; i < 64; i++)
			{
				header.VODM263679.Add(new VODM461080(i, "v", "m", 0, i + ".htm") { VODM459856 = 100 - i });
			}
			header.VODM662245();
			Assert.Equal("63.htm", header.VODM263679[0].VODM374201);
			Assert.Equal(header.VODM263679.Select(item => item.VODM459856).OrderBy(n => n), header.VODM263679.Select(item => item.VODM459856));
		}

		[Fact]
		public void LinkItemBuildsItsTypeParamTargetString()
		{
			VODM461080 item = new VODM461080(3, "vmh", "media", 0, "page.htm?id=4");
			Assert.Equal("type=link; param=id=4; target=page.htm?id=4", item.VODM217513());
			VODM461080 anchor = new VODM461080(3, "vmh", "media", 0, "#part");
			Assert.Equal("type=topic; target=part", anchor.VODM217513());
			VODM461080 clone = anchor.VODM137803();
			anchor.VODM496097();
			Assert.Equal(new object[] { "#part", 3, "", 0 }, new object[] { clone.VODM374201, clone.VODM030049, anchor.VODM374201, anchor.VODM030049 });
			Assert.Equal("#part", clone.VODM525803.VODM374201);
		}

		[Fact]
		public void CaptionFormatsWriteParseCloneAndUpgrade()
		{
			VODM388776 formats = new VODM388776();
			formats.VODM853793.VODM884539 = Color.Yellow;
			formats.VODM853793.VODM083217 = "a|b;c";
			formats.VODM853793.VODM887146 = new Point(3, -4);
			formats.VODM853793.VODM383483 = new Font(FontFamily.GenericSansSerif, 12f);
			string text = formats.VODM217513();
			Assert.Equal(7, text.Split('|').Length);
			VODM388776 back = new VODM388776();
			back.VODM759846(text);
			Assert.Equal(Color.Yellow.ToArgb(), back.VODM853793.VODM884539.ToArgb());
			Assert.Equal("a|b;c", back.VODM853793.VODM083217);
			Assert.Equal(new Point(3, -4), back.VODM853793.VODM887146);
			Assert.Equal(12f, back.VODM853793.VODM383483.Size);
			Assert.Equal("Default", back.VODM394954.VODM305423);
			VODM388776 clone = back.VODM137803();
			clone.VODM853793.VODM083217 = "changed";
			Assert.Equal("a|b;c", back.VODM853793.VODM083217);
			VODM734348 old = new VODM734348();
			old.VODM851579.VODM579279 = 9;
			Assert.Equal(9, new VODM388776(old).VODM851579.VODM579279);
		}

		[Fact]
		public void SettingsNoteStoreAndMediaRecord()
		{
			VODM455371 settings = new VODM455371();
			Assert.Equal(1000, settings.VODM460413);
			Assert.False(settings.VODM629066);
			Assert.True(settings.VODM720631);
			Assert.Equal(FENNOZA.VODM049852.VODM237953, settings.VODM359776);
			VODM157008 notes = new VODM157008();
			notes.VODM285564("a.htm", "{\\rtf1 A}");
			notes.VODM285564("b.htm", "{\\rtf1 B}");
			VODM157008 loaded = new VODM157008(notes.VODM217513());
			Assert.Equal("{\\rtf1 B}", loaded.VODM671719("b.htm"));
			Assert.Equal(2, loaded.VODM454317());
			loaded.VODM524304();
			loaded.VODM759846(notes.VODM217513());
			Assert.Equal("{\\rtf1 A}", loaded.VODM671719("a.htm"));
			Assert.Equal("", loaded.VODM671719("c.htm"));
			VODM930521 media = new VODM930521("f.wmv");
			VODM930521 copy = media.VODM137803();
			copy.VODM261431 = "g.wmv";
			Assert.Equal("f.wmv", media.VODM261431);
		}

		private static string WordFile(string folder)
		{
			string w = "http://schemas.microsoft.com/office/word/2003/wordml";
			string Para(string style, string text) => "<w:p>" + (style == null ? "" : "<w:pPr><w:pStyle w:val=\"" + style + "\"/></w:pPr>") + "<w:r><w:t>" + text + "</w:t></w:r></w:p>";
			string path = Path.Combine(folder, "Guide.xml");
			File.WriteAllText(path, "<w:wordDocument xmlns:w=\"" + w + "\"><w:body>" + Para("Heading1", "Start") + Para(null, "Hello &amp; welcome") + Para("Heading2", "Install") + Para(null, "Run it.") + Para("Heading1", "Use") + "</w:body></w:wordDocument>");
			return path;
		}

		[Fact]
		public void WordToChmWritesHelpFilesFillsTheTreeAndNavigates()
		{
			string folder = Path.Combine(Path.GetTempPath(), "part6-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			using (Form form = new Form())
			{
				TreeView tree = new TreeView { Dock = DockStyle.Left };
				VODM545729.Word2CHM.WebBrowser browser = new VODM545729.Word2CHM.WebBrowser { Dock = DockStyle.Fill };
				form.Controls.Add(browser);
				form.Controls.Add(tree);
				VODM138043 project = new VODM138043(tree, browser);
				form.Show();
				string hhp = project.VODM769720(WordFile(folder));
				Application.DoEvents();
				string output = Path.Combine(folder, "Guide_chm");
				Assert.Equal(Path.Combine(output, "Guide.hhp"), hhp);
				Assert.Contains("Contents file=Guide.hhc", File.ReadAllText(hhp));
				Assert.Contains("0001.htm", File.ReadAllText(hhp));
				string hhc = File.ReadAllText(Path.Combine(output, "Guide.hhc"));
				Assert.Matches("Start.*<UL>.*Install.*</UL>.*Use", hhc);
				Assert.Contains("<p>Hello &amp; welcome</p>", File.ReadAllText(Path.Combine(output, "0000.htm")));
				Assert.Equal(new[] { "Start", "Use" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Equal("Install", tree.Nodes[0].Nodes[0].Text);
				Assert.Same(project.VODM762217()[0], project.VODM216426("0001.htm").VODM115839);
				tree.SelectedNode = tree.Nodes[0].Nodes[0];
				Application.DoEvents();
				Assert.EndsWith("0001.htm", browser.Url.ToString());
				Assert.StartsWith("Install", browser.Text);

				project.VODM762217()[1].VODM521976 = "remark";
				string xml = project.VODM605529(Path.Combine(folder, "Guide.w2c"));
				VODM138043 reopened = new VODM138043(new TreeView(), browser);
				Assert.Equal(Path.Combine(folder, "Guide.xml"), reopened.VODM255554(xml));
				Assert.Equal("Install", reopened.VODM762217()[0].Nodes[0].VODM170560);
				Assert.Equal("remark", reopened.VODM216426("0002.htm").VODM521976);
				reopened.VODM769720(Path.Combine(folder, "Guide.xml"));
				Assert.Equal("remark", reopened.VODM216426("0002.htm").VODM521976);
				string intro = Path.Combine(folder, "Intro.xml");
				File.WriteAllText(intro, File.ReadAllText(Path.Combine(folder, "Guide.xml")).Replace("<w:body>", "<w:body><w:p><w:r><w:t>Before</w:t></w:r></w:p>"));
				project.VODM769720(intro);
				Assert.Equal(new[] { "Intro", "Start", "Use" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Contains("<p>Before</p>", File.ReadAllText(Path.Combine(folder, "Intro_chm", "0000.htm")));
			}
			Directory.Delete(folder, true);
		}

		[Fact]
		public void FileNameDialogsKeepTheNameAndCheckIt()
		{
			using (VODM820368 correct = new VODM820368("my file.txt"))
			{
				correct.Show();
				Application.DoEvents();
				Assert.Equal(new[] { "my file.txt", "my file", "txt" }, new[] { correct.VODM894766.Text, correct.VODM266543.Text, correct.VODM030832.Text });
				correct.VODM266543.Text = "new/name";
				((Button)correct.AcceptButton).PerformClick();
				Assert.Equal(DialogResult.OK, correct.DialogResult);
				Assert.Equal("newname.txt", correct.VODM894766.Text);
			}
			using (VODM791714 rename = new VODM791714("/tmp/old.htm"))
			{
				rename.Show();
				Application.DoEvents();
				Assert.Equal("old.htm", rename.VODM266543.Text);
				rename.VODM030832.Text = " ";
				Assert.False(rename.AcceptButton is Button ok && ok.Enabled);
				rename.VODM030832.Text = "new.htm";
				Assert.True(((Button)rename.AcceptButton).Enabled);
			}
			using (VODM204168 wave = new VODM204168("/tmp/a.wav", "abc"))
			{
				wave.Show();
				Application.DoEvents();
				Assert.Equal("/tmp/a.wav", wave.Controls["label2"].Text);
				((Button)wave.Controls["button2"]).PerformClick();
				Application.DoEvents();
				Assert.True(wave.IsDisposed || !wave.Visible);
			}
		}
	}
}
