using System;
using System.IO;
using EVRANIA;

namespace ServerConnections
{
	/// <summary>
	/// The TCP connection of the POP3 client: single-line replies (+OK / -ERR) and
	/// multi-line replies ended by a line holding a single dot (RFC 1939 3).
	/// </summary>
	internal class ServerConnection : MailSockets.MailServerSocket
	{
		public override string Receive()
		{
			ClearResponse();
			return ReadLine();
		}

		/// <summary>
		/// Reads the lines of a multi-line reply up to the ending dot, dots un-doubled.
		/// </summary>
		/// <param name="total">expected size of a message, for the progress events (0: no events)</param>
		/// <returns>the data, lines ended by CRLF</returns>
		public byte[] ReceiveMultiLine(long total)
		{
			MemoryStream data = new MemoryStream();
			System.Text.Encoding raw = System.Text.Encoding.GetEncoding("iso-8859-1");
			string line;
			while ((line = ReadLine()) != ".")
			{
				if (line.StartsWith(".")) line = line.Substring(1);
				byte[] bytes = raw.GetBytes(line + "\r\n");
				data.Write(bytes, 0, bytes.Length);
				if (total > 0)
					OnProgress(new TransferProgressEventArgs(data.Length, total));
			}
			return data.ToArray();
		}
	}
}
