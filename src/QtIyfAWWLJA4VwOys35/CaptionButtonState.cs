namespace QtIyfAWWLJA4VwOys35
{
	/// <summary>
	/// State of a caption button of a custom-frame form.
	/// </summary>
	public enum CaptionButtonState
	{
		Hidden,
		Disabled,
		Enabled
	}
}
