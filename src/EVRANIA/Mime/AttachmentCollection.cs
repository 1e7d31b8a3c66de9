using System;
using System.Collections;
using System.IO;

namespace EVRANIA.Mime
{
	/// <summary>
	/// Holds a collection of <see cref="MimeAttachment"/>.
	/// </summary>
	public class AttachmentCollection : CollectionBase
	{
		private MimeEntity parent;
		
		/// <summary>
		/// Constructor
		/// </summary>
		protected internal AttachmentCollection(MimeEntity parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Func<code>AttachmentCollection</code> add method.
		/// </summary>
		protected internal void Add(MimeAttachment attachment)
		{
			List.Add(attachment);
		}
		
		/// <param name="filename">File name to be attached as existing file.</param>
		/// <returns>returns the added attachment.</returns>
		public MimeAttachment AddNew(string filename)
		{
			return AddNew(filename, MimeMediaType.Application, "octet-stream", "base64");
		}

		public MimeAttachment AddNew(string filename, MimeMediaType mediatype, string subtype, string encoder)
		{
			using (FileStream file = File.OpenRead(filename))
				return AddNew(file, mediatype, subtype, filename, encoder);
		}

		public MimeAttachment AddNew(Stream file, MimeMediaType mediatype, string subtype, string filename, string encoderName)
		{
			MimeAttachment attachment = new MimeAttachment(file, mediatype, subtype, filename, encoderName);
			Add(attachment);
			return attachment;
		}


		public MimeAttachment this[int index]
		{
			get{ return (MimeAttachment)List[index];}
			set{ List[index] = value;}
		}

		public bool Contains(MimeAttachment attachment)
		{
			return List.Contains(attachment);
		}

		internal bool ContainsType(DispositionKind mt)
		{
			foreach (MimeAttachment attachment in List)
				if (attachment.DispositionType == mt)
					return true;
			return false;
		}
	}
}
