using System;
using System.Collections;

namespace EVRANIA.Smtp
{
	/// <summary>
	/// A command the client sends to an SMTP server: a verb and its arguments.
	/// </summary>
	public class SmtpCommand
	{
		private string command;
		private ArrayList arguments = new ArrayList();

		public SmtpCommand(string command, params string[] arguments)
		{
			this.command = command;
			this.arguments.AddRange(arguments);
		}

		public ArrayList Arguments
		{
			get { return arguments; }
		}

		/// <summary>The command line, without its CRLF ("MAIL FROM:&lt;a@b&gt;" takes no space after the colon).</summary>
		public override string ToString()
		{
			string s = command;
			foreach (string a in arguments)
				s += (s.EndsWith(":") ? "" : " ") + a;
			return s;
		}
	}
}
