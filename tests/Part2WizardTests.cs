using System.Windows.Forms;
using MELVIZO.VODM642833;
using Xunit;

namespace Tests
{
	public class Part2WizardTests
	{
		[Fact]
		public void WizardStepsThroughItsPagesAndRaisesItsEvents()
		{
			using (var form = new Form { ClientSize = new System.Drawing.Size(664, 410) })
			{
				var wizard = new WizardControl { Dock = DockStyle.Fill };
				form.Controls.Add(wizard);
				WizardPage one = new WizardPage { Text = "One" }, two = new WizardPage { Text = "Two" };
				wizard.VODM585097.Controls.Add(one);
				wizard.VODM585097.Controls.Add(two);
				form.Show();
				Application.DoEvents();
				string log = "";
				bool refuse = false;
				wizard.PageChanging += (wp, wc) => log += "changing " + wp.Text + ";";
				wizard.PageChanged += (wp, wc) => log += "changed " + wp.Text + ";";
				wizard.BeforeSwitchPages += (s, e) => e.Cancel = refuse;
				wizard.BeforeFinish += (s, e) => e.Cancel = refuse;
				wizard.Finish += (s, e) => log += "finished;";
				wizard.Cancel += (s, e) => log += "cancelled;";

				Assert.True(one.Visible);
				Assert.False(wizard.VODM788876.Enabled);
				Assert.False(wizard.VODM997977.Enabled);
				wizard.VODM763345.PerformClick();
				Assert.True(two.Visible);
				Assert.False(one.Visible);
				Assert.False(wizard.VODM763345.Enabled);
				Assert.True(wizard.VODM997977.Enabled);
				Assert.Equal("changing Two;changed Two;", log);

				refuse = true;
				wizard.VODM788876.PerformClick();
				wizard.VODM997977.PerformClick();
				Assert.True(two.Visible);
				refuse = false;
				wizard.VODM997977.PerformClick();
				wizard.VODM880132.PerformClick();
				wizard.VODM788876.PerformClick();
				Assert.True(one.Visible);
				Assert.Equal("changing Two;changed Two;finished;cancelled;changing One;changed One;", log);

				// reactivate and extra raise their own events, not finish
				log = "";
				wizard.VODM335828 += (s, e) => log += "reactivated;";
				wizard.VODM011669 += (s, e) => log += "extra;";
				wizard.VODM279046.Visible = wizard.VODM783622.VODM755391.Visible = true;
				wizard.VODM279046.PerformClick();
				wizard.VODM783622.VODM755391.PerformClick();
				Assert.Equal("reactivated;extra;", log);

				// the logo and the title colour follow their properties
				var image = new System.Drawing.Bitmap(4, 4);
				wizard.VODM976178 = image;
				wizard.VODM003856 = System.Drawing.Color.Red;
				Assert.Same(image, wizard.VODM924093.VODM418388);
				Assert.Equal(System.Drawing.Color.Red, wizard.VODM546361.application.Controls[0].ForeColor);
			}
		}

		[Fact]
		public void TitlePanelSitsAboveTheContentOfATitledPanel()
		{
			using (var panel = new VODM804898 { Size = new System.Drawing.Size(100, 100) })
			{
				var title = new VODM804898();
				panel.VODM816769(title, "Title");
				panel.PerformLayout();
				Assert.Equal(0, title.Top);
				Assert.Equal(title.Bottom, panel.application.Top);
			}
		}
	}
}
