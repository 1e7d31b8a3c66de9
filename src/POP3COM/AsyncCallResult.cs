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

		public AsyncCallResult(Delegate method, object[] arguments, AsyncCallback callback, object asyncState, ISynchronizeInvoke synchronizer, Control control)
		{
		}

		public object AsyncState
		{
			get
			{
				return null;
			}
		}

		public WaitHandle AsyncWaitHandle
		{
			get
			{
				return null;
			}
		}

		public bool CompletedSynchronously
		{
			get
			{
				return true;
			}
		}

		public bool IsCompleted
		{
			get
			{
				return true;
			}
		}

		public void SetResult(object result)
		{
		}

		public void Run(Delegate method, object[] arguments)
		{
		}

		private void Complete()
		{
		}

		public object GetResult()
		{
			return null;
		}

		public ISynchronizeInvoke GetSynchronizer()
		{
			return null;
		}

		public bool EndCall()
		{
			return true;
		}
	}
}
