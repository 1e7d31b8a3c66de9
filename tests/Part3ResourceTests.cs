using System.Drawing;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests
{
	public class Part3ResourceTests
	{
		[Fact]
		public void EveryNamedBitmapLoads()
		{
			var asm = typeof(PELNEVAN.Program).Assembly;
			var bitmaps = new[] { "MELVIZO.Properties.VODM864877", "MELVIZO.Properties.Resources" }
				.SelectMany(t => asm.GetType(t).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
				.Where(p => p.PropertyType == typeof(Bitmap)).ToList();
			Assert.Equal(65, bitmaps.Count);
			foreach (var p in bitmaps)
			{
				var bmp = (Bitmap)p.GetValue(null);
				Assert.True(bmp != null && bmp.Width > 0, p.Name);
			}
		}
	}
}
