// Stand-in for the in-house "mrl" ShareLibrary (outside code that cannot be had):
// the debug log, the application settings, the Win32 message constants and the
// calling-module helper that the mrl form base (VODM420952.frmMain) calls.
using System;
using System.Diagnostics;
using System.Drawing;

namespace ShareLibrary
{
	public delegate void MyDoubleClickEventHandler(EventArgs e);

	/// <summary>Debug log: writes to the trace listeners.</summary>
	public static class debug
	{
		public static void Write(string message)
		{
			Trace.WriteLine(message);
		}

		public static void WriteLine(object value)
		{
			Trace.WriteLine(value);
		}
	}

	/// <summary>Application settings of the mrl framework.</summary>
	public static class App
	{
		public class mrlSystemParameterStruct
		{
			/// <summary>Largest size a form may take; 0 in a dimension means no limit.</summary>
			public Size FormMaximumSize;
		}

		public class mrlSettingClass
		{
			public mrlSystemParameterStruct System = new mrlSystemParameterStruct();
		}

		public static mrlSettingClass mrlSetting = new mrlSettingClass();
	}

	public static class mrlMethod
	{
		public const int MRL_Win32WM_SYSCOMMAND = 0x0112;
	}

	public static class mrlCommonModule
	{
		/// <summary>" Caller:" and the type and method that called the caller.</summary>
		public static string mrlGetCallingModule()
		{
			StackFrame frame = new StackTrace().GetFrame(2);
			var method = (frame != null) ? frame.GetMethod() : null;
			return (method == null) ? "" : " Caller:" + method.DeclaringType.Name + "." + method.Name;
		}
	}
}
