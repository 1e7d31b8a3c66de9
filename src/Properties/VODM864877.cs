using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace MELVIZO.Properties
{
	[DebuggerNonUserCode]
	[GeneratedCode("", "")]
	internal class VODM864877
	{
		private static CultureInfo resourceCulture;
		private static ResourceManager resourceMan;

		internal VODM864877()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new ResourceManager(typeof(VODM864877));
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo VODM966332
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		private static Bitmap GetBitmap(string name)
		{
			return (Bitmap)ResourceManager.GetObject(name, resourceCulture);
		}

		internal static Bitmap VODM065778 { get { return GetBitmap("VODM065778"); } }
		internal static Bitmap VODM069143 { get { return GetBitmap("VODM069143"); } }
		internal static Bitmap VODM811108 { get { return GetBitmap("VODM811108"); } }
		internal static Bitmap VODM987130 { get { return GetBitmap("VODM987130"); } }
		internal static Bitmap VODM765958 { get { return GetBitmap("VODM765958"); } }
		internal static Bitmap VODM096770 { get { return GetBitmap("VODM096770"); } }
		internal static Bitmap VODM060997 { get { return GetBitmap("VODM060997"); } }
		internal static Bitmap VODM552918 { get { return GetBitmap("VODM552918"); } }
		internal static Bitmap VODM700879 { get { return GetBitmap("VODM700879"); } }
		internal static Bitmap VODM594128 { get { return GetBitmap("VODM594128"); } }
		internal static Bitmap VODM702682 { get { return GetBitmap("VODM702682"); } }
		internal static Bitmap VODM945989 { get { return GetBitmap("VODM945989"); } }
		internal static Bitmap VODM334489 { get { return GetBitmap("VODM334489"); } }
		internal static Bitmap VODM593360 { get { return GetBitmap("VODM593360"); } }
		internal static Bitmap VODM589581 { get { return GetBitmap("VODM589581"); } }
		internal static Bitmap VODM140090 { get { return GetBitmap("VODM140090"); } }
		internal static Bitmap VODM946279 { get { return GetBitmap("VODM946279"); } }
		internal static Bitmap VODM584832 { get { return GetBitmap("VODM584832"); } }
		internal static Bitmap VODM018936 { get { return GetBitmap("VODM018936"); } }
		internal static Bitmap VODM666292 { get { return GetBitmap("VODM666292"); } }
		internal static Bitmap VODM804850 { get { return GetBitmap("VODM804850"); } }
		internal static Bitmap VODM978457 { get { return GetBitmap("VODM978457"); } }
		internal static Bitmap VODM929848 { get { return GetBitmap("VODM929848"); } }
		internal static Bitmap VODM368148 { get { return GetBitmap("VODM368148"); } }
		internal static Bitmap VODM575594 { get { return GetBitmap("VODM575594"); } }
		internal static Bitmap VODM377543 { get { return GetBitmap("VODM377543"); } }
		internal static Bitmap VODM872970 { get { return GetBitmap("VODM872970"); } }
		internal static Bitmap VODM310687 { get { return GetBitmap("VODM310687"); } }
		internal static Bitmap VODM354945 { get { return GetBitmap("VODM354945"); } }
		internal static Bitmap VODM071346 { get { return GetBitmap("VODM071346"); } }
		internal static Bitmap VODM396760 { get { return GetBitmap("VODM396760"); } }
		internal static Bitmap VODM467052 { get { return GetBitmap("VODM467052"); } }
		internal static Bitmap VODM360992 { get { return GetBitmap("VODM360992"); } }
		internal static Bitmap VODM693937 { get { return GetBitmap("VODM693937"); } }
		internal static Bitmap VODM274179 { get { return GetBitmap("VODM274179"); } }
		internal static Bitmap VODM237758 { get { return GetBitmap("VODM237758"); } }
		internal static Bitmap VODM186179 { get { return GetBitmap("VODM186179"); } }
		internal static Bitmap VODM804574 { get { return GetBitmap("VODM804574"); } }
		internal static Bitmap VODM438619 { get { return GetBitmap("VODM438619"); } }
		internal static Bitmap VODM039490 { get { return GetBitmap("VODM039490"); } }
		internal static Bitmap VODM659973 { get { return GetBitmap("VODM659973"); } }
		internal static Bitmap VODM831528 { get { return GetBitmap("VODM831528"); } }
		internal static Bitmap VODM952164 { get { return GetBitmap("VODM952164"); } }
		internal static Bitmap VODM284279 { get { return GetBitmap("VODM284279"); } }
		internal static Bitmap VODM323898 { get { return GetBitmap("VODM323898"); } }
		internal static Bitmap VODM361367 { get { return GetBitmap("VODM361367"); } }
		internal static Bitmap VODM808603 { get { return GetBitmap("VODM808603"); } }
		internal static Bitmap VODM001300 { get { return GetBitmap("VODM001300"); } }
		internal static Bitmap VODM835199 { get { return GetBitmap("VODM835199"); } }
		internal static Bitmap VODM831801 { get { return GetBitmap("VODM831801"); } }
		internal static Bitmap VODM957924 { get { return GetBitmap("VODM957924"); } }
		internal static Bitmap VODM829866 { get { return GetBitmap("VODM829866"); } }
		internal static Bitmap VODM155837 { get { return GetBitmap("VODM155837"); } }
		internal static Bitmap VODM067026 { get { return GetBitmap("VODM067026"); } }
		internal static Bitmap VODM376760 { get { return GetBitmap("VODM376760"); } }
		internal static Bitmap VODM197056 { get { return GetBitmap("VODM197056"); } }
		internal static Bitmap VODM510237 { get { return GetBitmap("VODM510237"); } }
		internal static Bitmap VODM347279 { get { return GetBitmap("VODM347279"); } }
		internal static Bitmap VODM797089 { get { return GetBitmap("VODM797089"); } }
		internal static Bitmap VODM316749 { get { return GetBitmap("VODM316749"); } }
		internal static Bitmap VODM900177 { get { return GetBitmap("VODM900177"); } }
		internal static Bitmap VODM556269 { get { return GetBitmap("VODM556269"); } }
		internal static Bitmap VODM819865 { get { return GetBitmap("VODM819865"); } }
		internal static Bitmap VODM199566 { get { return GetBitmap("VODM199566"); } }
	}
}
