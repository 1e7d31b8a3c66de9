// Stand-in for the obfuscator's string table KARjiQ3TNVw8 (outside code that cannot be had):
// one stable readable text per id used by VODM545729/VmhObjects.cs, "string <id>" for any other id.
namespace VODM545729
{
	internal static class KARjiQ3TNVw8
	{
		internal static string oXkARuGi3RQ6V(int id)
		{
			switch (id)
			{
				case 33043:
					return "The header holds too few items for this command";
				case 38718:
					return "The header holds too few items to repeat";
				case 10718:
					return "The link to find is empty";
				case 1132:
					return "; ";
				default:
					return "string " + id;
			}
		}
	}
}
