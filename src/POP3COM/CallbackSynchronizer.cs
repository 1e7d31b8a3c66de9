using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CallbackSync
{
	/// <summary>
	/// Marshals callbacks to the thread of a control.
	/// </summary>
	internal class CallbackSynchronizer : ISynchronizeInvoke
	{
		protected object asyncState;
		protected AsyncCallback callback;
		protected Control control;

		public bool InvokeRequired
		{
			get
			{
				return true;
			}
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

		private CallbackSynchronizer()
		{
		}

		public CallbackSynchronizer(Control control, AsyncCallback callback, object asyncState)
		{
		}

		public CallbackSynchronizer(AsyncCallback callback, object asyncState)
		{
		}
	}
}
