namespace MELVIZO.VODM642833
{
	/// <summary>What an arrow/image button shows: its image, its text or both.</summary>
	public enum VODM780122
	{
		ImageAndText,
		Image,
		Text
	}

	/// <summary>Where the image of an arrow/image button sits against its text.</summary>
	public enum VODM730746
	{
		Left,
		Right,
		Top,
		Bottom,
		Center
	}

	/// <summary>The arrow or pin glyph of an arrow/image button (the order of its image list).</summary>
	public enum VODM717007
	{
		Up,
		Down,
		Left,
		Right,
		Pinned,
		Unpinned
	}

	/// <summary>Border settings of an arrow/image button.</summary>
	public class VODM903208
	{
	}

	/// <summary>Text settings of an arrow/image button.</summary>
	public class VODM909031
	{
	}
}
