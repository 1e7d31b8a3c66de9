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
        private static ImageList buttonImages;
        private VODM780122 displayMode;
        private VODM730746 primaryLayout;
        private VODM717007 buttonKind;
        private MELVIZO.GARTEDEX.VODM459030 colorScheme;
        private Color hoverColor;
        private VODM903208 borderSettings;
        private VODM312495 gradientSettings;
        private Color pressedColor;
        private VODM730746 imageLayout;
        private Color borderColor;
        private Color borderHoverColor;
        private StringAlignment imageAlignment;
        private Color textColor;
        private FENNOZA.VODM092455 textFormat;
        private StringAlignment textAlignment;
        private TextRenderingHint textRenderingHint;

        static VODM748329()
        {
            VODM748329.buttonImages = new ImageList();
            VODM748329.buttonImages.ColorDepth = ColorDepth.Depth4Bit;
            VODM748329.buttonImages.ImageSize = new Size(10, 10);
            Image image = MELVIZO.GARTEDEX.VODM910467.VODM945441(IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_ImageUp_NOMARK));
            Image image2 = MELVIZO.GARTEDEX.VODM910467.VODM945441(IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_ImageDown_NOMARK));
            Image image3 = MELVIZO.GARTEDEX.VODM910467.VODM945441(IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_ImageLeft_NOMARK));
            Image image4 = MELVIZO.GARTEDEX.VODM910467.VODM945441(IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_ImageRight_NOMARK));
            Image image5 = MELVIZO.GARTEDEX.VODM910467.VODM945441(IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_Pinned_NOMARK));
            Image image6 = MELVIZO.GARTEDEX.VODM910467.VODM945441(IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_Unpinned_NOMARK));
            VODM748329.buttonImages.Images.Add(image);
            VODM748329.buttonImages.Images.Add(image2);
            VODM748329.buttonImages.Images.Add(image3);
            VODM748329.buttonImages.Images.Add(image4);
            VODM748329.buttonImages.Images.Add(image5);
            VODM748329.buttonImages.Images.Add(image6);
        }

        public VODM748329()
        {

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

        protected virtual void OnButtonClick()
        {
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

        protected override void OnMouseDown(MouseEventArgs e)
        {
        }

        protected override void OnMouseEnter(EventArgs e)
        {
        }

        protected override void OnMouseLeave(EventArgs e)
        {
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
        }

        protected virtual void OnMouseOverColorChanged()
        {
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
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

        protected override void OnPaint(PaintEventArgs e)
        {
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
        }

        protected virtual void VODM213135()
        {
        }

        protected override void OnTextChanged(EventArgs e)
        {
        }

        protected virtual void VODM590136()
        {
        }

        protected virtual void VODM037214()
        {
        }

        public void PerformButtonClick()
        {
        }

        public override void ResetBackColor()
        {
        }

        public override void ResetForeColor()
        {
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

            }
        }

        [DefaultValue(true)]
        [Category("")]
        [Description("")]
        public Boolean VODM686238
        {
            get
            {
                return true;
            }
            set
            {

            }
        }

        [DefaultValue(true)]
        [Category("")]
        [Description("")]
        public Boolean VODM793142
        {
            get
            {
                return true;
            }
            set
            {

            }
        }

        [DefaultValue(true)]
        [Category("")]
        [Description("")]
        public Boolean VODM882966
        {
            get
            {
                return true;
            }
            set
            {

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

            }
        }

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

            }
        }

        [DefaultValue(3)]
        [Category("")]
        [Description("")]
        public Int32 VODM866119
        {
            get
            {
                return 0;
            }
            set
            {

            }
        }

        [DefaultValue(0)]
        [Description("")]
        [Category("")]
        public Int32 VODM126655
        {
            get
            {
                return 0;
            }
            set
            {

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

            }
        }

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

            }
        }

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

            }
        }

        [DefaultValue(null)]
        [Category("")]
        [Description("")]
        public Icon VODM848257
        {
            get
            {
                return null;
            }
            set
            {

            }
        }

        [Category("")]
        [DefaultValue(null)]
        [Description("")]
        public Image VODM632099
        {
            get
            {
                return null;
            }
            set
            {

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

            }
        }

        [DefaultValue(0)]
        [Category("")]
        [Description("")]
        public Int32 VODM080376
        {
            get
            {
                return 0;
            }
            set
            {

            }
        }

        [Category("")]
        [DefaultValue(null)]
        [Description("")]
        public ImageList VODM367796
        {
            get
            {
                return null;
            }
            set
            {

            }
        }

        [Category("")]
        [DefaultValue(3)]
        [Description("")]
        public Int32 VODM832951
        {
            get
            {
                return 0;
            }
            set
            {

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

            }
        }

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

            }
        }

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

            }
        }

        [Category("")]
        [DefaultValue(3)]
        [Description("")]
        public Int32 VODM063136
        {
            get
            {
                return 0;
            }
            set
            {

            }
        }

        [DefaultValue(3)]
        [Category("")]
        [Description("")]
        public Int32 VODM840319
        {
            get
            {
                return 0;
            }
            set
            {

            }
        }

        [DefaultValue(3)]
        [Category("")]
        [Description("")]
        public Int32 VODM647587
        {
            get
            {
                return 0;
            }
            set
            {

            }
        }

        [Description("")]
        [DefaultValue(3)]
        [Category("")]
        public Int32 VODM324528
        {
            get
            {
                return 0;
            }
            set
            {

            }
        }

        [Description("")]
        [DefaultValue("")]
        [Localizable(true)]
        [Category("")]
        public String VODM654964
        {
            get
            {
                return null;
            }
            set
            {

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
                return null;
            }
            set
            {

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
                return null;
            }
            set
            {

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
                return null;
            }
            set
            {

            }
        }

        [Description("")]
        [Category("")]
        [DefaultValue(typeof(FENNOZA.VODM092455), "")]
        [RefreshProperties(RefreshProperties.All)]
        public FENNOZA.VODM092455 VODM101642
        {
            get
            {
                return this.textFormat;
            }
            set
            {

            }
        }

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

            }
        }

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

            }
        }

        [Category("")]
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VODM909031 VODM758581
        {
            get
            {
                return null;
            }
        }
    }
}
