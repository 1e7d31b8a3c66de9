using System;
using System.Text;
using EVRANIA.Mime.Headers;

namespace EVRANIA.Mime
{
	/// <summary>
	/// A mail message (RFC 822 / MIME): addresses, subject, date, body and attachments;
	/// written out as RFC 822 text and read back from it.
	/// </summary>
	[Serializable]
	public class MimeMessage : MimeEntity
	{
		private MailboxList from = new MailboxList();
		private MailboxList to = new MailboxList();
		private MailboxList cc = new MailboxList();
		private MailboxList bcc = new MailboxList();

		public MimeMessage()
		{
			headers.Add(new MimeVersionHeader());
		}

		/// <summary>Reads a message from its RFC 822 bytes.</summary>
		public MimeMessage(byte[] data)
		{
			Load(data);
		}

		public static MimeMessage Parse(string text)
		{
			return new MimeMessage(RAW.GetBytes(text));
		}

		public MailboxList From
		{
			get { return from; }
		}

		public MailboxList To
		{
			get { return to; }
		}

		public MailboxList Cc
		{
			get { return cc; }
		}

		/// <summary>Blind copies: sent to, never written in the message.</summary>
		public MailboxList Bcc
		{
			get { return bcc; }
		}

		public string Subject
		{
			get { return headers["Subject"] == null ? "" : headers["Subject"].Value; }
			set { headers.Add(new MimeHeader("Subject", value)); }
		}

		public DateTime Date
		{
			get { return headers["Date"] is DateHeader ? ((DateHeader)headers["Date"]).Date : DateTime.MinValue; }
			set
			{
				DateHeader date = new DateHeader();
				date.Date = value;
				headers.Add(date);
			}
		}

		/// <summary>The text of the body (the first text part of a multipart).</summary>
		public string Body
		{
			get
			{
				MimeEntity text = FindText("plain");
				if (text == null) text = FindText(null);
				return text == null ? "" : text.Text;
			}
			set
			{
				MimeEntity text = FindText("plain");
				if (text == null) text = FindText(null);
				(text == null ? this : text).Text = value;
			}
		}

		public MessageBodyFormat BodyFormat
		{
			get { return ContentType.SubType == "html" ? MessageBodyFormat.Html : MessageBodyFormat.Text; }
			set { ContentType.SubType = value == MessageBodyFormat.Html ? "html" : "plain"; }
		}

		public override void Load(byte[] data)
		{
			base.Load(data);
			from = MailboxList.Parse(headers["From"] == null ? null : headers["From"].Value);
			to = MailboxList.Parse(headers["To"] == null ? null : headers["To"].Value);
			cc = MailboxList.Parse(headers["Cc"] == null ? null : headers["Cc"].Value);
		}

		public override void Write(StringBuilder sb)
		{
			SetAddresses("From", from);
			SetAddresses("To", to);
			SetAddresses("Cc", cc);
			if (headers["Date"] == null)
				Date = DateTime.Now;
			base.Write(sb);
		}

		private void SetAddresses(string name, MailboxList list)
		{
			if (list.Count > 0)
				headers.Add(new MimeHeader(name, list.ToString()));
			else
				headers.Remove(name);
		}

		/// <summary>The message as RFC 822 text.</summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			Write(sb);
			return sb.ToString();
		}
	}
}
