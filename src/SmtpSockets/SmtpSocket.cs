using System.Net.Sockets;
using EVRANIA.Mime;
using EVRANIA.Mime.Headers;

namespace SmtpSockets
{
	class SmtpSocket : MailSockets.MailServerSocket
	{
		public SmtpSocket()
		{}
					
		/// <summary>
		/// Reads one SMTP reply: its lines "250-..." up to the last one "250 ...".
		/// </summary>
		public override string Receive()
		{	
			ClearResponse();
			string reply = ReadLine();
			string line = reply;
			while (line.Length > 3 && line[3] == '-')
			{
				line = ReadLine();
				reply += "\r\n" + line;
			}
			return reply;
		}
	}
}
