// Stand-in for the obfuscator's string table WaVSfnDoSf7l (outside code that cannot be had):
// one stable readable text per id used by VODM545729/VmhObjects.cs, "string <id>" for any other id.
namespace VODM545729
{
	internal static class WaVSfnDoSf7l
	{
		internal static string IdzIbTkz32pqK(int id)
		{
			switch (id)
			{
				case 8568:
					return "The link chain is broken at: ";
				case 31156:
					return "strLinkFind";
				case 29939:
					return "type=";
				default:
					return "string " + id;
			}
		}
	}
}
