using System;

namespace DelegateInvocation
{
	/// <summary>
	/// Invokes delegates with the given arguments.
	/// </summary>
	internal class DelegateInvoker
	{
		public static object InvokeDelegate(Delegate method, object[] args)
		{
			return method != null ? method.DynamicInvoke(args) : null;
		}

		public DelegateInvoker()
		{
		}
	}
}
