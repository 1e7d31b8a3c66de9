using System;
using EVRANIA.Mime;

namespace EVRANIA.Smtp
{
	/// <summary>Sending of a message starts.</summary>
	public delegate void VODM170496(object sender, VODM224939 message);

	/// <summary>A message was sent.</summary>
	public delegate void VODM478990(object sender, VODM224939 message);

	/// <summary>Part of a message was sent.</summary>
	public delegate void VODM830889(object sender, VODM220606 e);
}
