// Stand-in for the Windows shell's "open" of a web address, as the Help menu items
// of namespace PELNEVAN call it (Process.Start(new ProcessStartInfo(url))): on Windows
// the call goes to System.Diagnostics.Process as written; elsewhere Mono's shell
// execute cannot open a web address, so the desktop's opener (xdg-open) is run with it.
using System;
using System.Diagnostics;

namespace PELNEVAN
{
	internal static class Process
	{
		public static System.Diagnostics.Process Start(ProcessStartInfo startInfo)
		{
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				return System.Diagnostics.Process.Start(startInfo);
			}
			return System.Diagnostics.Process.Start(new ProcessStartInfo("xdg-open", "\"" + startInfo.FileName + "\"") { UseShellExecute = false });
		}
	}
}
