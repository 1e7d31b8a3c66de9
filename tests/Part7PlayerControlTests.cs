using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class Part7PlayerControlTests
	{
		[Fact]
		public void PlayerControlPlaysSeeksLogsLinesAndForwardsThePlayersEvents()
		{
			var control = new VODM824329.PlayerControl();
			using (Part7ViewTests.Host(control))
			{
				var player = control.Controls.OfType<VODM525326.VODM966948>().Single();
				player.VODM852718 = 100;
				control.SetContext(new ALRAVEX.VODM327784(), new DALDEVIA.Globals.VODM107138 { SectionDir = "sec" });

				control.VODM681287(42);
				control.VODM991003();
				Assert.Equal(42, player.VODM852780);
				Assert.True(player.Playing);
				control.VODM145375();
				Assert.False(player.Playing);

				var e = new FENNOZA.FourValueEventArgs(7, 3, null, null);
				control.RetriveLineTimePos(ref e);
				Assert.EndsWith("time sync received line: 3,7", VODM572630.VODM841038.Entries.Last());

				var raised = new List<string>();
				control.VODM676953 += (s, a) => raised.Add("note");
				control.VODM752712 += (object s, ref FENNOZA.TwoValueEventArgs a) => { raised.Add("pics"); ((List<string>)a.First).Add("p.png"); };
				control.VODM816463 += (s, a) => raised.Add("reread " + a.First + ">" + a.Second);
				control.VODM915045 += (s, a) => raised.Add("reread end " + a.Second);
				player.VODM432686 = new MELVIZO.VODM642833.VODM432686();
				player.VODM509070();
				Assert.Equal(1, player.VODM172092.size());

				DALDEVIA.VODM158552.PermanentLines.Add(DALDEVIA.VODM158552.CurrentLine + 5);
				int next = DALDEVIA.VODM158552.CurrentLine + 5;
				control.VODM681287(41);
				player.VODM852718 = 42;
				control.VODM991003();
				for (var until = DateTime.Now.AddSeconds(6); player.Playing && DateTime.Now < until; Application.DoEvents())
					System.Threading.Thread.Sleep(50);
				Assert.Equal(new[] { "note", "pics", "reread 42>41", "reread end 42" }, raised);
				Assert.Equal(next, DALDEVIA.VODM158552.CurrentLine);
			}
		}
	}
}
