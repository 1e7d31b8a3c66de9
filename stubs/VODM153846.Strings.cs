// Stand-in for the obfuscator's string decryptor that VODM153846 calls
// (VODM0f4uTe1S7UA1JA(key)): the original table is not part of the sources.
// It returns one stable, readable text per key: the XML names of a content's
// saved layout, so that what a save writes, a load reads back.
using System.Collections.Generic;

namespace MELVIZO.VODM861179
{
	public partial class VODM153846
	{
		private static readonly Dictionary<int, string> _strings = new Dictionary<int, string>
		{
			{ 394358980, "The layout was saved by a newer version of the program." },
			{ 395014114, "allowClose" },
			{ 394571835, "allowHide" },
			{ 395654853, "allowFloat" },
			{ 396240149, "width" },
			{ 394663610, "height" },
			{ 394485159, "parentWindow" },
			{ 395164784, "imageIndex" },
			{ 395026333, "UniqueName" },
			{ 395615694, "Hidden" },
			{ 396567791, "SavedSize" },
			{ 394432842, "Title" },
			{ 395079095, "FullTitle" },
			{ 395840326, "Enabled" },
			{ 395645199, "Icon" },
			{ 395417585, "CaptionBar" },
			{ 395559666, "DefaultOrder" },
			{ 395886741, "Name" }
		};

		internal static string VODM0f4uTe1S7UA1JA(int key)
		{
			string text;
			return _strings.TryGetValue(key, out text) ? text : "s" + key;
		}
	}
}
