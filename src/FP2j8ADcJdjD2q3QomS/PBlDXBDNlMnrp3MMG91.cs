using System.Net.Sockets;
using EVRANIA.Exceptions;
using EVRANIA.Mime;
using EVRANIA.Mime.Headers;

namespace FP2j8ADcJdjD2q3QomS
{
	class SmtpSocket : VxKDVKD6FlXJixqreyS.jLxybbDDJPOtIaRM7jO
	{
		public SmtpSocket()
		{}
					
		public override string Receive()
		{	
			return null;
		}
	}
}
