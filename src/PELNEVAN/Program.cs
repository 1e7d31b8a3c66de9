using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using LorroVel;

[assembly: InternalsVisibleTo("Tests")]

namespace PELNEVAN
{
	internal static class Program
	{
		internal static CHMReviewer frmMain;

		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			DALDEVIA.Globals.VODM966332 = System.Globalization.CultureInfo.CurrentUICulture;
			frmMain = new CHMReviewer();
			Application.Run(frmMain);
		}
	}
}
