/*
 * Lets a user drag a WinForms control with the mouse, moving either the control itself or a
 * separate container by the pointer's offset from the press point, optionally along one axis. Init
 * keeps a per-control DragState in a static dictionary, subscribes that state's handlers, and
 * unhooks them when the control is disposed. Init1 instead stores a DragInfo in the control's Tag
 * and uses shared static handlers. Detech undoes either scheme, and both setup paths call it
 * first.
 */
using System.Drawing;
using System.Windows.Forms;
namespace LorroVel
{
	public class ControlDragHelper
	{
		/// <summary>
		/// Move applies this: Horizontal drops vertical motion, Vertical drops horizontal motion,
		/// and Any keeps both.
		/// </summary>
		public enum Direction
		{
			Any,
			Horizontal,
			Vertical
		};

		/// <summary>
		/// Per-control drag record used by Init1; it lives in the control's Tag and is read by the
		/// static Control_ handlers.
		/// </summary>
		public class DragInfo
		{
			public bool Dragging;
			public Point DragStart = new Point(0,0);
			public Direction direction;
			public Control container;
			public Control control;

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public DragInfo(Control control, bool Dragging, Point DragStart, Direction direction,Control container)
			{
				this.control=control;
				this.Dragging=Dragging;
				this.DragStart=DragStart;
				this.direction=direction;
				this.container=container;
			}
		}

		/// <summary>
		/// One instance per control registered through Init, so each control's events update only
		/// its own drag state.
		/// </summary>
		private sealed class DragState
		{
			public bool Dragging;
			public Point DragStart;
			public Control control;
			public Control container;
			public Direction direction;

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void OnMouseDown(object sender, MouseEventArgs e)
			{
				Dragging = true;
				// e.X and e.Y are client coordinates of the control that raised the event.
				DragStart = new Point(e.X, e.Y);
				// Capturing the mouse keeps move and up events coming to this control even if a
				// fast drag leaves its bounds.
				control.Capture = true;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void OnMouseMove(object sender, MouseEventArgs e)
			{
				if (Dragging)
				{
					// When the control moves with the container, the pointer's client position
					// shifts back after each move, so the offset is the motion since the last
					// event: pressed at (10,5), pointer at (14,5) moves the container right by 4,
					// and the next reading is near (10,5) again.
					container.Location = Move(container, direction, e.X - DragStart.X, e.Y - DragStart.Y);
				}
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void OnMouseUp(object sender, MouseEventArgs e)
			{
				Dragging = false;
				control.Capture = false;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void OnDisposed(object sender, System.EventArgs e)
			{
				// Unhooks the handlers and removes the dictionary entry, so disposed controls do
				// not remain in the static map.
				Detech(control);
			}
		}

		/// <summary>
		/// Keyed by the dragged control; each entry and its control stay referenced until Detech
		/// removes it.
		/// </summary>
		private static readonly global::System.Collections.Generic.Dictionary<Control, DragState> states = new global::System.Collections.Generic.Dictionary<Control, DragState>();

		/// <summary>
		/// 按允许的方向移动后的位置
		/// </summary>
		private static Point Move(Control container, Direction direction, int dx, int dy)
		{
			// Example: Horizontal, dx=4, dy=3 at (100,50) gives (104,50).
			return new Point(container.Left + ((direction == Direction.Vertical) ? 0 : dx), container.Top + ((direction == Direction.Horizontal) ? 0 : dy));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Detech(Control control)
		{
			DragState state;
			// Does nothing for a control that has no entry.
			if (states.TryGetValue(control, out state))
			{
				control.MouseDown -= state.OnMouseDown;
				control.MouseMove -= state.OnMouseMove;
				control.MouseUp -= state.OnMouseUp;
				control.Disposed -= state.OnDisposed;
				states.Remove(control);
			}
			// Tag is cleared only when it holds a DragInfo, so an unrelated Tag is left alone.
			if (control.Tag is DragInfo)
			{
				control.MouseDown -= Control_MouseDown;
				control.MouseMove -= Control_MouseMove;
				control.MouseUp -= Control_MouseUp;
				control.Tag = null;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Init(System.Windows.Forms.Control control)
		{
			Init(control, Direction.Any);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Init(System.Windows.Forms.Control control,Direction direction)
		{
			// The control is its own container, so it moves itself.
			Init(control, control, direction);
		}

		/// <summary>
		/// 允许拖拽控件
		/// </summary>
		/// <param name="control">控件</param>
		/// <param name="container">载体</param>
		/// <param name="direction">允许拖拽的方向</param>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Init(System.Windows.Forms.Control control,System.Windows.Forms.Control container,Direction direction)
		{
			// Detaching first keeps repeated Init calls from stacking handlers, which would apply
			// each move more than once.
			Detech(control);
			DragState state = new DragState { control = control, container = container, direction = direction };
			states[control] = state;
			control.MouseDown += state.OnMouseDown;
			control.MouseMove += state.OnMouseMove;
			control.MouseUp += state.OnMouseUp;
			control.Disposed += state.OnDisposed;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Init1(System.Windows.Forms.Control control,System.Windows.Forms.Control container,Direction direction)
		{
			//拖拽信息放在控件的Tag中
			Detech(control);
			// Overwrites any existing Tag. This path does not take mouse capture and does not hook
			// Disposed.
			control.Tag = new DragInfo(control, false, Point.Empty, direction, container);
			control.MouseDown += Control_MouseDown;
			control.MouseMove += Control_MouseMove;
			control.MouseUp += Control_MouseUp;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void Control_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Relies on Tag still holding the DragInfo set by Init1.
			DragInfo info = (DragInfo)((Control)sender).Tag;
			info.Dragging = true;
			info.DragStart = new Point(e.X, e.Y);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void Control_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			DragInfo info = (DragInfo)((Control)sender).Tag;
			if (info.Dragging)
			{
				// Same offset arithmetic as DragState.OnMouseMove.
				info.container.Location = Move(info.container, info.direction, e.X - info.DragStart.X, e.Y - info.DragStart.Y);
			}
		}

		/// <summary>
		/// Ends the drag. No capture is released because this path never sets it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void Control_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			((DragInfo)((Control)sender).Tag).Dragging = false;
		}
	}
}
