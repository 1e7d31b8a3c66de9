namespace EVRANIA.Smtp
{
	/// <summary>
	/// SMTP command verbs (RFC 2821).
	/// </summary>
	public sealed class SmtpCommands
	{
		public const string EHLO = "EHLO";
		public const string HELO = "HELO";
		public const string MAIL = "MAIL FROM:";
		public const string RCPT = "RCPT TO:";
		public const string DATA = "DATA";
		public const string RSET = "RSET";
		public const string QUIT = "QUIT";

		private SmtpCommands() {}
	}
}
