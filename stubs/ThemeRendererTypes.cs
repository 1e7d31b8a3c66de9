// Stand-ins for the types of the obfuscated UI library that BnSo6J6UIw8oHXWP1ZS.ThemeRenderer
// and aWNBcj6gYv8cT7VX6TH.ImageSelectionControl name (outside code that cannot be had):
// the colour scheme, the item interface, the button, the selection delegates and the slider.
namespace PELNEVAN.VELVIDOR960380
{
	public enum VELVIDOR112132
	{
		Blue,
		Olive,
		Silver
	}
}

namespace nFXc2w65WRSdQITFphH
{
	// a themed item: what ThemeRenderer draws of it
	public interface IZpwfb6Ci9D0c1fKIt5
	{
		string Text { get; }
		System.Drawing.Image Image { get; }
		bool Enabled { get; }
		bool Hot { get; }
		bool Pressed { get; }
		bool Checked { get; }
	}
}

namespace G9aW6p6bfY6wqQ0kwE8
{
	// a themed button: its image and state
	public class frjs566pCuGn0NWiKy4
	{
		public System.Drawing.Image Image;
		public bool Hot;
		public bool Pressed;
	}
}

namespace aWNBcj6gYv8cT7VX6TH
{
	// selection changed: the new selection, in image coordinates
	internal delegate void yhUlJMIJpcVvBo1M4HB(object sender, System.Drawing.Rectangle selection);

	// slider value changed: the selection's width in percent of the image
	internal delegate void CDVZWWIKeKfS9mkJT9R(object sender, int value);
}

namespace z3PuC46mVhAknhEpcQ3
{
	public class DT1yR961pJr1g4F1xMM : System.Windows.Forms.TrackBar
	{
	}
}
