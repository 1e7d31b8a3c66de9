using System;

namespace EVRANIA.Mime
{
	/// <summary>
	/// Format of a message body: plain text or HTML.
	/// </summary>
	[Serializable]
	public enum MessageBodyFormat
	{
		Text,
		Html
	}
}
