using System;
using System.Runtime.Serialization;

namespace EVRANIA.Smtp
{
	/// <summary>
	/// Summary description for VODM608639.
	/// </summary>
	[Serializable()]
	public class VODM608639 : ApplicationException, ISerializable
	{
		private int error_code;

		public VODM608639(int code, string message) : base(message)
		{
			error_code = code;
		}
		
		#region Inherited from ApplicationException
		public VODM608639()
		{}

		public VODM608639(string message) : base(message)
		{}

		public VODM608639(string message, System.Exception innerException) : base (message, innerException)
		{}

		protected VODM608639(SerializationInfo info, StreamingContext context) : base(info, context)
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
