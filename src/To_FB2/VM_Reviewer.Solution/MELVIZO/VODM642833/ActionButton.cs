/*
 * ActionButton is a Windows Forms control that acts as a dialog button through IButtonControl and
 * handles mouse press and release itself instead of using the standard click handling. A left
 * press records which button is down, saves IsDefault and IgnoreParentState, forces both to true,
 * sets the native default-push style bit, and raises Click immediately. The release, or a release
 * the code makes up when the pointer drifts just outside the control, restores the saved flags and
 * the style bit. Painting draws the background, then the standard or flat chrome, then the image
 * at a fixed inset. CheckButton reuses the chrome without the image, and SelectionCollection
 * exposes a hashtable's keys as a typed TreeControlNode list.
 */
namespace MELVIZO.VODM642833 {
	using System;
	using System.Collections;
	using System.Drawing;
	using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.ComponentModel.Design;
    using System.Runtime.InteropServices;
    using MELVIZO.GARTEDEX;

	/// <devdoc>
	///     This is a simple implementation of a Button control.  You can use 
	///     the standard button, or subclass it to provide more interesting
	///		effects.
	/// </devdoc>
	[ToolboxBitmap(typeof(ActionButton))]
	[DefaultProperty("")]
	public partial class ActionButton : System.Windows.Forms.Control, 
        System.Windows.Forms.IButtonControl {

        /// <summary>
        /// GWL_STYLE selects the window's style word for GetWindowLong and SetWindowLong, and
        /// BS_DEFPUSHBUTTON is the style bit that UpdateDefaultStyle sets or clears.
        /// </summary>
        private const int GWL_STYLE = -16;
        private const int BS_DEFPUSHBUTTON = 0x1;

        // user32's window style words: stubs/User32WindowLong.cs (Mono has no SetWindowLong)
        private static int GetWindowLong(IntPtr hWnd, int nIndex) { return User32WindowLong.GetWindowLong(hWnd, nIndex); }

        private static int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong) { return User32WindowLong.SetWindowLong(hWnd, nIndex, dwNewLong); }

        private bool useDoubleBuffer = false;
		/// <summary>
		/// True from a left press until the matching release; GetButtonState reads only this field,
		/// so it alone decides Pushed or Normal when the image is drawn.
		/// </summary>
		private bool isPressed = false;
        private ButtonStyle buttonStyle = ButtonStyle.Normal;
		private VODM764872 layoutKind = VODM764872.VODM346471;
		private DialogResult dialogResult = System.Windows.Forms.DialogResult.None;
        private VODM459030 colorScheme = new VODM459030();
        private bool isDefault = false;
        private VODM092455 margins = new VODM092455();
        private StringAlignment textAlignment = StringAlignment.Center;
        private bool growOnClick = false;
        private ImageInfo imageInfo = new ImageInfo();
        ImageAttributes disabledAttributes = new ImageAttributes();
        ImageAttributes normalAttributes = new ImageAttributes();
        /// <summary>
        /// Only a left press is stored here (see OnMouseDown), so OnMouseMove and OnMouseUp do
        /// their pressed-state work only while a left press is in progress.
        /// </summary>
        private MouseButtons pressedButton = MouseButtons.None;
        /// <summary>
        /// True only while OnClick runs from inside OnMouseUp; the try/finally there clears it
        /// again even if a Click handler throws.
        /// </summary>
        bool inMouseUpClick = false;
        bool ignoreParentState = false;
        /// <summary>
        /// Set on mouse enter, cleared on mouse leave, and each change is followed by an immediate
        /// repaint through RefreshNow.
        /// </summary>
        private bool isMouseOver = false;
        /// <summary>
        /// The values IgnoreParentState and IsDefault had before a left press forced them to true;
        /// OnMouseUp puts them back from here.
        /// </summary>
        private bool savedIgnoreParentState = false;
        private bool savedIsDefault = false;
        private BorderEdges imageLayoutMode;
        private bool drawBackground = true;
        private StringAlignment lineAlignment;
        private bool hotTracking = false;
        private bool showFocusRectangle = false;
        private bool autoHighlight = true;
        private Image image;
        /// <devdoc>
        ///     Creates a straightforward button, with Dock=None.
        /// </devdoc>
        public ActionButton() {
            // Turning off StandardClick stops the control from interfering 
            // with the way that the base class handles mouse events.  See the OnClick 
            // and OnMouseUp methods below.
            // This control has a mouse capture/release model all of its own, 
            // since it needs to do some work during the mouse up operation.

            SetStyle(
                ControlStyles.Opaque
                | ControlStyles.StandardClick
                | ControlStyles.SupportsTransparentBackColor, false);
		}

