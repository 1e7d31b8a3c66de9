using System.Drawing;
using System.Windows.Forms;
namespace LorroVel
{
	public class ControlDragHelper
	{
		public enum Direction
		{
			Any,
			Horizontal,
			Vertical
		};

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
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void OnMouseMove(object sender, MouseEventArgs e)
			{
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void OnMouseUp(object sender, MouseEventArgs e)
			{
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Detech(Control control)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Init(System.Windows.Forms.Control control)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Init(System.Windows.Forms.Control control,Direction direction)
		{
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
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Init1(System.Windows.Forms.Control control,System.Windows.Forms.Control container,Direction direction)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void Control_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void Control_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void Control_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}
	}
}
