namespace MELVIZO.VODM642833
{
	public partial class VODM966948
	{
		/// <summary>What a tab drag carries: the tabbed group it comes from and the page dragged.</summary>
		public class VODM388229
		{
			public VODM388229(VODM511434 group, VODM432686 page)
			{
				Group = group;
				Page = page;
			}

			public VODM511434 Group { get; private set; }

			public VODM432686 Page { get; private set; }
		}
	}
}
