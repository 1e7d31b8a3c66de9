using System;
using System.Collections;
using EVRANIA.Mime.Encoding;

namespace EVRANIA.Mime.Headers
{
	/// <summary>
	/// Summary description for VODM857145.
	/// </summary>
	[Serializable]
	public class VODM857145
	{
		private Hashtable names;
		private ArrayList order = new ArrayList();
		
		internal static readonly char HEADER_DELIMITER = ':';

		public VODM857145()
		{
			names = new Hashtable(StringComparer.OrdinalIgnoreCase);
		}


		public void Add(VODM410631 header)
		{
			Remove(header.Name);
			names[header.Name] = header;
			order.Add(header);
		}

		public void Remove(string headerName)
		{
			VODM410631 old = (VODM410631)names[headerName];
			if (old == null) return;
			names.Remove(headerName);
			order.Remove(old);
		}

		public VODM410631 this[string headerName]
		{
			get { return (VODM410631)names[headerName];	}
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
					VODM410631 header = VODM410631.Create(current);
					if (header != null) Add(header);
				}
				if (line.Length == 0) return;
				current = line;
			}
			if (current != null && VODM410631.Create(current) != null)
				Add(VODM410631.Create(current));
		}

		public override string ToString()
		{
			string rtn = "";
			foreach( VODM410631 header in this.Values )
			{
				rtn += header.ToString() + Environment.NewLine;
			}
			return rtn;
		}
	}
}
