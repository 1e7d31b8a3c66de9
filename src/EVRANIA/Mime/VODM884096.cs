namespace EVRANIA.Mime
{
	/// <summary>
	/// Handler registered in <see cref="VODM947724"/> for a media type and subtype.
	/// </summary>
	public interface VODM884096
	{
		void Handle(VODM708559 part);
	}
}
