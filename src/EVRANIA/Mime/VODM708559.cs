using System;
using System.Collections;
using System.IO;
using System.Text;
using EVRANIA.Mime.Encoding;
using EVRANIA.Mime.Headers;

namespace EVRANIA.Mime
{
	/// <summary>
	/// A MIME entity: its headers, its decoded content and, for a multipart, its body parts and attachments.
	/// </summary>
	[Serializable]
	public class VODM708559
	{
		internal static readonly System.Text.Encoding RAW = System.Text.Encoding.GetEncoding("iso-8859-1");

		protected VODM857145 headers = new VODM857145();
		protected byte[] content = new byte[0];
		protected ArrayList parts = new ArrayList();
		protected VODM836238 attachments;

		public VODM708559()
		{
			attachments = new VODM836238(this);
			VODM680137 type = new VODM680137();
			type.Charset = VODM559396.headerencoding.WebName;
			headers.Add(type);
		}

		public VODM857145 Headers
		{
			get { return headers; }
		}

		public VODM680137 ContentType
		{
			get
			{
				VODM680137 type = headers["Content-Type"] as VODM680137;
				if (type == null)
				{
					type = new VODM680137();	// RFC 2045 5.2: text/plain
					headers.Add(type);
				}
				return type;
			}
		}

		/// <summary>Content-Transfer-Encoding, or null to choose one when written.</summary>
		public string TransferEncoding
		{
			get { return headers["Content-Transfer-Encoding"] == null ? null : headers["Content-Transfer-Encoding"].Value.ToLowerInvariant(); }
			set { headers.Add(new VODM410631("Content-Transfer-Encoding", value)); }
		}

		/// <summary>The decoded content of a single part.</summary>
		public byte[] Content
		{
			get { return content; }
			set { content = value; }
		}

		/// <summary>The content as text, in the part's charset.</summary>
		public string Text
		{
			get { return ContentType.Encoding.GetString(content); }
			set { content = ContentType.Encoding.GetBytes(value); }
		}

		/// <summary>The body parts of a multipart other than its attachments.</summary>
		public ArrayList Parts
		{
			get { return parts; }
		}

		public VODM836238 Attachments
		{
			get { return attachments; }
		}

		/// <summary>File name of the part, from Content-Disposition or Content-Type; null if none.</summary>
		public string FileName
		{
			get
			{
				string name = null;
				if (headers["Content-Disposition"] != null)
					name = Disposition().Parameters["filename"];
				return name != null ? name : ContentType.Parameters["name"];
			}
		}

		public VODM801697 DispositionType
		{
			get
			{
				return headers["Content-Disposition"] != null && headers["Content-Disposition"].Value.Trim().ToLowerInvariant().StartsWith("attachment")
					|| (FileName != null && headers["Content-Disposition"] == null) ? VODM801697.Attachment : VODM801697.Inline;
			}
		}

		private VODM410631 Disposition()
		{
			VODM410631 d = headers["Content-Disposition"];
			ParameterHeader p = d as ParameterHeader;
			if (p == null)
			{
				p = new ParameterHeader(d.Name, d.Value);
				headers.Add(p);
			}
			return p;
		}

		/// <summary>Writes the part (headers, blank line, encoded body) as RFC 822 text.</summary>
		public virtual void Write(StringBuilder sb)
		{
			if (parts.Count > 0 || attachments.Count > 0)
			{
				string boundary = "----=_Part_" + Guid.NewGuid().ToString("N");
				foreach (VODM410631 h in headers.Values)
					if (!(h is VODM680137) && string.Compare(h.Name, "Content-Transfer-Encoding", true) != 0)
						sb.Append(h.ToString()).Append("\r\n");
				VODM680137 type = new VODM680137();
				type.Value = ContentType.MediaType == VODM350538.Multipart ? ContentType.ToString().Substring(14) : "multipart/mixed";
				type.Boundary = boundary;
				sb.Append(type.ToString()).Append("\r\n\r\n");
				sb.Append("This is a multi-part message in MIME format.\r\n");
				ArrayList all = new ArrayList(parts);
				if (ContentType.MediaType != VODM350538.Multipart && (content.Length > 0 || parts.Count == 0))
				{
					VODM708559 body = new VODM708559();
					body.headers.Add(ContentType);
					body.content = content;
					all.Insert(0, body);
				}
				all.AddRange(attachments);
				foreach (VODM708559 part in all)
				{
					sb.Append("\r\n--").Append(boundary).Append("\r\n");
					part.Write(sb);
				}
				sb.Append("\r\n--").Append(boundary).Append("--\r\n");
				return;
			}
			string encoding = TransferEncoding;
			if (encoding == null)
			{
				encoding = ContentType.MediaType != VODM350538.Text ? "base64" : Is7Bit(content) ? "7bit" : "quoted-printable";
				TransferEncoding = encoding;
			}
			foreach (VODM410631 h in headers.Values)
				sb.Append(h.ToString()).Append("\r\n");
			sb.Append("\r\n");
			sb.Append(VODM435710.GetInstance().GetEncoder(encoding).Encode(content));
		}

		private static bool Is7Bit(byte[] data)
		{
			int line = 0;
			foreach (byte b in data)
			{
				if (b > 126 || b == 0) return false;
				line = b == '\n' ? 0 : line + 1;
				if (line > 76) return false;
			}
			return true;
		}

		/// <summary>Reads the part from RFC 822 bytes: headers, then the body decoded, or split into parts.</summary>
		public virtual void Load(byte[] data)
		{
			int index = 0;
			headers = VODM945323.ReadHeaders(data, ref index);
			if (headers["Content-Disposition"] != null)
				Disposition();
			string body = RAW.GetString(data, index, Math.Max(0, data.Length - index));
			string boundary = ContentType.Boundary;
			if (ContentType.MediaType == VODM350538.Multipart && boundary != null)
			{
				string[] pieces = ("\r\n" + body).Split(new string[] { "\r\n--" + boundary }, StringSplitOptions.None);
				for (int i = 1; i < pieces.Length; i++)
				{
					if (pieces[i].StartsWith("--")) break;	// closing delimiter
					int start = pieces[i].IndexOf('\n') + 1;
					VODM708559 part = new VODM708559();
					part.Load(RAW.GetBytes(pieces[i].Substring(start)));
					if (part.DispositionType == VODM801697.Attachment)
						attachments.Add(new VODM707865(part));
					else
						parts.Add(part);
				}
				return;
			}
			VODM453699 encoder = VODM435710.GetInstance().GetEncoder(TransferEncoding);
			content = (encoder != null ? encoder : new IdentityEncoder("8bit")).Decode(body);
		}

		/// <summary>The first text part of the given subtype ("plain", "html"), this part itself if it is one.</summary>
		public VODM708559 FindText(string subtype)
		{
			if (ContentType.MediaType == VODM350538.Text && (subtype == null || ContentType.SubType == subtype))
				return this;
			foreach (VODM708559 part in parts)
			{
				VODM708559 found = part.FindText(subtype);
				if (found != null) return found;
			}
			return null;
		}
	}

	/// <summary>
	/// A header with parameters and no kind of its own, e.g. Content-Disposition: attachment; filename="a.txt".
	/// </summary>
	[Serializable]
	public class ParameterHeader : VODM410631
	{
		private string main;

		public ParameterHeader(string name, string value) : base(name, value)
		{}

		public override void Parse()
		{
			main = ParseParameters(value);
		}

		public override string ToString()
		{
			return name + ": " + main + ParametersToString();
		}
	}
}
