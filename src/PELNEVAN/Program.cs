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
			frmMain = new CHMReviewer();
			Application.Run(frmMain);
		}
	}
}
