/*
 * A self-drawn Windows Forms button. The mouse handlers track two flags, whether the pointer is
 * over the control and whether the left button was pressed on it, and call Invalidate whenever
 * either changes. OnPaint then reads those flags, along with the stored colors, paddings, mode and
 * image sources, to draw the background, the image, the text and the border, in that order. The
 * standard click styles are switched off, so a click comes only from OnMouseUp or
 * PerformButtonClick, both going through OnButtonClick. Each property setter stores its value and
 * invalidates, so a change shows at the next paint. All instances share a static list of six small
 * glyphs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MELVIZO.VODM642833
{
    [ToolboxBitmap(typeof(VODM748329))]
    [DefaultProperty("")]
    public class VODM748329 : Control
    {
        /// <summary>
        /// Shared by every instance and filled once by the static constructor. It is the last
        /// fallback in CurrentImage, indexed by the integer value of buttonKind.
        /// </summary>
        private static ImageList buttonImages;
        /// <summary>
        /// OnPaint compares this with three values: Text skips the image, Image skips the text, and
        /// ImageAndText moves the image to the left edge when there is text.
        /// </summary>
        private VODM780122 displayMode;
        private VODM730746 primaryLayout;
        private VODM717007 buttonKind;
        private MELVIZO.GARTEDEX.VODM459030 colorScheme;
        /// <summary>
        /// Color.Empty means the background does not change on hover, because OnPaint tests IsEmpty
        /// before using it.
        /// </summary>
        private Color hoverColor;
        private VODM903208 borderSettings;
        private VODM312495 gradientSettings;
        /// <summary>
        /// Used only while the left button is held and the pointer is still over the control.
        /// Color.Empty turns the pressed look off.
        /// </summary>
        private Color pressedColor;
        private VODM730746 imageLayout;
        /// <summary>
        /// When Empty, the border is drawn in SystemColors.ControlDark.
        /// </summary>
        private Color borderColor;
        /// <summary>
        /// When Empty, hovering leaves the border at its normal color.
        /// </summary>
        private Color borderHoverColor;
        private StringAlignment imageAlignment;
        private Color textColor;
        private FENNOZA.VODM092455 textFormat;
        private StringAlignment textAlignment;
        private TextRenderingHint textRenderingHint;
        private bool showBorder = true;
        /// <summary>
        /// Holds the two flags behind VODM793142 (index 0) and VODM882966 (index 1). Both start
        /// true.
        /// </summary>
        private bool[] options = new bool[] { true, true };
        private int spacing = 3;
        private int cornerRadius;
        private Icon icon;
        private Image image;
        private int imageIndex;
        private ImageList imageList;
        private int imageSpacing = 3;
        /// <summary>
        /// The order is left, top, right, bottom, as OnPaint reads them. Index 0 is added to X, 1
        /// to Y, 0 and 2 are taken from the width, and 1 and 3 from the height.
        /// </summary>
        private int[] paddings = new int[] { 3, 3, 3, 3 };
        /// <summary>
        /// Holds the four localizable strings behind VODM654964, VODM846338, VODM037990 and
        /// VODM429589, in that order.
        /// </summary>
        private string[] texts = new string[] { "", "", "", "" };
        private VODM909031 textSettings = new VODM909031();
        /// <summary>
        /// Set by enter and move, cleared by leave or by a move outside ClientRectangle.
        /// </summary>
        private bool mouseOver;
        /// <summary>
        /// Set only by a left-button press on this control and cleared on the left-button release.
        /// This lets OnMouseUp ignore releases whose press began elsewhere.
        /// </summary>
        private bool mouseDown;

        /// <summary>The shared default button whose settings others start from.</summary>
        public static readonly VODM748329 VODM642833 = new VODM748329();

        /// <summary>
        /// Runs after the static field initializers, so the shared default instance is built before
        /// this list is filled. The instance constructor only sets styles and does not read the
        /// list.
        /// </summary>
        static VODM748329()
        {
            VODM748329.buttonImages = new ImageList();
            // Every glyph is stored at 10×10 pixels and 4-bit color depth. The ImageList scales
            // any source bitmap of another size to fit.
            VODM748329.buttonImages.ColorDepth = ColorDepth.Depth4Bit;
            VODM748329.buttonImages.ImageSize = new Size(10, 10);
            Image image = MELVIZO.GARTEDEX.ImageHelper.ToBitmap(IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_ImageUp_NOMARK));
            Image image2 = MELVIZO.GARTEDEX.ImageHelper.ToBitmap(IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_ImageDown_NOMARK));
            Image image3 = MELVIZO.GARTEDEX.ImageHelper.ToBitmap(IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_ImageLeft_NOMARK));
            Image image4 = MELVIZO.GARTEDEX.ImageHelper.ToBitmap(IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_ImageRight_NOMARK));
            Image image5 = MELVIZO.GARTEDEX.ImageHelper.ToBitmap(IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_Pinned_NOMARK));
            Image image6 = MELVIZO.GARTEDEX.ImageHelper.ToBitmap(IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_Unpinned_NOMARK));
            // The order of these six Add calls fixes each glyph's index, 0 to 5. CurrentImage
            // relies on that order when it casts buttonKind to int.
            VODM748329.buttonImages.Images.Add(image);
            VODM748329.buttonImages.Images.Add(image2);
            VODM748329.buttonImages.Images.Add(image3);
            VODM748329.buttonImages.Images.Add(image4);
            VODM748329.buttonImages.Images.Add(image5);
            VODM748329.buttonImages.Images.Add(image6);
        }

        public VODM748329()
        {
            // UserPaint with AllPaintingInWmPaint leaves all drawing to OnPaint. Double buffering
            // avoids flicker on the frequent hover repaints. ResizeRedraw repaints the whole
            // control after a size change.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            // The button raises its own click (OnButtonClick), on the left button only
            this.SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, false);
        }

        /// <summary>The image shown: the set image or icon, else the image list's entry, else the arrow glyph.</summary>
        private Image CurrentImage
        {
            // Sources are checked in a fixed order: the set image, then the icon, then the image
            // list at imageIndex, then the glyph list. Each ToBitmap call on the icon makes a new
            // bitmap, which OnPaint disposes after drawing it.
            get
            {
                if (this.image != null)
                    return this.image;
                if (this.icon != null)
                    return this.icon.ToBitmap();
                // The bounds test makes an index outside the list fall through to the glyph
                // instead of throwing. For example, with three images, index 3 or -1 shows the
                // glyph.
                if (this.imageList != null && this.imageIndex >= 0 && this.imageIndex < this.imageList.Images.Count)
                    return this.imageList.Images[this.imageIndex];
                // The ImageList indexer throws ArgumentOutOfRangeException if buttonKind casts to
                // anything outside 0–5.
                return VODM748329.buttonImages.Images[(int)this.buttonKind];
            }
        }

        [Category("")]
        public event EventHandler VODM757177
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM030490
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM648928
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM806188
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM982385
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM697757
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM756033
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM218423
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM880357
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM708151
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM449785
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM588471
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM671412
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM563657
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM620637
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM443532
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM345061
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM185767
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM286460
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM080771
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM935319
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM037760
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM649143
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM969645
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM767848
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM894850
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM142160
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM540848
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM984647
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM890083
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM959781
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM767854
        {
            add { }
            remove { }
        }

        [Category("")]
        public event EventHandler VODM067089
        {
            add { }
            remove { }
        }

        protected override void Dispose(Boolean disposing)
        {
            base.Dispose(disposing);
        }

        protected virtual void VODM964808()
        {
        }

        protected virtual void VODM343059()
        {
        }

        protected virtual void VODM565389()
        {
        }

        protected virtual void VODM790460()
        {
        }

        /// <summary>
        /// This is the one place that raises Click, reached from a completed left click in
        /// OnMouseUp or from PerformButtonClick. An override can change what a button click does in
        /// both cases.
        /// </summary>
        protected virtual void OnButtonClick()
        {
            this.OnClick(EventArgs.Empty);
        }

        protected virtual void VODM231332()
        {
        }

        protected virtual void VODM717507()
        {
        }

        protected virtual void VODM622075()
        {
        }

        protected virtual void VODM110677()
        {
        }

        protected virtual void VODM813441()
        {
        }

        protected virtual void VODM751339()
        {
        }

        protected virtual void VODM331455()
        {
        }

        protected virtual void VODM553508()
        {
        }

        protected virtual void VODM056496()
        {
        }

        protected virtual void VODM940952()
        {
        }

        protected virtual void VODM463940()
        {
        }

        protected virtual void VODM647262()
        {
        }

        protected virtual void VODM554131()
        {
        }

        protected virtual void VODM255875()
        {
        }

        protected virtual void VODM268486()
        {
        }

        protected virtual void VODM136290()
        {
        }

        /// <summary>
        /// Base events still fire for every button. Only the left button gives the pressed look and
        /// arms the click that OnMouseUp checks for.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            this.mouseDown = true;
            this.Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.mouseOver = true;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.mouseOver = false;
            this.Invalidate();
        }

        /// <summary>
        /// It repaints only when the over/not-over state actually flips, so moving within the
        /// button causes no redraws. If moves arrive from outside ClientRectangle while the button
        /// is held, the pressed color drops, and it comes back when the pointer returns.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool over = this.ClientRectangle.Contains(e.Location);
            if (over != this.mouseOver)
            {
                this.mouseOver = over;
                this.Invalidate();
            }
        }

        protected virtual void OnMouseOverColorChanged()
        {
        }

        /// <summary>
        /// The release counts only if the press also began here with the left button. Pressed state
        /// is cleared and a repaint queued before the click is raised, so click handlers see the
        /// button already up.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left || !this.mouseDown)
                return;
            this.mouseDown = false;
            this.Invalidate();
            // A release outside the bounds cancels the click. Pressing, dragging out and letting
            // go therefore does nothing.
            if (this.ClientRectangle.Contains(e.Location))
                this.OnButtonClick();
        }

        protected virtual void VODM609950()
        {
        }

        protected virtual void VODM395750()
        {
        }

        protected virtual void VODM072632()
        {
        }

        protected virtual void VODM168316()
        {
        }

        /// <summary>
        /// Layers are drawn background first and border last, so the border sits on top of any
        /// image or text that reaches the edge.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = this.ClientRectangle;
            // Pressed color needs both flags, hover color needs only mouseOver, and otherwise
            // BackColor is used. Example: pressed and then dragged out, mouseOver is false, so
            // BackColor is used, not the hover color.
            Color back = (this.mouseDown && this.mouseOver && !this.pressedColor.IsEmpty) ? this.pressedColor
                : ((this.mouseOver && !this.hoverColor.IsEmpty) ? this.hoverColor : this.BackColor);
            using (Brush brush = new SolidBrush(back))
                g.FillRectangle(brush, r);
            // With a 100×30 control and default paddings of 3, content is at (3,3) with size
            // 94×24. Paddings larger than the control give a negative width or height.
            Rectangle content = new Rectangle(r.X + this.paddings[0], r.Y + this.paddings[1],
                r.Width - this.paddings[0] - this.paddings[2], r.Height - this.paddings[1] - this.paddings[3]);
            Image img = (this.displayMode == VODM780122.Text) ? null : this.CurrentImage;
            if (img != null)
            {
                // The image is centered in the content area. Example: a 16×16 image in the 94×24
                // area at (3,3) gives X = 3 + 39 = 42 and Y = 3 + 4 = 7.
                Rectangle imageRect = new Rectangle(content.X + ((content.Width - img.Width) / 2), content.Y + ((content.Height - img.Height) / 2), img.Width, img.Height);
                // With text present, the image moves to the left edge and the text area gives up
                // the image width plus imageSpacing. Example: a 16-pixel image with spacing 3
                // moves content.X from 3 to 22 and its width from 94 to 75.
                if (this.displayMode == VODM780122.ImageAndText && this.Text.Length > 0)
                {
                    imageRect.X = content.X;
                    content.X += img.Width + this.imageSpacing;
                    content.Width -= img.Width + this.imageSpacing;
                }
                g.DrawImage(img, imageRect);
                // The test matches the one branch in CurrentImage that builds a fresh bitmap. The
                // set image is not disposed, because the property keeps returning that same
                // object.
                if (this.image == null && this.icon != null)
                    img.Dispose(); // the icon's bitmap, made for this paint
            }
            // The text is laid out in what remains of the content area. textAlignment sets the
            // horizontal placement, and vertical placement is always centered.
            if (this.displayMode != VODM780122.Image && this.Text.Length > 0)
            {
                // This setting stays on the shared Graphics for the rest of the paint, including
                // any Paint handlers run by base.OnPaint.
                g.TextRenderingHint = this.textRenderingHint;
                using (StringFormat format = new StringFormat { Alignment = this.textAlignment, LineAlignment = StringAlignment.Center })
                using (Brush brush = new SolidBrush(this.textColor.IsEmpty ? this.ForeColor : this.textColor))
                    g.DrawString(this.Text, this.Font, brush, content, format);
            }
            if (this.showBorder)
            {
                // The hover border color wins when set. Otherwise borderColor is used, or
                // ControlDark when that is Empty.
                Color border = (this.mouseOver && !this.borderHoverColor.IsEmpty) ? this.borderHoverColor
                    : (this.borderColor.IsEmpty ? SystemColors.ControlDark : this.borderColor);
                using (Pen pen = new Pen(border))
                    g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
            // Called last, so the Paint event's handlers draw over the finished button.
            base.OnPaint(e);
        }

        protected virtual void VODM279225()
        {
        }

        protected virtual void VODM745273()
        {
        }

        protected virtual void VODM204998()
        {
        }

        protected virtual void VODM813144()
        {
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.Invalidate();
        }

        protected virtual void VODM213135()
        {
        }

        /// <summary>
        /// OnPaint reads Text directly, so any text change needs a repaint.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.Invalidate();
        }

        protected virtual void VODM590136()
        {
        }

        protected virtual void VODM037214()
        {
        }

        /// <summary>
        /// Raises the click through the same path as a mouse click, without checking or changing
        /// the hover and pressed flags.
        /// </summary>
        public void PerformButtonClick()
        {
            this.OnButtonClick();
        }

        /// <summary>
        /// Setting Empty clears the local value, so the base BackColor getter returns its inherited
        /// or default color.
        /// </summary>
        public override void ResetBackColor()
        {
            this.BackColor = Color.Empty;
        }

        /// <summary>
        /// Same as ResetBackColor: Empty clears the local foreground color.
        /// </summary>
        public override void ResetForeColor()
        {
            this.ForeColor = Color.Empty;
        }

        public void VODM972302()
        {
        }

        public void VODM514173()
        {
        }

        public void VODM836115()
        {
        }

        public void VODM950561()
        {
        }

        /// <summary>
        /// Like every setter below, it stores the value and calls Invalidate, so the change shows
        /// at the next paint instead of right away.
        /// </summary>
        [DefaultValue(typeof(VODM780122), "")]
        [Category("")]
        [Description("")]
        public VODM780122 VODM780122
        {
            get
            {
                return this.displayMode;
            }
            set
            {
                this.displayMode = value;
                this.Invalidate();
            }
        }

        [DefaultValue(true)]
        [Category("")]
        [Description("")]
        public Boolean VODM686238
        {
            get
            {
                return this.showBorder;
            }
            set
            {
                this.showBorder = value;
                this.Invalidate();
            }
        }

        [DefaultValue(true)]
        [Category("")]
        [Description("")]
        public Boolean VODM793142
        {
            get
            {
                return this.options[0];
            }
            set
            {
                this.options[0] = value;
                this.Invalidate();
            }
        }

        [DefaultValue(true)]
        [Category("")]
        [Description("")]
        public Boolean VODM882966
        {
            get
            {
                return this.options[1];
            }
            set
            {
                this.options[1] = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(VODM730746), "")]
        [Category("")]
        [Description("")]
        public VODM730746 VODM762116
        {
            get
            {
                return this.primaryLayout;
            }
            set
            {
                this.primaryLayout = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The integer value picks the fallback glyph by its add order in the static constructor (0
        /// to 5). It is used only when no image, icon or valid image-list entry is set.
        /// </summary>
        [Category("")]
        [Description("")]
        [DefaultValue(typeof(VODM717007), "")]
        public VODM717007 VODM717007
        {
            get
            {
                return this.buttonKind;
            }
            set
            {
                this.buttonKind = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "")]
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                this.Invalidate();
            }
        }

        [Category("")]
        [Description("")]
        [DefaultValue(typeof(MELVIZO.GARTEDEX.VODM459030), "")]
        public MELVIZO.GARTEDEX.VODM459030 VODM022124
        {
            get
            {
                return this.colorScheme;
            }
            set
            {
                this.colorScheme = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(DockStyle), "")]
        public override DockStyle Dock
        {
            get
            {
                return base.Dock;
            }
            set
            {
                base.Dock = value;
                this.Invalidate();
            }
        }

        [DefaultValue(3)]
        [Category("")]
        [Description("")]
        public Int32 VODM866119
        {
            get
            {
                return this.spacing;
            }
            set
            {
                this.spacing = value;
                this.Invalidate();
            }
        }

        [DefaultValue(0)]
        [Description("")]
        [Category("")]
        public Int32 VODM126655
        {
            get
            {
                return this.cornerRadius;
            }
            set
            {
                this.cornerRadius = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "")]
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Color.Empty turns hover shading off. Hover still changes the border if VODM452846 is
        /// set.
        /// </summary>
        [Description("")]
        [Category("")]
        public Color VODM356422
        {
            get
            {
                return this.hoverColor;
            }
            set
            {
                this.hoverColor = value;
                this.Invalidate();
            }
        }

        [Description("")]
        [Category("")]
        public VODM903208 VODM903208
        {
            get
            {
                return this.borderSettings;
            }
            set
            {
                this.borderSettings = value;
                this.Invalidate();
            }
        }

        [Description("")]
        [Category("")]
        public VODM312495 VODM312495
        {
            get
            {
                return this.gradientSettings;
            }
            set
            {
                this.gradientSettings = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// It takes effect only during a left-button press with the pointer over the control.
        /// </summary>
        [Category("")]
        [Description("")]
        public Color VODM545754
        {
            get
            {
                return this.pressedColor;
            }
            set
            {
                this.pressedColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The icon is used only when VODM632099 is null. It is turned into a new bitmap at each
        /// paint.
        /// </summary>
        [DefaultValue(null)]
        [Category("")]
        [Description("")]
        public Icon VODM848257
        {
            get
            {
                return this.icon;
            }
            set
            {
                this.icon = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// This image has the highest precedence in CurrentImage. It is drawn as given, never
        /// disposed by the control, and is not shown when the mode is Text.
        /// </summary>
        [Category("")]
        [DefaultValue(null)]
        [Description("")]
        public Image VODM632099
        {
            get
            {
                return this.image;
            }
            set
            {
                this.image = value;
                this.Invalidate();
            }
        }

        [Category("")]
        [DefaultValue(typeof(VODM730746), "")]
        [Description("")]
        public VODM730746 VODM730746
        {
            get
            {
                return this.imageLayout;
            }
            set
            {
                this.imageLayout = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The image list is consulted only when image and icon are both null. An index outside the
        /// list's range quietly falls through to the glyph.
        /// </summary>
        [DefaultValue(0)]
        [Category("")]
        [Description("")]
        public Int32 VODM080376
        {
            get
            {
                return this.imageIndex;
            }
            set
            {
                this.imageIndex = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Replacing or clearing the list repaints. If the list is null, CurrentImage goes on to
        /// the glyph.
        /// </summary>
        [Category("")]
        [DefaultValue(null)]
        [Description("")]
        public ImageList VODM367796
        {
            get
            {
                return this.imageList;
            }
            set
            {
                this.imageList = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Applied only in ImageAndText mode with non-empty text, as the gap between the
        /// left-aligned image and the text area.
        /// </summary>
        [Category("")]
        [DefaultValue(3)]
        [Description("")]
        public Int32 VODM832951
        {
            get
            {
                return this.imageSpacing;
            }
            set
            {
                this.imageSpacing = value;
                this.Invalidate();
            }
        }

        [Category("")]
        [DefaultValue(typeof(Color), "")]
        [Description("")]
        public Color VODM805875
        {
            get
            {
                return this.borderColor;
            }
            set
            {
                this.borderColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Used only while mouseOver is true. Empty leaves the normal border color in place.
        /// </summary>
        [DefaultValue(typeof(Color), "")]
        [Description("")]
        [Category("")]
        public Color VODM452846
        {
            get
            {
                return this.borderHoverColor;
            }
            set
            {
                this.borderHoverColor = value;
                this.Invalidate();
            }
        }

        [Category("")]
        [DefaultValue(typeof(StringAlignment), "")]
        [Description("")]
        public StringAlignment VODM510231
        {
            get
            {
                return this.imageAlignment;
            }
            set
            {
                this.imageAlignment = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Empty makes the text draw in ForeColor.
        /// </summary>
        [Category("")]
        [DefaultValue(typeof(Color), "")]
        [Description("")]
        public Color VODM468961
        {
            get
            {
                return this.textColor;
            }
            set
            {
                this.textColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Left padding: OnPaint adds it to the content X and subtracts it from the width.
        /// </summary>
        [Category("")]
        [DefaultValue(3)]
        [Description("")]
        public Int32 VODM063136
        {
            get
            {
                return this.paddings[0];
            }
            set
            {
                this.paddings[0] = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Top padding: OnPaint adds it to the content Y and subtracts it from the height.
        /// </summary>
        [DefaultValue(3)]
        [Category("")]
        [Description("")]
        public Int32 VODM840319
        {
            get
            {
                return this.paddings[1];
            }
            set
            {
                this.paddings[1] = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Right padding: OnPaint subtracts it from the content width only.
        /// </summary>
        [DefaultValue(3)]
        [Category("")]
        [Description("")]
        public Int32 VODM647587
        {
            get
            {
                return this.paddings[2];
            }
            set
            {
                this.paddings[2] = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Bottom padding: OnPaint subtracts it from the content height only.
        /// </summary>
        [Description("")]
        [DefaultValue(3)]
        [Category("")]
        public Int32 VODM324528
        {
            get
            {
                return this.paddings[3];
            }
            set
            {
                this.paddings[3] = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Localizable, so the designer can store one value per culture in resources. It is the
        /// first of the four strings kept in texts.
        /// </summary>
        [Description("")]
        [DefaultValue("")]
        [Localizable(true)]
        [Category("")]
        public String VODM654964
        {
            get
            {
                return this.texts[0];
            }
            set
            {
                this.texts[0] = value;
                this.Invalidate();
            }
        }

        [Localizable(true)]
        [DefaultValue("")]
        [Description("")]
        [Category("")]
        public String VODM846338
        {
            get
            {
                return this.texts[1];
            }
            set
            {
                this.texts[1] = value;
                this.Invalidate();
            }
        }

        [Description("")]
        [Category("")]
        [DefaultValue("")]
        [Localizable(true)]
        public String VODM037990
        {
            get
            {
                return this.texts[2];
            }
            set
            {
                this.texts[2] = value;
                this.Invalidate();
            }
        }

        [Category("")]
        [DefaultValue("")]
        [Description("")]
        [Localizable(true)]
        public String VODM429589
        {
            get
            {
                return this.texts[3];
            }
            set
            {
                this.texts[3] = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// RefreshProperties.All makes the property grid re-read every property after this one
        /// changes.
        /// </summary>
        [Description("")]
        [Category("")]
        [DefaultValue(typeof(FENNOZA.VODM092455), "")]
        [RefreshProperties(RefreshProperties.All)]
        public FENNOZA.VODM092455 Style
        {
            get
            {
                return this.textFormat;
            }
            set
            {
                this.textFormat = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Becomes the horizontal Alignment of the StringFormat that OnPaint uses for the text.
        /// </summary>
        [Description("")]
        [Category("")]
        [DefaultValue(typeof(StringAlignment), "")]
        public StringAlignment VODM243537
        {
            get
            {
                return this.textAlignment;
            }
            set
            {
                this.textAlignment = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// OnPaint copies it onto the Graphics just before drawing the text.
        /// </summary>
        [DefaultValue(typeof(TextRenderingHint), "")]
        [Category("")]
        [Description("")]
        public TextRenderingHint VODM384821
        {
            get
            {
                return this.textRenderingHint;
            }
            set
            {
                this.textRenderingHint = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The property is read-only, with the object created when the field is initialized.
        /// Content serialization makes the designer write this object's own properties instead of
        /// replacing the object.
        /// </summary>
        [Category("")]
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VODM909031 VODM758581
        {
            get
            {
                return this.textSettings;
            }
        }
    }
}
