// Stand-in for user32.dll's SendMessage (Windows only, absent under Mono) as
// PELNEVAN.Scrolling.SkinScrollBar calls it: WM_SETREDRAW (11) switches a window's
// redrawing off and on around a relayout. Mono's window system has no such switch:
// the message is taken and the control repaints as usual.
using System;

namespace PELNEVAN.Scrolling
{
	internal static class User32
	{
		public static int SendMessage(IntPtr hWnd, int msg, bool wParam, int lParam)
		{
			return 0;
		}
	}
}
