using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class Part7PanelTests
	{
		static WELVATEC.ImageButtonData Pick(WELVATEC.MediaImageInfoPanel panel, string path, bool ok)
		{
			var answer = new Timer { Interval = 200 };
			answer.Tick += (s, e) =>
			{
				foreach (var d in Application.OpenForms.OfType<WELVATEC.VODM587156>().ToList())
				{
					answer.Stop();
					d.Controls["pathBox"].Text = path;
					((Button)d.Controls[ok ? "okButton" : "cancelButton"]).PerformClick();
				}
			};
			answer.Start();
			try { return panel.VODM422604(new VODM545729.VODM763141(), false); }
			finally { answer.Dispose(); }
		}

		[Fact]
		public void ImageInfoPanelPicksAnImageAndReturnsNameHashBytesAndResource()
		{
			var file = Path.Combine(Path.GetTempPath(), "p7-" + Guid.NewGuid().ToString("N") + ".png");
			using (var bmp = new Bitmap(3, 3))
				bmp.Save(file);
			var bytes = File.ReadAllBytes(file);
			var panel = new WELVATEC.MediaImageInfoPanel();
			using (Part7ViewTests.Host(panel))
			{
				var img = Pick(panel, file, true);
				Assert.Equal(Path.GetFileName(file), img.VODM305423);
				Assert.Equal(BitConverter.ToString(MD5.Create().ComputeHash(bytes)).Replace("-", "").ToLowerInvariant(), img.VODM981054);
				Assert.Equal(bytes, img.ImageBytes);
				Assert.Equal(file, img.ResourceKind.VODM632824);
				Assert.Contains(panel.Controls.Cast<Control>(), c => c.Name == "panelInfo");

				Assert.Null(Pick(panel, file, false));

				Assert.Equal(Path.GetFileName(file), panel.Controls["panelInfo"].Controls["labelName"].Text);
				int closed = 0;
				panel.VODM197613 += (s, e) => closed++;
				((Button)panel.Controls["buttonCancel"]).PerformClick();
				Assert.Equal(1, closed);
				Assert.Equal("", panel.Controls["panelInfo"].Controls["labelName"].Text);
				Assert.Equal("", panel.Controls["panelInfo"].Controls["labelSize"].Text);
			}
		}
	}
}
