using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using SmtpSockets;
using EVRANIA.Mime;
using EVRANIA.Mime.Decoding;
using EVRANIA.Mime.Encoding;
using EVRANIA.Mime.Headers;

namespace EVRANIA.Smtp
{
	/// <summary>
	/// Summary description for SmtpMailClient.
	/// </summary>
	public class SmtpMailClient : System.ComponentModel.Component
	{
		#region Variables
		/// <summary>
		/// Default establish connection timeout second.
		/// </summary>
		private TimeSpan DEFAULT_SOCKET_ESTABLISHING_CONNECTION_TIMEOUT = new TimeSpan(0, 0, 10);
		
		/// <summary>
		/// Default response timeout second.
		/// </summary>
		private TimeSpan DEFAULT_SOCKET_RESPONSE_TIMEOUT = new TimeSpan(0, 0, 10);

		private SmtpSocket __socket;
		
		/// <summary>
		/// Host IP Address.
		/// </summary>
		private IPAddress hostName;
		
		private System.Net.EndPoint endPoint;
		
		/// <summary>
		/// Port number use.
		/// </summary>
		private int portNumber;
		
		/// <summary>
		/// Holds the commands supported by the server in last SendEHLO call.
		/// </summary>
		private SmtpExtensionList extensionList;
		
		/// <summary>
		/// Flag if the EHLO command failed or not.
		/// </summary>
		private bool failedEhlo;
		
		/// <summary>
		/// Holds the user defined or real hostname of the server. Effects in future logins only.
		/// </summary>
		private string clientHostname;
		
		/// <summary>
		/// Total size of the mail message. Should be grater than message.Length.
		/// </summary>
		private int messageSize;
		
		/// <summary>
		/// Indicates if 8BIT Mime is supported or not.
		/// </summary>
		private bool support8BitMime;

		/// <summary>
		/// User friendly name of the server, and its last response.
		/// </summary>
		private string serverHostname;
		private string serverResponse;
		
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Event triggered when sending starts.
		/// </summary>
		[Description("")]
		[field: NonSerialized()]
public event SendingStartEventHandler SendingStart;
		
		/// <summary>
		/// Event triggered when sending ends.
		/// </summary>
		[Description("")]
		[field: NonSerialized()]
public event SendingCompleteEventHandler SendingComplete;

		/// <summary>
		/// Event triggered when sending on going.
		/// </summary>
		[Description("")]
		[field: NonSerialized()]
public event SendingProgressEventHandler SendingProgress;
		
		#endregion
		
