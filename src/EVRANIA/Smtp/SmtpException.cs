using System;
using System.Runtime.Serialization;

namespace EVRANIA.Smtp
{
	/// <summary>
	/// Summary description for SmtpException.
	/// </summary>
	[Serializable()]
	public class SmtpException : ApplicationException, ISerializable
	{
		private int error_code;

		public SmtpException(int code, string message) : base(message)
		{
			error_code = code;
		}
		
		#region Inherited from ApplicationException
		public SmtpException()
		{}

		public SmtpException(string message) : base(message)
		{}

		public SmtpException(string message, System.Exception innerException) : base (message, innerException)
		{}

		protected SmtpException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			error_code = info.GetInt32("error_code");
		}

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(	System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData (info, context);
			info.AddValue("error_code", error_code);
		}
		#endregion
		
		public int ErrorCode
		{
			get{ return error_code;   }
		}

		public string Message
		{
			get { return base.Message;}
		}
	}
}
