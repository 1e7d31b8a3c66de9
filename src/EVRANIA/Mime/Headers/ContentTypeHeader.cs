using System;

namespace EVRANIA.Mime.Headers
{
	/// <summary>
	/// Summary description for ContentTypeHeader.
	/// </summary>
	[Serializable]
	public class ContentTypeHeader : MimeHeader
	{
		public ContentTypeHeader()
		{
			name = "Content-Type";
		}

		private MimeMediaType mediatype = MimeMediaType.Text;
		private string subtype = "plain";		
		private string boundary;
		
		public MimeMediaType MediaType
		{
			get { return mediatype;   }
			set {
				if ( value == MimeMediaType.Undefined )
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
					return System.Text.Encoding.GetEncoding(accessor.GetString(parameters["charset"] == null ? MimeDefaults.headerencoding.HeaderName : parameters["charset"]));
				return System.Text.Encoding.GetEncoding(parameters["charset"] == null ? MimeDefaults.headerencoding.HeaderName : parameters["charset"]);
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
				mediatype = (MimeMediaType)Enum.Parse(typeof(MimeMediaType), media.Trim(), true);
			}
			catch (ArgumentException)
			{
				mediatype = MimeMediaType.Application;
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
