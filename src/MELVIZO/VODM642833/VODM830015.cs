/*
 * Wraps ToolStripButton with its own copies of Click, Enabled, Image, Visible, a numeric value and
 * a VODM676880 setting, each kept in a private field. The Enabled, Image and Visible setters also
 * forward to the base button, and every setter then raises VODM279853 so listeners can react to
 * any change. Clicks run the base handling before this type's own Click subscribers, and
 * PerformClick only fires while the stored enabled and visible flags are both true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using sudGnjR4vVC50YZvnmj;
using IXVOZO;
using MELVIZO;
using MELVIZO.GARTEDEX;

namespace MELVIZO.VODM642833
{
	[ToolboxItem(false)]
	public class VODM830015 : ToolStripButton
	{
		private EventHandler clickHandler;

		private EventHandler propertyChangedHandler;

		/// <summary>
		/// Has the same name as the base Click and so hides it; handlers added here live in
		/// clickHandler and are run from OnClick, not by the base event.
		/// </summary>
		public event EventHandler Click
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				clickHandler = (EventHandler)Delegate.Combine(clickHandler, value);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				clickHandler = (EventHandler)Delegate.Remove(clickHandler, value);
			}
		}

		public event EventHandler VODM279853
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				propertyChangedHandler = (EventHandler)Delegate.Combine(propertyChangedHandler, value);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				propertyChangedHandler = (EventHandler)Delegate.Remove(propertyChangedHandler, value);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnClick(EventArgs e)
		{
			// Base first, so subscribers of the base Click run before those added through this
			// type's Click.
			base.OnClick(e);
			clickHandler?.Invoke(this, e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual void OnPropertyChanged(EventArgs e)
		{
			propertyChangedHandler?.Invoke(this, e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void PerformClick()
		{
			// Checks the fields, not the base properties; both start true in the constructor, so a
			// new button clicks until one of them is set false.
			if (this.enabled && this.visible)
				OnClick(EventArgs.Empty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void VODM532976()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ResetImage()
		{
			// Goes through the Image setter, so the base image is cleared too and VODM279853 is
			// raised.
			this.Image = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void VODM956512()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void VODM394268()
		{
		}

		internal VODM676880 Control
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.control;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.control = value;
				// Only stores and notifies; nothing is passed on to the base button.
				OnPropertyChanged(EventArgs.Empty);
			}
		}

		[Category("")]
		[Description("")]
		[DefaultValue(true)]
		public bool Enabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.enabled;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.enabled = value; base.Enabled = value;
				OnPropertyChanged(EventArgs.Empty);
			}
		}

		static VODM830015()
		{
			T7thBFRicBYFelPOwRk.u8KAikGkDr2();
		}

		[Category("")]
		[Description("")]
		[DefaultValue(null)]
		public Image Image
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.image;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.image = value; base.Image = value;
				OnPropertyChanged(EventArgs.Empty);
			}
		}

		[DefaultValue(3)]
		[Description("")]
		[Category("")]
		public int VODM848009
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.numericValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.numericValue = value;
				OnPropertyChanged(EventArgs.Empty);
			}
		}

		[Category("")]
		[Description("")]
		[DefaultValue(true)]
		public bool Visible
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.visible;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.visible = value; base.Visible = value;
				OnPropertyChanged(EventArgs.Empty);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VODM830015()
		{
			// The values match the DefaultValue attributes (true, null, 3, true), so the designer
			// treats a fresh button as unchanged; the fields are set directly, so no change event
			// is raised here.
			this.control = VODM676880.VODM974243;
			this.enabled = true;
			this.image = null;
			this.numericValue = 3;
			this.visible = true;
		}

		private VODM676880 control;

		private bool enabled;

		private Image image;

		private int numericValue;

		private bool visible;
	}
}
