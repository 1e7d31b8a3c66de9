using System.Drawing;
using System.Windows.Forms;
using MELVIZO.Frames;
using MELVIZO.VODM642833;
using Xunit;

namespace Tests
{
	public class Part3WizardFormTests
	{
		[Fact]
		public void WizardFormStepsThroughItsPagesShowsItsTitleAndFinishes()
		{
			using (var wizard = new WizardForm { Text = "Setup", Size = new Size(664, 440), TitleMode = WizardForm.WizardTitleMode.Steps })
			{
				var pages = wizard.WizardControlProperty.VODM585097.Controls;
				pages.Add(new WizardPage { Text = "Welcome" });
				pages.Add(new WizardPage { Text = "Options" });
				bool closed = false;
				wizard.FormClosed += (s, e) => closed = true;
				wizard.Show();
				Application.DoEvents();
				Assert.Equal("Setup (1/2)", wizard.Text);

				wizard.WizardControlProperty.VODM763345.PerformClick(); // Next
				Assert.True(pages[1].Visible);
				Assert.Equal("Setup (2/2)", wizard.Text);
				wizard.TitleMode = WizardForm.WizardTitleMode.WizardPageSubTitle;
				Assert.Equal("Setup - Options", wizard.Text);
				wizard.ResetTitleMode();
				Assert.Equal("Setup", wizard.Text);

				wizard.WizardControlProperty.VODM997977.PerformClick(); // Finish
				Assert.True(closed);
				Assert.Equal(DialogResult.OK, wizard.DialogResult);
			}
		}
	}
}
