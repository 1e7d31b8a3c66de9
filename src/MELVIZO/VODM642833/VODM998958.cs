/*
 * Keeps a process-wide list of menu items, each tagged with a name string and a window handle.
 * Items are added through either of two registration methods, one of which converts an icon to an
 * image. A lookup returns the items whose name and handle both match, in the order they were
 * registered. The shown code only ever adds to the list.
 */
using System;
using System.Drawing;

using IXVOZO.VODM609209;

namespace MELVIZO.VODM642833 {


	/// <summary>
	/// Menu item that also stores the name and handle used to find it again.
	/// </summary>
	public class VODM998958 : VODM913158
	{		
		public  string    VODM751535;
		public IntPtr   VODM932948;
	}


	public class VODM158262
    {
		private static System.Collections.Generic.List<VODM998958> buttons = new System.Collections.Generic.List<VODM998958>();

		/// <summary>
		/// 
		/// </summary>
		/// <param name="strLeafName"></param>
		/// <param name="handle"></param>
		/// <param name="strWpmMenuItemText"></param>
		/// <param name="onClick"></param>
		/// <param name="icon"></param>
		public static void VODM670680(string strLeafName, IntPtr handle, 
				string strWpmMenuItemText, System.EventHandler onClick, System.Drawing.Icon icon = null)
		{
			// ToBitmap creates a new bitmap on each call, and a null icon gives a null image.
			VODM423659(strLeafName, handle, strWpmMenuItemText, onClick, icon == null ? null : icon.ToBitmap());
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="strLeafName"></param>
		/// <param name="handle"></param>
		/// <param name="strWpmMenuItemText"></param>
		/// <param name="onClick"></param>
		/// <param name="image"></param>
		public static void VODM423659(string strLeafName, IntPtr handle, 
				string strWpmMenuItemText, System.EventHandler onClick, System.Drawing.Image image = null)
		{
			VODM998958 item = new VODM998958();
			item.Text = strWpmMenuItemText;
			item.VODM751535 = strLeafName;
			item.VODM932948 = handle;
			item.Image = image;
			// With a null handler the item is still registered, but clicking it raises nothing
			// here.
			if (onClick != null)
				item.Click += onClick;
			// Duplicates are allowed, so registering the same name and handle twice gives two
			// items.
			buttons.Add(item);
		}   

		/// <summary>
		/// 
		/// </summary>
		/// <param name="strLeafName"></param>
		/// <param name="handle"></param>
		public static System.Collections.Generic.List<VODM913158> VODM642784(string strLeafName, IntPtr handle)
		{
			System.Collections.Generic.List<VODM913158> items = new System.Collections.Generic.List<VODM913158>();
			foreach (VODM998958 item in buttons)
				if (item.VODM751535 == strLeafName && item.VODM932948 == handle)
					items.Add(item);
			// The list is new on each call, but the items in it are the registered instances
			// themselves.
			return items;
		}
    }
}