        protected bool ShouldDrawBackground() {
            return this.DrawBackground;
        }

		/// <summary>
		/// The control disposes whatever ImageAttributes objects NormalImageAttributes and
		/// DisabledImageAttributes hold at that moment, including ones a caller assigned, so a
		/// caller must not reuse those after disposal.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				normalAttributes?.Dispose();
				disabledAttributes?.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <devdoc>
		///     This sets whether or not the button is the accepting button
		///     on the form.  The accepting button gets fired when the user
		///     hits Enter or Return.
		/// </devdoc>
		public void NotifyDefault(bool value) {
			// The Form calls this when it makes this control its accept button or stops doing so;
			// layout is requested only on a real change, so repeated calls with the same value do
			// nothing.
			if (value != this.isDefault) {
                this.isDefault = value;
                this.RequestLayout();
			}
		}

		protected override void OnClick(EventArgs e) {
			// The width change applies only to an undocked button with centred text, because a
			// docked control has its width set by its parent.
			if ((this.Dock == DockStyle.None) && (this.textAlignment == StringAlignment.Center)) {
                bool autosize = this.AutoSize;
                if (growOnClick){
                    // The width grows by twice VODM107110 when AutoSize is on, otherwise by
                    // VODM072105 once; with AutoSize and VODM107110 equal to 4, an 80-pixel button
                    // becomes 88.
                    if (autosize) this.Width += this.margins.VODM107110 * 2;
                    else          this.Width += this.margins.VODM072105;
                    // Clearing the flag makes the growth happen on the first qualifying click
                    // only; setting GrowOnClick again allows one more.
                    growOnClick = false;
                }

			}
			// This control implements some unique work to make the selection highlight
			// happen on click only, not on mouse up.
			if (this.imageInfo.Highlighted) {
                // Highlighted is true here only when OnMouseDown set it just before calling
                // OnClick, so the accessibility Selection event is raised for press-time clicks
                // and not for PerformClick or mnemonic clicks.
                this.imageInfo.Highlighted = false;
				AccessibilityNotifyClients(AccessibleEvents.Selection, -1);
				RequestLayout();
			}
			// A dialog's accept or cancel button closes it with its result
			Form form = FindForm();
			// Setting the form's DialogResult to anything other than None closes a modal dialog,
			// so a button whose DialogResult is None never closes its form this way.
			if ((form != null) && (this.dialogResult != DialogResult.None))
				form.DialogResult = this.dialogResult;
			base.OnClick(e);
		}

		/// <devdoc>
		///    <para>
		///      Raises the <see cref='E:System.Windows.Forms.Control.MouseDown'/> event.
		///    </para>
		/// </devdoc>
		protected override void OnMouseDown(MouseEventArgs e) {
			// Right and middle presses go straight to the base class, so only the left button
			// changes the pressed state or raises Click.
			if (e.Button != MouseButtons.Left) {
				base.OnMouseDown(e);
				return;
			}
			// The first left press is recorded, and OnMouseUp and OnMouseMove test this field to
			// know a press is in progress.
			if (pressedButton == MouseButtons.None) pressedButton = e.Button;
			// This block runs once per press: focus moves here, the current default flags are
			// saved, and then both are forced to true so the control paints and styles itself as
			// default while held.
			if (isPressed == false) {
				Focus();
				isPressed = true;
                savedIsDefault = this.IsDefault;
                savedIgnoreParentState = this.IgnoreParentState;
                this.IsDefault = true;
                this.IgnoreParentState = true;
                UpdateDefaultStyle();
				RequestLayout();
			}

            // Highlighted is raised only around this OnClick call, which is how OnClick tells a
            // press-time click from other clicks; it is lowered again straight after in case
            // OnClick left it set.
            this.imageInfo.Highlighted = true;
			// This control implements some unique work to make the selection highlight
			// happen on click only, not on mouse up.
			OnClick(e);
            this.imageInfo.Highlighted = false;
			base.OnMouseDown(e);
		}

