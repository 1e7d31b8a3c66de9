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
		{}
		
		/// <summary>
		/// Func<code>AttachmentCollection</code> add method.
		/// </summary>
		protected internal void Add(VODM707865 attachment)
		{
		}
		
		/// <param name="filename">File name to be attached as existing file.</param>
		/// <returns>returns the added attachment.</returns>
		public VODM707865 AddNew(string filename)
		{
			return null;
		}

		public VODM707865 AddNew(string filename, VODM350538 mediatype, string subtype, string encoder)
		{
			return null;
		}

		public VODM707865 AddNew(Stream file, VODM350538 mediatype, string subtype, string filename, string encoderName)
		{
			return null;
		}


		public VODM707865 this[int index]
		{
			get{ return null;}
			set{}
		}

		public bool Contains(VODM707865 attachment)
		{
			return true;
		}

		internal bool ContainsType(VODM801697 mt)
		{
			return true;
		}
	}
}
