using MELVIZO.VODM861179;

namespace lTXEkwKkLO1hiWNZOm
{
	/// <summary>
	/// A docking object that can be prepared for a redock from an auto-hide window or a float.
	/// </summary>
	public interface t893iVJNx5ZNPRqFLE
	{
		void VODM037091(VODM481890 redock, VODM420695 target);
	}
}
