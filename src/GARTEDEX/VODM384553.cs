using System.Drawing;

namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// An image as the drawing helpers and buttons use it: the bitmap, how it is
	/// aligned and sized, and whether it is shown highlighted.
	/// </summary>
	public class VODM384553
	{
		private Bitmap image;

		public VODM384553()
		{
		}

		public VODM384553(Bitmap image)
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
		public bool VODM916938 { get; set; }

		public VODM757522 VODM304843 { get; set; }

		public VODM338337 VODM960085 { get; set; }
	}

	/// <summary>Alignment of an image in its rectangle.</summary>
	public enum VODM757522
	{
		Center,
		Left,
		Right,
		Top,
		Bottom
	}

	/// <summary>Sizing of an image in its rectangle.</summary>
	public enum VODM338337
	{
		Normal,
		Stretch
	}
}
