using System;
using System.Collections;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Security.Cryptography;
using System.Timers;
using System.Runtime.Remoting;
using System.Collections.Specialized;
using EVRANIA;
using EVRANIA.Pop;
using EVRANIA.Smtp;
using EVRANIA.Mime;

namespace EVRANIA.Pop
{
	/// <summary>
	/// Represents a Pop3 client that can communicate with any Pop3 Server to retrieve messages from mailbox.
	/// </summary>
	[Serializable]
	[DefaultProperty("Hostname")]
	[DefaultEvent("MessageRetrievalProgress")]
	public class Pop3MailClient : System.ComponentModel.Component
	{
		#region Private members.
		private const int MAX_DATAGRAM_SIZE = 110;
		private const int DEFAULT_COUNT_MAXIMUM_MESSAGE_TO_FETCH = 300;

		/// <summary>
		/// Number of threads used in this connection.
		/// </summary>
		internal int numberOfThreads;
		
		/// <summary>
		/// The underlying Tcp connection.
		/// </summary>
		private ServerConnections.ServerConnection serverConnection;
		
		/// <summary>
		/// Flag - ture if the client has connected to the server.
		/// </summary>
		private bool connected;

		/// <summary>
		/// IPAddress that corrosponds to hostname.
		/// </summary>
		private IPAddress ipAddress;

		/// <summary>
		/// User friendly name of the server.
		/// </summary>
		private string hostname;

		/// <summary>
		/// IP End Point of the Pop3MailClient server.
		/// </summary>
		private EndPoint endPoint; //remote host

		/// <summary>
		/// The port on which to connect to server.
		/// </summary>
		private int port; //port no of remote host

		/// <summary>
		/// Mailbox acount's name.
		/// </summary>
		private string mailbox;
 
		/// <summary>
		/// Password for the account.
		/// </summary>
		private string password;
		
		/// <summary>
		/// State of the class - TRANSACTION, AUTHORIZATION, UPDATE or CLOSE.
		/// </summary>
		private SessionStates.SessionState state;

		/// <summary>
		/// Size of the mailbox in bytes.
		/// </summary>
		private int size;

		/// <summary>
		/// Number of messages in the mailbox.
		/// </summary>
		private int messageCount;

		private int maximumMessagesToFetch;

		private static int readBufferSize;
        
		private static int sendBufferSize;

		/// <summary>
		/// The data container container to use while components container is being disposed.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion
		
		/// <summary>
		/// Represents the headers of all messages.
		/// </summary>
		internal EVRANIA.Mime.MessageCollection headers = new MessageCollection();
		
		/// <summary>
		/// Flag - ture if attachment is to be downloaded.
		/// </summary>
		private bool saveAttachmentsToDisk;

		/// <summary>
		/// Flag: true if we have to fetch only message headers, false if complete message.
		/// </summary>
		private bool fetchHeaderOnly;

		/// <summary>
		///  Flag: true if we want to leave a copy of the messages in the mail box.
		///  False if we want to delete message after their retrieval
		/// </summary>
		private bool leaveCopyInMailBox;

		/// <summary>
		/// Event delegate for the event "LoggedIn".
		/// </summary>
		LoginEventHandler LoggedInDelegate;

		/// <summary>
		/// Event delegate for the event "RetrievingHeader".
		/// </summary>
		HeaderRetrievalStartEventHandler RetrievingHeaderDelegate;

		/// <summary>
		/// Event delegate for the event "HeaderRetrieved".
		/// </summary>
		HeaderRetrievedEventHandler HeaderRetrievedDelegate;

		/// <summary>
		/// Event delegate for the event "RetrievingMessage".
		/// </summary>
		MessageRetrievalEventHandler RetrievingMessageDelegate;

		/// <summary>
		/// Event delegate for the event "MessageRetrieved".
		/// </summary>
		MessageRetrivedEventHandler MessageRetrievedDelegate;

		/// <summary>
		/// Event delegate for the event "MessageRetrievalProgress".
		/// </summary>
		MessageRetrievalProgressEventHandler MessageRetrievalProgressDelegate;


		public Pop3MailClient(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitMembers();
		}

		public Pop3MailClient()
		{
			InitMembers();
		}

		static Pop3MailClient()
		{
			readBufferSize = 1;
			sendBufferSize = 1;
		}

