using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace AsyncResults
{
	/// <summary>
	/// Result of an asynchronous call.
	/// </summary>
	[Serializable]
	internal class AsyncCallResult : IAsyncResult
	{
		protected object[] arguments;
		protected object result;
		protected bool isCompleted;
		protected Delegate method;
		protected ManualResetEvent waitHandle;
		protected object asyncState;
		protected AsyncCallback callback;
		protected bool completedSynchronously;
		protected Control control;
		protected ISynchronizeInvoke synchronizer;
		protected bool endCalled;
		protected bool callbackInvoked;
		protected Exception exception;

		public AsyncCallResult(Delegate method, object[] arguments, AsyncCallback callback, object asyncState, ISynchronizeInvoke synchronizer, Control control)
		{
			this.method = method;
			this.arguments = arguments;
			this.callback = callback;
			this.asyncState = asyncState;
			this.synchronizer = synchronizer;
			this.control = control;
			this.waitHandle = new ManualResetEvent(false);
		}

		public object AsyncState
		{
			get
			{
				return asyncState;
			}
		}

		public WaitHandle AsyncWaitHandle
		{
			get
			{
				return waitHandle;
			}
		}

		public bool CompletedSynchronously
		{
			get
			{
				return completedSynchronously;
			}
		}

		public bool IsCompleted
		{
			get
			{
				return isCompleted;
			}
		}

		public void SetResult(object result)
		{
			this.result = result;
			Complete();
		}

		/// <summary>
		/// Runs the call, keeps its result or exception, and completes: the caller's callback is called.
		/// </summary>
		public void Run(Delegate method, object[] arguments)
		{
			try
			{
				result = method.DynamicInvoke(arguments);
			}
			catch (System.Reflection.TargetInvocationException e)
			{
				exception = e.InnerException;
			}
			Complete();
		}

		internal void RunSynchronously()
		{
			completedSynchronously = true;
			Run(method, arguments);
		}

		private void Complete()
		{
			isCompleted = true;
			waitHandle.Set();
			if (callback != null && !callbackInvoked)
			{
				callbackInvoked = true;
				new CallbackSync.CallbackSynchronizer(control, callback, asyncState).Invoke(callback, new object[] { this });
			}
		}

		/// <summary>
		/// Waits for the call to end and gives its result; rethrows what the call threw.
		/// </summary>
		public object GetResult()
		{
			EndCall();
			waitHandle.WaitOne();
			if (exception != null)
				throw exception;
			return result;
		}

		public ISynchronizeInvoke GetSynchronizer()
		{
			return synchronizer;
		}

		/// <summary>
		/// Marks the End call made; a second one is an error.
		/// </summary>
		public bool EndCall()
		{
			if (endCalled)
				throw new InvalidOperationException("End was already called for this asynchronous call.");
			endCalled = true;
			return true;
		}
	}
}