		private void InitializeComponent()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public SmtpMailClient(System.ComponentModel.IContainer container) : this()
		{
			container.Add(this);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public SmtpMailClient()
		{
			InitializeComponent();
			__socket = new SmtpSocket();
			__socket.ConnectTimeout = (int)DEFAULT_SOCKET_ESTABLISHING_CONNECTION_TIMEOUT.TotalMilliseconds;
			__socket.ReceiveTimeout = (int)DEFAULT_SOCKET_RESPONSE_TIMEOUT.TotalMilliseconds;
			__socket.SendTimeout = (int)DEFAULT_SOCKET_RESPONSE_TIMEOUT.TotalMilliseconds;
			__socket.Progress += OnSocketProgress;
			portNumber = 25;
			clientHostname = Dns.GetHostName();
			extensionList = new SmtpExtensionList();
		}

		/// <summary>
		/// Connect, Login to the Server and fetch some metadata from it.
		/// </summary>
		public bool Connect()
		{
			if (endPoint == null)
				throw new SmtpException("No SMTP server is set: give Hostname or EndPoint.");
			try
			{
				__socket.Connect(endPoint);
			}
			catch (SocketException e)
			{
				throw new SmtpException("Cannot connect to " + endPoint + ": " + e.Message, e);
			}
			HandleResponse();
			GetServerCommands();
			return true;
		}

		public System.IAsyncResult BeginConnect(System.AsyncCallback callback, object state)
		{
			return new Func<bool>(Connect).BeginInvoke(callback, state);
		}

		public bool EndConnect( System.IAsyncResult ar)
		{
			return ((Func<bool>)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate).EndInvoke(ar);
		}

		/// <summary>
		/// Receives the response from the SMTP server and returns 
		/// the response in an integer.
		/// </summary>
		/// <exception cref="SmtpException">
		/// Thrown when error has occured in the communication channel or the response code
		/// detected is between 400 and 599.
		/// </exception>
		/// <returns>Three digit SMTP Status code.</returns>
		protected internal int HandleResponse()
		{
			int code;
			try
			{
				serverResponse = __socket.Receive();
			}
			catch (IOException e)
			{
				throw new SmtpException("No response from the server: " + e.Message, e);
			}
			if (serverResponse.Length < 3 || !int.TryParse(serverResponse.Substring(0, 3), out code))
				throw new SmtpException("Not an SMTP response: " + serverResponse);
			if (code >= 400 && code <= 599)
				throw new SmtpException(code, serverResponse);
			return code;
		}
			
		/// <summary>
		/// Sends a command to the SMTP server.
		/// </summary>
		/// <param name="command">SMTP command to be sent to the server.</param>
		/// <exception cref="SmtpException">Throws <code>SmtpException</code> if fails to send command.</exception>
		public void SendCommand(string command)
		{
			SendText(command.EndsWith("\r\n") ? command : command + "\r\n");
		}

		public System.IAsyncResult BeginSendCommand(string command, System.AsyncCallback callback, object state)
		{
			return new Action<string>(SendCommand).BeginInvoke(command, callback, state);
		}

		public void EndSendCommand(System.IAsyncResult ar)
		{
			((Action<string>)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate).EndInvoke(ar);
		}
		
		/// <summary>
		/// Sends the EHLO command to the server
		/// </summary>
		public SmtpExtensionList GetServerCommands()
		{
			failedEhlo = false;
			SendCommand(new SmtpCommand(SmtpCommands.EHLO, clientHostname).ToString());
			try
			{
				HandleResponse();
				extensionList = SmtpExtensionList.Parse(serverResponse);
			}
			catch (SmtpException e)
			{
				if (e.ErrorCode < 500)
					throw;
				failedEhlo = true;	// an RFC 821 server: HELO, no extensions
				SendCommand(new SmtpCommand(SmtpCommands.HELO, clientHostname).ToString());
				HandleResponse();
				extensionList = new SmtpExtensionList();
			}
			support8BitMime = extensionList.Supports("8BITMIME");
			if (!int.TryParse(extensionList["SIZE"], out messageSize))
				messageSize = 0;
			return extensionList;
		}
		
		public bool QuickSend(string emailTo, string emailFrom, string emailSubject, string emailBody, MessageBodyFormat emailBodyFormat)
		{
			MimeMessage message = new MimeMessage();
			message.From.Add(emailFrom);
			message.To.Add(emailTo);
			message.Subject = emailSubject;
			message.BodyFormat = emailBodyFormat;
			message.Body = emailBody;
			bool connected = IsConnected;
			try
			{
				SendMessage(message);
			}
			finally
			{
				if (!connected)
					Close();
			}
			return true;
		}

		public void SendMessage(EVRANIA.Mime.MimeMessage message)
		{
			if (!ValidateMessage(message))
				throw new SmtpException("A message needs a sender and at least one recipient.");
			if (!IsConnected)
				Connect();
			if (SendingStart != null)
				SendingStart(this, message);
			byte[] data = System.Text.Encoding.GetEncoding("iso-8859-1").GetBytes(message.ToString());
			if (messageSize > 0 && data.Length > messageSize)
				throw new SmtpException(552, "552 The message is larger than the server takes (" + messageSize + " bytes).");
			try
			{
				SmtpCommand mail = new SmtpCommand(SmtpCommands.MAIL, "<" + message.From[0].Address + ">");
				if (extensionList.Supports("SIZE"))
					mail.Arguments.Add("SIZE=" + data.Length);
				SendCommand(mail.ToString());
				HandleResponse();
				MailboxList all = new MailboxList();
				foreach (MailboxList list in new MailboxList[] { message.To, message.Cc, message.Bcc })
					foreach (System.Net.Mail.MailAddress a in list)
						all.Add(a);
				Rcpts(PrepareAddresses(all).ToEmails());
				Data(new MemoryStream(data));
			}
			catch (SmtpException)
			{
				if (IsConnected)
					Reset();
				throw;
			}
			if (SendingComplete != null)
				SendingComplete(this, message);
		}

		public System.IAsyncResult BeginSendMessage(EVRANIA.Mime.MimeMessage message, System.AsyncCallback callback, object state)
		{
			return new Action<MimeMessage>(SendMessage).BeginInvoke(message, callback, state);
		}

		public void EndSendMessage(System.IAsyncResult ar)
		{
			((Action<MimeMessage>)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate).EndInvoke(ar);
		}

		public System.Collections.Specialized.NameValueCollection SendMessages(EVRANIA.Mime.MessageCollection messages)
		{
			NameValueCollection collection = new NameValueCollection();
			
			foreach(EVRANIA.Mime.MimeMessage message in messages)
			{
				this.SendMessage(message);
			}
			return collection;		
		}

		#region Close

		/// <summary>
		/// Closes the connection to the server.
		/// </summary>
		public void Close()
		{
			if (IsConnected)
			{
				try
				{
					Quit();
					HandleResponse();
				}
				finally
				{
					__socket.Close();
				}
			}
		}

		protected internal void Rcpts(RecipientList emails)
		{
			foreach (string email in emails)
			{
				SendCommand(new SmtpCommand(SmtpCommands.RCPT, "<" + email + ">").ToString());
				HandleResponse();
			}
		}
		
		/// <summary>
		/// Sends the Data followed by dataStream to the server.
		/// </summary>
		/// <param name="dataStream">
		/// <seealso cref="Stream">dataStream</seealso> to be sent to the server.
		/// </param>
		protected void Data(Stream dataStream)
		{
			SendCommand(new SmtpCommand(SmtpCommands.DATA).ToString());
			HandleResponse();
			SendStream(dataStream);
			SendText(".\r\n");
			HandleResponse();
		}
		
		/// <summary>
		/// Sends the SMTP Quit command to the server. The server should close the
		/// SMTP socket once the command is received.
		/// </summary>
		/// <throws>SmtpException</throws>
		protected void Quit()
		{
			SmtpCommand command = new SmtpCommand(SmtpCommands.QUIT);
			SendCommand(command.ToString());
		}
		
		#endregion

		public bool Support8BitMime
		{
			get { return support8BitMime; }
		}

		public int Size
		{
			get { return messageSize; }
		}

		public SmtpExtensionList Commands
		{
			get { return extensionList; }
		}

		[Category("Server")]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-0100 or Email: consultant@mail.example]\n\nUser friendly name of the Pop3MailClient Server e.g. mail.server.example")]
		[Browsable(true)]
		public string Hostname
		{
			get { return serverHostname; }
			set { serverHostname = value; VODM944520 = ResolveHost(value); }
		}

		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-0100 or Email: consultant@mail.example]\n\nPort on which Pop3MailClient Server is configured to listen. Usually Pop3MailClient servers use port 110.")]
		[Category("Server")]
		[DefaultValue(110)]
		[Browsable(true)]
		public int Port
		{
			get { return portNumber; }
			set { portNumber = value; if (hostName != null) endPoint = new IPEndPoint(hostName, value); }
		}

