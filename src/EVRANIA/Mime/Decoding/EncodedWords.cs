using System;
using System.Text;
using System.Text.RegularExpressions;
using EVRANIA.Mime.Encoding;

namespace EVRANIA.Mime.Decoding
{
	/// <summary>
	/// RFC 2047 encoded words in headers (=?charset?B|Q?text?=), and RFC 2231 parameter values.
	/// </summary>
	public sealed class EncodedWords
	{
		private static readonly Regex WORD = new Regex(@"=\?([^?]+)\?([BbQq])\?([^?]*)\?=(\s+(?==\?))?");

		private EncodedWords() {}

		public static string Decode(string text)
		{
			if (text == null || text.IndexOf("=?") < 0)
				return text;
			return WORD.Replace(text, delegate(Match m)
			{
				try
				{
					string charset = m.Groups[1].Value;
					int star = charset.IndexOf('*');	// RFC 2231 language suffix
					if (star >= 0) charset = charset.Substring(0, star);
					System.Text.Encoding enc = System.Text.Encoding.GetEncoding(charset);
					string data = m.Groups[3].Value;
					byte[] bytes = char.ToUpper(m.Groups[2].Value[0]) == 'B'
						? Convert.FromBase64String(data)
						: new QuotedPrintableEncoder().Decode(data.Replace('_', ' '));
					return enc.GetString(bytes);
				}
				catch (Exception)
				{
					return m.Value;
				}
			});
		}

		public static string Encode(string text, System.Text.Encoding enc, string encoder)
		{
			byte[] bytes = enc.GetBytes(text);
			string data;
			if (encoder.ToUpper() == "Q")
			{
				StringBuilder sb = new StringBuilder();
				foreach (byte b in bytes)
				{
					if (b == ' ') sb.Append('_');
					else if (char.IsLetterOrDigit((char)b) && b < 128) sb.Append((char)b);
					else sb.Append('=').Append(b.ToString("X2"));
				}
				data = sb.ToString();
			}
			else
				data = Convert.ToBase64String(bytes);
			return "=?" + enc.WebName + "?" + encoder.ToUpper() + "?" + data + "?=";
		}

		public static bool IsAscii(string text)
		{
			foreach (char c in text)
				if (c > 126 || (c < 32 && c != '\t'))
					return false;
			return true;
		}

		/// <summary>Decodes an RFC 2231 extended value: charset'language'%XX...</summary>
		public static string DecodeRfc2231(string value)
		{
			string[] p = value.Split(new char[] { '\'' }, 3);
			if (p.Length < 3)
				return Uri.UnescapeDataString(value);
			System.Text.Encoding enc;
			try
			{
				enc = p[0].Length > 0 ? System.Text.Encoding.GetEncoding(p[0]) : MimeDefaults.headerencoding;
			}
			catch (ArgumentException)
			{
				return value;	// an unknown charset: the value stays as written, like an encoded word
			}
			byte[] raw = new byte[p[2].Length];
			int n = 0;
			for (int i = 0; i < p[2].Length; i++)
			{
				if (p[2][i] == '%' && i + 2 < p[2].Length && Uri.IsHexDigit(p[2][i + 1]) && Uri.IsHexDigit(p[2][i + 2]))
				{
					raw[n++] = Convert.ToByte(p[2].Substring(i + 1, 2), 16);
					i += 2;
				}
				else
					raw[n++] = (byte)p[2][i];
			}
			return enc.GetString(raw, 0, n);
		}
	}
}
