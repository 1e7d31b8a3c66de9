using System;
using System.IO;
using System.Text;
using EVRANIA.Mime;
using EVRANIA.Mime.Decoding;
using EVRANIA.Mime.Encoding;
using EVRANIA.Mime.Headers;
using Xunit;

namespace Tests
{
	public class Part4MimeTests
	{
		[Fact]
		public void MessageWrittenAsRfc822TextIsParsedBack()
		{
			MimeMessage message = new MimeMessage();
			message.From.Add("\"Anna Müller\" <anna@example.org>");
			message.To.Add("bob@example.org, \"Carl, Jr.\" <carl@example.org>");
			message.Subject = "Grüße aus Köln";
			message.Body = "Zeile eins\r\n.Zeile mit Punkt und Umlaut ä\r\n";
			message.Attachments.AddNew(new MemoryStream(new byte[] { 0, 1, 2, 250 }), MimeMediaType.Application, "octet-stream", "data.bin", "base64");

			string text = message.ToString();
			Assert.DoesNotContain("Grüße", text);	// headers and body are written 7-bit clean
			Assert.Contains("Subject: =?utf-8?B?", text);
			Assert.Contains("Content-Type: multipart/mixed", text);
			Assert.Matches(@"\r\nFrom: =\?utf-8\?B\?[^ ]+\?= <anna@example\.org>\r\n", text);	// only the name is encoded
			Assert.Contains("\r\nTo: <bob@example.org>, \"Carl, Jr.\" <carl@example.org>\r\n", text);

			MimeMessage back = MimeMessage.Parse(text);
			Assert.Equal("Grüße aus Köln", back.Subject);
			Assert.Equal("Anna Müller", back.From[0].DisplayName);
			Assert.Equal(new[] { "bob@example.org", "carl@example.org" }, new[] { back.To[0].Address, back.To[1].Address });
			Assert.Equal("Carl, Jr.", back.To[1].DisplayName);
			Assert.Equal(message.Body, back.Body);
			Assert.Single(back.Attachments);
			Assert.Equal("data.bin", back.Attachments[0].FileName);
			Assert.Equal(new byte[] { 0, 1, 2, 250 }, back.Attachments[0].Content);
			Assert.True(Math.Abs((back.Date - DateTime.Now).TotalMinutes) < 5);

			back.Body = "Neuer Text";	// a received multipart: the text part takes the new body
			Assert.Equal("Neuer Text", back.Body);
			Assert.Equal("Neuer Text", MimeMessage.Parse(back.ToString()).Body);
		}

		[Fact]
		public void ReceivedAddressHeadersSplitBeforeDecodingAndSkipEmptyGroups()
		{
			MimeMessage received = MimeMessage.Parse("From: =?utf-8?Q?M=C3=BCller=2C_Hans?= <hans@example.de>\r\nTo: undisclosed-recipients:;\r\nCc: a@example.org, \"B, C\" <b@example.org>\r\nSubject: x\r\n\r\nbody\r\n");
			Assert.Equal("Müller, Hans", received.From[0].DisplayName);
			Assert.Equal("hans@example.de", received.From[0].Address);
			Assert.Empty(received.To);
			Assert.Equal(new[] { "a@example.org", "b@example.org" }, new[] { received.Cc[0].Address, received.Cc[1].Address });
		}

