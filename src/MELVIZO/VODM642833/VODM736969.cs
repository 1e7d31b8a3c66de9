namespace MELVIZO.VODM642833
{
	/// <summary>
	/// Saved look of a caption button (close or hide) of a content.
	/// </summary>
	public class VODM736969
	{
		public string Text = "";

		public bool Visible = true;
	}
}
