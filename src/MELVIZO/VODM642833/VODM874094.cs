namespace MELVIZO.VODM642833
{
	/// <summary>
	/// Saved look of a content's caption bar (read back from a layout by DockPanelLib).
	/// </summary>
	public class VODM874094
	{
		public string Text = "";

		public bool Visible = true;
	}
}
