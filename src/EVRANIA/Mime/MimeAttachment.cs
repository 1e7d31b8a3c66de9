using System;
using System.IO;
using EVRANIA.Mime.Headers;

namespace EVRANIA.Mime
{
	/// <summary>
	/// A file attached to a message: a body part with Content-Disposition: attachment.
	/// </summary>
	[Serializable]
	public class MimeAttachment : MimeEntity
	{
		public MimeAttachment(Stream file, MimeMediaType mediatype, string subtype, string filename, string encoderName)
		{
			MemoryStream ms = new MemoryStream();
			file.CopyTo(ms);
			content = ms.ToArray();
			ContentType.MediaType = mediatype;
			ContentType.SubType = subtype;
			ContentType.Parameters.Remove("charset");
			ContentType.Parameters["name"] = Path.GetFileName(filename);
			TransferEncoding = encoderName;
			ParameterHeader disposition = new ParameterHeader("Content-Disposition", "attachment");
			disposition.Parameters["filename"] = Path.GetFileName(filename);
			headers.Add(disposition);
		}

		/// <summary>An attachment read from a message.</summary>
		internal MimeAttachment(MimeEntity part)
		{
			headers = part.Headers;
			content = part.Content;
			parts = part.Parts;
		}

		/// <summary>Writes the attachment's content to a file.</summary>
		public void Save(string path)
		{
			File.WriteAllBytes(path, content);
		}
	}
}
