using System.Drawing;

namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// An image as the drawing helpers and buttons use it: the bitmap, how it is
	/// aligned and sized, and whether it is shown highlighted.
	/// </summary>
	public class ImageInfo
	{
		private Bitmap image;

		public ImageInfo()
		{
		}

		public ImageInfo(Bitmap image)
		{
			this.image = image;
		}

		public Bitmap Image
		{
			get { return this.image; }
		}

		public Size Size
		{
			get { return (this.image == null) ? Size.Empty : this.image.Size; }
		}

		/// <summary>Whether the image is shown highlighted (selected).</summary>
		public bool Highlighted { get; set; }

		public ImageAlignment Alignment { get; set; }

		public ImageSizing Sizing { get; set; }
	}

	/// <summary>Alignment of an image in its rectangle.</summary>
	public enum ImageAlignment
	{
		Center,
		Left,
		Right,
		Top,
		Bottom
	}

	/// <summary>Sizing of an image in its rectangle.</summary>
	public enum ImageSizing
	{
		Normal,
		Stretch
	}
}
