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

		public ControlSynchronizer(AsyncCallback callback, object asyncState) : this(callback, asyncState, false)
		{
		}

		public ControlSynchronizer(AsyncCallback callback, object asyncState, bool synchronous)
		{
			this.callback = callback;
			this.asyncState = asyncState;
			this.mode = synchronous ? InvokeMode.Synchronous : InvokeMode.Asynchronous;
		}

		/// <summary>
		/// The call runs on a pool thread; the callback is called on the control's thread.
		/// </summary>
		public ControlSynchronizer(Control control, AsyncCallback callback, object asyncState) : this(callback, asyncState, false)
		{
			this.control = control;
			this.mode = InvokeMode.Control;
		}

		/// <summary>
		/// Starts the call: on a pool thread, or at once in synchronous mode.
		/// </summary>
		public IAsyncResult BeginInvoke(Delegate method, object[] args)
		{
			AsyncResults.AsyncCallResult call = asyncResult = new AsyncResults.AsyncCallResult(method, args, callback, asyncState, this, control);
			if (mode == InvokeMode.Synchronous)
				call.RunSynchronously();
			else
				System.Threading.ThreadPool.QueueUserWorkItem(delegate { call.Run(method, args); });
			return call;
		}

		public object EndInvoke(IAsyncResult result)
		{
			return ((AsyncResults.AsyncCallResult)result).GetResult();
		}

		public object Invoke(Delegate method, object[] args)
		{
			return EndInvoke(BeginInvoke(method, args));
		}

		public bool InvokeRequired
		{
			get
			{
				return mode != InvokeMode.Synchronous;
			}
		}
	}
}
