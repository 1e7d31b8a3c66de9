/*
 * Holds a database session's state in public fields: a flag, an OleDb connection, two strings, and
 * a nested record with a timestamp and a list. The empty constructor leaves them at their defaults
 * (false or null).
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using FENNOZA;
using static DALDEVIA.Globals.VODM330246;

namespace DALDEVIA
{

    /// <summary >
    ///VODM038630
	/// </summary>
	public class VODM612181
	{
		public bool			VODM225574;

		public System.Data.OleDb.OleDbConnection VODM206418;

		public string		VODM537635;			// VODM223415

		public VODM612181.VODM580240	VODM063758;

		/// <summary>
		/// An instance pairs one DateTime with one list; the list stays null until a caller assigns
		/// it.
		/// </summary>
		public class VODM580240
		{
			public DateTime				VODM189628		;	// VODM262964

			public List<VODM039673>	VODM583936	;	// VODM092094
        }

		public string			VODM860395	;	// VODM655385_VODM925840

		public  VODM612181()
		{
		}
	}
}
