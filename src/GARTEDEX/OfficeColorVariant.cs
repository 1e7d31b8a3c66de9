namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// Office colour variant used by the colour look-ups; each value picks one entry of the gradient arrays.
	/// </summary>
	public enum OfficeColorVariant
	{
		Blue,
		Silver,
		Black
	}
}
