using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using FP2j8ADcJdjD2q3QomS;
using EVRANIA.Exceptions;
using EVRANIA.Mime;
using EVRANIA.Mime.Decoding;
using EVRANIA.Mime.Encoding;
using EVRANIA.Mime.Headers;

namespace EVRANIA.Smtp
{
	/// <summary>
	/// Summary description for VODM868350.
	/// </summary>
	public class VODM868350 : System.ComponentModel.Component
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
		private VODM346044 extensionList;
		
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
		
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Event triggered when sending starts.
		/// </summary>
		[Description("")]
		[field: NonSerialized()]
public event VODM170496 SendingStart;
		
		/// <summary>
		/// Event triggered when sending ends.
		/// </summary>
		[Description("")]
		[field: NonSerialized()]
public event VODM478990 SendingComplete;

		/// <summary>
		/// Event triggered when sending on going.
		/// </summary>
		[Description("")]
		[field: NonSerialized()]
public event VODM830889 SendingProgress;
		
		#endregion
		
		private void InitializeComponent()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public VODM868350(System.ComponentModel.IContainer container)
		{}

		/// <summary>
		/// Constructor
		/// </summary>
		public VODM868350()
		{}

		/// <summary>
		/// Connect, Login to the Server and fetch some metadata from it.
		/// </summary>
		public bool Connect()
		{
			return true;
		}

		public System.IAsyncResult BeginConnect(System.AsyncCallback callback, object state)
		{
			return null;
		}

		public bool EndConnect( System.IAsyncResult ar)
		{
			return true;
		}

		/// <summary>
		/// Receives the response from the SMTP server and returns 
		/// the response in an integer.
		/// </summary>
		/// <exception cref="VODM608639">
		/// Thrown when error has occured in the communication channel or the response code
		/// detected is between 400 and 599.
		/// </exception>
		/// <returns>Three digit SMTP Status code.</returns>
		protected internal int HandleResponse()
		{
			return 0;
		}
			
		/// <summary>
		/// Sends a command to the SMTP server.
		/// </summary>
		/// <param name="command">SMTP command to be sent to the server.</param>
		/// <exception cref="VODM608639">Throws <code>VODM608639</code> if fails to send command.</exception>
		public void SendCommand(string command)
		{
		}

		public System.IAsyncResult BeginSendCommand(string command, System.AsyncCallback callback, object state)
		{
			return null;
		}

		public void EndSendCommand(System.IAsyncResult ar)
		{
		}
		
		/// <summary>
		/// Sends the EHLO command to the server
		/// </summary>
		public VODM346044 GetServerCommands()
		{
			return null;
		}
		
		public bool QuickSend(string emailTo, string emailFrom, string emailSubject, string emailBody, VODM294576 emailBodyFormat)
		{
			return true;
		}

		public void SendMessage(EVRANIA.Mime.VODM224939 message)
		{
		}

		public System.IAsyncResult BeginSendMessage(EVRANIA.Mime.VODM224939 message, System.AsyncCallback callback, object state)
		{
			return null;
		}

		public void EndSendMessage(System.IAsyncResult ar)
		{
		}

		public System.Collections.Specialized.NameValueCollection SendMessages(EVRANIA.Mime.VODM325316 messages)
		{
			NameValueCollection collection = new NameValueCollection();
			
			foreach(EVRANIA.Mime.VODM224939 message in messages)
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
		}

		protected internal void Rcpts(VODM254908 emails)
		{
		}
		
		/// <summary>
		/// Sends the Data followed by dataStream to the server.
		/// </summary>
		/// <param name="dataStream">
		/// <seealso cref="Stream">dataStream</seealso> to be sent to the server.
		/// </param>
		protected void Data(Stream dataStream)
		{
		}
		
		/// <summary>
		/// Sends the SMTP Quit command to the server. The server should close the
		/// SMTP socket once the command is received.
		/// </summary>
		/// <throws>SmtpException</throws>
		protected void Quit()
		{
			VODM092016 command = new VODM092016(VODM933709.MAHq9j72kU);
			SendCommand(command.ToString());
		}
		
		#endregion

		public bool Support8BitMime
		{
			get { return true; }
		}

		public int Size
		{
			get { return 0; }
		}

		public VODM346044 Commands
		{
			get { return null; }
		}

		[Category("Server")]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-0100 or Email: consultant@mail.example]\n\nUser friendly name of the VODM480274 Server e.g. mail.server.example")]
		[Browsable(true)]
		public string Hostname
		{
			get { return null; }
			set { }
		}

		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-0100 or Email: consultant@mail.example]\n\nPort on which VODM480274 Server is configured to listen. Usually VODM480274 servers use port 110.")]
		[Category("Server")]
		[DefaultValue(110)]
		[Browsable(true)]
		public int Port
		{
			get { return 0; }
			set { }
		}

		[Browsable(true)]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-0100 or Email: consultant@mail.example]\n\nGet or Set the size of intermediat buffer used to hold data from server. This value is directly propotionbal to the frequencey of Progress Event.")]
		[DefaultValue(128)]
		[Category("General")]
		public int ReadBufferSize
		{
			get { return 0; }
			set { }
		}

		[DefaultValue(128)]
		[Category("General")]
		[Browsable(true)]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-0100 or Email: consultant@mail.example]\n\nGet the size of intermediat buffer used to hold data to be sent to the server.")]
		public int SendBufferSize
		{
			get { return 0; }
		}

		[Browsable(false)]
		public System.Net.EndPoint EndPoint
		{
			get { return null; }
			set { }
		}

		[Browsable(false)]
		public System.Net.IPAddress VODM944520
		{
			get { return null; }
			set { }
		}

		[Browsable(false)]
		public System.IO.MemoryStream ServerResponseStream
		{
			get { return null; }
		}

		[Browsable(true)]
		[DefaultValue(10000)]
		[Category("General")]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-0100 or Email: consultant@mail.example]\n\nPop3 component will wait for a response from the server for the time set here in milliseconds.")]
		public int ReceiveTimeout
		{
			get { return 0; }
			set { }
		}

		[Category("General")]
		[Browsable(true)]
		[DefaultValue(10000)]
		[Description("Need a .NET consultant? Call Alex Sample, the guru behind this component. [Ph: +1-555-0100 or Email: consultant@mail.example]\n\nThe component will wait for a response from server after sending some data for this durration set in milliseconds.")]
		public int SendTimeout
		{
			get { return 0; }
			set { }
		}

		[Browsable(false)]
		public bool IsConnected
		{
			get { return true; }
		}

		[Browsable(false)]
		public string ServerResponse
		{
			get { return null; }
		}

		private VODM177438 PrepareAddresses(VODM177438 addresses)
		{
			return null;
		}

		private void SendText(string text)
		{
		}

		private void SendStream(Stream stream)
		{
		}

		private void Reset()
		{
		}

		private void OnSocketProgress(object sender, VODM220606 e)
		{
		}

		private bool ValidateMessage(EVRANIA.Mime.VODM224939 message)
		{
			return true;
		}

		public new void Dispose()
		{
		}
	}
}