		/// <devdoc>
		///    <para>
		///      Raises the <see cref='E:System.Windows.Forms.Control.MouseEnter'/> event.
		///    </para>
		/// </devdoc>
		protected override void OnMouseEnter(EventArgs e) {
            this.isMouseOver = true;
            this.RefreshNow();
			base.OnMouseEnter(e);
		}

		/// <devdoc>
		///    <para>
		///      Raises the <see cref='E:System.Windows.Forms.Control.MouseLeave'/> event.
		///    </para>
		/// </devdoc>
		protected override void OnMouseLeave(EventArgs e) {
            this.isMouseOver = false;
            this.RefreshNow();
			base.OnMouseLeave(e);
		}

		/// <devdoc>
		///    <para>
		///      Raises the <see cref='E:System.Windows.Forms.Control.MouseMove'/> event.
		///    </para>
		/// </devdoc>
		protected override void OnMouseMove(MouseEventArgs e) {
			// Nothing happens here unless a left press is in progress, so plain hovering only
			// raises the base MouseMove.
			if (pressedButton != MouseButtons.None) {
				Rectangle c = ClientRectangle;
                bool flag = GetButtonState() == ButtonState.Pushed;
                bool checkFlag = flag;
                // The pushed state is kept in checkFlag, and flag is then reused for the hit test
                // on the pointer and its four neighbours one pixel away.
                flag = c.Contains(e.X, e.Y);
                if (!flag)
                    if (checkFlag) {
                        flag = c.Contains(e.X, e.Y - 1);
                        if (!flag) {
                            flag = c.Contains(e.X, e.Y + 1);
                            if (!flag) {
                                flag = c.Contains(e.X - 1, e.Y);
                                if (!flag) {
                                    flag = c.Contains(e.X + 1, e.Y);
                                    if (!flag) {
                                        // A pointer within 10 pixels outside the control makes up
                                        // a release. For an 80x24 control, (85,10) misses the
                                        // client area and all four neighbours but lies inside the
                                        // widened area of -10 to 89 across, so OnMouseUp runs. At
                                        // (80,10) the neighbour (79,10) hits, so nothing happens.
                                        Rectangle cloneRectangle = ClientRectangle;
                                        cloneRectangle.Inflate(10, 10);
                                        if (cloneRectangle.Contains(e.X, e.Y)) {
                                            // The made-up release uses the point (-1,-1), which is
                                            // outside ClientRectangle, so OnMouseUp clears the
                                            // pressed state and restores the saved flags without
                                            // raising Click.
                                            flag = true;
                                            // Now I need to explicitly sent the mouse up message.
                                            OnMouseUp(new MouseEventArgs(e.Button, 1, -1, -1, e.Delta));
                                        }
                                    }
                                }
                            }
                        }
                    }

                // The control is repainted on every move during a press, whichever branch was
                // taken above.
                RefreshNow();
			}
			base.OnMouseMove(e);
		}

