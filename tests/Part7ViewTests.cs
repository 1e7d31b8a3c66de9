using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class Part7ViewTests
	{
		internal static T Field<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
		}

		internal static object Call(object o, string name, params object[] args)
		{
			return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
		}

		internal static Form Host(Control c)
		{
			var f = new Form { Width = 800, Height = 600 };
			c.Dock = DockStyle.Fill;
			f.Controls.Add(c);
			f.Show();
			Application.DoEvents();
			return f;
		}

		[Fact]
		public void TabbedRecordViewOpensSelectsChangesAndClosesPages()
		{
			var view = new VODM564159.RecordViewer();
			using (Host(view))
			{
				var raised = new List<string>();
				view.VODM296915 += (s, e) => raised.Add("opened");
				view.VODM049102 += (s, e) => raised.Add("selected");
				view.VODM259315 += (s, e) => raised.Add("changing");
				view.VODM144054 += (s, e) => raised.Add("closed");
				var tabs = view.Controls.OfType<TabControl>().Single();

				view.SetContext(new ALRAVEX.VODM327784 { Text = "Record A" }, null);
				Application.DoEvents();
				Assert.Equal("Record A", tabs.SelectedTab.Text);
				Assert.Contains("opened", raised);
				Assert.Contains("changing", raised);
				Assert.Contains("selected", raised);

				view.SetContext(new ALRAVEX.VODM327784 { Text = "Record A" }, null);
				Assert.Equal(2, tabs.TabCount);

				tabs.ContextMenuStrip.Items[0].PerformClick();
				Assert.Equal(1, tabs.TabCount);
				Assert.Equal("closed", raised.Last());

				var before = tabs.SelectedTab;
				view.VODM259315 += (s, e) => e.Fourth = true;
				view.SetContext(new ALRAVEX.VODM327784 { Text = "Record B" }, null);
				Assert.Equal(2, tabs.TabCount);
				Assert.Same(before, tabs.SelectedTab);

				view.DisplayMode = VODM564159.RecordViewer.RecordDisplayMode.Disk;
				Assert.False(tabs.Visible);
				Assert.Throws<NotSupportedException>(() => view.DisplayMode = VODM564159.RecordViewer.RecordDisplayMode.Max);
			}
		}

		[Fact]
		public void NavigationPaneShowsTheItemAndRecordItIsGiven()
		{
			using (var nav = new VODM564159.NavigationPane())
			{
				var item = new ALRAVEX.VODM174728();
				var record = new ALRAVEX.VODM327784 { Text = "导航记录" };
				nav.VODM970762(item, record);
				Assert.Same(item, nav.VODM626435);
				Assert.Same(record, nav.VODM866632);
				Assert.Equal("导航记录", nav.VODM351570);
			}
		}

		[Fact]
		public void LoginFailurePromptShowsOrgUserAndTimeAndOkCloses()
		{
			var prompt = new VODM564159.LoginFailedPrompt("OrgX");
			prompt.Show();
			Application.DoEvents();
			var message = prompt.Controls["messageTextBox"];
			Assert.StartsWith("OrgX：", message.Text);
			Assert.Matches(@"\d\d:\d\d:\d\d$", message.Text);
			Assert.True(Field<Timer>(prompt, "refreshTimer").Enabled);

			prompt.VODM180045.Text = "alice";
			Assert.StartsWith("OrgX：alice ", message.Text);

			((Button)prompt.Controls["okButton"]).PerformClick();
			Application.DoEvents();
			Assert.True(prompt.IsDisposed);
		}


		[Fact]
		public void HistoryWindowHasItsHeaderAndTheCloseButtonClosesIt()
		{
			var history = new VODM564159.HistoryWindow();
			history.Show();
			Application.DoEvents();
			Assert.Contains(history.Controls.Cast<Control>(), c => c is VODM420952.VODM667692);
			((Button)history.Controls["closeButton"]).PerformClick();
			Application.DoEvents();
			Assert.True(history.IsDisposed);
		}
	}
}
