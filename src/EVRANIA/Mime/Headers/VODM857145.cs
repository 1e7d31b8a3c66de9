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
		
		internal static readonly char HEADER_DELIMITER = ':';

		public VODM857145()
		{ }


		public void Add(VODM410631 header)
		{
		}

		public void Remove(string headerName)
		{
		}

		public VODM410631 this[string headerName]
		{
			get { return null;	}
			set
			{
				if ( 0 == this.Count )
					this.Add( value );
			}
		}


		public int Count
		{
			get { return 0;   }
		}


		public System.Collections.ICollection Values
		{
			get { return null;   }
		}

		public void SetHeaders(string headerData)
		{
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
