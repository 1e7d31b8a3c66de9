namespace EVRANIA.Mime
{
	/// <summary>
	/// Defaults used when writing MIME headers and bodies.
	/// </summary>
	public sealed class MimeDefaults
	{
		/// <summary>Character set of text bodies and of encoded words in headers.</summary>
		public static System.Text.Encoding headerencoding = new System.Text.UTF8Encoding(false);

		/// <summary>RFC 2047 encoding of headers: "B" (base64) or "Q" (quoted-printable).</summary>
		public static string headerencoder = "B";

		private MimeDefaults() {}
	}
}
