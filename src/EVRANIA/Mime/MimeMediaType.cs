using System;

namespace EVRANIA.Mime
{
	/// <summary>
	/// Top-level media types of a MIME Content-Type (RFC 2046).
	/// </summary>
	[Serializable]
	public enum MimeMediaType
	{
		Undefined,
		Text,
		Image,
		Audio,
		Video,
		Application,
		Multipart,
		Message
	}
}
