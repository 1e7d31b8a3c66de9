namespace ThreadSync
{
	internal partial class ControlSynchronizer
	{
		/// <summary>
		/// How the call is run: on a pool thread, at once on the caller's thread, or on the control's thread.
		/// </summary>
		private enum InvokeMode
		{
			Asynchronous,
			Synchronous,
			Control
		}
	}
}
