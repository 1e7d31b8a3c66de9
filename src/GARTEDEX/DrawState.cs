using System;

namespace MELVIZO.GARTEDEX
{
	/// <summary>State of a drawn button or menu item.</summary>
	[Flags]
	public enum DrawState
	{
		eVODMState_Normal = 1,
		eVODMState_Tracking = 2,
		eVODMState_Pressed = 4
	}

	/// <summary>Border edges of a drawn button that are left out (VODM849548: none).</summary>
	[Flags]
	public enum BorderEdges
	{
		VODM849548 = 0,
		Left = 1,
		Top = 2,
		Right = 4,
		Bottom = 8
	}

	/// <summary>Edge of a tracked box drawn against the background (VODM161582: none).</summary>
	public enum VODM504985
	{
		VODM161582,
		Left,
		Top,
		Right,
		Bottom
	}

	/// <summary>Default drawing values.</summary>
	public static class VODM642698
	{
		/// <summary>Direction of the check-mark box of a menu item.</summary>
		public static readonly VODM459030 VODM413049 = VODM459030.Horizontal;
	}
}