		/// <devdoc>
		///    <para>
		///      Raises the <see cref='E:System.Windows.Forms.Control.MouseUp'/> event.
		///    </para>
		/// </devdoc>
		protected override void OnMouseUp(MouseEventArgs e) {
			if (pressedButton != MouseButtons.None) {
                Rectangle rectangle = ClientRectangle;

                // pressedButton is cleared before anything else, so a second release, including
                // the made-up one from OnMouseMove, falls straight through to the base class.
                pressedButton = MouseButtons.None;
                if (isPressed) {
                    isPressed = false;
                    RequestLayout();
                }

                if (rectangle.Contains(e.X, e.Y)) {
                    // Click fires here only when IsDefault is false at release; a left press sets
                    // it to true and it is restored only after this test, so for a normal
                    // press-release the Click comes from OnMouseDown.
                    if (!this.IsDefault && (this.IgnoreParentState || this.Parent == null || !this.Parent.Visible || this.Parent.Enabled ) ) {
                        this.inMouseUpClick = true;
                        try {
                            OnClick(new EventArgs());
                        }
                        finally {
                            this.inMouseUpClick = false;
                        }
                    }
                }
                // The flags saved at press time are restored and the native style bit is brought
                // back in line with them, whether or not the release was inside the control.
                this.IsDefault = this.savedIsDefault;
                this.IgnoreParentState = this.savedIgnoreParentState;
                UpdateDefaultStyle();
			}
			base.OnMouseUp(e);
		}

		/// <devdoc>
		///    <para>
		///       Raises the <see cref='E:System.Windows.Forms.Control.Paint'/> event.
		///    </para>
		/// </devdoc>
		protected override void OnPaint(PaintEventArgs e) {
            // The base call raises the Paint event first, so any handler's drawing lies under the
            // chrome and the image drawn below.
            base.OnPaint(e);

            {
                if (this.Enabled) {
                    if (this.ButtonStyle != ButtonStyle.Flat) {
                        // An enabled non-flat button gets its background cleared and standard
                        // chrome; a flat one gets the cleared background plus the one-pixel light
                        // and dark edges.
                        ResetArea(e.Graphics, e.ClipRectangle);
                        RenderStandardButton(e.Graphics, e.ClipRectangle);
                    } else {
                        ResetArea(e.Graphics, e.ClipRectangle);
                        DrawFlatEdges(e.Graphics);
                    }
                } else {
                    // A disabled button gets the standard chrome without ResetArea first, whatever
                    // its ButtonStyle.
                    RenderStandardButton(e.Graphics, e.ClipRectangle);
                }
            }
            // The image is drawn last, so it sits on top of the chrome, inset by two pixels and
            // shown with the disabled attributes when the control is disabled.
            if (Image != null) {
                ImageAttributes noGreyAttr = normalAttributes;
                ImageAttributes greyAttr = disabledAttributes;
                DrawCheckImage(
                    e.Graphics, 
                    ClientRectangle, 
                    Image, 
                    this.imageInfo.Alignment, 
                    this.imageInfo.Sizing, 
                    0, 
                    noGreyAttr,
                    greyAttr,
                    GetButtonState()
                );
            }
		}

        protected override void OnPaintBackground(PaintEventArgs pevent) {
            // The image is drawn first and the same chrome sequence as in OnPaint follows, so
            // after a full paint the image seen is the one OnPaint draws again.
            if (Image != null) {
                ImageAttributes noGreyAttr = normalAttributes;
                ImageAttributes greyAttr = disabledAttributes;
                DrawCheckImage(
                    pevent.Graphics, 
                    ClientRectangle,
                    Image, 
                    this.imageInfo.Alignment, 
                    this.imageInfo.Sizing, 
                    0, 
                    noGreyAttr,
                    greyAttr,
                    GetButtonState()
                );
            }

            {
                if (this.Enabled) {
                    if (this.ButtonStyle != ButtonStyle.Flat) {
                        ResetArea(pevent.Graphics, pevent.ClipRectangle);
                        RenderStandardButton(pevent.Graphics, pevent.ClipRectangle);
                    } else {
                        ResetArea(pevent.Graphics, pevent.ClipRectangle);
                        DrawFlatEdges(pevent.Graphics);
                    }
                } else {
                    RenderStandardButton(pevent.Graphics, pevent.ClipRectangle);
                }
            }
        }

