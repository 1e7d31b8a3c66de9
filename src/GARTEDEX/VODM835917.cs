using System.Drawing;
using System.Windows.Forms;
using MELVIZO.VODM642833;

namespace MELVIZO.GARTEDEX
{
	public class VODM835917 : ProfessionalColorTable
	{
		private static Color lightForeColor;

		private static Color darkForeColor;

		private static Color lightBackColor;

		private static Color darkBackColor;

		private static Color darkPanelColor;

		private static Color slateColor;

		private static Color blackColor;

		private static Color[] darkAccentColors;

		private static Color[] lightAccentColors;

		private static Color[] deepShadeColors;

		private static Color[] paleHighlightColors;

		private static Color[] darkShadeColors;

		private static Color[] mediumAccentColors;

		private static Color[] strongAccentColors;

		private static Color[] translucentColors;

		private static Color lightGrayColor;

		private static Color charcoalColor;

		private static Color[] softBackColors;

		private static Color[] borderAccentColors;

		private static Color[] glowAccentColors;

		private static Color controlColor;

		private static Color[] selectionColors;

		private static Color menuTextColor;

		private static Color separatorColor;

		private static Color orangeColor;

		private static Color menuBackColor;

		private static Color dropDownBackColor;

		private static Color imageMarginColor;

		private static Color stripBackColor;

		private static Color gripColor;

		private static Color darkSlateColor;

		private static Color lightSlateColor;

		private static Color slateBorderColor;

		private static Color outlineColor;

		private static Color[] grayGradientColors;

		private static Color darkBlueGrayColor;

		private static Color darkBackgroundColor;

		private static Color darkBorderColor;

		private static Color[] pressedGradientColors;

		private static Color[] hoverGradientColors;

		private static Color toolbarBorderColor;

		private static Color silverColor;

		private static Color statusTextColor;

		private static Color statusBorderColor;

		private static Color highlightTextColor;

		private VODM893864 theme;

		private int variant;

		private static Color panelBackColor;

		private static Color contentBackColor;

		private static Color frameColor;

		private static Color disabledColor;

		private static Color nightBackColor;

		private static Color nightBorderColor;

		private static Color nightAccentColor;

		private static Color mutedColor;

		private static Color[] captionGradientColors;

		private static Color paperColor;

		private static Color graphiteColor;

		public override Color ButtonCheckedGradientBegin
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ButtonCheckedGradientEnd
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ButtonCheckedGradientMiddle
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ButtonCheckedHighlight
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ButtonCheckedHighlightBorder
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ButtonPressedBorder
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ButtonPressedGradientBegin
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ButtonPressedGradientEnd
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ButtonPressedGradientMiddle
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ButtonPressedHighlight
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ButtonPressedHighlightBorder
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ButtonSelectedBorder
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ButtonSelectedGradientBegin
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ButtonSelectedGradientEnd
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ButtonSelectedGradientMiddle
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ButtonSelectedHighlight
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ButtonSelectedHighlightBorder
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color CheckBackground
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color CheckPressedBackground
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color CheckSelectedBackground
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color GripDark
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color GripLight
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ImageMarginGradientBegin
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ImageMarginGradientEnd
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ImageMarginGradientMiddle
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ImageMarginRevealedGradientBegin
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ImageMarginRevealedGradientEnd
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ImageMarginRevealedGradientMiddle
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color MenuBorder
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color MenuItemBorder
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color MenuItemPressedGradientBegin
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color MenuItemPressedGradientEnd
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color MenuItemPressedGradientMiddle
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color MenuItemSelected
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color MenuItemSelectedGradientBegin
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color MenuItemSelectedGradientEnd
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color MenuStripGradientBegin
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color MenuStripGradientEnd
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color OverflowButtonGradientBegin
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color OverflowButtonGradientEnd
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color OverflowButtonGradientMiddle
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color RaftingContainerGradientBegin
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color RaftingContainerGradientEnd
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color SeparatorDark
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color SeparatorLight
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color StatusStripGradientBegin
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color StatusStripGradientEnd
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ToolStripBorder
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ToolStripContentPanelGradientBegin
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ToolStripContentPanelGradientEnd
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ToolStripDropDownBackground
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ToolStripGradientBegin
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ToolStripGradientEnd
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ToolStripGradientMiddle
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ToolStripPanelGradientBegin
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public override Color ToolStripPanelGradientEnd
		{
			get
			{
				return h.fieldimpl8;
			}
		}

