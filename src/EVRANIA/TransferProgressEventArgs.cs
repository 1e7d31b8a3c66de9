using System;

namespace EVRANIA
{
	/// <summary>
	/// Progress of data sent to or read from a mail server.
	/// </summary>
	public class TransferProgressEventArgs : EventArgs
	{
		private long bytesTransferred;
		private long totalBytes;

		public TransferProgressEventArgs(long bytesTransferred, long totalBytes)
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
