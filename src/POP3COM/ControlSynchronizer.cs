using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ThreadSync
{
	/// <summary>
	/// Runs delegates for an asynchronous call, optionally on the thread of a control.
	/// </summary>
	internal partial class ControlSynchronizer : ISynchronizeInvoke
	{
		private ControlSynchronizer.InvokeMode mode;
		protected object asyncState;
		protected AsyncCallback callback;
		protected Control control;
		protected AsyncResults.AsyncCallResult asyncResult;

		private ControlSynchronizer()
		{
		}

		public ControlSynchronizer(AsyncCallback callback, object asyncState)
		{
		}

		public ControlSynchronizer(AsyncCallback callback, object asyncState, bool synchronous)
		{
		}

		public ControlSynchronizer(Control control, AsyncCallback callback, object asyncState)
		{
		}

		public IAsyncResult BeginInvoke(Delegate method, object[] args)
		{
			return null;
		}

		public object EndInvoke(IAsyncResult result)
		{
			return null;
		}

		public object Invoke(Delegate method, object[] args)
		{
			return null;
		}

		public bool InvokeRequired
		{
			get
			{
				return true;
			}
		}
	}
}
