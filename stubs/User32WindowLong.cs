// Stand-in for user32.dll's GetWindowLong/SetWindowLong, which Mono does not provide
// (SetWindowLong is missing): keeps each window's style words, so a style bit set
// is read back.
using System;
using System.Collections.Generic;

internal static class User32WindowLong
{
	private static readonly Dictionary<KeyValuePair<IntPtr, int>, int> words = new Dictionary<KeyValuePair<IntPtr, int>, int>();

	public static int GetWindowLong(IntPtr hWnd, int nIndex)
	{
		int value;
		lock (words)
			return words.TryGetValue(new KeyValuePair<IntPtr, int>(hWnd, nIndex), out value) ? value : 0;
	}

	/// <summary>Sets the word and returns its previous value.</summary>
	public static int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong)
	{
		lock (words)
		{
			int previous = GetWindowLong(hWnd, nIndex);
			words[new KeyValuePair<IntPtr, int>(hWnd, nIndex)] = dwNewLong;
			return previous;
		}
	}
}
