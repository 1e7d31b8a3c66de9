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
	public class MimeEntity
	{
		internal static readonly System.Text.Encoding RAW = System.Text.Encoding.GetEncoding("iso-8859-1");

		protected HeaderCollection headers = new HeaderCollection();
		protected byte[] content = new byte[0];
		protected ArrayList parts = new ArrayList();
		protected AttachmentCollection attachments;

		public MimeEntity()
		{
			attachments = new AttachmentCollection(this);
			ContentTypeHeader type = new ContentTypeHeader();
			type.Charset = MimeDefaults.headerencoding.WebName;
			headers.Add(type);
		}

		public HeaderCollection Headers
		{
			get { return headers; }
		}

		public ContentTypeHeader ContentType
		{
			get
			{
				ContentTypeHeader type = headers["Content-Type"] as ContentTypeHeader;
				if (type == null)
				{
					type = new ContentTypeHeader();	// RFC 2045 5.2: text/plain
					headers.Add(type);
				}
				return type;
			}
		}

		/// <summary>Content-Transfer-Encoding, or null to choose one when written.</summary>
		public string TransferEncoding
		{
			get { return headers["Content-Transfer-Encoding"] == null ? null : headers["Content-Transfer-Encoding"].Value.ToLowerInvariant(); }
			set { headers.Add(new MimeHeader("Content-Transfer-Encoding", value)); }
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

		public AttachmentCollection Attachments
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

		public DispositionKind DispositionType
		{
			get
			{
				return headers["Content-Disposition"] != null && headers["Content-Disposition"].Value.Trim().ToLowerInvariant().StartsWith("attachment")
					|| (FileName != null && headers["Content-Disposition"] == null) ? DispositionKind.Attachment : DispositionKind.Inline;
			}
		}

		private MimeHeader Disposition()
		{
			MimeHeader d = headers["Content-Disposition"];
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
				foreach (MimeHeader h in headers.Values)
					if (!(h is ContentTypeHeader) && string.Compare(h.Name, "Content-Transfer-Encoding", true) != 0)
						sb.Append(h.ToString()).Append("\r\n");
				ContentTypeHeader type = new ContentTypeHeader();
				type.Value = ContentType.MediaType == MimeMediaType.Multipart ? ContentType.ToString().Substring(14) : "multipart/mixed";
				type.Boundary = boundary;
				sb.Append(type.ToString()).Append("\r\n\r\n");
				sb.Append("This is a multi-part message in MIME format.\r\n");
				ArrayList all = new ArrayList(parts);
				if (ContentType.MediaType != MimeMediaType.Multipart && (content.Length > 0 || parts.Count == 0))
				{
					MimeEntity body = new MimeEntity();
					body.headers.Add(ContentType);
					body.content = content;
					all.Insert(0, body);
				}
				all.AddRange(attachments);
				foreach (MimeEntity part in all)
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
				encoding = ContentType.MediaType != MimeMediaType.Text ? "base64" : Is7Bit(content) ? "7bit" : "quoted-printable";
				TransferEncoding = encoding;
			}
			foreach (MimeHeader h in headers.Values)
				sb.Append(h.ToString()).Append("\r\n");
			sb.Append("\r\n");
			sb.Append(EncoderRegistry.GetInstance().GetEncoder(encoding).Encode(content));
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
			headers = Rfc822Utility.ReadHeaders(data, ref index);
			if (headers["Content-Disposition"] != null)
				Disposition();
			string body = RAW.GetString(data, index, Math.Max(0, data.Length - index));
			string boundary = ContentType.Boundary;
			if (ContentType.MediaType == MimeMediaType.Multipart && boundary != null)
			{
				string[] pieces = ("\r\n" + body).Split(new string[] { "\r\n--" + boundary }, StringSplitOptions.None);
				for (int i = 1; i < pieces.Length; i++)
				{
					if (pieces[i].StartsWith("--")) break;	// closing delimiter
					int start = pieces[i].IndexOf('\n') + 1;
					MimeEntity part = new MimeEntity();
					part.Load(RAW.GetBytes(pieces[i].Substring(start)));
					if (part.DispositionType == DispositionKind.Attachment)
						attachments.Add(new MimeAttachment(part));
					else
						parts.Add(part);
				}
				return;
			}
			ContentEncoder encoder = EncoderRegistry.GetInstance().GetEncoder(TransferEncoding);
			content = (encoder != null ? encoder : new IdentityEncoder("8bit")).Decode(body);
		}

		/// <summary>The first text part of the given subtype ("plain", "html"), this part itself if it is one.</summary>
		public MimeEntity FindText(string subtype)
		{
			if (ContentType.MediaType == MimeMediaType.Text && (subtype == null || ContentType.SubType == subtype))
				return this;
			foreach (MimeEntity part in parts)
			{
				MimeEntity found = part.FindText(subtype);
				if (found != null) return found;
			}
			return null;
		}
	}

	/// <summary>
	/// A header with parameters and no kind of its own, e.g. Content-Disposition: attachment; filename="a.txt".
	/// </summary>
	[Serializable]
	public class ParameterHeader : MimeHeader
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