        /// <devdoc>
        ///    <para>
        ///       Handles the user changing the system colors.
        ///    </para>
        /// </devdoc>
        protected override void OnSystemColorsChanged(EventArgs e) {
            // Only a layout pass is requested; the SystemColors values are read again at the next
            // paint.
            this.RequestLayout();
        }

        private void OnCheckStateChanged(object sender, EventArgs e) {
        }

        public void PerformClick() {
            // A hidden or disabled button ignores PerformClick, and the click runs through
            // OnClick, so growth, DialogResult and the Click event all apply.
            if (this.Visible && this.Enabled) {
                this.OnClick(EventArgs.Empty);
            }
        }

        protected override bool ProcessMnemonic(char charCode) {
            // IsMnemonic matches charCode against the ampersand-marked character in Text; true is
            // returned on a match even when PerformClick skips the click because the control is
            // hidden or disabled.
            if (IsMnemonic(charCode, Text)) {
                PerformClick();
                return true;
            }
            return false;
        }

        public void RefreshNow() {
            // Invalidate(true) also marks child controls, and Update paints at once instead of
            // waiting for the message loop.
            Invalidate(true);
            Update();
        }

        public void RequestLayout() {
            // PerformLayout raises Layout only; a repaint needs RefreshNow or an invalidation.
            PerformLayout();
        }

        /// <summary>
        /// The override is empty, so resetting BackColor leaves the current color in place.
        /// </summary>
        public override void ResetBackColor() {
        }

        public void UpdateDefaultStyle() {
            if (IsHandleCreated) {
                // The style word is read first so that only bit 0x1 changes: a word of 0x10
                // becomes 0x11 when IsDefault is true and goes back to 0x10 when it is false.
                // Before the handle exists, nothing is done.
                int windowStyle = GetWindowLong(Handle, GWL_STYLE);
                if (this.IsDefault) {
                    SetWindowLong(Handle, GWL_STYLE, windowStyle | BS_DEFPUSHBUTTON);
                }else {
                    SetWindowLong(Handle, GWL_STYLE, windowStyle & ~BS_DEFPUSHBUTTON);
                }
            }
        }

        public void MakeAcceptButton() {
            // Nothing happens if the control is not yet on a form; once it is, the Form calls
            // NotifyDefault on this button.
            Form f = FindForm();
            if (f != null) {
                f.AcceptButton = this;
            }
        }

        private ButtonState GetButtonState() {
            // Only Pushed or Normal is returned, so the Checked branch in DrawCheckImage is never
            // reached from the callers in this class.
            return this.isPressed ? ButtonState.Pushed : ButtonState.Normal;
        }

        public void DrawCheckImage() {
            if (Image != null) {
                using (Graphics g = CreateGraphics()) {
                    DrawCheckImage(g, ClientRectangle, Image, this.imageInfo.Alignment, this.imageInfo.Sizing, 0, normalAttributes, disabledAttributes, GetButtonState());
                }
            }
        }

        private void DrawCheckImage(
            Graphics g, 
            Rectangle r, 
            Image im, 
            ImageAlignment ia, 
            ImageSizing swa, 
            int offset, 
            ImageAttributes noGreyAttr,
            ImageAttributes greyAttr,
            ButtonState state
        ) {
            // The image box starts two pixels right of and below r's corner and uses the image's
            // own size; for r at (0,0) and a 16x16 image it is (2,2,16,16).
            Rectangle chkRectangle = new Rectangle(r.X + 2, r.Y + 2, im.Width, im.Height);
            Size chkSize = im.Size;
            // The box is filled with BackColor before the image, so part of an earlier image is
            // covered only within this box.
            using (Brush back = new SolidBrush(this.BackColor)) g.FillRectangle(back, chkRectangle);
            if (this.isDefault) DrawDefaultFrame(g, chkRectangle);
            if (this.Enabled) {
                // A pushed or checked state passes offset plus one, so with offset 0 the image is
                // drawn with offset 1 while the button is held.
                if ((state == ButtonState.Checked) || ((state & ButtonState.Pushed) > 0)) {
                    VODM504657(g, chkRectangle, offset + 1, im, ia, swa, noGreyAttr);
                } else {
                    VODM504657(g, chkRectangle, offset, im, ia, swa, noGreyAttr);
                }
            } else {
                VODM504657(g, chkRectangle, offset, im, ia, swa, greyAttr);
            }

            // The focus rectangle follows the image box, not the whole control.
            if (this.ShowFocusRectangle) {
                ControlPaint.DrawFocusRectangle(g, chkRectangle);
            }
        }

