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
		private static VmhHeader HeaderWithLinks(params string[] links)
		{
			VmhHeader header = new VmhHeader();
			foreach (string link in links)
			{
				header.LinkItems.Add(new VmhLinkItem(1, "vmh", "media", 0, link));
			}
			header.SetLinkInfos(links.Select((link, i) => new LinkInfo { VODM260381 = link, Location = new Point(i, 7) }).ToList());
			return header;
		}

		[Fact]
		public void HeaderEscapesUrlAndLinkNameAndCutsTheRoot()
		{
			VmhHeader header = new VmhHeader();
			header.Title = "Help";
			header.RootUrl = "C:\\help";
			header.Url = "C:\\help\\my page%.htm";
			header.LinkName = "a b'(c);";
			Assert.Equal("my%20page%25.htm", header.Url);
			Assert.Equal("a%20b%27%28c%29%3B", header.LinkName);
			Assert.Equal("a%20b%27%28c%29%3B", header.DisplayName);
			Assert.Throws<NotSupportedException>(() => header.RootUrl = new string('x', 251));
		}

		[Fact]
		public void HelpInstanceStringAndServerCtorAreKept()
		{
			VmhHeader header = new VmhHeader("host\\intro.htm\\Introduction\\Guide", 0, "");
			Assert.Equal("host", header.HostName);
			Assert.Equal("Guide\0intro.htm\0Introduction\0", header.Serialize());
			Assert.Equal("", new VmhHeader("host\\only", 0, "").LinkName);
			Assert.Equal("srv:8080", new VmhHeader("srv", 8080).HostName);
		}

		[Fact]
		public void CloneCopiesEveryFieldOnce()
		{
			VmhHeader header = new VmhHeader();
			header.RootUrl = "C:\\help";
			header.Url = "C:\\help\\a b.htm";
			header.LinkName = "x y";
			header.DisplayName = "Shown";
			header.Title = "T";
			VmhHeader clone = new VmhHeader(header, true);
			Assert.Null(clone.HeaderIndex);
			Assert.Equal(new[] { "C:\\help\\", "a%20b.htm" }, new[] { clone.RootUrl, clone.Url });
			Assert.Equal("T\0x%20y\0Shown\0", new VmhHeader(clone, true).Serialize());
			header.HeaderIndex = VODM941980.VODM943899();
			header.VODM617423 = 4;
			header.VODM871536 = 64;
			VmhHeader indexed = new VmhHeader(header, true);
			Assert.Equal(4, indexed.VODM961563());
			Assert.Equal(64, indexed.VODM871536);
		}

		[Fact]
		public void UpgradeCarriesTheOldHeaderItsItemsAndFormats()
		{
			VmhHeader31 old = new VmhHeader31("", 0);
			old.Title = "Old";
			old.RootUrl = "http://host/help";
			old.Url = "http://host/help/sub/page.htm";
			old.LinkName = "link";
			old.DisplayName = "Display";
			old.HostName = "host";
			old.Formats = new CaptionFormatSet31();
			old.Formats.VODM256942.ForeColor = Color.Red;
			old.LinkItems = new List<VmhLinkItem31> { new VmhLinkItem31 { VODM030049 = 5, Link = "a.htm", SearchText = "a.htm" } };
			VmhHeader header = new VmhHeader(old);
			Assert.Equal("Old\0link\0Display\0", header.Serialize());
			Assert.Equal(new[] { "host", "sub\\page.htm\\" }, new[] { header.HostName, header.Folder });
			Assert.Equal(Color.Red.ToArgb(), header.Formats.VODM256942.ForeColor.ToArgb());
			Assert.Equal(5, header.LinkItems[0].VODM030049);
			Assert.Equal("type=topic; target=a.htm", header.GetLinkItemText(0));
			VmhHeader parsed = new VmhHeader(new VmhHeader31("host\\p.htm\\disp\\Title", 0) { Formats = new CaptionFormatSet31(new VODM979198()) });
			Assert.Equal(new[] { "host", "Title\0p.htm\0disp\0" }, new[] { parsed.HostName, parsed.Serialize() });
			Assert.Equal("Default", parsed.Formats.VODM851579.VODM305423);
		}

		[Fact]
		public void HeaderStringRoundTripsEmptyFields()
		{
			VmhHeader header = new VmhHeader();
			header.LinkName = "intro.htm";
			VmhHeader back = new VmhHeader();
			back.Title = "stale";
			back.Deserialize(header.Serialize());
			Assert.Equal("\0intro.htm\0\0", back.Serialize());
			back.VODM546838("Title\0\0\0");
			Assert.Equal("Title", back.Title);
		}

		[Fact]
		public void FindLinkReturnsTheMatchingItem()
		{
			VmhHeader header = HeaderWithLinks("a.htm", "b.htm", "c.htm");
			Assert.Same(header.LinkItems[1], header.FindLink("b.htm"));
			Assert.Equal(new Point(2, 7), header.FindLinkLocation("c.htm"));
			Assert.Null(header.FindLink("none.htm"));
			Assert.Equal(new Point(-1, -1), header.FindLinkLocation("none.htm"));
			Assert.Equal("b.htm", header.FindLinkChain("b.htm").Single().VODM260381);
			Assert.Equal(3, header.GetLinkInfos().Count);
			Assert.Throws<ArgumentNullException>(() => header.FindLink(null));
			Assert.Throws<ArgumentException>(() => header.FindLink(""));
			header.LinkItems[2].ParentOffset = 1;
			Assert.Equal("b.htm", header.FindLinkChain("c.htm")[1].Link);
			Assert.Equal(new Point(2, 7), header.FindLinkLocation("c.htm"));
			Assert.Same(header.LinkItems[2], header.FindLink("c.htm"));
			header.LinkItems.Add(new VmhLinkItem());
			Assert.Equal("type=topic", header.GetLinkItemText(3));
		}

		[Fact]
		public void FindLinkStopsOnCyclesAndBadParentsAndSkipsUnsetFields()
		{
			VmhHeader header = HeaderWithLinks("a.htm", "b.htm", "c.htm");
			header.LinkItems[1].ParentOffset = 2;
			header.LinkItems[2].ParentOffset = 1;
			header.LinkItems[0].ParentOffset = 99;
			Assert.Same(header.LinkItems[1], header.FindLink("b.htm"));
			Assert.NotNull(header.FindLinkChain("c.htm"));
			Assert.Same(header.LinkItems[0], header.FindLink("a.htm"));
			VmhHeader unset = new VmhHeader();
			unset.LinkItems.Add(new VmhLinkItem());
			unset.LinkItems.Add(new VmhLinkItem(1, "v", "m", 0, "x.htm"));
			Assert.Null(unset.FindLink("x.htm"));
			unset.LinkItems.Add(new VmhLinkItem(1, "v", "m", 0, new string('y', 150)));
			Assert.NotNull(unset.FindLinkChain(new string('y', 150)));
		}

		[Fact]
		public void ItemCountGuardsIndexedAccessorsAndSort()
		{
			VmhHeader header = new VmhHeader();
			for (int i = 0; i < 17; i++)
			{
				header.LinkItems.Add(new VmhLinkItem(i, "v", "m", 0, i + ".htm") { Index = 100 - i });
			}
			Assert.True(header.VODM825175());
			Assert.Throws<Exception>(() => header.VODM257128());
			Assert.Throws<Exception>(() => header.VODM265611(true));
			Assert.Same(header.LinkItems[13], header.VODM941507());
			Assert.Null(header.VODM951925());
			for (int i = 17; i < 64; i++)
			{
				header.LinkItems.Add(new VmhLinkItem(i, "v", "m", 0, i + ".htm") { Index = 100 - i });
			}
			header.VODM662245();
			Assert.Equal("63.htm", header.LinkItems[0].Link);
			Assert.Equal(header.LinkItems.Select(item => item.Index).OrderBy(n => n), header.LinkItems.Select(item => item.Index));
		}

		[Fact]
		public void LinkItemBuildsItsTypeParamTargetString()
		{
			VmhLinkItem item = new VmhLinkItem(3, "vmh", "media", 0, "page.htm?id=4");
			Assert.Equal("type=link; param=id=4; target=page.htm?id=4", item.Serialize());
			VmhLinkItem anchor = new VmhLinkItem(3, "vmh", "media", 0, "#part");
			Assert.Equal("type=topic; target=part", anchor.Serialize());
			VmhLinkItem clone = anchor.Clone();
			anchor.VODM496097();
			Assert.Equal(new object[] { "#part", 3, "", 0 }, new object[] { clone.Link, clone.VODM030049, anchor.Link, anchor.VODM030049 });
			Assert.Equal("#part", clone.AlternateLinkInfo.Link);
		}

		[Fact]
		public void CaptionFormatsWriteParseCloneAndUpgrade()
		{
			CaptionFormatSet formats = new CaptionFormatSet();
			formats.VODM853793.ForeColor = Color.Yellow;
			formats.VODM853793.Text = "a|b;c";
			formats.VODM853793.VODM887146 = new Point(3, -4);
			formats.VODM853793.Font = new Font(FontFamily.GenericSansSerif, 12f);
			string text = formats.Serialize();
			Assert.Equal(7, text.Split('|').Length);
			CaptionFormatSet back = new CaptionFormatSet();
			back.Deserialize(text);
			Assert.Equal(Color.Yellow.ToArgb(), back.VODM853793.ForeColor.ToArgb());
			Assert.Equal("a|b;c", back.VODM853793.Text);
			Assert.Equal(new Point(3, -4), back.VODM853793.VODM887146);
			Assert.Equal(12f, back.VODM853793.Font.Size);
			Assert.Equal("Default", back.VODM394954.VODM305423);
			CaptionFormatSet clone = back.Clone();
			clone.VODM853793.Text = "changed";
			Assert.Equal("a|b;c", back.VODM853793.Text);
			CaptionFormatSet31 old = new CaptionFormatSet31();
			old.VODM851579.VODM579279 = 9;
			Assert.Equal(9, new CaptionFormatSet(old).VODM851579.VODM579279);
		}

		[Fact]
		public void SettingsNoteStoreAndMediaRecord()
		{
			VODM455371 settings = new VODM455371();
			Assert.Equal(1000, settings.VODM460413);
			Assert.False(settings.VODM629066);
			Assert.True(settings.VODM720631);
			Assert.Equal(FENNOZA.VODM049852.VODM237953, settings.VODM359776);
			LinkNoteStore notes = new LinkNoteStore();
			notes.AddNote("a.htm", "{\\rtf1 A}");
			notes.AddNote("b.htm", "{\\rtf1 B}");
			LinkNoteStore loaded = new LinkNoteStore(notes.Serialize());
			Assert.Equal("{\\rtf1 B}", loaded.FindRtf("b.htm"));
			Assert.Equal(2, loaded.GetNoteCount());
			loaded.ClearNotes();
			loaded.Deserialize(notes.Serialize());
			Assert.Equal("{\\rtf1 A}", loaded.FindRtf("a.htm"));
			Assert.Equal("", loaded.FindRtf("c.htm"));
			VODM930521 media = new VODM930521("f.wmv");
			VODM930521 copy = media.Clone();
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
				string hhp = project.ConvertWordFile(WordFile(folder));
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
				Assert.Same(project.GetNodes()[0], project.FindNodeByLink("0001.htm").VODM115839);
				tree.SelectedNode = tree.Nodes[0].Nodes[0];
				Application.DoEvents();
				Assert.EndsWith("0001.htm", browser.Url.ToString());
				Assert.StartsWith("Install", browser.Text);

				project.GetNodes()[1].VODM521976 = "remark";
				string xml = project.SaveProject(Path.Combine(folder, "Guide.w2c"));
				VODM138043 reopened = new VODM138043(new TreeView(), browser);
				Assert.Equal(Path.Combine(folder, "Guide.xml"), reopened.OpenProject(xml));
				Assert.Equal("Install", reopened.GetNodes()[0].Nodes[0].VODM170560);
				Assert.Equal("remark", reopened.FindNodeByLink("0002.htm").VODM521976);
				reopened.ConvertWordFile(Path.Combine(folder, "Guide.xml"));
				Assert.Equal("remark", reopened.FindNodeByLink("0002.htm").VODM521976);
				string intro = Path.Combine(folder, "Intro.xml");
				File.WriteAllText(intro, File.ReadAllText(Path.Combine(folder, "Guide.xml")).Replace("<w:body>", "<w:body><w:p><w:r><w:t>Before</w:t></w:r></w:p>"));
				project.ConvertWordFile(intro);
				Assert.Equal(new[] { "Intro", "Start", "Use" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Contains("<p>Before</p>", File.ReadAllText(Path.Combine(folder, "Intro_chm", "0000.htm")));
			}
			Directory.Delete(folder, true);
		}

		[Fact]
		public void FileNameDialogsKeepTheNameAndCheckIt()
		{
			using (FileNameCorrectForm correct = new FileNameCorrectForm("my file.txt"))
			{
				correct.Show();
				Application.DoEvents();
				Assert.Equal(new[] { "my file.txt", "my file", "txt" }, new[] { correct.VODM894766.Text, correct.VODM266543.Text, correct.VODM030832.Text });
				correct.VODM266543.Text = "new/name";
				((Button)correct.AcceptButton).PerformClick();
				Assert.Equal(DialogResult.OK, correct.DialogResult);
				Assert.Equal("newname.txt", correct.VODM894766.Text);
			}
			using (FileRenameForm rename = new FileRenameForm("/tmp/old.htm"))
			{
				rename.Show();
				Application.DoEvents();
				Assert.Equal("old.htm", rename.VODM266543.Text);
				rename.VODM030832.Text = " ";
				Assert.False(rename.AcceptButton is Button ok && ok.Enabled);
				rename.VODM030832.Text = "new.htm";
				Assert.True(((Button)rename.AcceptButton).Enabled);
			}
			using (WaveFormDisplayForm wave = new WaveFormDisplayForm("/tmp/a.wav", "abc"))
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
