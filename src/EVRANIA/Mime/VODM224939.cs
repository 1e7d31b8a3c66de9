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
	public class VODM224939 : VODM708559
	{
		private VODM177438 from = new VODM177438();
		private VODM177438 to = new VODM177438();
		private VODM177438 cc = new VODM177438();
		private VODM177438 bcc = new VODM177438();

		public VODM224939()
		{
			headers.Add(new VODM877412());
		}

		/// <summary>Reads a message from its RFC 822 bytes.</summary>
		public VODM224939(byte[] data)
		{
			Load(data);
		}

		public static VODM224939 Parse(string text)
		{
			return new VODM224939(RAW.GetBytes(text));
		}

		public VODM177438 From
		{
			get { return from; }
		}

		public VODM177438 To
		{
			get { return to; }
		}

		public VODM177438 Cc
		{
			get { return cc; }
		}

		/// <summary>Blind copies: sent to, never written in the message.</summary>
		public VODM177438 Bcc
		{
			get { return bcc; }
		}

		public string Subject
		{
			get { return headers["Subject"] == null ? "" : headers["Subject"].Value; }
			set { headers.Add(new VODM410631("Subject", value)); }
		}

		public DateTime Date
		{
			get { return headers["Date"] is VODM337407 ? ((VODM337407)headers["Date"]).Date : DateTime.MinValue; }
			set
			{
				VODM337407 date = new VODM337407();
				date.Date = value;
				headers.Add(date);
			}
		}

		/// <summary>The text of the body (the first text part of a multipart).</summary>
		public string Body
		{
			get
			{
				VODM708559 text = FindText("plain");
				if (text == null) text = FindText(null);
				return text == null ? "" : text.Text;
			}
			set
			{
				VODM708559 text = FindText("plain");
				if (text == null) text = FindText(null);
				(text == null ? this : text).Text = value;
			}
		}

		public VODM294576 BodyFormat
		{
			get { return ContentType.SubType == "html" ? VODM294576.Html : VODM294576.Text; }
			set { ContentType.SubType = value == VODM294576.Html ? "html" : "plain"; }
		}

		public override void Load(byte[] data)
		{
			base.Load(data);
			from = VODM177438.Parse(headers["From"] == null ? null : headers["From"].Value);
			to = VODM177438.Parse(headers["To"] == null ? null : headers["To"].Value);
			cc = VODM177438.Parse(headers["Cc"] == null ? null : headers["Cc"].Value);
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

		private void SetAddresses(string name, VODM177438 list)
		{
			if (list.Count > 0)
				headers.Add(new VODM410631(name, list.ToString()));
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