        public void DrawDefaultFrame() {
            using (Graphics g = CreateGraphics()) {
                DrawDefaultFrame(g, ClientRectangle);
            }
        }

        private void DrawDefaultFrame(Graphics g, Rectangle r) {
            // Left and top move in by one while width and height drop by one, so the right and
            // bottom edges stay put: (2,2,16,16) becomes (3,3,15,15), still ending at 18.
            ++r.X;
            ++r.Y;
            --r.Width;
            --r.Height;
            ControlPaint.DrawBorder(g, r, SystemColors.WindowText, ButtonBorderStyle.Solid);
        }

        /// <devdoc>
        ///     Rendering a standard button is pretty easy, so we have a 
        ///     method here to just do that.
        /// </devdoc>
        public void RenderStandardButton() {
            using (Graphics g = CreateGraphics()) {
                RenderStandardButton(g, ClientRectangle);
            }
        }

        protected void RenderStandardButton(Graphics graphics, Rectangle bounds) {
            // ButtonStyle.Normal is passed whatever this.ButtonStyle holds, together with the
            // current NormalImageAttributes and DisabledImageAttributes.
            VODM929394(graphics, bounds, NormalImageAttributes, DisabledImageAttributes, ButtonStyle.Normal);
        }

        public void DrawPressedFrame() {
            using (Graphics g = CreateGraphics()) {
                Rectangle r = ClientRectangle;
                // Three frames are drawn from the same top-left corner, each one pixel narrower
                // and shorter than the last: an 80x24 control gives 80x24, 79x23 and 78x22.
                VODM206211(g, r, SystemColors.WindowFrame, this.BackColor);

                --r.Width;
                --r.Height;

                VODM206211(g, r, SystemColors.ControlDark, SystemColors.ControlDarkDark);

                --r.Width;
                --r.Height;

                VODM206211(g, r, SystemColors.ControlLight, VODM677347);
            }
        }

        public void RenderPressedButton() {
            using (Graphics g = CreateGraphics()) {
                VODM929394(g, ClientRectangle, normalAttributes, disabledAttributes, ButtonStyle.Pressed);
            }
        }

        public void ResetArea() {
            using (Graphics g = CreateGraphics()) {
                ResetArea(g, ClientRectangle);
            }
        }

        protected void ResetArea(Graphics g, Rectangle r) {
            // base.OnPaintBackground is called directly so this class's OnPaintBackground
            // override, which would draw the image again, is skipped.
            PaintEventArgs paint = new PaintEventArgs(g, r);
            base.OnPaintBackground(paint);
        }

        public void DrawFlatEdges() {
            using (Graphics g = CreateGraphics()) {
                DrawFlatEdges(g);
            }
        }

        protected void DrawFlatEdges(Graphics g) {
            Rectangle r = ClientRectangle;

            // Top and left lines are drawn in the light color, then the pen is reused for the
            // bottom and right lines at Height-1 and Width-1 so they stay inside the client area.
            using (Pen p = new Pen(SystemColors.ControlLightLight)) {
                g.DrawLine(p, 0, 0, r.Width, 0);
                g.DrawLine(p, 0, 0, 0, r.Height);

                p.Color = SystemColors.ControlDark;
                g.DrawLine(p, 0, r.Height - 1, r.Width, r.Height - 1);
                g.DrawLine(p, r.Width - 1, 0, r.Width - 1, r.Height);
            }
        }

