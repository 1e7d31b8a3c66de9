using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using EVRANIA;

namespace MailSockets
{
	/// <summary>
	/// TCP connection to a line-oriented mail server (SMTP, POP3): connects with timeouts,
	/// sends text and streams, reads CRLF lines, and reports progress.
	/// </summary>
	abstract class MailServerSocket
	{
		private static readonly System.Text.Encoding RAW = System.Text.Encoding.GetEncoding("iso-8859-1");

		private TcpClient client;
		private Stream stream;
		private MemoryStream response = new MemoryStream();

		public int ConnectTimeout = 10000;
		public int ReceiveTimeout = 10000;
		public int SendTimeout = 10000;
		public int ReadBufferSize = 128;
		public int SendBufferSize = 128;

		/// <summary>Raised as data is sent or received.</summary>
		public event EventHandler<TransferProgressEventArgs> Progress;

		public void Connect(EndPoint endPoint)
		{
			IPEndPoint ip = (IPEndPoint)endPoint;
			client = new TcpClient(ip.AddressFamily);
			IAsyncResult ar = client.BeginConnect(ip.Address, ip.Port, null, null);
			if (!ar.AsyncWaitHandle.WaitOne(ConnectTimeout))
			{
				client.Close();
				throw new SocketException((int)SocketError.TimedOut);
			}
			client.EndConnect(ar);
			client.ReceiveTimeout = ReceiveTimeout;
			client.SendTimeout = SendTimeout;
			stream = new BufferedStream(client.GetStream(), Math.Max(ReadBufferSize, 1024));
		}

		public bool Connected
		{
			get { return client != null && client.Client != null && client.Connected; }
		}

		/// <summary>Everything read by the last <see cref="Receive"/>.</summary>
		public MemoryStream ResponseStream
		{
			get { return response; }
		}

		public void Send(string text)
		{
			byte[] data = RAW.GetBytes(text);
			stream.Write(data, 0, data.Length);
			stream.Flush();
		}

		/// <summary>Sends the stream in blocks of SendBufferSize, raising Progress after each.</summary>
		public void Send(Stream data, long total)
		{
			byte[] buffer = new byte[Math.Max(SendBufferSize, 1)];
			long sent = 0;
			int n;
			while ((n = data.Read(buffer, 0, buffer.Length)) > 0)
			{
				stream.Write(buffer, 0, n);
				sent += n;
				OnProgress(new TransferProgressEventArgs(sent, total));
			}
			stream.Flush();
		}

		protected void OnProgress(TransferProgressEventArgs e)
		{
			if (Progress != null)
				Progress(this, e);
		}

		/// <summary>Reads one line, without its CRLF; its bytes are added to the response stream.</summary>
		public string ReadLine()
		{
			MemoryStream line = new MemoryStream();
			int b;
			while ((b = stream.ReadByte()) != '\n')
			{
				if (b < 0)
					throw new IOException("The server closed the connection.");
				line.WriteByte((byte)b);
			}
			byte[] bytes = line.ToArray();
			response.Write(bytes, 0, bytes.Length);
			response.WriteByte((byte)'\n');
			return RAW.GetString(bytes).TrimEnd('\r');
		}

		/// <summary>Reads the server's next response.</summary>
		public abstract string Receive();

		protected void ClearResponse()
		{
			response = new MemoryStream();
		}

		public void Close()
		{
			if (client != null)
				client.Close();
			client = null;
		}
	}
}