		[Fact]
		public void HeaderKindsParseAndWrite()
		{
			HeaderCollection headers = new HeaderCollection();
			headers.SetHeaders("Content-Type: text/html;\r\n charset=\"iso-8859-1\"; name*=utf-8''%C3%A4.txt\r\nDate: Tue, 1 Jul 2003 10:52:37 +0200 (CEST)\r\nMIME-Version: 1.0 (generated)\r\nX-Note: =?iso-8859-1?Q?caf=E9_au?= =?utf-8?B?bGFpdA==?=\r\n\r\nbody");
			Assert.Equal(4, headers.Count);

			ContentTypeHeader type = (ContentTypeHeader)headers["content-type"];
			Assert.Equal(MimeMediaType.Text, type.MediaType);
			Assert.Equal("html", type.SubType);
			Assert.Equal("iso-8859-1", type.Charset);
			Assert.Equal("ä.txt", type.Parameters["name"]);
			Assert.Equal("Content-Type: text/html; charset=\"iso-8859-1\"; name=\"=?utf-8?B?w6QudHh0?=\"", type.ToString());

			DateHeader date = (DateHeader)headers["Date"];
			Assert.Equal(new DateTime(2003, 7, 1, 8, 52, 37, DateTimeKind.Utc), date.Date.ToUniversalTime());
			Assert.Equal(date.Date, ((DateHeader)MimeHeader.Create(date.ToString())).Date);

			MimeVersionHeader version = (MimeVersionHeader)headers["MIME-Version"];
			Assert.Equal("MIME-Version: 1.0", version.ToString());
			Assert.Equal("café aulait", headers["X-Note"].Value);	// blank between encoded words dropped
			Assert.Null(MimeHeader.Create(" folded continuation"));

			headers["X-Note"] = new MimeHeader("X-Note", "replaced");
			Assert.Equal("replaced", headers["X-Note"].Value);
			Assert.Equal(4, headers.Count);
			Assert.Equal("50%ZZ ä.txt", MimeHeader.Create("Content-Type: text/plain; name*=utf-8''50%ZZ%20%C3%A4.txt").Parameters["name"]);
			Assert.Equal("x-unknown''a.txt", MimeHeader.Create("Content-Type: text/plain; name*=x-unknown''a.txt").Parameters["name"]);
		}

		[Fact]
		public void Rfc822TextUtilities()
		{
			string data = "\"a (not a comment)\" b (one) c (two (nested))";
			Assert.Equal("one two (nested)", Rfc822Utility.ExtractComments(ref data));
			Assert.Equal("\"a (not a comment)\" b  c ", data);
			Assert.Equal("\"x y\"", Rfc822Utility.Quote("x y"));
			Assert.Equal("x y", Rfc822Utility.Unquote(" \"x y\" "));

			int index = 0;
			byte[] raw = Encoding.ASCII.GetBytes("Subject: a\r\n  b\r\n\r\nbody");
			HeaderCollection headers = Rfc822Utility.ReadHeaders(raw, ref index);
			Assert.Equal("a b", headers["Subject"].Value);
			Assert.Equal("body", Encoding.ASCII.GetString(raw, index, raw.Length - index));
		}

		[Fact]
		public void TransferEncodingsRoundTrip()
		{
			ContentEncoder qp = EncoderRegistry.GetInstance().GetEncoder("Quoted-Printable");
			byte[] text = Encoding.UTF8.GetBytes(new string('a', 80) + "=ü \r\nend ");
			string encoded = qp.Encode(text);
			Assert.Contains("=\r\n", encoded);	// soft break before 76 characters
			Assert.Contains("=3D=C3=BC=20\r\n", encoded);	// '=', 8-bit and a blank before the line end
			Assert.EndsWith("end=20", encoded);
			Assert.Equal(text, qp.Decode(encoded));

			ContentEncoder b64 = EncoderRegistry.GetInstance().GetEncoder("base64");
			byte[] data = new byte[100];
			new Random(1).NextBytes(data);
			Assert.Equal(data, b64.Decode(b64.Encode(data)));
			Assert.All(b64.Encode(data).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries), l => Assert.True(l.Length <= 76));

			EncoderRegistry.GetInstance().Unregister("base64");
			try
			{
				Assert.Null(EncoderRegistry.GetInstance().GetEncoder("base64"));
			}
			finally
			{
				EncoderRegistry.GetInstance().Register(b64);
			}
			Assert.Equal("=?utf-8?Q?a_=C3=A4?=", EncodedWords.Encode("a ä", new UTF8Encoding(false), "Q"));
		}
	}
}