		private void InitMembers()
		{
			components = null;
			serverConnection = new ServerConnections.ServerConnection();
			serverConnection.Progress += delegate(object sender, TransferProgressEventArgs e) { BeginGetMessageCallback(sender, e); };
			state = SessionStates.SessionState.CLOSE;
			port = 110;
			maximumMessagesToFetch = DEFAULT_COUNT_MAXIMUM_MESSAGE_TO_FETCH;
			leaveCopyInMailBox = true;
		}

		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-010-0199 or Email: consultant@components.example]\n\nGet or Set the password of the mailbox.")]
		[Category("Server")]
		[Browsable(true)]
		public string VODM449648
		{
			get
			{
				return password;
			}
			set
			{
				password = value;
			}
		}

		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-010-0199 or Email: consultant@components.example]\n\nPop3 component will wait for a response from the server for the time set here in milliseconds.")]
		[Category("General")]
		[DefaultValue(10000)]
		[Browsable(true)]
		public int ReceiveTimeout
		{
			get
			{
				return serverConnection.ReceiveTimeout;
			}
			set
			{
				serverConnection.ReceiveTimeout = value;
			}
		}

		[DefaultValue(10000)]
		[Category("General")]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-010-0199 or Email: consultant@components.example]\n\nThe component will wait for a response from server after sending some data for this durration set in milliseconds.")]
		[Browsable(true)]
		public int SendTimeout
		{
			get
			{
				return serverConnection.SendTimeout;
			}
			set
			{
				serverConnection.SendTimeout = value;
			}
		}

		[Browsable(false)]
		public bool IsConnected
		{
			get
			{
				return connected && serverConnection.Connected;
			}
		}

		[Browsable(true)]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-010-0199 or Email: consultant@components.example]\n\nMailbox account name.")]
		[Category("Server")]
		public string Mailbox
		{
			get
			{
				return mailbox;
			}
			set
			{
				mailbox = value;
			}
		}

		[Browsable(false)]
		public int Size
		{
			get
			{
				return size;
			}
		}

		internal void SetSize(int size)
		{
			this.size = size;
		}

		[Browsable(false)]
		public int MessageCount
		{
			get
			{
				return messageCount;
			}
		}

		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-010-0199 or Email: consultant@components.example]\n\nSet the maximum number of messages that could be fetced in one go.")]
		[Browsable(true)]
		[Category("General")]
		[DefaultValue(300)]
		public int MaximumMessagesToFetch
		{
			get
			{
				return maximumMessagesToFetch;
			}
			set
			{
				maximumMessagesToFetch = value;
			}
		}

		[Browsable(false)]
		public string ServerResponse
		{
			get
			{
				return System.Text.Encoding.GetEncoding("iso-8859-1").GetString(serverConnection.ResponseStream.ToArray());
			}
		}

		[Category("Server")]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-010-0199 or Email: consultant@components.example]\n\nUser friendly name of the Pop3MailClient Server e.g. mail.components.example")]
		[Browsable(true)]
		public string Hostname
		{
			get
			{
				return hostname;
			}
			set
			{
				hostname = value;
				IPAddress address;
				if (!IPAddress.TryParse(value, out address))
				{
					IPAddress[] addresses = Dns.GetHostAddresses(value);	// IPv4 first, else the first one (IPv6)
					address = Array.Find(addresses, a => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses[0];
				}
				VODM944520 = address;
			}
		}

		[Category("Server")]
		[DefaultValue(110)]
		[Browsable(true)]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-010-0199 or Email: consultant@components.example]\n\nPort on which Pop3MailClient Server is configured to listen. Usually Pop3MailClient servers use port 110.")]
		public int Port
		{
			get
			{
				return port;
			}
			set
			{
				port = value;
				if (ipAddress != null)
					endPoint = new IPEndPoint(ipAddress, port);
			}
		}

		[Category("General")]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-010-0199 or Email: consultant@components.example]\n\nGet or Set the size of intermediat buffer used to hold data from server. This value is directly propotionbal to the frequencey of Progress Event.")]
		[Browsable(true)]
		[DefaultValue(128)]
		public int ReadBufferSize
		{
			get
			{
				return readBufferSize;
			}
			set
			{
				readBufferSize = value;
				serverConnection.ReadBufferSize = value;
			}
		}

		[Browsable(true)]
		[Category("General")]
		[DefaultValue(128)]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-010-0199 or Email: consultant@components.example]\n\nGet the size of intermediat buffer used to hold data to be sent to the server.")]
		public int SendBufferSize
		{
			get
			{
				return sendBufferSize;
			}
		}

		/// <summary>
		/// Physical IP address of the Pop3MailClient Server.
		/// </summary>
		[Browsable(false)]
		public IPAddress VODM944520
		{
			get
			{
				return ipAddress;
			}
			set
			{
				ipAddress = value;
				endPoint = new IPEndPoint(value, port);
			}
		} // VODM944520


		/// <summary>
		/// Gets the end-point.
		/// </summary>
		[Browsable(false)]
		public EndPoint EndPoint
		{
			get
			{
				return endPoint;
			}
			set
			{
				//do nothing.
			}
		} // EndPoint


		/// <summary>
		/// Gets the stream holding the server's response.
		/// </summary>
		[Browsable(false)]
		public MemoryStream ServerResponseStream
		{
			get
			{
				return serverConnection.ResponseStream;
			}
		} // ServerResponseStream


		/// <summary>
		/// Connects the Pop3MailClient client to a Pop3MailClient server.
		/// </summary>
		public bool Connect()
		{
			if (endPoint == null)
				throw new Pop3Exception("No POP3 server is set: give Hostname or VODM944520.");
			try
			{
				serverConnection.Connect(endPoint);
				connected = true;
				Expect(serverConnection.Receive());
			}
			catch (System.Net.Sockets.SocketException e)
			{
				throw new Pop3Exception("Cannot connect to " + endPoint + ": " + e.Message, e);
			}
			catch (Exception)
			{
				ReleaseConnection();	// no greeting, or an error one
				throw;
			}
			state = SessionStates.SessionState.AUTHORIZATION;
			return true;
		} // Connect()

		#region Async Connect
		/// <summary>
		/// Begins to asynchronously connect to a Pop3MailClient server.
		/// </summary>
		public IAsyncResult BeginConnect(AsyncCallback callback, Object state)
		{
			return new ThreadSync.ControlSynchronizer(callback, state).BeginInvoke(new Func<bool>(Connect), new object[0]);
		} // BeginConnect()

		/// <summary>
		/// Ends the asynchronous operation of establishing connection with the server and getting its greeting.
		/// </summary>
		public bool EndConnect(IAsyncResult ar)
		{
			return (bool)((AsyncResults.AsyncCallResult)ar).GetResult();
		} // EndConnect()
		#endregion
		
		public bool AccountExist(string mailbox)
		{
			// USER names the mailbox: a server that knows it answers +OK.
			CheckConnection();
			try
			{
				SendCommand("USER " + mailbox, false);
				return true;
			}
			catch (Pop3Exception)
			{
				return false;
			}
		} // AccountExist()

		#region Login

		public void Login(string accountName, string accountPassword)
		{
			mailbox = accountName;
			password = accountPassword;
			Login();
		} // Login()	
		

		public void Login()
		{
			CheckConnection();
			SendCommand("USER " + mailbox, false);
			SendCommand("PASS " + password, false);
			state = SessionStates.SessionState.TRANSACTION;
			if (LoggedInDelegate != null)
				LoggedInDelegate(this, EventArgs.Empty);
			GetGeneralStatistics();
		} // Login()


		public IAsyncResult BeginLogin(AsyncCallback callback, object state)
		{
			return new ThreadSync.ControlSynchronizer(callback, state).BeginInvoke(new Action(Login), new object[0]);
		} // BeginLogin()


		public void EndLogin(IAsyncResult ar)
		{
			((AsyncResults.AsyncCallResult)ar).GetResult();
		} // EndLogin()
		#endregion

		#region General Statistics

		/// <summary>
		/// Gets statistics, such as number of messages, size of mailbox etc, for mailbox of the pop account 
		/// with which the client has logged in.
		/// </summary>
		/// <param name="messages">is set to the number of messages in mailbox.</param>
		/// <param name="size">is set to the size in bytes of all the messages in mailbox.</param>
		public void GetGeneralStatistics(out int messages, out int size)
		{
			CheckConnection();
			SendCommand("STAT", false);
			string[] reply = ServerResponse.Trim().Split(' ');
			messages = int.Parse(reply[1]);
			size = int.Parse(reply[2]);
		} // GetGeneralStatistics()


		/// <summary>
		/// Gets statistics like number of messages, size of mailbox etc, for mailbox of the pop account 
		/// with which the client has logged in.
		/// </summary>
		public void GetGeneralStatistics()
		{
			int messages, bytes;
			GetGeneralStatistics(out messages, out bytes);
			SetMessageCount(messages);
			SetSize(bytes);
		} // GetGeneralStatistics()		
		#endregion

		#region Close Connection

		/// <summary>
		/// Closes the connection to the server.
		/// </summary>
		public void CloseConnection()
		{
			if (!connected)
				return;
			try
			{
				state = SessionStates.SessionState.UPDATE;	// the server deletes the marked messages now
				SendCommand("QUIT", false);
			}
			finally
			{
				ReleaseConnection();
			}
		} // CloseConnection()
		#endregion

		#region Get Messages Header

		/// <summary>
		/// Gets the header of all messages from the server.
		/// </summary>
		public EVRANIA.Mime.MessageCollection GetMessagesHeader()
		{
			return GetMessagesHeader(1, Math.Min(messageCount, maximumMessagesToFetch));
		} // GetMessagesHeader()


		/// <summary>
		/// Gets the header of messages from the server between the specified indexes.
		/// </summary>
		/// <param name="startIndex">The index of messages from where to start to retreive</param>
		/// <param name="endIndex">The index of messages to end retreiving</param>
		public EVRANIA.Mime.MessageCollection GetMessagesHeader(int startIndex, int endIndex)
		{
			headers = new MessageCollection();
			for (int i = startIndex; i <= endIndex; i++)
				headers.Add(GetMessageHeader(i));
			return headers;
		} // GetMessagesHeader()
		#endregion

		#region Get Message Header

		/// <summary>
		/// Gets the header of the specified message index from the server.
		/// </summary>
		/// <param name="messageIndex">Message index in the mailbox for which to download the header.</param>
		public EVRANIA.Mime.MimeMessage GetMessageHeader(int messageIndex)
		{
			CheckConnection();
			if (RetrievingHeaderDelegate != null)
				RetrievingHeaderDelegate(this, messageIndex);
			SendCommand("TOP " + messageIndex + " 0", false);
			MimeMessage header = new MimeMessage(serverConnection.ReceiveMultiLine(0));
			if (HeaderRetrievedDelegate != null)
				HeaderRetrievedDelegate(this, messageIndex, header);
			return header;
		} // GetMessageHeader()


		/// <summary>
		/// Gets the header of the specified message index from the server aschronously.
		/// </summary>
		/// <param name="messageIndex">Message index in the mailbox for which to download the header.</param>
		/// <param name="callback">Your callback function to be called after header is retreived.</param>
		/// <param name="state">A user-defined object that contains information about the operation</param>
		public IAsyncResult BeginGetMessageHeader(int messageIndex, AsyncCallback callback, object state)
		{
			return new ThreadSync.ControlSynchronizer(callback, state).BeginInvoke(new Func<int, MimeMessage>(GetMessageHeader), new object[] { messageIndex });
		} // BeginGetMessageHeader()

		public EVRANIA.Mime.MimeMessage EndGetMessageHeader(IAsyncResult ar)
		{
			return (MimeMessage)((AsyncResults.AsyncCallResult)ar).GetResult();
		} // EndGetMessageHeader()
		#endregion
		
		#region Get Messages_ (Not Including Attachments)

		/// <summary>
		/// Gets all messages from the server.
		/// </summary>
		public EVRANIA.Mime.MessageCollection GetMessages()
		{
			return GetMessages(1, Math.Min(messageCount, maximumMessagesToFetch));
		} // GetMessages()


		/// <summary>
		/// Gets the messages from the server between the specified indexes.
		/// </summary>
		/// <param name="startIndex">The index of messages from where to start to retreive</param>
		/// <param name="endIndex">The index of messages to end retreiving</param>
		public EVRANIA.Mime.MessageCollection GetMessages(int startIndex, int endIndex)
		{
			MessageCollection messages = new MessageCollection();
			for (int i = startIndex; i <= endIndex; i++)
				messages.Add(GetMessage(i));
			return messages;
		} // GetMessages()
		#endregion

		#region Get Message_ (Not Including Attachments)

		/// <summary>
		/// Gets the message with the specified index from the server.
		/// </summary>
		/// <param name="messageIndex">Message index in the mailbox of the message to download.</param>
		public EVRANIA.Mime.MimeMessage GetMessage(int messageIndex)
		{
			CheckConnection();
			if (RetrievingMessageDelegate != null)
				RetrievingMessageDelegate(this, messageIndex);
			SendCommand("LIST " + messageIndex, false);
			long total = long.Parse(ServerResponse.Trim().Split(' ')[2]);
			SendCommand("RETR " + messageIndex, false);
			MimeMessage message = new MimeMessage(serverConnection.ReceiveMultiLine(total));
			if (MessageRetrievedDelegate != null)
				MessageRetrievedDelegate(this, messageIndex, message);
			if (!leaveCopyInMailBox)
				Delete(messageIndex);
			return message;
		} // GetMessage()


		public IAsyncResult BeginGetMessage(int messageIndex, AsyncCallback callback, object state)
		{
			return new ThreadSync.ControlSynchronizer(callback, state).BeginInvoke(new Func<int, MimeMessage>(GetMessage), new object[] { messageIndex });
		} // BeginGetMessage()


		public EVRANIA.Mime.MimeMessage EndGetMessage(IAsyncResult ar)
		{
			return (MimeMessage)((AsyncResults.AsyncCallResult)ar).GetResult();
		} // EndGetMessage()
		#endregion

		#region Delete Messages

		/// <summary>
		/// Deletes all the messages in the mailbox.
		/// </summary>
		public void DeleteAll()
		{
			for (int i = 1; i <= messageCount; i++)
				Delete(i);
		} // DeleteAll()


		public void Delete(int messageIndex)
		{
			CheckConnection();
			SendCommand("DELE " + messageIndex, false);
		} // Delete()


		public IAsyncResult BeginDelete(int messageIndex, AsyncCallback callback, object state)
		{
			return new ThreadSync.ControlSynchronizer(callback, state).BeginInvoke(new Action<int>(Delete), new object[] { messageIndex });
		} // BeginDelete()


		public void EndDelete(IAsyncResult ar)
		{
			((AsyncResults.AsyncCallResult)ar).GetResult();
		} // EndDelete()
		#endregion
		
		#region Undelete

		/// <summary>
		/// Restores messages that have been marked for deletion in the current mail session. 
		/// </summary>
		public void Undelete()
		{
			CheckConnection();
			SendCommand("RSET", false);
		} // Undelete()
		#endregion

		#region Get Message Unique ID List

		/// <summary>
		/// Lists the message unique ids present in the pop3 Mailbox.
		/// </summary>
		public ArrayList GetMessageUniqueIdList()
		{
			CheckConnection();
			SendCommand("UIDL", false);
			ArrayList ids = new ArrayList();
			foreach (string line in System.Text.Encoding.GetEncoding("iso-8859-1").GetString(serverConnection.ReceiveMultiLine(0)).Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
				ids.Add(line.Substring(line.IndexOf(' ') + 1));
			return ids;
		}
		#endregion

		
		#region Increase connection life time

		/// <summary>
		/// Use this method to override the idle timeout of the pop3 server. Call this method
		/// after lengthy operation to server.
		/// </summary>
		public void IncreaseConectionLifeTime()
		{
			CheckConnection();
			SendCommand("NOOP", false);
		} // IncreaseConnectionLifeTime()
		#endregion


		#region SendCommand

		public void SendCommand(string command, bool haveMultiLineResponse)
		{
			try
			{
				serverConnection.Send(command + "\r\n");
				string reply = serverConnection.Receive();
				Expect(reply);
				if (haveMultiLineResponse)
				{
					byte[] data = serverConnection.ReceiveMultiLine(0);
					serverConnection.ResponseStream.SetLength(0);
					byte[] first = System.Text.Encoding.GetEncoding("iso-8859-1").GetBytes(reply + "\r\n");
					serverConnection.ResponseStream.Write(first, 0, first.Length);
					serverConnection.ResponseStream.Write(data, 0, data.Length);
				}
			}
			catch (IOException e)
			{
				throw new Pop3Exception("The connection to the server failed: " + e.Message, e);
			}
		} // SendCommand()

        public IAsyncResult BeginSendCommand(string command, bool haveMultiLineResponse, AsyncCallback callback, object state)
        {
        	return new ThreadSync.ControlSynchronizer(callback, state).BeginInvoke(new Action<string, bool>(SendCommand), new object[] { command, haveMultiLineResponse });
        } // BeginSendCommand()

		public void EndSendCommand(IAsyncResult ar)
		{
			((AsyncResults.AsyncCallResult)ar).GetResult();
		} // EndSendCommand()
		#endregion

		#region ServerCapabilities

		public StringCollection ServerCapabilities()
		{
			CheckConnection();
			SendCommand("CAPA", true);
			StringCollection capabilities = new StringCollection();
			string[] lines = ServerResponse.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 1; i < lines.Length; i++)
				capabilities.Add(lines[i]);
			return capabilities;
		} // ServerCapabilities()
		#endregion


		#region "Disposes the contols used by the component"

		public void Dispose()
		{
			if (connected)
				CloseConnection();
			base.Dispose();
		} 

		/// <summary>
		/// Disposing (also through IDisposable) ends the session with QUIT.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && connected)
				CloseConnection();
			base.Dispose(disposing);
		}
		#endregion
		
		#region Build-in Event for LoggedIn and RetrievingHeader and MessageRetreiveProgress and MessageRetrieved
		
		/// <summary>
		/// The event LoggedIn occurs when client has been authenticated.
		/// </summary>
		[Description("")]
		public event LoginEventHandler LoggedIn
		{
			add
			{
				LoggedInDelegate += value;
			}
			remove
			{
				LoggedInDelegate -= value;
			}
		} // LoggedIn()

		/// <summary>
		/// The event RetrievingHeader occurs just before the header of the message is downloaded from the
		/// mailbox.
		/// </summary>
		[Description("")]
		public event HeaderRetrievalStartEventHandler RetrievingHeader
		{
			add
			{
				RetrievingHeaderDelegate += value;
			}
			remove
			{
				RetrievingHeaderDelegate -= value;
			}
		} // RetrievingHeader()


		/// <summary>
		/// The event HeaderRetrieved occurs when header has been retrieved.
		/// </summary>
		[Description("")]
		public event HeaderRetrievedEventHandler HeaderRetrieved
		{
			add
			{
				HeaderRetrievedDelegate += value;
			}
			remove
			{
				HeaderRetrievedDelegate -= value;
			}
		} // HeaderRetreived()

		/// <summary>
		/// The event RetrievingMessage occurs before starting to retrieve new message from mailbox.
		/// </summary>
		[Description("")]
		public event MessageRetrievalEventHandler RetrievingMessage
		{
			add
			{
				RetrievingMessageDelegate += value;
			}
			remove
			{
				RetrievingMessageDelegate -= value;
			}
		} // RetrievingMessage()


		/// <summary>
		/// The event MessageRetrieved occurs when new message is retrieved from mailbox.
		/// </summary>
		[Description("")]
		public event MessageRetrivedEventHandler MessageRetrieved
		{
			add
			{
				MessageRetrievedDelegate += value;
			}
			remove
			{
				MessageRetrievedDelegate -= value;
			}
		} // MessageRetrieved()


		/// <summary>
		/// The event MessageRetrievalProgress occurs while message is retreived from mailbox. 
		/// </summary>
		[Description("")]
		public event MessageRetrievalProgressEventHandler MessageRetrievalProgress
		{
			add
			{
				MessageRetrievalProgressDelegate += value;
			}
			remove
			{
				MessageRetrievalProgressDelegate -= value;
			}
		}// MessageRetrievalProgress()
		
		#endregion


		#region Helpers

		/// <summary>
		/// Raises the component's exception for a -ERR reply.
		/// </summary>
		private static void Expect(string reply)
		{
			if (!reply.StartsWith("+OK"))
				throw new Pop3Exception("The server answered: " + reply);
		}

		internal void SetMessageCount(int messageCount)
		{
			this.messageCount = messageCount;
		}

		internal bool CheckConnection()
		{
			if (!IsConnected)
				throw new Pop3Exception("Not connected to a POP3 server: call Connect first.");
			return true;
		}

		private void ReleaseConnection()
		{
			serverConnection.Close();
			connected = false;
			state = SessionStates.SessionState.CLOSE;
		}
		#endregion


		private void BeginGetMessageCallback(object sender, TransferProgressEventArgs results)
		{
			if (MessageRetrievalProgressDelegate != null)
				MessageRetrievalProgressDelegate(this, results);
		} // BeginGetMessageCallback()
	}
}
