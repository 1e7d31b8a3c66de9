using System;
using EVRANIA.Mime;

namespace EVRANIA.Pop
{
	/// <summary>The client has logged in to the mailbox.</summary>
	public delegate void LoginEventHandler(object sender, EventArgs e);

	/// <summary>The header of message number messageIndex is about to be read.</summary>
	public delegate void HeaderRetrievalStartEventHandler(object sender, int messageIndex);

	/// <summary>The header of message number messageIndex was read.</summary>
	public delegate void HeaderRetrievedEventHandler(object sender, int messageIndex, MimeMessage header);

	/// <summary>Message number messageIndex is about to be read.</summary>
	public delegate void MessageRetrievalEventHandler(object sender, int messageIndex);

	/// <summary>Message number messageIndex was read.</summary>
	public delegate void MessageRetrivedEventHandler(object sender, int messageIndex, MimeMessage message);

	/// <summary>Part of a message was read.</summary>
	public delegate void MessageRetrievalProgressEventHandler(object sender, TransferProgressEventArgs e);

	/// <summary>
	/// The server refused a command (-ERR), or the connection failed.
	/// </summary>
	[Serializable]
	public class Pop3Exception : ApplicationException
	{
		public Pop3Exception(string message) : base(message)
		{}

		public Pop3Exception(string message, Exception innerException) : base(message, innerException)
		{}
	}
}
