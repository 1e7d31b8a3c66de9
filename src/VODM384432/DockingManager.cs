/*
 * DockingManager is a double-buffered Panel that paints its own background and optional border and
 * owns a VODM016760 item collection. It creates a VODM764872 theme once its window handle exists,
 * then applies the first two items to the theme's two scheme slots, both at handle creation and
 * again when it intercepts WM_SETFOCUS. PopupForm is a borderless tool window that shows without
 * activating and hands focus back to the control that held it. TooltipForm extends it with a
 * caption, sizes itself to the text and can draw a gradient. TextBoxEventArgs carries a TextBox.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using MELVIZO.GARTEDEX;
using FENNOZA;

namespace MELVIZO.VODM642833
{
	[ToolboxBitmap(typeof(DockingManager))]
	public class DockingManager : System.Windows.Forms.Panel
	{
		private bool layoutSuspended = false;
		private bool highlighted = false;
		private MELVIZO.GARTEDEX.VODM764872 theme = null;
		private bool attached = true;
		private FENNOZA.VODM092455 dockStyle = FENNOZA.VODM092455.DockLeft;
		private const int BorderWidth = 3;
		private const int CornerSize = 4;
		private const int LineWidth = 1;
		private const int PaddingWidth = 3;
		private const int ShadowWidth = 2;
		private bool mouseOver = false;
		private bool mouseDown = false;
		/// <summary>
		/// These four values are read from VODM101481 at construction. ApplyScheme tests
		/// primaryMask and secondaryMask, and the fourth value is one less than VODM828160 returns.
		/// </summary>
		private int primaryMask = (int)FENNOZA.VODM101481.VODM931819();
		private int secondaryMask = (int)FENNOZA.VODM101481.VODM539242();
		private int tertiaryMask = (int)FENNOZA.VODM101481.VODM674644();
		private int quaternaryMask = (int)FENNOZA.VODM101481.VODM828160()-1;
		private VODM016760 items;
		private const int IconWidth = 16;
		private const int IconHeight = 16;
		private bool showBorder = true;
		private FENNOZA.VODM092455 alignment = FENNOZA.VODM092455.DockLeft;
		/// <summary>
		/// Backing values for five bool properties, in the order VODM793142, VODM882966,
		/// VODM055794, VODM286492 and VODM960103. The initial values match their DefaultValue
		/// attributes.
		/// </summary>
		private bool[] options = new bool[] { true, true, true, false, true };

		public DockingManager()
		{
			this.items = new VODM016760(this);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			// Control.SetStyle is fetched as a non-public instance method and invoked to turn on
			// OptimizedDoubleBuffer in addition to the three styles above. The enum value is
			// passed as an int.
			MethodInfo oMethInfo = typeof(Control).GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance);
			object[] arg = new object[] { (int) ControlStyles.OptimizedDoubleBuffer, true };
			oMethInfo.Invoke(this, arg);
		}

		protected override void Dispose(bool disposing)
		{
			// The theme is released only on an explicit dispose, and attached is cleared only when
			// a theme exists.
			if(disposing)
			{
				if (this.theme != null)
				{
                    this.theme.VODM960037();
					this.attached = false;
				}
			}

			base.Dispose(disposing);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated (e);

			// The theme comes with the handle; the first two items are its primary and secondary windows
			if (this.theme == null)
			{
				// The theme is created once, so later handle re-creations keep it. With fewer than
				// two items, only those present are applied.
				this.theme = new MELVIZO.GARTEDEX.VODM764872();
				for (int i = 0; (i < this.items.Count) && (i < 2); i++)
					this.ApplyScheme((i == 0) ? this.primaryMask : this.secondaryMask, this.items[i]);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle r = this.ClientRectangle;
			// Fills the whole client area, including the background, because OnPaintBackground
			// does nothing.
			using (Brush back = new SolidBrush(this.BackColor))
				e.Graphics.FillRectangle(back, r);
			// The border is skipped when showBorder is off or the area is empty.
			if (this.showBorder && (r.Width > 0) && (r.Height > 0))
				ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}

		/// <summary>
		/// Left empty so the background is not painted twice.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
		}

		private void ApplyScheme(int flags, VODM669912 scheme)
		{
			// primaryMask is tested first, so flags that share bits with both masks set
			// VODM353423. Flags that match neither leave the theme unchanged. The theme must
			// already exist when this runs.
			if ((flags & this.primaryMask)!=0)
			{
                this.theme.VODM353423 = scheme;
			}
			else if ((flags & this.secondaryMask)!=0)
			{
                this.theme.VODM254091 = scheme;
			}
		}

		protected override void OnResize(EventArgs e)
		{
			// Invalidate(true) also repaints child controls, and it runs before the base class
			// raises Resize.
			this.Invalidate(true);

			base.OnResize(e);
		}

		public void VODM356320()
		{
		}

		public void VODM279458()
		{
		}

        public override void ResetBackColor() { }

		public void VODM448219()
		{
		}

		public void VODM862567()
		{
		}

		public void VODM507200() 
		{
			// Requests a repaint of this control only, not its children.
			this.Invalidate();
		}

		public void VODM141701()
		{
		}

		public void VODM809746()
		{
		}

		public void VODM764503()
		{
		}

		public void VODM809390()
		{
		}

		public void VODM168629()
		{
		}

		public void VODM836671()
		{
		}

        private bool CanKeepFocus()
        {
            // Returns false while the mouse is captured, or before handle creation has made the
            // theme.
            return (!this.Capture && (this.theme != null));
        }

        // This is a hack because focus should stay with child inputbox while drag/docking 
        protected override void WndProc(ref Message m)
        {
            // Message 7 is WM_SETFOCUS. When it is intercepted, the schemes are applied again and
            // the theme's VODM571230 runs. base.WndProc is not called, so default focus handling
            // is skipped. Every other message goes to the base class.
            if ((m.Msg == 7) && this.CanKeepFocus() && 
                ((ContentManager.CurrentFocusHolder == null) || ContentManager.CurrentFocusHolder.KeepChildFocus()))
            {
                for (int i = 0; (i < this.items.Count) && (i < 2); i++)
                    this.ApplyScheme((i == 0) ? this.primaryMask : this.secondaryMask, this.items[i]);
                this.theme.VODM571230();
                return;
            }
            base.WndProc(ref m);
        }

		#region Properties - properties that shadow base properties to introduce ShouldSerialize

		[DefaultValue(true), Description("")]
		[Category("")]
		public bool VODM793142
		{
			get { return this.options[0]; }
			set { this.options[0] = value; }
		}
	
		[DefaultValue(true), Description("")]
		[Category("")]
		public bool VODM882966
		{
			get { return this.options[1]; }
			set { this.options[1] = value; }
		}

		/// <summary>
		/// Property shadowing
		/// </summary>
		public override Color BackColor
		{
			get { return base.BackColor; }
			set { base.BackColor = value; }
		}

        internal MELVIZO.GARTEDEX.VODM764872 GetTheme()
        {
            return this.theme;
        }

		/// <summary>
		/// Property shadowing
		/// </summary>
		[DefaultValue(typeof(DockStyle), "")]
		public override DockStyle Dock
		{
			get { return base.Dock; }
			set { base.Dock = value; }
		}

		[DefaultValue(true), Description("")]
		[Category("")]
		public bool VODM055794
		{
			get { return this.options[2]; }
			set { this.options[2] = value; }
		}

		[DefaultValue(false), Description("")]
		[Category("")]
		public bool VODM286492
		{
			get { return this.options[3]; }
			set { this.options[3] = value; }
		}

		[DefaultValue(1), Description("")]
		[Category("")]
		public int VODM063136
		{
			// These four properties read the client area in screen coordinates on each call, and
			// their setters discard the value.
			get { return RectangleToScreen(this.ClientRectangle).X; }
			set { }
		}

		[DefaultValue(1), Description("")]
        [Category("")]
		public int VODM840319
		{
			get { return RectangleToScreen(this.ClientRectangle).Y; }
			set { }
		}

		[DefaultValue(1), Description("")]
		[Category("")]
		public int VODM647587
		{
			get { return RectangleToScreen(this.ClientRectangle).Right; }
			set { }
		}

        [DefaultValue(1), Description("")]
		[Category("")]
		public int VODM324528
		{
			get { return RectangleToScreen(this.ClientRectangle).Bottom; }
			set { }
		}

		[DefaultValue(true), Description("")]
		[Category("")]
		public bool VODM960103
		{
			get { return this.options[4]; }
			set { this.options[4] = value; }
		}


		#endregion

		#region Public Properties

		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("")]
		public VODM016760 Items { get { return this.items; } }
        
		[DefaultValue(typeof(FENNOZA.VODM092455), "")]
		[Category("")]
		[Description("")]
		public FENNOZA.VODM092455 Style
		{
			get { return this.alignment; }
			set
			{
				if (this.alignment != value)
				{
					// Only the four docking values are accepted. Any other value is ignored and
					// alignment keeps its old value.
					switch (value)
					{
						case FENNOZA.VODM092455.DockTop:
						case FENNOZA.VODM092455.DockLeft:
						case FENNOZA.VODM092455.DockRight:
						case FENNOZA.VODM092455.DockBottom:
							this.alignment = value;
							break;
					}
				}
			}
		}
		#endregion
	}

	/// <summary>
	/// Base form for pop-ups. The style given to the constructor is exposed read-only through
	/// Style.
	/// </summary>
	public class PopupForm : System.Windows.Forms.Form
	{
		private VODM242769 popupHost;
		private FENNOZA.VODM092455 style;

		public PopupForm()
		{
		}

		public PopupForm(FENNOZA.VODM092455 style)
		{
			this.style = style;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		public virtual void ShowWithoutFocus()
		{
			// A call while the form is visible does nothing, so the focus search below runs only
			// when the form appears.
			if (this.Visible)
				return;
			// These settings are applied before Show, so the form appears borderless, off the
			// taskbar and at the Location the caller set.
			this.FormBorderStyle = FormBorderStyle.None;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			// Mono's X11 driver gives the focus to every form it shows: hand it back
			Control focused = null;
			// The ?? operator stops the search at the first form that holds a focused control,
			// taking forms in Application.OpenForms order.
			foreach (Form form in Application.OpenForms)
				focused = focused ?? FindFocused(form);
			this.Show();
			if (focused != null)
				focused.Focus();
		}

		private static Control FindFocused(Control parent)
		{
			// Searches depth-first and returns parent itself if it is focused, otherwise the first
			// focused descendant, or null when nothing has focus.
			if (parent.Focused)
				return parent;
			foreach (Control child in parent.Controls)
			{
				Control found = FindFocused(child);
				if (found != null)
					return found;
			}
			return null;
		}

		protected override bool ShowWithoutActivation
		{
			get { return true; }
		}

		// A tool window that is not activated when shown
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				cp.ExStyle |= 0x08000000 | 0x00000080; // WS_EX_NOACTIVATE | WS_EX_TOOLWINDOW
				return cp;
			}
		}

		public VODM242769 VODM242769
		{
			get { return this.popupHost; }
		}

		public FENNOZA.VODM092455 Style
		{
			get { return this.style; }
		}
	}

	public class TooltipForm : PopupForm
	{
		private bool primaryEnabled;
		private bool secondaryEnabled;
		private Color primaryColor;
		private Color secondaryColor;
		/// <summary>
		/// True once textSize holds a measurement of the current caption. The Caption setter clears
		/// it.
		/// </summary>
		private bool sizeValid;
		private Size textSize;
		private int spacing;
		private string caption;
		private const int TextMargin = 3;

		public TooltipForm()
		{
		}

		public TooltipForm(FENNOZA.VODM092455 style)
			: base(style)
		{
		}

		public TooltipForm(Font font)
		{
			this.Font = font;
		}

		public TooltipForm(FENNOZA.VODM092455 style, Font font)
			: base(style)
		{
			this.Font = font;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle r = this.ClientRectangle;
			ControlPaint.DrawBorder(e.Graphics, r, SystemColors.WindowFrame, ButtonBorderStyle.Solid);
			// A null or empty caption paints only the border. Text is inset by TextMargin on every
			// side, left-aligned, vertically centred and wrapped.
			if (!string.IsNullOrEmpty(this.caption))
				TextRenderer.DrawText(e.Graphics, this.caption, this.Font, Rectangle.Inflate(r, -TextMargin, -TextMargin), this.ForeColor,
					TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.WordBreak);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			// The two colours give the background a vertical gradient when both are enabled
			Rectangle r = this.ClientRectangle;
			// Without both flags, or with an empty area, only the base background remains. The
			// 90-degree brush runs from primaryColor at the top to secondaryColor at the bottom.
			if (this.primaryEnabled && this.secondaryEnabled && (r.Width > 0) && (r.Height > 0))
				using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(r, this.primaryColor, this.secondaryColor, 90f))
					e.Graphics.FillRectangle(brush, r);
		}

		public virtual void ShowWithoutFocus(Point screenPos)
		{
			// Size to the caption, with the margin and spacing around it
			if (!this.sizeValid && !string.IsNullOrEmpty(this.caption))
			{
				// The caption is measured once per change. Text of 80x15 with spacing 4 gives a
				// client size of 80+6+4 by 15+6, that is 90x21.
				this.textSize = TextRenderer.MeasureText(this.caption, this.Font);
				this.sizeValid = true;
			}
			// With no measurement, as for an empty caption, the current size is kept.
			if (this.sizeValid)
				this.ClientSize = new Size(this.textSize.Width + (2 * TextMargin) + this.spacing, this.textSize.Height + (2 * TextMargin));
			this.Location = screenPos;
			this.ShowWithoutFocus();
			// Location is set again after showing so the form ends at screenPos. The base call
			// returns early when the form is already visible, so a visible tooltip is only moved.
			this.Location = screenPos;
		}

		protected override void WndProc(ref Message m)
		{
			// Passes every message on unchanged.
			base.WndProc(ref m);
		}

		public bool VODM793142
		{
			get { return this.primaryEnabled; }
			set { this.primaryEnabled = value; }
		}

		public bool VODM882966
		{
			get { return this.secondaryEnabled; }
			set { this.secondaryEnabled = value; }
		}

		public Color VODM156161
		{
			get { return this.primaryColor; }
			set { this.primaryColor = value; }
		}

		public Color VODM236402
		{
			get { return this.secondaryColor; }
			set { this.secondaryColor = value; }
		}

		public int Spacing
		{
			get { return this.spacing; }
			set { this.spacing = value; }
		}

		public string Caption
		{
			get { return this.caption; }
			set
			{
				// Clears the cached size, so the next ShowWithoutFocus measures the text again,
				// and requests a repaint.
				this.caption = value;
				this.sizeValid = false;
				this.Invalidate();
			}
		}
	}

	/// <summary>
	/// Event data holding one TextBox, set at construction and read-only afterwards.
	/// </summary>
	public class TextBoxEventArgs : EventArgs
	{
		private TextBox textBox;

		public TextBoxEventArgs(TextBox textBox)
		{
			this.textBox = textBox;
		}

		public TextBox TextBox
		{
			get { return this.textBox; }
		}
	}
}
