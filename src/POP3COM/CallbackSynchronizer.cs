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
				return control != null && control.InvokeRequired;
			}
		}

		/// <summary>
		/// Calls the method on the control's thread without waiting (or at once when there is no control).
		/// </summary>
		public IAsyncResult BeginInvoke(Delegate method, object[] args)
		{
			if (InvokeRequired)
				return control.BeginInvoke(method, args);
			AsyncResults.AsyncCallResult result = new AsyncResults.AsyncCallResult(method, args, null, asyncState, this, control);
			result.RunSynchronously();
			return result;
		}

		public object EndInvoke(IAsyncResult result)
		{
			if (result is AsyncResults.AsyncCallResult)
				return ((AsyncResults.AsyncCallResult)result).GetResult();
			return control.EndInvoke(result);
		}

		/// <summary>
		/// Calls the method on the control's thread, when there is a control, and waits for it.
		/// </summary>
		public object Invoke(Delegate method, object[] args)
		{
			if (InvokeRequired)
				return control.Invoke(method, args);
			return DelegateInvocation.DelegateInvoker.InvokeDelegate(method, args);
		}

		private CallbackSynchronizer()
		{
		}

		public CallbackSynchronizer(Control control, AsyncCallback callback, object asyncState)
		{
			this.control = control;
			this.callback = callback;
			this.asyncState = asyncState;
		}

		public CallbackSynchronizer(AsyncCallback callback, object asyncState) : this(null, callback, asyncState)
		{
		}
	}
}
