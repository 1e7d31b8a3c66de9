/*
 * Holds the tree control's designer-facing settings as auto-properties with inline initial values,
 * plus a few internal and runtime-only members. Every numeric, boolean and string DefaultValue
 * here equals its property's initializer, so the Windows Forms designer writes such a setting into
 * generated code only when it differs, and Reset in the property grid returns to that value. The
 * setters store values only, with no range checks and no Invalidate call, so code that changes
 * them at runtime handles any redraw itself.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;
using static System.Math;

namespace MELVIZO.VODM642833
{
	public partial class TreeControl: Control
	{
		#region properties

		/// <summary>
		/// Passes straight through to the innerTree field with no check, so assigning null stores
		/// null.
		/// </summary>
		[DefaultValue(typeof(VODM312495), "")]
		[Category("")]
		[Description("")]
		public VODM312495 VODM735077 { get { return innerTree; } set { innerTree = value; } }

		[DefaultValue(false)]
		[Category("")]
		[Description("")]
		public bool VODM155750 { get; set; } = false;

		[DefaultValue(typeof(VODM138694), "")]
		[Category("")]
		[Description("")]
		public VODM138694 VODM078457 { get; set; } = VODM138694.VODM916847;

		[DefaultValue(typeof(Color), "")]
		[Category("")]
		[Description("")]
		public Color VODM588223 { get; set; } = SystemColors.ActiveCaption;

		[DefaultValue(typeof(Color), "")]
		[Category("")]
		[Description("")]
		public Color VODM816243 { get; set; } = SystemColors.ActiveBorder;

		/// <summary>
		/// DefaultValue does not set the property; the initializer does, and the attribute only has
		/// to match it (20 and 20 here) for the designer to treat an untouched value as default.
		/// </summary>
		[DefaultValue(20)]
		[Category("")]
		[Description("")]
		public int VODM736149 { get; set; } = 20;

		[DefaultValue(5)]
		[Category("")]
		[Description("")]
		public int VODM794562 { get; set; } = 5;

		[DefaultValue(2)]
		[Category("")]
		[Description("")]
		public int VODM019893 { get; set; } = 2;

		[DefaultValue(5)]
		[Category("")]
		[Description("")]
		public int VODM207516 { get; set; } = 5;

		[DefaultValue(typeof(Color), "")]
		[Category("")]
		[Description("")]
		public Color VODM069612 { get; set; } = SystemColors.Window;

		[DefaultValue(true)]
		[Category("")]
		[Description("")]
		public bool VODM394313 { get; set; } = true;

		[DefaultValue(typeof(Color), "")]
		[Category("")]
		[Description("")]
		public Color VODM872413 { get; set; } = SystemColors.WindowText;

		[DefaultValue(typeof(FontStyle), "")]
		[Category("")]
		[Description("")]
		public FontStyle VODM206637 { get; set; } = FontStyle.Regular;

		[DefaultValue(typeof(Color), "")]
		[Category("")]
		[Description("")]
		public Color VODM956127 { get; set; } = SystemColors.Highlight;

		[DefaultValue(typeof(Color), "")]
		[Category("")]
		[Description("")]
		public Color VODM884296 { get; set; } = SystemColors.Highlight;

		[DefaultValue(typeof(TextRenderingHint), "")]
		[Category("")]
		[Description("")]
		public TextRenderingHint VODM024724 { get; set; } = TextRenderingHint.SystemDefault;

		[DefaultValue(false)]
		[Category("")]
		[Description("")]
		public bool VODM818378 { get; set; } = false;

		[DefaultValue(false)]
		[Category("")]
		[Description("")]
		public bool VODM885743 { get; set; } = false;

		[DefaultValue(typeof(VODM518115), "")]
		[Category("")]
		[Description("")]
		public VODM518115 VODM000761 { get; set; } = VODM518115.VODM289595;

		[DefaultValue(typeof(Color), "")]
		[Category("")]
		[Description("")]
		public Color VODM246990 { get; set; } = SystemColors.Highlight;

		[DefaultValue(typeof(FontStyle), "")]
		[Category("")]
		[Description("")]
		public FontStyle VODM453357 { get; set; } = FontStyle.Regular;

		[DefaultValue(typeof(Color), "")]
		[Category("")]
		[Description("")]
		public Color VODM033549 { get; set; } = SystemColors.HighlightText;
		internal TreeControlNode CachedNode {
			get { return null; }
		}

		/// <summary>
		/// Internal and freely writable; nothing in this part updates it, so its value is whatever
		/// other members last assigned.
		/// </summary>
		internal Point LastMousePoint {
			get;
			set;
		}

		[DefaultValue(false)]
		[Category("")]
		[Description("")]
		public bool VODM010033 { get; set; } = false;

		[DefaultValue(false)]
		[Category("")]
		[Description("")]
		public bool VODM557534 { get; set; } = false;

		[DefaultValue(0)]
		[Category("")]
		[Description("")]
		public int VODM795048 { get; set; } = 0;

		[DefaultValue(3)]
		[Category("")]
		[Description("")]
		public int VODM192166 { get; set; } = 3;

		[DefaultValue(-1)]
		[Category("")]
		[Description("")]
		public int VODM080376 { get; set; } = -1;

		/// <summary>
		/// No initializer, so the property starts at null, matching DefaultValue(null); the
		/// designer omits it until an ImageList is assigned.
		/// </summary>
		[DefaultValue(null)]
		[Category("")]
		[Description("")]
		public ImageList VODM367796 { get; set; }

		/// <summary>
		/// The property shares its type's name; C# resolves the initializer's member access against
		/// the type, so it reads the enum value.
		/// </summary>
		[DefaultValue(typeof(VODM636281), "")]
		[Category("")]
		[Description("")]
		public VODM636281 VODM636281 { get; set; } = VODM636281.VODM329487;

		/// <summary>
		/// A get-only auto-property can be assigned only in a constructor of this class and is
		/// fixed after that.
		/// </summary>
		internal Size NodeAreaSize {
			get;
		}

		[DefaultValue(true)]
		[Category("")]
		[Description("")]
		public bool VODM994083 { get; set; } = true;

		internal Rectangle ContentBounds {
			get;
		}

		[DefaultValue(false)]
		[Category("")]
		[Description("")]
		public bool VODM958813 { get; set; } = false;

		internal bool IsBusy {
			get;
		}

		[DefaultValue(true)]
		[Category("")]
		[Description("")]
		public bool VODM851049 { get; set; } = true;
		internal TreeControlNode EditingNode {
			get { return null; }
		}

		[DefaultValue(typeof(Color), "")]
		[Category("")]
		[Description("")]
		public Color VODM345141 { get; set; } = SystemColors.WindowText;

		[DefaultValue(typeof(VODM708844), "")]
		[Category("")]
		[Description("")]
		public VODM708844 VODM708844 { get; set; } = VODM708844.VODM919735;

		[DefaultValue(typeof(VODM725762), "")]
		[Category("")]
		[Description("")]
		public VODM725762 VODM618649 { get; set; } = VODM725762.VODM798372;

		[DefaultValue(1)]
		[Category("")]
		[Description("")]
		public int VODM715510{ get; set; } = 1;

		[DefaultValue(9999)]
		[Category("")]
		[Description("")]
		public int VODM832604 { get; set; } = 9999;

		/// <summary>
		/// With no DefaultValue attribute the designer has nothing to compare against and writes
		/// the value, even 0, into generated code.
		/// </summary>
		[Category("")]
		[Description("")]
		public int VODM364096 { get; set; } = 0;

		[DefaultValue(10)]
		[Category("")]
		[Description("")]
		public int VODM213032 { get; set; } = 10;

		[DefaultValue(10)]
		[Category("")]
		[Description("")]
		public int VODM238175 { get; set; } = 10;

		/// <summary>
		/// Content visibility makes the designer serialize the collection's items rather than
		/// assign a new collection; the private setter means only this class can replace it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("", typeof(UITypeEditor))]
		[Category("")]
		[Description("")]
		public VODM133781 Nodes {
			get;
			private set;
		}

		[DefaultValue(true)]
		[Category("")]
		[Description("")]
		public bool VODM074316 { get; set; } = true;

		/// <summary>
		/// Hidden from the property grid and never written by the designer, so it only holds values
		/// set at runtime.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public VODM810728 VODM213788 {
			get;
			set;
		}

		[DefaultValue("")]
		[Category("")]
		[Description("")]
		public string VODM370589 { get; set; } = "";

		[DefaultValue(typeof(Color), "")]
		[Category("")]
		[Description("")]
		public Color VODM643841 { get; set; } = SystemColors.ControlText;

		/// <summary>
		/// Reads Nodes on every call; if Nodes has not been assigned yet this throws
		/// NullReferenceException.
		/// </summary>
		[Browsable(false)]
		public int VODM582737 {
			get { return this.Nodes.Count; }
		}

		[DefaultValue(typeof(FontStyle), "")]
		[Category("")]
		[Description("")]
		public FontStyle VODM090073 { get; set; } = FontStyle.Regular;

		[DefaultValue(typeof(Color), "")]
		[Category("")]
		[Description("")]
		public Color VODM869175 { get; set; } = SystemColors.ControlText;

		[DefaultValue(-1)]
		[Category("")]
		[Description("")]
		public int VODM633144 { get; set; } = -1;

		/// <summary>
		/// Browsable(false) keeps it out of the property grid but leaves it publicly readable and
		/// writable from code.
		/// </summary>
		[Browsable(false)]
		public TreeControlNode VODM553289 {
			get;
			set;
		}

		/// <summary>
		/// Outside code can read it but only this class can assign it through the private setter.
		/// </summary>
		[Browsable(false)]
		public VODM881470 VODM025538 {
			get;
			private set;
		}

		[DefaultValue(typeof(Color), "")]
		[Category("")]
		[Description("")]
		public Color VODM361090 { get; set; } = SystemColors.ControlText;

		[DefaultValue(typeof(VODM189506), "")]
		[Category("")]
		[Description("")]
		public VODM189506 VODM189506 { get; set; } = VODM189506.VODM144882;

		[DefaultValue(false)]
		[Category("")]
		[Description("")]
		public bool VODM333833 { get; set; } = false;

		[DefaultValue(typeof(TextRenderingHint), "")]
		[Category("")]
		[Description("")]
		public TextRenderingHint VODM384821 { get; set; } = TextRenderingHint.SystemDefault;

		/// <summary>
		/// With no attributes it shows in the property grid as read-only, since the setter is
		/// private.
		/// </summary>
		public TreeControlNode VODM444299 {
			get;
			private set;
		}

		[DefaultValue(true)]
		[Category("")]
		[Description("")]
		public bool VODM802336 { get; set; } = true;

		[DefaultValue(false)]
		[Category("")]
		[Description("")]
		public bool VODM081588 { get; set; } = false;

		/// <summary>
		/// The attribute takes a float literal so it compares equal to the float property; a double
		/// 9.0 would never equal the stored float and the value would always look changed to the
		/// designer.
		/// </summary>
		[DefaultValue(9.0f)]
		[Category("")]
		[Description("")]
		public float VODM784025 { get; set; } = 9.0f;

		[DefaultValue(false)]
		[Category("")]
		[Description("")]
		public bool VODM821221 { get; set; } = false;
		#endregion
	}
}
