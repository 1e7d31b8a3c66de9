namespace EVRANIA.Mime
{
	/// <summary>
	/// Handler registered in <see cref="MediaHandlerRegistry"/> for a media type and subtype.
	/// </summary>
	public interface IMediaHandler
	{
		void Handle(MimeEntity part);
	}
}
