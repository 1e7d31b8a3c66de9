using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class Part7PlayerControlTests
	{
		[Fact]
		public void PlayerControlPlaysSeeksLogsLinesAndForwardsMoves()
		{
			var control = new VODM824329.VODM417897();
			using (Part7ViewTests.Host(control))
			{
				var player = control.Controls.OfType<VODM525326.VODM966948>().Single();
				player.VODM852718 = 100;
				control.VODM168164(new ALRAVEX.VODM327784(), new DALDEVIA.VODM318736.VODM107138 { SectionDir = "sec" });

				control.VODM681287(42);
				control.VODM991003();
				Assert.Equal(42, player.VODM852780);
				Assert.True(player.Playing);
				control.VODM145375();
				Assert.False(player.Playing);

				var e = new FENNOZA.VODM635846(7, 3, null, null);
				control.RetriveLineTimePos(ref e);
				Assert.EndsWith("time sync received line: 3,7", VODM572630.VODM841038.Entries.Last());

				int line = DALDEVIA.VODM158552.CurrentLine;
				Part7ViewTests.Call(control, "OnMoveDownRequested", control, new FENNOZA.VODM630248(null, null));
				Assert.Equal(line + 1, DALDEVIA.VODM158552.CurrentLine);
				decimal delay = DALDEVIA.VODM158552.Delay;
				Part7ViewTests.Call(control, "OnMoveDelayedRequested", control, new FENNOZA.VODM630248(null, null));
				Assert.Equal(delay - 0.30m, DALDEVIA.VODM158552.Delay);
				DALDEVIA.VODM158552.dThreshold = 2m;
				Part7ViewTests.Call(control, "OnThresholdReset", control, new FENNOZA.VODM456951());
				Assert.Equal(0.3m, DALDEVIA.VODM158552.dThreshold);

			}
		}
	}
}
