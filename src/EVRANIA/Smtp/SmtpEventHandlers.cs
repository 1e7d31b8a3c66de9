using System;
using EVRANIA.Mime;

namespace EVRANIA.Smtp
{
	/// <summary>Sending of a message starts.</summary>
	public delegate void SendingStartEventHandler(object sender, MimeMessage message);

	/// <summary>A message was sent.</summary>
	public delegate void SendingCompleteEventHandler(object sender, MimeMessage message);

	/// <summary>Part of a message was sent.</summary>
	public delegate void SendingProgressEventHandler(object sender, TransferProgressEventArgs e);
}
