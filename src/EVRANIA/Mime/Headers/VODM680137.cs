using System;

namespace EVRANIA.Mime.Headers
{
	/// <summary>
	/// Summary description for VODM680137.
	/// </summary>
	[Serializable]
	public class VODM680137 : VODM410631
	{
		private string subtype;		
		private string boundary;
		
		public VODM350538 MediaType
		{
			get { return mediatype;   }
			set {
				if ( value == VODM350538.Undefined )
					throw new ArgumentException("Media Type cann't be set to Undefined");
				mediatype = value;
			}
		}


		public string SubType
		{
			get { return subtype;   }
			set { subtype = value;  }
		}
		public string Charset
		{
			get
			{
				if ( rfc2231 )
					return accessor.GetString(parameters["charset"]);
				return parameters["charset"];
			}
			set
			{
				if ( rfc2231 )
					accessor.SetString(parameters["charset"], value);
				else
					parameters["charset"] = value;
				
			}
		}

		public string Boundary
		{
			get{ return boundary;  }
			set{ boundary = value; }
		}
		

		public virtual System.Text.Encoding Encoding
		{
			get
			{
				if ( rfc2231 )
					return System.Text.Encoding.GetEncoding(accessor.GetString(parameters["charset"] == null ? VODM559396.headerencoding.HeaderName : parameters["charset"]));
				return System.Text.Encoding.GetEncoding(parameters["charset"] == null ? VODM559396.headerencoding.HeaderName : parameters["charset"]);
			}
			set
			{
				if ( rfc2231 )
					accessor.SetString(parameters["charset"], value.HeaderName);
				else
					parameters["charset"] = value.HeaderName;
			}
		}
		
		public override void Parse()
		{
			
		}

		public override string ToString()
		{
			return "";
		}
		
		private string GetNameValueCommaDelimitedString()
		{
			return "";
		}
	}
}