		[Browsable(true)]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-0100 or Email: consultant@mail.example]\n\nGet or Set the size of intermediat buffer used to hold data from server. This value is directly propotionbal to the frequencey of Progress Event.")]
		[DefaultValue(128)]
		[Category("General")]
		public int ReadBufferSize
		{
			get { return __socket.ReadBufferSize; }
			set { __socket.ReadBufferSize = value; }
		}

		[DefaultValue(128)]
		[Category("General")]
		[Browsable(true)]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-0100 or Email: consultant@mail.example]\n\nGet the size of intermediat buffer used to hold data to be sent to the server.")]
		public int SendBufferSize
		{
			get { return __socket.SendBufferSize; }
		}

		[Browsable(false)]
		public System.Net.EndPoint EndPoint
		{
			get { return endPoint; }
			set { endPoint = value; hostName = ((IPEndPoint)value).Address; portNumber = ((IPEndPoint)value).Port; }
		}

		[Browsable(false)]
		public System.Net.IPAddress VODM944520
		{
			get { return hostName; }
			set { hostName = value; endPoint = new IPEndPoint(value, portNumber); }
		}

		[Browsable(false)]
		public System.IO.MemoryStream ServerResponseStream
		{
			get { return __socket.ResponseStream; }
		}

		[Browsable(true)]
		[DefaultValue(10000)]
		[Category("General")]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-0100 or Email: consultant@mail.example]\n\nPop3 component will wait for a response from the server for the time set here in milliseconds.")]
		public int ReceiveTimeout
		{
			get { return __socket.ReceiveTimeout; }
			set { __socket.ReceiveTimeout = value; }
		}

		[Category("General")]
		[Browsable(true)]
		[DefaultValue(10000)]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-0100 or Email: consultant@mail.example]\n\nThe component will wait for a response from server after sending some data for this durration set in milliseconds.")]
		public int SendTimeout
		{
			get { return __socket.SendTimeout; }
			set { __socket.SendTimeout = value; }
		}

		[Browsable(false)]
		public bool IsConnected
		{
			get { return __socket.Connected; }
		}

		[Browsable(false)]
		public string ServerResponse
		{
			get { return serverResponse; }
		}

		/// <summary>
		/// The addresses once each, in their first order.
		/// </summary>
		private MailboxList PrepareAddresses(MailboxList addresses)
		{
			MailboxList prepared = new MailboxList();
			foreach (System.Net.Mail.MailAddress a in addresses)
				if (!prepared.Contains(a.Address))
					prepared.Add(a);
			return prepared;
		}

		private static IPAddress ResolveHost(string host)
		{
			IPAddress address;
			if (IPAddress.TryParse(host, out address))
				return address;
			foreach (IPAddress a in Dns.GetHostAddresses(host))
				if (a.AddressFamily == AddressFamily.InterNetwork)
					return a;
			throw new SmtpException("Cannot resolve host " + host);
		}

		private void SendText(string text)
		{
			try
			{
				__socket.Send(text);
			}
			catch (IOException e)
			{
				throw new SmtpException("Cannot send to the server: " + e.Message, e);
			}
		}

		/// <summary>
		/// Sends message data, a dot doubled at the start of a line (RFC 2821 4.5.2), ended by CRLF.
		/// </summary>
		private void SendStream(Stream stream)
		{
			string text = new StreamReader(stream, System.Text.Encoding.GetEncoding("iso-8859-1")).ReadToEnd();
			text = text.Replace("\r\n.", "\r\n..");
			if (text.StartsWith(".")) text = "." + text;
			if (!text.EndsWith("\r\n")) text += "\r\n";	// the CRLF of "CRLF.CRLF" ends the last line
			byte[] data = System.Text.Encoding.GetEncoding("iso-8859-1").GetBytes(text);
			try
			{
				__socket.Send(new MemoryStream(data), data.Length);
			}
			catch (IOException e)
			{
				throw new SmtpException("Cannot send to the server: " + e.Message, e);
			}
		}

		private void Reset()
		{
			SendCommand(SmtpCommands.RSET);
			HandleResponse();
		}

		private void OnSocketProgress(object sender, TransferProgressEventArgs e)
		{
			if (SendingProgress != null)
				SendingProgress(this, e);
		}

		private bool ValidateMessage(EVRANIA.Mime.MimeMessage message)
		{
			return message != null && message.From.Count > 0 && message.To.Count + message.Cc.Count + message.Bcc.Count > 0;
		}

		public new void Dispose()
		{
			Close();
			base.Dispose();
		}

		/// <summary>
		/// Disposing (also through IDisposable) ends the session with QUIT.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Close();
			base.Dispose(disposing);
		}
	}
}
