using System;

namespace DelegateInvocation
{
	/// <summary>
	/// Invokes delegates with the given arguments.
	/// </summary>
	internal class DelegateInvoker
	{
		public static void InvokeDelegate(Delegate method, object[] args)
		{
			if (method != null)
				method.DynamicInvoke(args);
		}

		public DelegateInvoker()
		{
		}
	}
}
