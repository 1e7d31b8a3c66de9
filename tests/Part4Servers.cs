using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Tests
{
	/// <summary>
	/// Mail servers on 127.0.0.1 for the part 4 tests, each in its own temporary folder:
	/// Python's standard-library SMTP server (writing each message it takes to a file)
	/// and dovecot's POP3 server (serving a Maildir the test fills).
	/// </summary>
	sealed class Part4Server : IDisposable
	{
		const string SmtpScript = @"import asyncore, os, smtpd, sys, warnings
folder, port, mode = sys.argv[1], int(sys.argv[2]), sys.argv[3]
class Channel(smtpd.SMTPChannel):
    def smtp_EHLO(self, arg):
        if mode == 'helo':
            self.push('502 Command not implemented')
        else:
            smtpd.SMTPChannel.smtp_EHLO(self, arg)
    def smtp_RCPT(self, arg):
        if arg and 'reject' in arg:
            self.push('550 No such user here')
        else:
            smtpd.SMTPChannel.smtp_RCPT(self, arg)
class Server(smtpd.SMTPServer):
    channel_class = Channel
    def process_message(self, peer, mailfrom, rcpttos, data, **kw):
        n = len(os.listdir(folder)) // 2 + 1
        open(os.path.join(folder, '%d.rcpt' % n), 'w').write(mailfrom + '\n' + '\n'.join(rcpttos))
        open(os.path.join(folder, '%d.eml' % n), 'wb').write(data)
Server(('127.0.0.1', port), None, decode_data=False)
print('ready', flush=True)
asyncore.loop(timeout=0.2)
";

		public readonly string Folder;
		public readonly int Port;
		readonly Process process;

		Part4Server(string folder, int port, Process process)
		{
			Folder = folder;
			Port = port;
			this.process = process;
		}

		internal static int FreePort()
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		static string NewFolder()
		{
			string folder = Path.Combine(Path.GetTempPath(), "part4-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}

		/// <summary>SMTP server; mode "helo" refuses EHLO. Messages land in Folder/mail as n.eml and n.rcpt.</summary>
		public static Part4Server Smtp(string mode = "ehlo")
		{
			string folder = NewFolder();
			Directory.CreateDirectory(Path.Combine(folder, "mail"));
			File.WriteAllText(Path.Combine(folder, "server.py"), SmtpScript);
			int port = FreePort();
			Process p = Start("setsid", "python3 -W ignore \"" + Path.Combine(folder, "server.py") + "\" \"" + Path.Combine(folder, "mail") + "\" " + port + " " + mode);
			Part4Server server = new Part4Server(folder, port, p);
			string line = null;
			Thread reader = new Thread(() => line = p.StandardOutput.ReadLine());
			reader.Start();
			if (!reader.Join(10000) || line != "ready")
			{
				server.Dispose();
				throw new Exception("The SMTP server did not start: " + p.StandardError.ReadToEnd());
			}
			return server;
		}

		/// <summary>POP3 server for mailbox "user" (password "secret") holding the given messages.</summary>
		public static Part4Server Pop3(params string[] messages)
		{
			string folder = NewFolder();
			string mail = Path.Combine(folder, "mail", "user");
			Directory.CreateDirectory(Path.Combine(mail, "new"));
			Directory.CreateDirectory(Path.Combine(folder, "run"));
			Directory.CreateDirectory(Path.Combine(folder, "state"));
			for (int i = 0; i < messages.Length; i++)
				File.WriteAllText(Path.Combine(mail, "new", (1000 + i) + ".test"), messages[i]);
			File.WriteAllText(Path.Combine(folder, "passwd"), "user:secret\n");
			int port = FreePort();
			File.WriteAllText(Path.Combine(folder, "dovecot.conf"), string.Join("\n",
				"base_dir = " + folder + "/run", "state_dir = " + folder + "/state", "log_path = " + folder + "/dovecot.log",
				"protocols = pop3", "listen = 127.0.0.1", "ssl = no", "disable_plaintext_auth = no", "auth_failure_delay = 0",
				"mail_location = maildir:" + folder + "/mail/%u", "pop3_uidl_format = %08Xu%08Xv",
				"passdb {", "  driver = passwd-file", "  args = scheme=PLAIN username_format=%u " + folder + "/passwd", "}",
				"userdb {", "  driver = static", "  args = uid=nobody gid=nogroup home=" + folder + "/mail/%u", "}",
				"service pop3-login {", "  inet_listener pop3 {", "    address = 127.0.0.1", "    port = " + port, "  }",
				"  inet_listener pop3s {", "    port = 0", "  }", "}", ""));
			Start("chmod", "-R a+rwX \"" + folder + "\"").WaitForExit(5000);
			Part4Server server = new Part4Server(folder, port, Start("setsid", "/usr/sbin/dovecot -F -c \"" + Path.Combine(folder, "dovecot.conf") + "\""));
			for (int i = 0; i < 100; i++)
			{
				try
				{
					using (TcpClient c = new TcpClient())
					{
						c.Connect(IPAddress.Loopback, port);
						return server;
					}
				}
				catch (SocketException)
				{
					Thread.Sleep(100);
				}
			}
			server.Dispose();
			throw new Exception("dovecot did not start");
		}

		static Process Start(string file, string args)
		{
			ProcessStartInfo info = new ProcessStartInfo(file, args);
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			info.RedirectStandardError = true;
			return Process.Start(info);
		}

		public void Dispose()
		{
			try
			{
				if (!process.HasExited)
				{
					Start("kill", "-TERM -- -" + process.Id).WaitForExit(5000);	// the server's process group: dovecot and its children
					if (!process.WaitForExit(5000))
						process.Kill();
				}
			}
			catch (InvalidOperationException)
			{
			}
			try
			{
				Directory.Delete(Folder, true);
			}
			catch (IOException)
			{
			}
			catch (UnauthorizedAccessException)
			{
			}
		}
	}
}
