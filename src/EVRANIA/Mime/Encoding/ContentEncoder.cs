using System;
using System.IO;
using System.Text;

namespace EVRANIA.Mime.Encoding
{
	/// <summary>
	/// A Content-Transfer-Encoding (RFC 2045): turns bytes into mail-safe text and back.
	/// </summary>
	public abstract class ContentEncoder
	{
		/// <summary>Name written in the Content-Transfer-Encoding header.</summary>
		public abstract string EncodingName { get; }

		public abstract string Encode(byte[] data);

		public abstract byte[] Decode(string data);
	}

	/// <summary>Base64 in lines of 76 characters.</summary>
	public class Base64Encoder : ContentEncoder
	{
		public override string EncodingName
		{
			get { return "base64"; }
		}

		public override string Encode(byte[] data)
		{
			string s = Convert.ToBase64String(data);
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s.Length; i += 76)
				sb.Append(s, i, Math.Min(76, s.Length - i)).Append("\r\n");
			return sb.ToString();
		}

		public override byte[] Decode(string data)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in data)
				if (!char.IsWhiteSpace(c))
					sb.Append(c);
			return Convert.FromBase64String(sb.ToString());
		}
	}

	/// <summary>Quoted-printable (RFC 2045 6.7), soft line breaks before 76 characters.</summary>
	public class QuotedPrintableEncoder : ContentEncoder
	{
		public override string EncodingName
		{
			get { return "quoted-printable"; }
		}

		public override string Encode(byte[] data)
		{
			StringBuilder sb = new StringBuilder();
			int line = 0;
			for (int i = 0; i < data.Length; i++)
			{
				byte b = data[i];
				if (b == '\r' && i + 1 < data.Length && data[i + 1] == '\n')
				{
					sb.Append("\r\n");
					line = 0;
					i++;
					continue;
				}
				bool lineEnd = i + 1 == data.Length || data[i + 1] == '\r';
				string piece = (b >= 33 && b <= 126 && b != '=') || ((b == ' ' || b == '\t') && !lineEnd)
					? ((char)b).ToString() : "=" + b.ToString("X2");
				if (line + piece.Length > 75)
				{
					sb.Append("=\r\n");
					line = 0;
				}
				sb.Append(piece);
				line += piece.Length;
			}
			return sb.ToString();
		}

		public override byte[] Decode(string data)
		{
			MemoryStream ms = new MemoryStream();
			for (int i = 0; i < data.Length; i++)
			{
				char c = data[i];
				if (c == '=')
				{
					string rest = data.Substring(i + 1);
					if (rest.StartsWith("\r\n")) { i += 2; continue; }
					if (rest.StartsWith("\n")) { i += 1; continue; }
					if (rest.Length >= 2 && Uri.IsHexDigit(rest[0]) && Uri.IsHexDigit(rest[1]))
					{
						ms.WriteByte(Convert.ToByte(rest.Substring(0, 2), 16));
						i += 2;
						continue;
					}
				}
				ms.WriteByte((byte)c);
			}
			return ms.ToArray();
		}
	}

	/// <summary>7bit, 8bit and binary: the bytes stand as they are.</summary>
	public class IdentityEncoder : ContentEncoder
	{
		private string name;

		public IdentityEncoder(string name)
		{
			this.name = name;
		}

		public override string EncodingName
		{
			get { return name; }
		}

		public override string Encode(byte[] data)
		{
			return System.Text.Encoding.GetEncoding("iso-8859-1").GetString(data);
		}

		public override byte[] Decode(string data)
		{
			return System.Text.Encoding.GetEncoding("iso-8859-1").GetBytes(data);
		}
	}
}
