// Stand-in for the obfuscator's string table NyqAV0ztcFr5 (outside code that cannot be had):
// one stable readable text per id used by VODM545729/VmhObjects.cs, "string <id>" for any other id.
namespace VODM545729
{
	internal static class NyqAV0ztcFr5
	{
		internal static string BDMAVQ7KRE9(int id)
		{
			switch (id)
			{
				case 27932:
					return "The header holds too few items for the player settings";
				case 26286:
					return "param=";
				case 32834:
					return "";
				default:
					return "string " + id;
			}
		}
	}
}
