using System;
using System.IO;
using System.Text;
using EVRANIA.Mime.Decoding;
using EVRANIA.Mime.Encoding;
using EVRANIA.Mime.Headers;

namespace EVRANIA.Mime
{
	/// <summary>
	/// Utility class for manipulating RFC 822 text.
	/// 
	/// Refer RFC 822.
	/// </summary>
	public sealed class Rfc822Utility
	{
		
		public const char QUOTATION = '"';
		public const char COMMENT_START = '(';
		public const char COMMENT_END = ')';
		
		private Rfc822Utility() {}	// Static class!
		
		/// <summary>
		/// Removes quotations from the given string
		/// </summary>
		/// <param name="data">string to be unquoted</param>
		/// <returns>Unquoted string</returns>
		public static string Unquote(string data)
		{
			if (data != null && data.Length > 1)
				return data.Trim().Trim(QUOTATION);
			return data;
		}

		/// <summary>
		/// Adds quotations to the specified string
		/// </summary>
		/// <param name="data">raw string</param>
		/// <returns>quoted string</returns>
		public static string Quote(string data)
		{
			if (data != null && data.Length > 1)
			{
				if (data[0] != QUOTATION)
					data = QUOTATION + data;
				if (data[data.Length-1] != QUOTATION)
					data = data + QUOTATION;
			}
			return data;
		}

		/// <summary>
		/// Removes the (comments) outside quotations from data.
		/// </summary>
		/// <returns>the comments' texts, separated by spaces, or null when there are none</returns>
		public static string ExtractComments(ref string data)
		{
			if (data == null) return null;
			StringBuilder text = new StringBuilder(), comments = new StringBuilder();
			bool quoted = false;
			int depth = 0;
			foreach (char c in data)
			{
				if (depth == 0 && c == QUOTATION) quoted = !quoted;
				if (!quoted && c == COMMENT_START && depth++ == 0)
				{
					if (comments.Length > 0) comments.Append(' ');
					continue;
				}
				if (!quoted && c == COMMENT_END && depth > 0 && --depth == 0) continue;
				(depth > 0 ? comments : text).Append(c);
			}
			data = text.ToString();
			return comments.Length == 0 ? null : comments.ToString();
		}
	
		#region The RFC 2047 encoding/decoding

        /// <summary>
        /// Reads encoded data and converts it back into <see cref="HeaderCollection"/>.
        /// </summary>
        /// <param name="buffer">buffer holding the data</param>
        /// <param name="startindex">offset in buffer</param>
        /// <returns>decoded headers</returns>
		internal static HeaderCollection ReadHeaders(byte[] buffer, ref int startindex)
		{
			HeaderCollection headers = new HeaderCollection();

			int reader_at = startindex;
			int last = reader_at;
			
			MimeHeader mimeheader;
			
			while ( reader_at < buffer.Length )	// find end of headers
			{
				while ( (reader_at < buffer.Length) && (buffer[reader_at] != Convert.ToByte('\n')
					|| (reader_at > last + 1 && reader_at + 1 < buffer.Length && (buffer[reader_at + 1] == ' ' || buffer[reader_at + 1] == '\t'))) )	// folded line
				{
					++reader_at;
				}
				int nLength = reader_at - last;
				byte[] abHeader = new byte[nLength];
				Array.Copy(buffer, last, abHeader, 0, nLength);
				++reader_at;
				last = reader_at;
				try
				{
					string header =  System.Text.RegularExpressions.Regex.Replace(System.Text.Encoding.Default.GetString(abHeader).TrimEnd('\r'), "\r?\n[ \t]+", " ");
				
					if (header.Length == 0) { startindex = reader_at; return headers; }
				
					mimeheader = MimeHeader.Create(header);
					if (mimeheader != null)
						headers.Add(mimeheader);
				}
				catch
				{}
			}
			
			startindex = reader_at;
			return headers;
		}

        /// <summary>
        /// Encodes headers according to RFC 2047
        /// </summary>
        /// <param name="message">message whose headers are encoded</param>
        /// <param name="buffer"></param>
        /// <param name="startindex"></param>
		internal static void WriteHeaders(MimeMessage message, byte[] buffer, ref int startindex)
		{
			if ( message == null )
				throw new ArgumentNullException("message");
		}
		
		private static void WriteBase64Headers(MimeMessage message, byte[] buffer, ref int startindex)
		{
			
		}
		
		private static void WriteQPHeaders(MimeEntity part, byte[] buffer, ref int startindex, string encoder)
		{
		}

		#endregion The RFC 2047 encoding/decoding
	}
}