        public void RenderCurrentState() {
            using (Graphics g = CreateGraphics()) {
                // Like the other parameterless render and draw methods, this paints through
                // CreateGraphics outside the Paint cycle, so the next repaint draws over it.
                VODM929394(g, ClientRectangle, normalAttributes, disabledAttributes, buttonStyle);
            }
        }

        public void RenderNormalButton() {
            using (Graphics g = CreateGraphics()) {
                VODM929394(g, ClientRectangle, normalAttributes, disabledAttributes, ButtonStyle.Normal);
            }
        }

        public void DrawRaisedFrame() {
            using (Graphics g = CreateGraphics()) {
                VODM206211(g, ClientRectangle, SystemColors.ControlLightLight, SystemColors.ControlDarkDark);
            }
        }

        public void DrawSunkenFrame() {
            using (Graphics g = CreateGraphics()) {
                VODM206211(g, ClientRectangle, SystemColors.ControlDarkDark, SystemColors.ControlLightLight);
            }
        }

        public void RenderFlatButton() {
            using (Graphics g = CreateGraphics()) {
                VODM929394(g, ClientRectangle, normalAttributes, disabledAttributes, ButtonStyle.Flat);
            }
        }

        public void PaintAdornments() {
        }

        [
        Description(""),
        DefaultValue(false),
        Category("")
        ]
        public bool IsDefault {
            // The setters of this and the other plain properties only store the value; they
            // neither repaint nor update the native style bit, so RefreshNow or UpdateDefaultStyle
            // must follow when the change should show.
            get { return this.isDefault; }
            set { this.isDefault = value; }
        }

        [
        Category(""),
        DefaultValue(false),
        Description("")
        ]
        public bool IgnoreParentState {
            get { return this.ignoreParentState; }

            set { this.ignoreParentState = value; }
        }

        public override System.Drawing.Color BackColor {
            get {
                return base.BackColor;
            }
            set {
                base.BackColor = value;
            }
        }

        [
        Description(""),
        Category(""),
        DefaultValue(typeof(MELVIZO.GARTEDEX.ButtonStyle), "")
        ]
        public ButtonStyle ButtonStyle {
            get { return this.buttonStyle; }
            set { this.buttonStyle = value; }
        }

        [
        Category(""),
        DefaultValue(typeof(System.Windows.Forms.DialogResult), ""),
        Description("")
        ]
        public DialogResult DialogResult {
            get {
                return this.dialogResult;
            }

            set {
                this.dialogResult = value;
            }
        }

        [
        Description(""),
        Category(""),
        DefaultValue(typeof(MELVIZO.GARTEDEX.VODM459030), "")
        ]
        public MELVIZO.GARTEDEX.VODM459030 ColorScheme {
            get { return this.colorScheme; }
            set { this.colorScheme = value; }
        }

        [
        Description(""),
        Category(""),
        DefaultValue(true)
        ]
        public bool DrawBackground {
            get { return this.drawBackground; }
            set { this.drawBackground = value; }
        }

        [
        Description(""),
        Category(""),
        DefaultValue(false)
        ]
        public bool GrowOnClick {
            get { return this.growOnClick; }
            set { this.growOnClick = value; }
        }

        [
        DefaultValue(null),
        Description(""),
        Category("")
        ]
        public System.Drawing.Image Image {
            // Setting Image does not invalidate the control; the new image appears at the next
            // paint.
            get {
                return this.image;
            }
            set {
                this.image = value;
            }
        }

        [
        Browsable(false),
        DefaultValue(null)
        ]
        public ImageAttributes NormalImageAttributes {
            // Setting a new ImageAttributes does not dispose the old one, and Dispose disposes
            // whichever instance is set at that moment.
            get { return this.normalAttributes; }
            set { this.normalAttributes = value; }
        }

        [
        DefaultValue(null),
        Browsable(false)
        ]
        public ImageAttributes DisabledImageAttributes {
            get { return this.disabledAttributes; }
            set { this.disabledAttributes = value; }
        }

        [
        Category(""),
        Description(""),
        DefaultValue(false)
        ]
        public bool HotTracking {
            get { return this.hotTracking; }
            set { this.hotTracking = value; }
        }

