using MELVIZO.VODM861179;

namespace MELVIZO.VODM642833
{
	/// <summary>
	/// A dock area: a place of a host form that contents can be docked into.
	/// </summary>
	public partial interface VODM118195
	{
		/// <summary>The host form of the area.</summary>
		VODM8WiMkJNCw VODM537881 { get; }
	}
}
