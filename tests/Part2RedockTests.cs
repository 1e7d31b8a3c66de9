using System.Drawing;
using System.Linq;
using MELVIZO.VODM642833;
using MELVIZO.VODM861179;
using Xunit;

namespace Tests
{
	// The redocker with its protected drag steps reachable, as its base calls them during a drag.
	class Part2Redocker : VODM200072
	{
		public DropTarget Find(Point p) { return FindTarget(p); }
		public void Start() { Initialize(); }
		public void Feedback(DropTarget t) { UpdateFeedbackForTarget(t); }
	}

	public class Part2RedockTests
	{
		[Fact]
		public void RedockerFindsThePaneUnderTheMouseAndHighlightsEachPanePerItsKind()
		{
			using (var host = new VODM8WiMkJNCw { ClientSize = new Size(300, 200) })
			{
				var leaf = new VODM511434();
				host.Controls.Add(leaf.GroupControl);
				var panes = new VODM545010(host);
				host.VODM733437 = panes;
				var tabbed = new VODM867056(new Rectangle(0, 0, 50, 50), new Rectangle(0, 0, 40, 40), leaf) { ContainerType = VODM567014.VODM892584 };
				var side = new DropTarget(new Rectangle(60, 0, 50, 50), new Rectangle(60, 0, 40, 40), leaf, DropTarget.TargetActions.ControlLeft) { ContainerType = VODM567014.Docked };
				panes.VODM_BJGxMvT1VQL().AddRange(new[] { side, tabbed });
				var redocker = new Part2Redocker { VODM8WiMkJNCw = host };
				redocker.Start();

				DropTarget target = redocker.Find(new Point(10, 10));
				Assert.Equal(host.DisplayRectangle, target.HotRect);
				Assert.Null(redocker.Find(new Point(900, 900)));

				redocker.Feedback(tabbed);
				Assert.Equal(new[] { VODM200060.VODM766190, VODM200060.VODM534444 }, panes.Feedback.Select(f => f.Value).ToArray());
				Assert.Equal(side.DrawRect, panes.Feedback[0].Key);

				redocker.Quit();
				Assert.Null(host.VODM733437);
				Assert.Empty(panes.Feedback);
			}
		}
	}
}