		public VODM835917(VODM893864 theme)
		{
		}

		public static Color VODM236402(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM029397(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM501108(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM915678(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM400712(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM091479(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM757950(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM282460(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM654071(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM260594(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM858478(FENNOZA.VODM092455 style, VODM731380 office)
		{
			return h.fieldimpl8;
		}

		public static Color VODM619125(FENNOZA.VODM092455 style, VODM731380 office)
		{
			return h.fieldimpl8;
		}

		public static Color VODM308789(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM767361(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM114233(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM790008(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM338956(FENNOZA.VODM092455 style, VODM731380 office)
		{
			return h.fieldimpl8;
		}

		public static Color VODM377804(FENNOZA.VODM092455 style, VODM731380 office)
		{
			return h.fieldimpl8;
		}

		public static Color VODM035262(FENNOZA.VODM092455 style, VODM731380 office)
		{
			return h.fieldimpl8;
		}

		public static Color VODM210964(FENNOZA.VODM092455 style, VODM731380 office)
		{
			return h.fieldimpl8;
		}

		public static Color VODM091452(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM769254(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM868497(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM096266(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM363786(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM956579(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM353783(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM596651(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM456440(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM955399(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM838773(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		public static Color VODM178132(FENNOZA.VODM092455 style)
		{
			return h.fieldimpl8;
		}

		static VODM835917()
		{
			sudGnjR4vVC50YZvnmj.T7thBFRicBYFelPOwRk.u8KAikGkDr2();
			if (!sudGnjR4vVC50YZvnmj.T7thBFRicBYFelPOwRk.IGEAgdn801Y(3216))
			{
				rtMow7RxYAdnAesYLHp.SCtaeqRlb3E58S0PYSo.xBOBibMzpFDmP();
				lightForeColor = Color.White;
				darkForeColor = Color.Black;
				lightBackColor = Color.White;
				darkBackColor = Color.Black;
				darkPanelColor = Color.FromArgb(20, 21, 23);
				slateColor = Color.FromArgb(99, 108, 135);
				blackColor = Color.Black;
				Color[] array = new Color[3];
				array[0] = Color.FromArgb(28, 66, 160);
				array[1] = Color.FromArgb(160, 66, 28);
				array[2] = Color.FromArgb(66, 28, 160);
				darkAccentColors = array;
				array = new Color[3]
				{
					Color.FromArgb(87, 198, 239),
					Color.FromArgb(239, 198, 87),
					Color.FromArgb(198, 87, 239)
				};
				lightAccentColors = array;
				array = new Color[3]
				{
					Color.FromArgb(13, 30, 52),
					Color.FromArgb(52, 30, 13),
					Color.FromArgb(30, 13, 52)
				};
				deepShadeColors = array;
				array = new Color[3]
				{
					Color.FromArgb(125, 205, 248),
					Color.FromArgb(248, 205, 125),
					Color.FromArgb(205, 125, 248)
				};
				paleHighlightColors = array;
				array = new Color[3]
				{
					Color.FromArgb(19, 37, 61),
					Color.FromArgb(61, 37, 19),
					Color.FromArgb(37, 19, 61)
				};
				darkShadeColors = array;
				array = new Color[3]
				{
					Color.FromArgb(60, 129, 206),
					Color.FromArgb(206, 129, 60),
					Color.FromArgb(129, 60, 206)
				};
				mediumAccentColors = array;
				array = new Color[3]
				{
					Color.FromArgb(14, 65, 204),
					Color.FromArgb(204, 65, 14),
					Color.FromArgb(65, 14, 204)
				};
				strongAccentColors = array;
				array = new Color[3]
				{
					Color.FromArgb(164, 225, 236, 244),
					Color.FromArgb(225, 244, 236, 225),
					Color.FromArgb(164, 236, 225, 244)
				};
				translucentColors = array;
				lightGrayColor = Color.FromArgb(225, 225, 225);
				charcoalColor = Color.FromArgb(30, 30, 30);
				array = new Color[3]
				{
					Color.FromArgb(220, 229, 244),
					Color.FromArgb(244, 239, 230),
					Color.FromArgb(239, 230, 244)
				};
				softBackColors = array;
				array = new Color[3]
				{
					Color.FromArgb(28, 66, 160),
					Color.FromArgb(160, 66, 28),
					Color.FromArgb(66, 28, 160)
				};
				borderAccentColors = array;
				array = new Color[3]
				{
					Color.FromArgb(87, 198, 239),
					Color.FromArgb(239, 198, 87),
					Color.FromArgb(198, 87, 239)
				};
				glowAccentColors = array;
				controlColor = Color.FromArgb(240, 240, 240);
				array = new Color[3]
				{
					Color.FromArgb(51, 153, 255),
					Color.FromArgb(240, 153, 51),
					Color.FromArgb(153, 51, 255)
				};
				selectionColors = array;
				menuTextColor = Color.Black;
				separatorColor = Color.FromArgb(190, 190, 190);
				orangeColor = Color.FromArgb(225, 141, 33);
				menuBackColor = Color.FromArgb(240, 240, 240);
				dropDownBackColor = Color.White;
				imageMarginColor = Color.FromArgb(226, 227, 227);
				stripBackColor = Color.FromArgb(245, 245, 245);
				gripColor = Color.FromArgb(225, 225, 225);
				darkSlateColor = Color.FromArgb(78, 86, 96);
				lightSlateColor = Color.FromArgb(119, 128, 155);
				slateBorderColor = Color.FromArgb(99, 108, 135);
				outlineColor = Color.Black;
				array = new Color[3]
				{
					Color.FromArgb(155, 163, 167),
					Color.FromArgb(167, 163, 155),
					Color.FromArgb(155, 163, 167)
				};
				grayGradientColors = array;
				darkBlueGrayColor = Color.FromArgb(72, 81, 102);
				darkBackgroundColor = Color.FromArgb(30, 30, 30);
				darkBorderColor = Color.FromArgb(72, 81, 102);
				array = new Color[3]
				{
					Color.FromArgb(175, 210, 255),
					Color.FromArgb(218, 223, 230),
					Color.FromArgb(189, 193, 200)
				};
				pressedGradientColors = array;
				array = new Color[3]
				{
					Color.FromArgb(227, 239, 255),
					Color.FromArgb(246, 247, 248),
					Color.FromArgb(240, 241, 242)
				};
				hoverGradientColors = array;
				toolbarBorderColor = Color.FromArgb(86, 94, 118);
				silverColor = Color.FromArgb(200, 200, 200);
				statusTextColor = Color.Black;
				statusBorderColor = Color.FromArgb(99, 108, 135);
				highlightTextColor = Color.White;
				panelBackColor = Color.White;
				contentBackColor = Color.White;
				frameColor = Color.FromArgb(99, 108, 135);
				disabledColor = Color.FromArgb(200, 200, 200);
				nightBackColor = Color.FromArgb(30, 30, 30);
				nightBorderColor = Color.FromArgb(72, 81, 102);
				nightAccentColor = Color.FromArgb(99, 108, 135);
				mutedColor = Color.FromArgb(118, 118, 118);
				array = new Color[3]
				{
					Color.FromArgb(206, 221, 240),
					Color.FromArgb(230, 230, 241),
					Color.FromArgb(230, 230, 241)
				};
				captionGradientColors = array;
				paperColor = Color.FromArgb(252, 253, 254);
				graphiteColor = Color.FromArgb(76, 76, 76);
			}
		}
	}
}
