using System;
using System.Collections.Specialized;
using System.Text;
using EVRANIA.Mime.Decoding;

namespace EVRANIA.Mime.Headers
{
	/// <summary>
	/// One RFC 822 header field ("Name: value"); the base of the structured header kinds.
	/// Its value is held decoded (RFC 2047 encoded words undone) and encoded again when written.
	/// </summary>
	[Serializable]
	public class MimeHeader
	{
		protected string name;
		protected string value;

		/// <summary>Parameters after the first ';' of a structured value (Content-Type, Content-Disposition).</summary>
		protected NameValueCollection parameters = new NameValueCollection(StringComparer.OrdinalIgnoreCase);

		/// <summary>True when parameter values are kept RFC 2231 encoded; parsing decodes them.</summary>
		protected bool rfc2231;

		protected Rfc2231Accessor accessor = new Rfc2231Accessor();

		public MimeHeader()
		{}

		public MimeHeader(string name, string value)
		{
			this.name = name;
			this.value = value;
			Parse();
		}

		public string Name
		{
			get { return name; }
		}

		public string Value
		{
			get { return value; }
			set { this.value = value; Parse(); }
		}

		public NameValueCollection Parameters
		{
			get { return parameters; }
		}

		/// <summary>
		/// Creates the header of the right kind from one unfolded header line.
		/// </summary>
		/// <returns>the header, or null when the line holds none</returns>
		public static MimeHeader Create(string line)
		{
			int colon = line.IndexOf(HeaderCollection.HEADER_DELIMITER);
			if (colon <= 0 || char.IsWhiteSpace(line[0]))
				return null;
			MimeHeader header;
			string name = line.Substring(0, colon).Trim();
			switch (name.ToLowerInvariant())
			{
				case "content-type": header = new ContentTypeHeader(); break;
				case "date": header = new DateHeader(); break;
				case "mime-version": header = new MimeVersionHeader(); break;
				default: header = new MimeHeader(); break;
			}
			header.name = name;
			header.value = line.Substring(colon + 1).Trim();
			header.Parse();
			return header;
		}

		public virtual void Parse()
		{
			if (!IsAddressList)
				value = EncodedWords.Decode(value);
		}

		/// <summary>From, To, Cc...: the value stays as written, only each display name is an encoded word.</summary>
		private bool IsAddressList
		{
			get { return Array.IndexOf(new string[] { "from", "to", "cc", "bcc", "reply-to", "sender" }, name.ToLowerInvariant()) >= 0; }
		}

		/// <summary>
		/// Splits "main; a=1; b="2"" into the main value (returned) and <see cref="parameters"/>.
		/// </summary>
		protected string ParseParameters(string text)
		{
			parameters.Clear();
			string[] pieces = SplitUnquoted(text, ';');
			for (int i = 1; i < pieces.Length; i++)
			{
				int eq = pieces[i].IndexOf('=');
				if (eq <= 0) continue;
				string key = pieces[i].Substring(0, eq).Trim();
				string val = Rfc822Utility.Unquote(pieces[i].Substring(eq + 1).Trim());
				if (key.EndsWith("*"))
				{
					key = key.TrimEnd('*');
					val = EncodedWords.DecodeRfc2231(val);
				}
				parameters[key] = EncodedWords.Decode(val);
			}
			return pieces[0].Trim();
		}

		internal static string[] SplitUnquoted(string text, char separator)
		{
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			bool quoted = false;
			int start = 0;
			for (int i = 0; i < text.Length; i++)
			{
				if (text[i] == Rfc822Utility.QUOTATION) quoted = !quoted;
				else if (text[i] == separator && !quoted)
				{
					list.Add(text.Substring(start, i - start));
					start = i + 1;
				}
			}
			list.Add(text.Substring(start));
			return (string[])list.ToArray(typeof(string));
		}

		/// <summary>"; a="1"; b="2"" for the parameters, non-ASCII values as encoded words.</summary>
		protected string ParametersToString()
		{
			StringBuilder sb = new StringBuilder();
			foreach (string key in parameters.AllKeys)
				sb.Append("; ").Append(key).Append("=\"").Append(EncodeText(parameters[key])).Append('"');
			return sb.ToString();
		}

		protected static string EncodeText(string text)
		{
			if (text == null || EncodedWords.IsAscii(text))
				return text;
			return EncodedWords.Encode(text, MimeDefaults.headerencoding, MimeDefaults.headerencoder);
		}

		public override string ToString()
		{
			return name + HeaderCollection.HEADER_DELIMITER + " " + (IsAddressList ? value : EncodeText(value));
		}
	}

	/// <summary>
	/// Reads and writes RFC 2231 extended parameter values (charset'language'%XX).
	/// </summary>
	[Serializable]
	public class Rfc2231Accessor
	{
		public string GetString(string encoded)
		{
			return encoded == null ? null : EncodedWords.DecodeRfc2231(encoded);
		}

		public string SetString(string encoded, string value)
		{
			return "utf-8''" + Uri.EscapeDataString(value);	// EscapeDataString escapes UTF-8 bytes
		}
	}
}
