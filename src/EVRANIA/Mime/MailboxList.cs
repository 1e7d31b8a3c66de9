using System;
using System.Collections;
using System.Net.Mail;
using System.Text;
using EVRANIA.Mime.Decoding;
using EVRANIA.Mime.Headers;

namespace EVRANIA.Mime
{
	/// <summary>
	/// The mailboxes of an address header (From, To, Cc, Bcc): "Name" &lt;user@host&gt;, ...
	/// </summary>
	[Serializable]
	public class MailboxList : CollectionBase
	{
		public void Add(MailAddress address)
		{
			List.Add(address);
		}

		/// <summary>Adds each mailbox of an RFC 822 address list; an empty group ("name:;") holds none.</summary>
		public void Add(string addresses)
		{
			foreach (string one in MimeHeader.SplitUnquoted(addresses, ','))
			{
				string box = one.Trim();
				int angle = box.LastIndexOf('<');
				if (box.Length == 0 || box.Replace(" ", "").EndsWith(":;"))
					continue;
				if (angle > 0)
					List.Add(new MailAddress(box.Substring(angle + 1).TrimEnd('>', ' '), Rfc822Utility.Unquote(EncodedWords.Decode(box.Substring(0, angle).Trim()))));
				else
					List.Add(new MailAddress(EncodedWords.Decode(box)));
			}
		}

		public MailAddress this[int index]
		{
			get { return (MailAddress)List[index]; }
			set { List[index] = value; }
		}

		public bool Contains(string address)
		{
			foreach (MailAddress a in List)
				if (string.Compare(a.Address, address, StringComparison.OrdinalIgnoreCase) == 0)
					return true;
			return false;
		}

		public static MailboxList Parse(string addresses)
		{
			MailboxList list = new MailboxList();
			if (addresses != null)
				list.Add(addresses);
			return list;
		}

		/// <summary>The plain addresses, as RCPT TO takes them.</summary>
		public RecipientList ToEmails()
		{
			RecipientList emails = new RecipientList();
			foreach (MailAddress a in List)
				emails.Add(a.Address);
			return emails;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			foreach (MailAddress a in List)
			{
				if (sb.Length > 0) sb.Append(", ");
				if (a.DisplayName.Length > 0)
					sb.Append(EncodedWords.IsAscii(a.DisplayName) ? Rfc822Utility.Quote(a.DisplayName)
						: EncodedWords.Encode(a.DisplayName, MimeDefaults.headerencoding, MimeDefaults.headerencoder)).Append(' ');
				sb.Append('<').Append(a.Address).Append('>');
			}
			return sb.ToString();
		}
	}
}
