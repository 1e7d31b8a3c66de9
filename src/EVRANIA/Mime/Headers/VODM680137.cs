using System;

namespace EVRANIA.Mime.Headers
{
	/// <summary>
	/// Summary description for VODM680137.
	/// </summary>
	[Serializable]
	public class VODM680137 : VODM410631
	{
		public VODM680137()
		{
			name = "Content-Type";
		}

		private VODM350538 mediatype = VODM350538.Text;
		private string subtype = "plain";		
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
			string type = ParseParameters(value);
			int slash = type.IndexOf('/');
			string media = slash < 0 ? type : type.Substring(0, slash);
			try
			{
				mediatype = (VODM350538)Enum.Parse(typeof(VODM350538), media.Trim(), true);
			}
			catch (ArgumentException)
			{
				mediatype = VODM350538.Application;
			}
			subtype = slash < 0 ? "" : type.Substring(slash + 1).Trim().ToLowerInvariant();
			boundary = parameters["boundary"];
			parameters.Remove("boundary");
		}

		public override string ToString()
		{
			return "Content-Type: " + mediatype.ToString().ToLowerInvariant() + "/" + subtype + GetNameValueCommaDelimitedString();
		}
		
		private string GetNameValueCommaDelimitedString()
		{
			string s = ParametersToString();
			if (boundary != null)
				s += "; boundary=\"" + boundary + "\"";
			return s;
		}
	}
}
