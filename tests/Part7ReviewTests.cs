using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class Part7ReviewTests
	{
		static ALRAVEX.VODM480423 Note(params string[] texts)
		{
			var note = new ALRAVEX.VODM480423();
			foreach (var t in texts)
				note.VODM667841.Add(new ALRAVEX.VODM480423Item((int)ALRAVEX.VODM567215.text, t));
			note.VODM667841.Add(new ALRAVEX.VODM480423Item((int)ALRAVEX.VODM567215.image, "pic.png"));
			return note;
		}

		[Fact]
		public void OrganizerBuildsItsPagesAndMenuAndFindsQuestionMarks()
		{
			var organizer = new VODM525326.QuestionMarkOrganizer();
			using (Part7ViewTests.Host(organizer))
			{
				organizer.SetContext(new ALRAVEX.VODM327784(), Note("第一题", "第二题"), false);
				Application.DoEvents();
				var tabs = (VODM525326.VODM830015)organizer.Controls.Find("tabControl1", true).Single();
				Assert.Equal(new[] { "第一题", "第二题" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
				Assert.Equal(new[] { "Add...", "在此插入书签", "-", "Insert Bookmark Here", "Insert Ripple Here", "Insert Ripple Tag Here", "Delete" },
					tabs.VODM492002.MenuItems.Cast<MenuItem>().Select(m => m.Text));

				organizer.VODM400556(20m);
				organizer.VODM400556(10m);
				Assert.Equal(20m, organizer.VODM690815(12m));
				Assert.Equal(20m, organizer.VODM421439());
				Assert.Equal(10m, organizer.VODM391171(12m));
				Assert.Equal(10m, organizer.VODM231090());
				Assert.Null(organizer.VODM690815(20m));
				Assert.Null(organizer.VODM391171(10m));
			}
		}

		[Fact]
		public void ReadOnlyOrganizerOffersOnlyRename()
		{
			var organizer = new VODM525326.QuestionMarkOrganizer();
			using (Part7ViewTests.Host(organizer))
			{
				organizer.SetContext(new ALRAVEX.VODM327784(), Note(), true);
				var tabs = (VODM525326.VODM830015)organizer.Controls.Find("tabControl1", true).Single();
				Assert.Equal(new[] { "Rename..." }, tabs.VODM492002.MenuItems.Cast<MenuItem>().Select(m => m.Text));
			}
		}

		[Fact]
		public void OrganizerAddressesSplitJoinAndValidate()
		{
			using (var organizer = new VODM525326.QuestionMarkOrganizer())
			{
				var list = (List<string>)Part7ViewTests.Call(organizer, "SplitAddresses", " a@b.com ;, Bob <bob@x.org>;; ");
				Assert.Equal(new[] { "a@b.com", "Bob <bob@x.org>" }, list);
				Assert.Equal("a@b.com; Bob <bob@x.org>", Part7ViewTests.Call(organizer, "JoinAddresses", list));

				var args = new object[] { list, null };
				Assert.True((bool)Part7ViewTests.Call(organizer, "ValidateAddresses", args));
				args = new object[] { new List<string> { "a@b.com", "not an address", "x@y" }, null };
				Assert.False((bool)Part7ViewTests.Call(organizer, "ValidateAddresses", args));
				Assert.Equal(new[] { "not an address", "x@y" }, (List<string>)args[1]);
			}
		}
		[Fact]
		public void CourseReviewJumpsBetweenQuestionMarksSeeksShowsCurtainAndBuildsSpeech()
		{
			var review = new VODM525326.CourseReviewPlayer();
			using (Part7ViewTests.Host(review))
			{
				var player = review.Controls.OfType<VODM525326.VODM966948>().Single();
				player.VODM852718 = 600;
				review.SetContext(new ALRAVEX.VODM327784 { Text = "课程" }, Note("第一句", "第二句"), null);
				Assert.Equal("第一句|第二句", review.SpeechStream);

				var marks = Part7ViewTests.Field<VODM525326.QuestionMarkOrganizer>(review, "m_questionMarks");
				marks.VODM400556(30m);
				marks.VODM400556(90m);

				review.VODM415512(50);
				Assert.Equal(50, player.VODM852780);
				Assert.True(player.Playing);

				review.VODM425949();
				Assert.Equal(91, player.VODM852780);
				review.VODM930349();
				Assert.Equal(90, player.VODM852780);
				review.VODM930349();
				Assert.Equal(30, player.VODM852780);

				var e = new FENNOZA.FourValueEventArgs(null, null, null, null) { m_Pos = 3725 };
				review.RetriveLineTimePos(ref e);
				Assert.Equal("1:2:5", e.DisplayText);

				review.ShowCurtain(true);
				var curtain = review.Controls["pbCurtain"];
				Assert.Same(review, curtain.Parent);
				Assert.True(curtain.Visible);
				review.ShowCurtain(false);
				Assert.False(curtain.Visible);
			}
		}
	}
}
