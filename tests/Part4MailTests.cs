using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Threading;
using EVRANIA;
using EVRANIA.Mime;
using EVRANIA.Pop;
using EVRANIA.Smtp;
using Xunit;

namespace Tests
{
	public class Part4MailTests
	{
		static SmtpMailClient SmtpClient(Part4Server server)
		{
			SmtpMailClient smtp = new SmtpMailClient();
			smtp.Hostname = "127.0.0.1";
			smtp.Port = server.Port;
			return smtp;
		}

		static MimeMessage Mail(string to, string subject, string body)
		{
			MimeMessage message = new MimeMessage();
			message.From.Add("Sender <sender@example.org>");
			message.To.Add(to);
			message.Subject = subject;
			message.Body = body;
			return message;
		}

		static string Sent(Part4Server server, int n, string ext)
		{
			return File.ReadAllText(Path.Combine(server.Folder, "mail", n + ext)).Replace("\n", ext == ".eml" ? "\r\n" : "\n");	// the server keeps LF line ends
		}

		[Fact]
		public void SendMessageOverSmtp()
		{
			using (Part4Server server = Part4Server.Smtp())
			using (SmtpMailClient smtp = SmtpClient(server))
			{
				MimeMessage message = Mail("Ann <ann@example.org>", "Report", ".starts with a dot\r\nsecond line\r\n");
				message.Cc.Add("cc@example.org");
				message.Bcc.Add("hidden@example.org, ann@example.org");
				ArrayList events = new ArrayList();
				smtp.SendingStart += (s, m) => events.Add("start");
				smtp.SendingProgress += (s, e) => events.Add("progress");
				smtp.SendingComplete += (s, m) => events.Add("complete");

				smtp.SendMessage(message);
				Assert.True(smtp.IsConnected);
				Assert.True(smtp.Support8BitMime);
				Assert.True(smtp.Size > 0);
				smtp.Close();
				Assert.False(smtp.IsConnected);
				Assert.StartsWith("221", smtp.ServerResponse);

				Assert.Equal("start", events[0]);
				Assert.Equal("progress", events[1]);
				Assert.Equal("complete", events[events.Count - 1]);
				Assert.Equal("sender@example.org\nann@example.org\ncc@example.org\nhidden@example.org", Sent(server, 1, ".rcpt"));
				string text = Sent(server, 1, ".eml");
				Assert.DoesNotContain("hidden@", text);
				MimeMessage received = MimeMessage.Parse(text);
				Assert.Equal("Report", received.Subject);
				Assert.Equal(".starts with a dot\r\nsecond line", received.Body);	// the server keeps no CRLF before "CRLF.CRLF"
				Assert.Equal("cc@example.org", received.Cc[0].Address);
			}
		}

		[Fact]
		public void SendMessagesSendsEachInOneSession()
		{
			using (Part4Server server = Part4Server.Smtp())
			using (SmtpMailClient smtp = SmtpClient(server))
			{
				MessageCollection messages = new MessageCollection();
				messages.Add(Mail("one@example.org", "One", "1"));
				messages.Add(Mail("two@example.org", "Two", "2"));
				Assert.Empty(smtp.SendMessages(messages));
				Assert.Equal("One", MimeMessage.Parse(Sent(server, 1, ".eml")).Subject);
				Assert.Equal("Two", MimeMessage.Parse(Sent(server, 2, ".eml")).Subject);
			}
		}

		[Fact]
		public void QuickSendFallsBackToHeloAndQuits()
		{
			using (Part4Server server = Part4Server.Smtp("helo"))
			using (SmtpMailClient smtp = SmtpClient(server))
			{
				Assert.True(smtp.QuickSend("to@example.org", "from@example.org", "Hi", "<b>bold</b>", MessageBodyFormat.Html));
				Assert.False(smtp.IsConnected);
				Assert.Empty(smtp.Commands);
				Assert.False(smtp.Support8BitMime);
				MimeMessage received = MimeMessage.Parse(Sent(server, 1, ".eml"));
				Assert.Equal("<b>bold</b>", received.Body);
				Assert.Equal(MessageBodyFormat.Html, received.BodyFormat);
			}
		}

		[Fact]
		public void RejectedRecipientRaisesServerCodeAndSessionGoesOn()
		{
			using (Part4Server server = Part4Server.Smtp())
			using (SmtpMailClient smtp = SmtpClient(server))
			{
				SmtpException error = Assert.Throws<SmtpException>(() => smtp.SendMessage(Mail("reject@example.org", "No", "x")));
				Assert.Equal(550, error.ErrorCode);
				Assert.True(smtp.IsConnected);

				object state = new object(), seen = null;
				ManualResetEvent called = new ManualResetEvent(false);
				IAsyncResult ar = smtp.BeginSendMessage(Mail("ok@example.org", "Yes", "y"), r => { seen = r.AsyncState; called.Set(); }, state);
				Assert.True(called.WaitOne(10000));
				smtp.EndSendMessage(ar);
				Assert.Same(state, seen);
				Assert.Equal("Yes", MimeMessage.Parse(Sent(server, 1, ".eml")).Subject);
				Assert.Throws<SmtpException>(() => smtp.SendMessage(new MimeMessage()));	// no sender, no recipient
			}
		}

