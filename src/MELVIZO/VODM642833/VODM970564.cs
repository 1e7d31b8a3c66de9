using System.Drawing;
using System.Windows.Forms;

namespace MELVIZO.VODM642833
{
	/// <summary>The wizard's logo picture.</summary>
	public class VODM970564 : PictureBox
	{
		/// <summary>Whether the logo is scaled to the box.</summary>
		public bool AutoScaling
		{
			get { return SizeMode == PictureBoxSizeMode.Zoom; }
			set { SizeMode = value ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage; }
		}

		/// <summary>The logo image.</summary>
		public Image VODM418388
		{
			get { return Image; }
			set { Image = value; }
		}
	}
}
