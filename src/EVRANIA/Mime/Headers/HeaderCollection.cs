using System;
using System.Collections;
using EVRANIA.Mime.Encoding;

namespace EVRANIA.Mime.Headers
{
	/// <summary>
	/// Summary description for HeaderCollection.
	/// </summary>
	[Serializable]
	public class HeaderCollection
	{
		private Hashtable names;
		private ArrayList order = new ArrayList();
		
		internal static readonly char HEADER_DELIMITER = ':';

		public HeaderCollection()
		{
			names = new Hashtable(StringComparer.OrdinalIgnoreCase);
		}


		public void Add(MimeHeader header)
		{
			Remove(header.Name);
			names[header.Name] = header;
			order.Add(header);
		}

		public void Remove(string headerName)
		{
			MimeHeader old = (MimeHeader)names[headerName];
			if (old == null) return;
			names.Remove(headerName);
			order.Remove(old);
		}

		public MimeHeader this[string headerName]
		{
			get { return (MimeHeader)names[headerName];	}
			set
			{
				this.Remove( headerName );
				this.Add( value );
			}
		}


		public int Count
		{
			get { return order.Count;   }
		}


		public System.Collections.ICollection Values
		{
			get { return order;   }
		}

		/// <summary>
		/// Adds the headers held in RFC 822 text, one a line; folded lines are joined.
		/// </summary>
		public void SetHeaders(string headerData)
		{
			string current = null;
			foreach (string line in headerData.Replace("\r\n", "\n").Split('\n'))
			{
				if (line.Length > 0 && (line[0] == ' ' || line[0] == '\t') && current != null)
				{
					current += " " + line.Trim();
					continue;
				}
				if (current != null)
				{
					MimeHeader header = MimeHeader.Create(current);
					if (header != null) Add(header);
				}
				if (line.Length == 0) return;
				current = line;
			}
			if (current != null && MimeHeader.Create(current) != null)
				Add(MimeHeader.Create(current));
		}

		public override string ToString()
		{
			string rtn = "";
			foreach( MimeHeader header in this.Values )
			{
				rtn += header.ToString() + Environment.NewLine;
			}
			return rtn;
		}
	}
}
