namespace MELVIZO.VODM861179
{
	/// <summary>Handler of an auto-hide strip's keyboard navigation.</summary>
	public delegate void TabStubHandler(VODM404976 sender);

	/// <summary>Handler of a click on an auto-hide strip's stub (by page index).</summary>
	public delegate void TabStubIndexHandler(VODM404976 sender, int index);
}
