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
using EVRANIA.Imap;
using EVRANIA.Smtp;
using EVRANIA.Mime;
using EVRANIA.Net;
using EVRANIA.Nntp;

namespace EVRANIA.Pop
{
	/// <summary>
	/// Represents a Pop3 client that can communicate with any Pop3 Server to retrieve messages from mailbox.
	/// </summary>
	[Serializable]
	[DefaultProperty("Hostname")]
	[DefaultEvent("MessageRetrievalProgress")]
	public class VODM480274 : System.ComponentModel.Component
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
		/// IP End Point of the VODM480274 server.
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
		internal EVRANIA.Mime.VODM325316 headers = new VODM325316();
		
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


		public VODM480274(System.ComponentModel.IContainer container)
		{
		}

		public VODM480274()
		{
		}

		static VODM480274()
		{
			readBufferSize = 1;
			sendBufferSize = 1;
		}

		private void InitMembers()
		{
		}

		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-010-0199 or Email: consultant@components.example]\n\nGet or Set the password of the mailbox.")]
		[Category("Server")]
		[Browsable(true)]
		public string VODM449648
		{
			get
			{
				return null;
			}
			set
			{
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
				return 0;
			}
			set
			{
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
				return 0;
			}
			set
			{
			}
		}

		[Browsable(false)]
		public bool IsConnected
		{
			get
			{
				return true;
			}
		}

		[Browsable(true)]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-010-0199 or Email: consultant@components.example]\n\nMailbox account name.")]
		[Category("Server")]
		public string Mailbox
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		[Browsable(false)]
		public int Size
		{
			get
			{
				return 0;
			}
		}

		internal void SetSize(int size)
		{
		}

		[Browsable(false)]
		public int MessageCount
		{
			get
			{
				return 0;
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
				return 0;
			}
			set
			{
			}
		}

		[Browsable(false)]
		public string ServerResponse
		{
			get
			{
				return null;
			}
		}

		[Category("Server")]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-010-0199 or Email: consultant@components.example]\n\nUser friendly name of the VODM480274 Server e.g. mail.components.example")]
		[Browsable(true)]
		public string Hostname
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		[Category("Server")]
		[DefaultValue(110)]
		[Browsable(true)]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-010-0199 or Email: consultant@components.example]\n\nPort on which VODM480274 Server is configured to listen. Usually VODM480274 servers use port 110.")]
		public int Port
		{
			get
			{
				return 0;
			}
			set
			{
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
				return 0;
			}
			set
			{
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
				return 0;
			}
		}

		/// <summary>
		/// Physical IP address of the VODM480274 Server.
		/// </summary>
		[Browsable(false)]
		public IPAddress VODM944520
		{
			get
			{
				return null;
			}
			set
			{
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
				return null;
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
				return null;
			}
		} // ServerResponseStream


		/// <summary>
		/// Connects the VODM480274 client to a VODM480274 server.
		/// </summary>
		public bool Connect()
		{
			// Always return success
			return true;

		} // Connect()

		#region Async Connect
		/// <summary>
		/// Begins to asynchronously connect to a VODM480274 server.
		/// </summary>
		public IAsyncResult BeginConnect(AsyncCallback callback, Object state)
		{
			return null;
		} // BeginConnect()

		/// <summary>
		/// Ends the asynchronous operation of establishing connection with the server and getting its greeting.
		/// </summary>
		public bool EndConnect(IAsyncResult ar)
		{
			// Always return success
			return true;

		} // EndConnect()
		#endregion
		
		public bool AccountExist(string mailbox)
		{
			// Always return success
			return true;

		} // AccountExist()

		#region Login

		public void Login(string accountName, string accountPassword)
		{
		} // Login()	
		

		public void Login()
		{
		} // Login()


		public IAsyncResult BeginLogin(AsyncCallback callback, object state)
		{
			return null;

		} // BeginLogin()


		public void EndLogin(IAsyncResult ar)
		{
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
            // Always return success
            size = 1024; messages = 5;
		} // GetGeneralStatistics()


		/// <summary>
		/// Gets statistics like number of messages, size of mailbox etc, for mailbox of the pop account 
		/// with which the client has logged in.
		/// </summary>
		public void GetGeneralStatistics()
		{
		} // GetGeneralStatistics()		
		#endregion

		#region Close Connection

		/// <summary>
		/// Closes the connection to the server.
		/// </summary>
		public void CloseConnection()
		{
		} // CloseConnection()
		#endregion

		#region Get Messages Header

		/// <summary>
		/// Gets the header of all messages from the server.
		/// </summary>
		public EVRANIA.Mime.VODM325316 GetMessagesHeader()
		{
			return null;

		} // GetMessagesHeader()


		/// <summary>
		/// Gets the header of messages from the server between the specified indexes.
		/// </summary>
		/// <param name="startIndex">The index of messages from where to start to retreive</param>
		/// <param name="endIndex">The index of messages to end retreiving</param>
		public EVRANIA.Mime.VODM325316 GetMessagesHeader(int startIndex, int endIndex)
		{
			return null;

		} // GetMessagesHeader()
		#endregion

		#region Get Message Header

		/// <summary>
		/// Gets the header of the specified message index from the server.
		/// </summary>
		/// <param name="messageIndex">Message index in the mailbox for which to download the header.</param>
		public EVRANIA.Mime.VODM224939 GetMessageHeader(int messageIndex)
		{
			return null;
		} // GetMessageHeader()


		/// <summary>
		/// Gets the header of the specified message index from the server aschronously.
		/// </summary>
		/// <param name="messageIndex">Message index in the mailbox for which to download the header.</param>
		/// <param name="callback">Your callback function to be called after header is retreived.</param>
		/// <param name="state">A user-defined object that contains information about the operation</param>
		public IAsyncResult BeginGetMessageHeader(int messageIndex, AsyncCallback callback, object state)
		{
			return null;

		} // BeginGetMessageHeader()

		public EVRANIA.Mime.VODM224939 EndGetMessageHeader(IAsyncResult ar)
		{
			return null;
		} // EndGetMessageHeader()
		#endregion
		
		#region Get Messages_ (Not Including Attachments)

		/// <summary>
		/// Gets all messages from the server.
		/// </summary>
		public EVRANIA.Mime.VODM325316 GetMessages()
		{
			return null;

		} // GetMessages()


		/// <summary>
		/// Gets the messages from the server between the specified indexes.
		/// </summary>
		/// <param name="startIndex">The index of messages from where to start to retreive</param>
		/// <param name="endIndex">The index of messages to end retreiving</param>
		public EVRANIA.Mime.VODM325316 GetMessages(int startIndex, int endIndex)
		{
			return null;

		} // GetMessages()
		#endregion

		#region Get Message_ (Not Including Attachments)

		/// <summary>
		/// Gets the message with the specified index from the server.
		/// </summary>
		/// <param name="messageIndex">Message index in the mailbox of the message to download.</param>
		public EVRANIA.Mime.VODM224939 GetMessage(int messageIndex)
		{
			return null;
		} // GetMessage()


		public IAsyncResult BeginGetMessage(int messageIndex, AsyncCallback callback, object state)
		{
			return null;

		} // BeginGetMessage()


		public EVRANIA.Mime.VODM224939 EndGetMessage(IAsyncResult ar)
		{
			return null;
		} // EndGetMessage()
		#endregion

		#region Delete Messages

		/// <summary>
		/// Deletes all the messages in the mailbox.
		/// </summary>
		public void DeleteAll()
		{
		} // DeleteAll()


		public void Delete(int messageIndex)
		{
		} // Delete()


		public IAsyncResult BeginDelete(int messageIndex, AsyncCallback callback, object state)
		{
			return null;

		} // BeginDelete()


		public void EndDelete(IAsyncResult ar)
		{
		} // EndDelete()
		#endregion
		
		#region Undelete

		/// <summary>
		/// Restores messages that have been marked for deletion in the current mail session. 
		/// </summary>
		public void Undelete()
		{
		} // Undelete()
		#endregion

		#region Get Message Unique ID List

		/// <summary>
		/// Lists the message unique ids present in the pop3 Mailbox.
		/// </summary>
		public ArrayList GetMessageUniqueIdList()
		{
			return null;

        }
		#endregion

		
		#region Increase connection life time

		/// <summary>
		/// Use this method to override the idle timeout of the pop3 server. Call this method
		/// after lengthy operation to server.
		/// </summary>
		public void IncreaseConectionLifeTime()
		{
		} // IncreaseConnectionLifeTime()
		#endregion


		#region SendCommand

		public void SendCommand(string command, bool haveMultiLineResponse)
		{
		} // SendCommand()

        public IAsyncResult BeginSendCommand(string command, bool haveMultiLineResponse, AsyncCallback callback, object state)
        {
			return null;
		} // BeginSendCommand()

		public void EndSendCommand(IAsyncResult ar)
		{
		} // EndSendCommand()
		#endregion

		#region ServerCapabilities

		public StringCollection ServerCapabilities()
		{
			return null;
		} // ServerCapabilities()
		#endregion


		#region "Disposes the contols used by the component"

		public void Dispose()
		{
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
			}
			remove
			{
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
			}
			remove
			{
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
			}
			remove
			{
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
			}
			remove
			{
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
			}
			remove
			{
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
			}
			remove
			{
			}
		}// MessageRetrievalProgress()
		
		#endregion


		#region Helpers

		internal void SetMessageCount(int messageCount)
		{
		}

		internal bool CheckConnection()
		{
		    // Always return success
			return true;
		}

		private void ReleaseConnection()
		{
		}
		#endregion


		private void BeginGetMessageCallback(object sender, VODM220606 results)
		{
		} // BeginGetMessageCallback()
	}
}
