using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class Part5Tests
	{
		static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
		}

		static object Call(object o, string name, params object[] args)
		{
			return o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);
		}

		// Runs act while a timer closes each new window (message box, dialog) and records its caption
		static List<string> CloseDialogs(Action act, Action<Form> onDialog = null)
		{
			var seen = new List<string>();
			var before = Application.OpenForms.Cast<Form>().ToList();
			using (var t = new Timer { Interval = 100 })
			{
				t.Tick += (s, e) =>
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
						if (!before.Contains(f) && f.Visible)
						{
							before.Add(f);
							seen.Add(f.Text);
							if (onDialog != null) onDialog(f); else f.Close();
						}
				};
				t.Start();
				act();
			}
			return seen;
		}

		static Form Host(Control c)
		{
			var f = new Form { Size = new Size(500, 400) };
			c.Dock = DockStyle.Fill;
			f.Controls.Add(c);
			f.Show();
			Application.DoEvents();
			return f;
		}

		static string TempDir()
		{
			string d = Path.Combine(Path.GetTempPath(), "p5_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(d);
			return d + Path.DirectorySeparatorChar;
		}

		[Fact]
		public void RecordContainersAddUpdateProcessRemoveFindAndList()
		{
			var log = new DALDEVIA.VODM173814();
			var a = new FENNOZA.VODM039673 { VODM605077 = 1 };
			var b = new FENNOZA.VODM039673 { VODM605077 = 2 };
			log.VODM904155(a);
			log.VODM904155(new List<FENNOZA.VODM039673> { b, new FENNOZA.VODM039673 { VODM605077 = 2 } });
			Assert.Equal(2, log.VODM137310().Count);
			Assert.Same(b, log.VODM595063(2));
			var a2 = new FENNOZA.VODM039673 { VODM605077 = 1, VODM632824 = "updated" };
			log.VODM852139(a2);
			Assert.Same(a, log.VODM099632(1));
			Assert.Equal("updated", a.VODM632824);
			log.VODM117206(a);
			Assert.Null(log.VODM595063(1));
			log.VODM662245();
			Assert.Empty(log.VODM137310());

			var queue = new DALDEVIA.RecordQueue();
			queue.VODM904155(a);
			queue.VODM904155(b);
			var head = queue.Dequeue();
			Assert.NotSame(a, head);
			Assert.Equal(1, head.VODM605077);
			Assert.Equal(2, queue.Dequeue().VODM605077);
			Assert.Null(queue.Dequeue());

			var list = new DALDEVIA.VODM320849<string>();
			list.VODM904155("x");
			Assert.True(list.VODM183004(1, "y"));
			Assert.True(list.VODM183004(0, "z"));
			Assert.False(list.VODM183004(5, "w"));
			Assert.Equal("z", list.VODM196425(0));
			Assert.Null(list.VODM196425(9));
			Assert.True(list.VODM539037("y"));
			Assert.False(list.VODM539037("y"));
			Assert.Equal(1, list.VODM264413);
		}

		[Fact]
		public void KeyTablesPairAndFileListEventCarryTheirValues()
		{
			DALDEVIA.Globals.VODM525868.VODM492610((int)DALDEVIA.VODM836656.VODM902245.eKeyLocalClientAddress, "127.0.0.1");
			Assert.Equal("127.0.0.1", DALDEVIA.Globals.VODM525868.VODM207042((int)DALDEVIA.VODM836656.VODM902245.eKeyLocalClientAddress));
			DALDEVIA.Globals.VODM490900.VODM492610((int)DALDEVIA.VODM666388.VODM902245.VODM621597, 42);
			Assert.Equal(42, DALDEVIA.Globals.VODM490900.VODM207042(0));
			Assert.Throws<IndexOutOfRangeException>(() => DALDEVIA.Globals.VODM490900.VODM207042((int)DALDEVIA.VODM666388.VODM902245.VODM897753));

			var pair = new DALDEVIA.NameValuePair("path", "a|b");
			string name = null, value = null;
			pair.Parse(pair.ToString(), ref name, ref value);
			Assert.Equal("path", name);
			Assert.Equal("a|b", value);

			var e = new DALDEVIA.VODM310142("f.chm", DALDEVIA.VODM310142.VODM126410.VODM850858);
			Assert.Equal("f.chm", e.VODM174885);
			Assert.Equal(DALDEVIA.VODM310142.VODM126410.VODM850858, e.VODM749395);
			Assert.Equal("VODM850858", e.VODM151559);
		}

		[Fact]
		public void BilingualMessageBoxFollowsTheCultureAndMdbIsAnExtension()
		{
			var saved = DALDEVIA.Globals.VODM966332;
			try
			{
				DALDEVIA.Globals.VODM966332 = new System.Globalization.CultureInfo("zh-CN");
				Assert.Equal(new[] { "标题" }, CloseDialogs(() => DALDEVIA.Globals.ShowBilingualMessage("msg", "Caption", "消息", "标题")));
				DALDEVIA.Globals.VODM966332 = new System.Globalization.CultureInfo("en-US");
				Assert.Equal(new[] { "Caption" }, CloseDialogs(() => DALDEVIA.Globals.ShowBilingualMessage("msg", "Caption", "消息", "标题")));
			}
			finally
			{
				DALDEVIA.Globals.VODM966332 = saved;
			}
			Assert.Contains(Path.GetExtension("notes.mdb"), DALDEVIA.Globals.VODM842215);
		}

		[Fact]
		public void HelpButtonOpensTheHelpPageOrSaysWhereItIs()
		{
			using (var f = new LorroVel.CHMReviewer())
			{
				f.Show();
				Application.DoEvents();
				Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DALDEVIA.Globals.VODM059293[2])));
				// Mono here has no shell handler for .htm files: the program then names the page in its message box
				var seen = CloseDialogs(() => ((Button)f.Controls["btnHelp"]).PerformClick());
				Assert.True(seen.Count == 0 || seen.SequenceEqual(new[] { DALDEVIA.Globals.VODM672616 }));
			}
		}

		[Fact]
		public void TopicIsSavedReadAndMovedOnDisk()
		{
			string chm = TempDir(), moved = TempDir();
			File.WriteAllText(chm + "intro.htm", "\uFEFF<p>intro</p>");
			var file = new ELBERIX.VODM998835.VODM795881(chm + "intro.htm", chm);
			var topic = ELBERIX.ChmTopic.Create(new ELBERIX.VODM998835.VODM976162 { Title = "Intro", Local = "en", FileName = "intro.htm", ChmPath = chm, File = file });
			Assert.Equal(chm + "intro.htm", topic.FullPath);
			Assert.Equal(System.Text.Encoding.UTF8.WebName, topic.Encoding.WebName);

			var ms = new MemoryStream();
			var w = new BinaryWriter(ms);
			topic.TopicsBinWrite(ref w);
			ms.Position = 0;
			var r = new BinaryReader(ms);
			var read = new ELBERIX.ChmTopic("", "", "", chm);
			read.TopicsBinRead(ref r);
			Assert.Equal(new[] { "Intro", "en", "intro.htm", chm + "intro.htm" }, new[] { read.Title, read.Local, read.FileName, read.FullPath });

			topic.MoveFileTo(moved + "intro.htm", moved);
			Assert.False(File.Exists(chm + "intro.htm"));
			Assert.True(File.Exists(moved + "intro.htm"));
			Assert.Equal(moved + "intro.htm", topic.FullPath);
			Assert.Equal("intro.htm", topic.Path);
			Assert.Equal(moved, file.ChmPath);
			File.Delete(moved + "intro.htm");
			Assert.Throws<FileNotFoundException>(() => topic.MoveFileTo(chm + "intro.htm", chm));
		}

		[Fact]
		public void SearchNavigatorListsRankedHitsAndActivatesOnDoubleClick()
		{
			var nav = new ELBERIX.VODM677654.SearchNavigator();
			using (var f = Host(nav))
			{
				var table = new DataTable();
				table.Columns.Add("Title");
				table.Columns.Add("Location");
				table.Columns.Add("Rank", typeof(int));
				table.Columns.Add("Content");
				table.Rows.Add("Printing", "print.htm", 0, "print a topic");
				table.Rows.Add("Search", "search.htm", 0, "print, print and print again");
				table.Rows.Add("About", "about.htm", 0, "version");
				nav.ShowHits(table);
				var lv = Get<ListView>(nav, "lvTopics");
				Assert.Equal(3, lv.Items.Count);

				var txt = Get<TextBox>(nav, "txtSearch");
				txt.Text = "print";
				Call(nav, "txtSearch_KeyPress", txt, new KeyPressEventArgs('\r'));
				Assert.Equal(new[] { "Search|search.htm|3", "Printing|print.htm|2" }, lv.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));

				Get<CheckBox>(nav, "chkTitleOnly").Checked = true;
				nav.RunSearch("print");
				Assert.Equal("Printing", lv.Items.Cast<ListViewItem>().Single().Text);
				Get<CheckBox>(nav, "chkTitle").Checked = true;
				nav.RunSearch("Pr?nt*");
				Assert.Single(lv.Items);
				nav.RunSearch("");
				Assert.Equal(3, lv.Items.Count);

				var raised = new List<string>();
				nav.VODM440078 += (s, e) => raised.Add("activated " + e.Title + " " + e.Location);
				nav.VODM312178 += (s, e) => raised.Add("complete");
				lv.Items[0].Selected = true;
				typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lv, new object[] { EventArgs.Empty });
				Assert.Equal(new[] { "activated Printing print.htm", "complete" }, raised);

				nav.ClearHits();
				Assert.Empty(lv.Items);
			}
		}

		static ELBERIX.VODM677654.VODM270899 Toc(string dir)
		{
			var toc = new ELBERIX.VODM677654.VODM270899();
			foreach (var n in new[] { "one", "two", "three" })
			{
				// each topic file is a script that notes it was opened (Mono runs the file itself when no shell handler opens it)
				File.WriteAllText(dir + n + ".sh", "#!/bin/sh\necho " + n + " >> " + dir + "opened.txt\n");
				System.Diagnostics.Process.Start("chmod", "+x " + dir + n + ".sh").WaitForExit();
				toc.Add(new VODM545729.LinkInfo { VODM260381 = "Topic " + n, FileName = n + ".sh", VODM666813 = "" });
			}
			toc.Add(new VODM545729.LinkInfo { VODM260381 = "Topic two, part 2", FileName = "two.sh", VODM666813 = "p2.htm" });
			return toc;
		}

		static void RightClick(ListView lv, int index)
		{
			var p = lv.Items[index].Bounds.Location + new Size(2, 2);
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lv, new object[] { new MouseEventArgs(MouseButtons.Right, 1, p.X, p.Y, 0) });
			lv.ContextMenuStrip.Show(lv, p);
			Application.DoEvents();
		}

		[Fact]
		public void TopicNavigatorShowsContentsAndItsContextMenuActs()
		{
			string dir = TempDir();
			var nav = new ELBERIX.VODM677654.TopicNavigator();
			using (var f = Host(nav))
			{
				nav.VODM454988(Toc(dir));
				nav.VODM981494("three.sh"); // before the header is made
				Assert.Equal("Topic three", Get<VODM545729.LinkInfo>(nav, "currentEntry").VODM260381);
				nav.VODM223014(new VODM545729.VODM455371());
				nav.VODM555844.VODM888399 = dir;
				Assert.True(nav.VODM555844.Visible);
				nav.VODM555844.Show(false);
				Assert.False(nav.VODM555844.Visible);
				nav.VODM555844.Show(true);
				Assert.Equal("Contents", nav.VODM555844.VODM803652);
				nav.VODM454988(Toc(dir));
				var lv = Get<ListView>(nav, "lvTopics");
				Assert.Equal(new[] { "Topic one", "Topic two", "Topic three", "Topic two, part 2" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text));
				var opened = new List<object>();
				nav.VODM317590 += (s, e) => opened.Add(Get<VODM545729.LinkInfo>(nav, "currentEntry"));

				var menu = lv.ContextMenuStrip;
				Func<string, ToolStripMenuItem> item = name => (ToolStripMenuItem)menu.Items[name];
				RightClick(lv, 0);
				item("tsmiOpen").PerformClick();
				Assert.Equal("Topic one", ((VODM545729.LinkInfo)opened.Last()).VODM260381);

				RightClick(lv, 2);
				Assert.False(item("tsmiSeeAlso").Enabled);
				item("tsmiOpenInNewWindow").PerformClick();
				for (int i = 0; i < 50 && !File.Exists(dir + "opened.txt"); i++) System.Threading.Thread.Sleep(100);
				Assert.Equal("three", File.ReadAllText(dir + "opened.txt").Trim());

				item("tsmiNextTopic").PerformClick();
				Assert.Equal("Topic two", ((VODM545729.LinkInfo)opened.Last()).VODM260381);
				RightClick(lv, 1);
				Assert.Equal(new[] { "Topic two, part 2" }, item("tsmiSeeAlso").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
				item("tsmiNextTopic").PerformClick();
				Assert.Equal("Topic three", ((VODM545729.LinkInfo)opened.Last()).VODM260381);
				item("tsmiPreviousTopic").PerformClick();
				Assert.Equal("Topic two", ((VODM545729.LinkInfo)opened.Last()).VODM260381);
				item("tsmiSeeAlso").DropDownItems[0].PerformClick();
				Assert.Equal(dir + "two.sh::/p2.htm", nav.VODM555844.VODM888441);

				Assert.Equal(2, nav.VODM705663("topic THREE", null, RichTextBoxFinds.None).Index);
				Assert.Null(nav.VODM705663("topic THREE", null, RichTextBoxFinds.MatchCase));
				Assert.Equal(1, nav.VODM705663("", new List<string> { "two" }, RichTextBoxFinds.None).Index);
				Assert.True(lv.Items[1].Selected);
				RightClick(lv, 0);
				item("tsmiLocateTopic").PerformClick();
				Assert.True(lv.Items[3].Selected);

				RightClick(lv, 0);
				Assert.NotEmpty(CloseDialogs(() => item("tsmiPrintTopic").PerformClick()));
				Assert.Equal(dir + "one.sh", nav.VODM555844.VODM888441);
				nav.VODM981494("none.htm");
				Assert.Equal(dir + "one.sh", nav.VODM555844.VODM888441);
				RightClick(lv, 0);
				Assert.Single(CloseDialogs(() => item("tsmiHelpAbout").PerformClick()));
				nav.VODM454988(Toc(dir), new ELBERIX.VODM677654.VODM560245("three"));
				Assert.Equal("Topic three", lv.Items.Cast<ListViewItem>().Single().Text);
			}
		}

		[Fact]
		public void ReviewControlShowsNoteHighlightsTermsAndPassesEventsOn()
		{
			var review = new VODM659964.ReviewControl();
			string settings = Path.Combine(TempDir(), "LorroVel.Settings");
			VODM659964.VODM428701.FileName = settings;
			using (var f = Host(review))
			{
				review.VODM223414(@"{\rtf1\ansi Hello world, hello again}", new List<string> { "hello" }, RichTextBoxFinds.None);
				var rtb = Get<RichTextBox>(review, "rtxtCreateNote");
				Assert.Equal("Hello world, hello again", rtb.Text.Trim());
				var marked = "";
				for (int i = 0; i < rtb.TextLength; i++)
				{
					rtb.Select(i, 1);
					marked += rtb.SelectionColor.ToArgb() == Color.Red.ToArgb() ? "^" : " ";
				}
				Assert.Equal("^^^^^        ^^^^^      ", marked);

				var raised = new List<string>();
				review.VODM914172 += (object s, ref FENNOZA.VODM456951 e) => { raised.Add("timer"); e.m_returnRes = true; };
				review.VODM625590 += (s, e) => raised.Add("line " + e.m_returnRes);
				review.VODM752712 += (object s, ref FENNOZA.TwoValueEventArgs e) => raised.Add("pics");
				review.VODM767254 += (s, e) => raised.Add("current");
				review.VODM207135 += (s, e) => raised.Add("question");
				review.VODM315235 += (s, e) => raised.Add("mode");
				review.VODM037708 += (s, e) => raised.Add("track");
				review.VODM417759 += (s, e) => raised.Add("side");
				review.VODM687634 += (s, e) => raised.Add("lrc");
				review.VODM360114 += (s, e) => raised.Add("srt");
				review.VODM636754 += (s, e) => raised.Add("vlrc");
				review.VODM708878 += (s, e) => raised.Add("set note");
				review.VODM131677 += (s, e) => raised.Add("note text");
				review.VODM482773 += (s, e) => raised.Add("invalidate");
				review.VODM516109 += (s, e) => raised.Add("link");
				var container = Get<VODM659964.VODM315067>(review, "cpReviewContainer");
				foreach (var b in new[] { "tsbNext", "tsbShowTrack", "tsbSideNote", "tsbLoadLrc", "tsbLoadSrt", "tsbLoadVLrc" })
					Get<ToolStripButton>(container, b).PerformClick();
				Get<ToolStripComboBox>(container, "cboMode").SelectedIndex = 1;
				var note = Get<VODM659964.NoteBox>(review, "cbNote");
				Get<ToolStripButton>(review, "VODM218224").PerformClick();
				note.Text = "my note";
				note.Visible = false;
				typeof(RichTextBox).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(rtb, new object[] { new LinkClickedEventArgs("http://127.0.0.1/") });
				Assert.Equal(new[] { "timer", "line True", "pics", "current", "question", "track", "side", "lrc", "srt", "vlrc", "mode", "set note", "note text", "invalidate", "link" }, raised);

				container.VODM626373(VODM659964.VODM466696.Subtitle, false);
				Assert.False(review.VODM091056(VODM659964.VODM466696.Subtitle));
				Assert.True(review.VODM091056(VODM659964.VODM466696.Note));

				var repeat = Get<ToolStripButton>(review, "tsbRepeat");
				var replay = Get<ToolStripButton>(review, "VODM601233");
				replay.PerformClick();
				Assert.False(repeat.Checked);
				replay.PerformClick();
				Assert.True(repeat.Checked);
				VODM659964.Settings.StudyInstance.VODM238543 = 0;
				replay.PerformClick();
				Assert.True(repeat.Checked);
				VODM659964.Settings.StudyInstance.VODM238543 = 1234;
			}
			Assert.Contains("1234", File.ReadAllText(settings));
			VODM659964.Settings.StudyInstance.VODM238543 = 1;
			using (var f = Host(new VODM659964.ReviewControl()))
				Assert.Equal(1234, VODM659964.Settings.StudyInstance.VODM238543);
			VODM659964.Settings.StudyInstance.VODM238543 = 500;
		}

		[Fact]
		public void VerificationPromptChecksFieldsAndClosingEndsTheProgram()
		{
			VODM659964.VODM009271 prompt = null;
			var ui = new System.Threading.Thread(() => { prompt = new VODM659964.VODM009271(); Application.Run(prompt); });
			ui.Start();
			for (int i = 0; i < 100 && (prompt == null || !prompt.IsHandleCreated); i++) System.Threading.Thread.Sleep(50);
			var texts = new List<string>();
			prompt.Invoke((MethodInvoker)delegate
			{
				var label = (Label)prompt.Controls["promptLabel"];
				var verify = (Button)prompt.Controls["verifyButton"];
				prompt.VODM122141.Text = "user";
				verify.PerformClick();
				texts.Add(label.Text + "|" + prompt.ActiveControl.Name);
				prompt.VODM624582.Text = "secret";
				prompt.VODM763753.Text = "server";
				verify.PerformClick();
				texts.Add(label.Text + "|" + prompt.VODM624582.Text);
				((Button)prompt.Controls["closeButton"]).PerformClick();
			});
			Assert.True(ui.Join(10000));
			Assert.Equal(new[] { "Please fill in every field.|VODM624582", "Verification failed.|" }, texts);
			Assert.True(prompt.IsDisposed);
		}

		[Fact]
		public void DialogsHandBackWhatTheUserEnteredOnOk()
		{
			using (var dlg = new VODM935299.AddKeywordForm("lesson.avi", "7"))
			{
				var result = DialogResult.None;
				bool okEnabledFirst = true;
				CloseDialogs(() => result = dlg.ShowDialog(), d =>
				{
					var ok = (Button)d.Controls["btnOK"];
					okEnabledFirst = ok.Enabled;
					dlg.Textkeyword.Text = "grammar";
					dlg.TextCommon.Text = "common words";
					ok.PerformClick();
				});
				Assert.False(okEnabledFirst);
				Assert.Equal(DialogResult.OK, result);
				Assert.Equal("添加关键词 lesson.avi", dlg.Text);
				Assert.Equal("grammar", dlg.Textkeyword.Text);
			}
			using (var dlg = new VODM935299.AddKeywordForm("lesson.avi", "7"))
			{
				var result = DialogResult.None;
				CloseDialogs(() => dlg.ShowDialog(), d =>
				{
					dlg.Textkeyword.Text = "grammar";
					var esc = Message.Create(dlg.Textkeyword.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero); // WM_KEYDOWN as the message loop hands it on
					dlg.Textkeyword.PreProcessMessage(ref esc);
					result = dlg.DialogResult;
					d.Close();
				});
				Assert.Equal(DialogResult.Cancel, result);
			}
			using (var dlg = new VODM935299.FileListForm("/tmp/lesson.vmc"))
			{
				var result = DialogResult.None;
				CloseDialogs(() => result = dlg.ShowDialog(), d => ((Button)d.Controls["btnOk"]).PerformClick());
				Assert.Equal(DialogResult.OK, result);
				Assert.Equal("lesson.vmc", dlg.Text);
				Assert.IsType<VODM545729.VODM313707>(dlg.Controls["axShockwaveFlash1"]);
			}
		}

		[Fact]
		public void DesignValueConverterRoundTripsInvariantStrings()
		{
			var saved = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try
			{
				Assert.Equal("1.5", LorroVel.DesignValueConverter.DecimalToString(1.5m));
				Assert.Equal(1.5m, LorroVel.DesignValueConverter.StringToDecimal("1.5"));
				Assert.Equal("3, 4", LorroVel.DesignValueConverter.PointToString(new Point(3, 4)));
				Assert.Equal(new Point(3, 4), LorroVel.DesignValueConverter.StringToPoint("3, 4"));
				Assert.Equal(new Size(5, 6), LorroVel.DesignValueConverter.StringToSize(LorroVel.DesignValueConverter.SizeToString(new Size(5, 6))));
				Assert.ThrowsAny<Exception>(() => LorroVel.DesignValueConverter.StringToPoint("3"));
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = saved;
			}
		}
	}
}
