namespace MELVIZO.VODM642833
{
	public partial class VODM966948
	{
		/// <summary>What a tab drag carries: the tabbed group it comes from and the page dragged.</summary>
		public class VODM388229
		{
		}
	}
}
