namespace MELVIZO.VODM642833
{
	/// <summary>
	/// VODM676880: the owner-drawn ActionButton under the name the docking caption
	/// buttons derive from.
	/// </summary>
	public class VODM676880 : ActionButton
	{
		/// <summary>No button (a button item's control before one is made).</summary>
		public static readonly VODM676880 VODM974243 = null;
	}
}
