// Stand-in for the obfuscator's string table MA6xlN40TZUv0QneQ (outside code that cannot be had):
// one stable readable text per id used by VODM545729/VmhObjects.cs, "string <id>" for any other id.
namespace VODM545729
{
	internal static class MA6xlN40TZUv0QneQ
	{
		internal static string iba1VhiidXo7C(int id)
		{
			switch (id)
			{
				case 36784:
					return "The header holds too few items for this option";
				case 24580:
					return "The header holds too few items for this setting";
				case 31816:
					return "target=";
				case 19513:
					return "Default";
				default:
					return "string " + id;
			}
		}
	}
}