        [
        Category(""),
        DefaultValue(false),
        Description("")
        ]
        public bool UseDoubleBuffer {
            get { return this.useDoubleBuffer; }
            set { this.useDoubleBuffer = value; }
        }

        [
        DefaultValue(false),
        Category(""),
        Description("")
        ]
        public bool ShowFocusRectangle {
            get { return this.showFocusRectangle; }
            set { this.showFocusRectangle = value; }
        }

        [
        Description(""),
        Category(""),
        DefaultValue(typeof(VODM092455), "")
        ]
        public VODM092455 Margins {
            get { return this.margins; }
            set { this.margins = value; }
        }

        [
        Category(""),
        DefaultValue(typeof(StringAlignment), ""),
        Description("")
        ]
        public StringAlignment TextAlignment {
            get { return this.textAlignment; }
            set { this.textAlignment = value; }
        }

        [
        Category(""),
        DefaultValue(typeof(StringAlignment), ""),
        Description("")
        ]
        public StringAlignment LineAlignment {
            get { return this.lineAlignment; }
            set { this.lineAlignment = value; }
        }

        [
        DefaultValue(typeof(MELVIZO.GARTEDEX.BorderEdges), ""),
        Category(""),
        Description("")
        ]
        public MELVIZO.GARTEDEX.BorderEdges ImageLayoutMode {
            get { return this.imageLayoutMode; }
            set { this.imageLayoutMode = value; }
        }

        [
        Description(""),
        Category(""),
        DefaultValue(true)
        ]
        public bool AutoHighlight {
            get { return this.autoHighlight; }
            set { this.autoHighlight = value; }
        }
	}
}

namespace LyPLYKxH0MWrFkG5gx {
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using MELVIZO.VODM642833;
    using MELVIZO.GARTEDEX;

    /// <devdoc>
    ///     This control is just like a standard Button, but it provides a 
    ///     place for the checkmark/radio check.
    /// </devdoc>
    internal class CheckButton : MELVIZO.VODM642833.ActionButton {

        /// <summary>
        /// The VODM292764 passed to the constructor is stored here.
        /// </summary>
        private VODM292764 owner;

        public CheckButton(VODM292764 owner) {
            this.owner = owner;
        }

        /// <summary>
        /// Only the background chrome is drawn here, with the same enabled, flat and disabled
        /// choice as ActionButton; the image is left to OnPaint.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs a) {
            {
                if (this.Enabled) {
                    if (this.ButtonStyle != ButtonStyle.Flat) {
                        ResetArea(a.Graphics, a.ClipRectangle);
                        RenderStandardButton(a.Graphics, a.ClipRectangle);
                    } else {
                        ResetArea(a.Graphics, a.ClipRectangle);
                        DrawFlatEdges(a.Graphics);
                    }
                } else {
                    RenderStandardButton(a.Graphics, a.ClipRectangle);
                }
            }
        }
    }
}

namespace MELVIZO.VODM642833 {
    using System;
    using System.Collections;

    public class SelectionCollection : MELVIZO.GARTEDEX.TypedCollection {

        /// <summary>
        /// The base collection is built from selected.Keys, so a null table throws here.
        /// </summary>
        internal SelectionCollection(Hashtable selected) : base(GetSelectedNodes(selected)) {
        }

        // The selected nodes are the table's keys
        private static ICollection GetSelectedNodes(Hashtable selected) {
            return selected.Keys;
        }

        public bool Contains(TreeControlNode value) {
            // The typed overloads only cast to object and use the base lookups, so equality is
            // whatever the base collection uses.
            return this.Contains((object)value);
        }
        
        public int IndexOf(TreeControlNode value) {
            return this.IndexOf((object)value);
        }
        
        public new TreeControlNode this[int index] {
            get {
                // The read-only indexer casts each element to TreeControlNode, so a key of any
                // other type throws an InvalidCastException when read.
                return (TreeControlNode)this.List[index];
            }
        }
    }
}