		[Fact]
		public void SmtpConnectToClosedPortFails()
		{
			SmtpMailClient smtp = new SmtpMailClient();
			smtp.EndPoint = new IPEndPoint(IPAddress.Loopback, Part4Server.FreePort());
			Assert.Throws<SmtpException>(() => smtp.Connect());
		}

		const string First = "From: a@example.org\r\nTo: user@example.org\r\nSubject: First\r\n\r\nBody one\r\n";
		const string Second = "From: b@example.org\r\nTo: user@example.org\r\nSubject: =?utf-8?Q?Zweite_Nachricht_=C3=A4?=\r\n"
			+ "MIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=\"XX\"\r\n\r\npreamble\r\n--XX\r\n"
			+ "Content-Type: text/plain; charset=utf-8\r\nContent-Transfer-Encoding: quoted-printable\r\n\r\nGr=C3=BC=C3=9Fe\r\n.\r\n--XX\r\n"
			+ "Content-Type: application/octet-stream; name=\"a.bin\"\r\nContent-Transfer-Encoding: base64\r\n"
			+ "Content-Disposition: attachment; filename=\"a.bin\"\r\n\r\nAAEC\r\n--XX--\r\n";

		static Pop3MailClient Pop3Client(Part4Server server)
		{
			Pop3MailClient pop = new Pop3MailClient();
			pop.Hostname = "127.0.0.1";
			pop.Port = server.Port;
			return pop;
		}

		[Fact]
		public void ReceiveMailOverPop3()
		{
			using (Part4Server server = Part4Server.Pop3(First, Second))
			using (Pop3MailClient pop = Pop3Client(server))
			{
				ArrayList events = new ArrayList();
				pop.LoggedIn += (s, e) => events.Add("login");
				pop.HeaderRetrieved += (s, i, m) => events.Add("header " + i);
				pop.MessageRetrieved += (s, i, m) => events.Add("message " + i);
				pop.MessageRetrievalProgress += (s, e) => events.Add("progress");
				Assert.True(pop.Connect());
				pop.Login("user", "secret");
				Assert.Equal(2, pop.MessageCount);
				Assert.Equal(First.Length + Second.Length, pop.Size);
				Assert.True(pop.ServerCapabilities().Contains("UIDL"));
				ArrayList ids = pop.GetMessageUniqueIdList();
				Assert.Equal(2, ids.Count);
				Assert.NotEqual(ids[0], ids[1]);

				MessageCollection headers = pop.GetMessagesHeader();
				Assert.Equal("First", headers[0].Subject);
				Assert.Equal("Zweite Nachricht ä", headers[1].Subject);
				Assert.Equal("", headers[0].Body);

				MimeMessage second = pop.GetMessage(2);
				Assert.Equal("Grüße\r\n.", second.Body);	// the CRLF before "--XX" is the delimiter's
				Assert.Equal(new byte[] { 0, 1, 2 }, second.Attachments[0].Content);
				Assert.Equal("b@example.org", second.From[0].Address);
				Assert.Equal(new object[] { "login", "header 1", "header 2", "progress" }, events.GetRange(0, 4).ToArray());
				Assert.Equal("message 2", events[events.Count - 1]);

				pop.Delete(1);
				pop.Undelete();
				pop.GetGeneralStatistics();
				Assert.Equal(2, pop.MessageCount);
				pop.Delete(1);
				Assert.Throws<Pop3Exception>(() => pop.GetMessage(1));	// -ERR: message is deleted
				pop.CloseConnection();
				Assert.False(pop.IsConnected);

				pop.Connect();
				pop.Login();
				Assert.Equal(1, pop.MessageCount);
				Assert.Equal("Zweite Nachricht ä", pop.GetMessage(1).Subject);	// QUIT deleted the first
			}
		}

		[Fact]
		public void Pop3AsyncCallsCallBackAndRethrowErrors()
		{
			using (Part4Server server = Part4Server.Pop3(First))
			using (Pop3MailClient pop = Pop3Client(server))
			{
				Assert.True(pop.EndConnect(pop.BeginConnect(null, null)));
				pop.Mailbox = "user";
				pop.VODM449648 = "wrong";
				IAsyncResult failed = pop.BeginLogin(null, null);
				Assert.Throws<Pop3Exception>(() => pop.EndLogin(failed));

				pop.VODM449648 = "secret";
				pop.EndLogin(pop.BeginLogin(null, null));
				object state = new object();
				ManualResetEvent called = new ManualResetEvent(false);
				IAsyncResult seen = null;
				IAsyncResult ar = pop.BeginGetMessage(1, r => { seen = r; called.Set(); }, state);
				Assert.True(called.WaitOne(10000));
				Assert.Same(ar, seen);
				Assert.Same(state, ar.AsyncState);
				Assert.True(ar.IsCompleted);
				Assert.Equal("First", pop.EndGetMessage(ar).Subject);
				Assert.Throws<InvalidOperationException>(() => pop.EndGetMessage(ar));	// End once only
			}
		}

		[Fact]
		public void Pop3RefusesCommandsWithoutConnection()
		{
			Pop3MailClient pop = new Pop3MailClient();
			Assert.Throws<Pop3Exception>(() => pop.Login("user", "secret"));
			Assert.Throws<Pop3Exception>(() => pop.Connect());	// no server set
		}
	}
}
