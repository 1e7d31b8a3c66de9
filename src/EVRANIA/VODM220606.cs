using System;

namespace EVRANIA
{
	/// <summary>
	/// Progress of data sent to or read from a mail server.
	/// </summary>
	public class VODM220606 : EventArgs
	{
		private long bytesTransferred;
		private long totalBytes;

		public VODM220606(long bytesTransferred, long totalBytes)
		{
			this.bytesTransferred = bytesTransferred;
			this.totalBytes = totalBytes;
		}

		public long BytesTransferred
		{
			get { return bytesTransferred; }
		}

		/// <summary>Total bytes expected, or 0 when unknown.</summary>
		public long TotalBytes
		{
			get { return totalBytes; }
		}
	}
}
