using System;
using System.Collections;
using System.IO;

namespace EVRANIA.Mime
{
	/// <summary>
	/// Holds a collection of <see cref="VODM707865"/>.
	/// </summary>
	public class VODM836238 : CollectionBase
	{
		private VODM708559 parent;
		
		/// <summary>
		/// Constructor
		/// </summary>
		protected internal VODM836238(VODM708559 parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Func<code>AttachmentCollection</code> add method.
		/// </summary>
		protected internal void Add(VODM707865 attachment)
		{
			List.Add(attachment);
		}
		
		/// <param name="filename">File name to be attached as existing file.</param>
		/// <returns>returns the added attachment.</returns>
		public VODM707865 AddNew(string filename)
		{
			return AddNew(filename, VODM350538.Application, "octet-stream", "base64");
		}

		public VODM707865 AddNew(string filename, VODM350538 mediatype, string subtype, string encoder)
		{
			using (FileStream file = File.OpenRead(filename))
				return AddNew(file, mediatype, subtype, filename, encoder);
		}

		public VODM707865 AddNew(Stream file, VODM350538 mediatype, string subtype, string filename, string encoderName)
		{
			VODM707865 attachment = new VODM707865(file, mediatype, subtype, filename, encoderName);
			Add(attachment);
			return attachment;
		}


		public VODM707865 this[int index]
		{
			get{ return (VODM707865)List[index];}
			set{ List[index] = value;}
		}

		public bool Contains(VODM707865 attachment)
		{
			return List.Contains(attachment);
		}

		internal bool ContainsType(VODM801697 mt)
		{
			foreach (VODM707865 attachment in List)
				if (attachment.DispositionType == mt)
					return true;
			return false;
		}
	}
}
