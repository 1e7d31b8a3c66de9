using System.Drawing;
using System.Windows.Forms;

namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// Image helpers of the docking and drawing classes: cut an image strip into an
	/// ImageList and copy an image into a Bitmap. A missing picture gives a blank one.
	/// </summary>
	public static class ImageHelper
	{
		private const int BlankCells = 16;

		/// <summary>Cuts the strip into images of the given size (resourceId names the strip in the resources).</summary>
		public static ImageList CreateImageList(Image strip, Size size, int resourceId)
		{
			ImageList images = new ImageList();
			images.ImageSize = size;
			images.ColorDepth = ColorDepth.Depth32Bit;
			if (strip == null || strip.Width < size.Width)
				strip = new Bitmap(size.Width * BlankCells, size.Height);
			for (int x = 0; x + size.Width <= strip.Width; x += size.Width)
			{
				Bitmap cell = new Bitmap(size.Width, size.Height);
				using (Graphics g = Graphics.FromImage(cell))
					g.DrawImage(strip, new Rectangle(Point.Empty, size), new Rectangle(x, 0, size.Width, size.Height), GraphicsUnit.Pixel);
				images.Images.Add(cell);
			}
			return images;
		}

		/// <summary>A Bitmap copy of the image (a blank 16x16 one when there is none).</summary>
		public static Bitmap ToBitmap(Image image)
		{
			return image == null ? new Bitmap(16, 16) : new Bitmap(image);
		}
	}
}
