/*
 * Supplies the colors that a Windows Forms professional tool strip renderer paints menus, tool
 * strips, status strips and their buttons with, in a light or a dark palette. An instance is built
 * from a ColorTheme. The constructor keeps the theme and reduces it modulo 3 to a variant index.
 * Each overridden getter then uses IsDark to choose between a dark and a light palette field, and
 * indexes the three-entry arrays by that variant. The static methods answer the same kind of
 * question for a style value rather than an instance; a few of them index arrays by an
 * OfficeColorVariant instead. Every palette field is static and is assigned only by the static
 * constructor, and only when its guard check returns false.
 */
using System.Drawing;
using System.Windows.Forms;
using MELVIZO.VODM642833;

namespace MELVIZO.GARTEDEX
{
	public class ThemeColorTable : ProfessionalColorTable
	{
		/// <summary>
		/// Single-color palette fields, shared by every instance and assigned only in the static
		/// constructor; until then each holds Color.Empty.
		/// </summary>
		private static Color lightForeColor;

		private static Color darkForeColor;

		private static Color lightBackColor;

		private static Color darkBackColor;

		private static Color darkPanelColor;

		private static Color slateColor;

		private static Color blackColor;

		/// <summary>
		/// Three-entry palette arrays indexed by variant, or by OfficeColorVariant in some static
		/// methods. In most of them the three entries reuse the same three RGB components in a
		/// different order, e.g. (28,66,160), (160,66,28), (66,28,160).
		/// </summary>
		private static Color[] darkAccentColors;

		private static Color[] lightAccentColors;

		private static Color[] deepShadeColors;

		private static Color[] paleHighlightColors;

		private static Color[] darkShadeColors;

		private static Color[] mediumAccentColors;

		private static Color[] strongAccentColors;

		/// <summary>
		/// Entries are built with the four-argument Color.FromArgb, so their first component is
		/// alpha, 164 or 225, not red.
		/// </summary>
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

		/// <summary>
		/// Indexed by the OfficeColorVariant cast to int, not by variant, so that value must lie in
		/// 0 to 2.
		/// </summary>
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

		/// <summary>
		/// Kept so IsDark can compare it against ColorTheme.DarkBlue on every getter call.
		/// </summary>
		private ColorTheme theme;

		/// <summary>
		/// Result of the theme value modulo 3, so it stays in 0 to 2 for non-negative theme values
		/// and always indexes inside the three-entry arrays.
		/// </summary>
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
				// Begin and Middle return the same pair of colors here, so the checked gradient
				// changes color only toward End.
				return this.IsDark ? darkShadeColors[variant] : softBackColors[variant];
			}
		}

		public override Color ButtonCheckedGradientEnd
		{
			get
			{
				return this.IsDark ? deepShadeColors[variant] : paleHighlightColors[variant];
			}
		}

		public override Color ButtonCheckedGradientMiddle
		{
			get
			{
				return this.IsDark ? darkShadeColors[variant] : softBackColors[variant];
			}
		}

		public override Color ButtonCheckedHighlight
		{
			get
			{
				return this.IsDark ? mediumAccentColors[variant] : paleHighlightColors[variant];
			}
		}

		public override Color ButtonCheckedHighlightBorder
		{
			get
			{
				// In this palette glowAccentColors and borderAccentColors hold the same values as
				// lightAccentColors and darkAccentColors.
				return this.IsDark ? glowAccentColors[variant] : borderAccentColors[variant];
			}
		}

		public override Color ButtonPressedBorder
		{
			get
			{
				return this.IsDark ? glowAccentColors[variant] : borderAccentColors[variant];
			}
		}

		public override Color ButtonPressedGradientBegin
		{
			get
			{
				// Begin, Middle and Highlight of the pressed state all resolve to the same array
				// for each palette, and only End differs.
				return this.IsDark ? strongAccentColors[variant] : mediumAccentColors[variant];
			}
		}

		public override Color ButtonPressedGradientEnd
		{
			get
			{
				return this.IsDark ? darkAccentColors[variant] : lightAccentColors[variant];
			}
		}

		public override Color ButtonPressedGradientMiddle
		{
			get
			{
				return this.IsDark ? strongAccentColors[variant] : mediumAccentColors[variant];
			}
		}

		public override Color ButtonPressedHighlight
		{
			get
			{
				return this.IsDark ? strongAccentColors[variant] : mediumAccentColors[variant];
			}
		}

		public override Color ButtonPressedHighlightBorder
		{
			get
			{
				// Reverses the pairing used by ButtonPressedGradientEnd: the dark palette takes
				// the light accent and the light palette takes the dark accent.
				return this.IsDark ? lightAccentColors[variant] : darkAccentColors[variant];
			}
		}

		public override Color ButtonSelectedBorder
		{
			get
			{
				// Reads selectionColors without calling IsDark, so only the variant affects this
				// border, and the dark and light themes with the same variant share it.
				return selectionColors[variant];
			}
		}

		public override Color ButtonSelectedGradientBegin
		{
			get
			{
				return this.IsDark ? darkShadeColors[variant] : paleHighlightColors[variant];
			}
		}

		public override Color ButtonSelectedGradientEnd
		{
			get
			{
				// The light palette ends this gradient on a partly transparent color from
				// translucentColors.
				return this.IsDark ? deepShadeColors[variant] : translucentColors[variant];
			}
		}

		public override Color ButtonSelectedGradientMiddle
		{
			get
			{
				return this.IsDark ? darkShadeColors[variant] : paleHighlightColors[variant];
			}
		}

		public override Color ButtonSelectedHighlight
		{
			get
			{
				return this.IsDark ? mediumAccentColors[variant] : paleHighlightColors[variant];
			}
		}

		public override Color ButtonSelectedHighlightBorder
		{
			get
			{
				return selectionColors[variant];
			}
		}

		public override Color CheckBackground
		{
			get
			{
				return this.IsDark ? darkShadeColors[variant] : softBackColors[variant];
			}
		}

		public override Color CheckPressedBackground
		{
			get
			{
				return this.IsDark ? strongAccentColors[variant] : mediumAccentColors[variant];
			}
		}

		public override Color CheckSelectedBackground
		{
			get
			{
				return this.IsDark ? mediumAccentColors[variant] : paleHighlightColors[variant];
			}
		}

		public override Color GripDark
		{
			get
			{
				// The dark palette uses the lighter slate for the dark grip dots, and the light
				// palette uses the darker one.
				return this.IsDark ? lightSlateColor : slateColor;
			}
		}

		public override Color GripLight
		{
			get
			{
				return this.IsDark ? darkSlateColor : gripColor;
			}
		}

		public override Color ImageMarginGradientBegin
		{
			get
			{
				// Begin, Middle and End return one color for each palette, so the image margin is
				// painted as a flat fill rather than a visible gradient.
				return this.IsDark ? darkPanelColor : imageMarginColor;
			}
		}

		public override Color ImageMarginGradientEnd
		{
			get
			{
				return this.IsDark ? darkPanelColor : imageMarginColor;
			}
		}

		public override Color ImageMarginGradientMiddle
		{
			get
			{
				return this.IsDark ? darkPanelColor : imageMarginColor;
			}
		}

		public override Color ImageMarginRevealedGradientBegin
		{
			get
			{
				// The revealed margin uses its own pair of colors, flat across all three stops
				// like the normal margin.
				return this.IsDark ? charcoalColor : lightGrayColor;
			}
		}

		public override Color ImageMarginRevealedGradientEnd
		{
			get
			{
				return this.IsDark ? charcoalColor : lightGrayColor;
			}
		}

		public override Color ImageMarginRevealedGradientMiddle
		{
			get
			{
				return this.IsDark ? charcoalColor : lightGrayColor;
			}
		}

		public override Color MenuBorder
		{
			get
			{
				return this.IsDark ? nightBorderColor : slateBorderColor;
			}
		}

		public override Color MenuItemBorder
		{
			get
			{
				// Shares selectionColors with the button selected borders, so menu items and
				// buttons get the same selection outline.
				return selectionColors[variant];
			}
		}

		public override Color MenuItemPressedGradientBegin
		{
			get
			{
				// Pressed top-level menu items use a single flat color per palette.
				return this.IsDark ? nightBackColor : menuBackColor;
			}
		}

		public override Color MenuItemPressedGradientEnd
		{
			get
			{
				return this.IsDark ? nightBackColor : menuBackColor;
			}
		}

		public override Color MenuItemPressedGradientMiddle
		{
			get
			{
				return this.IsDark ? nightBackColor : menuBackColor;
			}
		}

		public override Color MenuItemSelected
		{
			get
			{
				return this.IsDark ? mediumAccentColors[variant] : paleHighlightColors[variant];
			}
		}

		public override Color MenuItemSelectedGradientBegin
		{
			get
			{
				return this.IsDark ? darkShadeColors[variant] : paleHighlightColors[variant];
			}
		}

		public override Color MenuItemSelectedGradientEnd
		{
			get
			{
				return this.IsDark ? deepShadeColors[variant] : translucentColors[variant];
			}
		}

		public override Color MenuStripGradientBegin
		{
			get
			{
				// In the dark palette the menu strip is flat; in the light palette it runs from
				// menuBackColor to stripBackColor.
				return this.IsDark ? darkBackgroundColor : menuBackColor;
			}
		}

		public override Color MenuStripGradientEnd
		{
			get
			{
				return this.IsDark ? darkBackgroundColor : stripBackColor;
			}
		}

		public override Color OverflowButtonGradientBegin
		{
			get
			{
				// The overflow button is the only group here whose three stops take three
				// different colors in both palettes.
				return this.IsDark ? darkBlueGrayColor : silverColor;
			}
		}

		public override Color OverflowButtonGradientEnd
		{
			get
			{
				return this.IsDark ? darkBorderColor : darkSlateColor;
			}
		}

		public override Color OverflowButtonGradientMiddle
		{
			get
			{
				return this.IsDark ? nightAccentColor : lightSlateColor;
			}
		}

		public override Color RaftingContainerGradientBegin
		{
			get
			{
				return this.IsDark ? nightBackColor : controlColor;
			}
		}

		public override Color RaftingContainerGradientEnd
		{
			get
			{
				return this.IsDark ? nightBackColor : controlColor;
			}
		}

		public override Color SeparatorDark
		{
			get
			{
				// The separator's dark and light lines come from separate fields, so each palette
				// draws a two-tone line.
				return this.IsDark ? mutedColor : separatorColor;
			}
		}

		public override Color SeparatorLight
		{
			get
			{
				return this.IsDark ? graphiteColor : lightBackColor;
			}
		}

		public override Color StatusStripGradientBegin
		{
			get
			{
				return this.IsDark ? darkBackgroundColor : stripBackColor;
			}
		}

		public override Color StatusStripGradientEnd
		{
			get
			{
				return this.IsDark ? darkPanelColor : controlColor;
			}
		}

		public override Color ToolStripBorder
		{
			get
			{
				return this.IsDark ? darkBorderColor : toolbarBorderColor;
			}
		}

		public override Color ToolStripContentPanelGradientBegin
		{
			get
			{
				return this.IsDark ? nightBackColor : contentBackColor;
			}
		}

		public override Color ToolStripContentPanelGradientEnd
		{
			get
			{
				return this.IsDark ? darkPanelColor : panelBackColor;
			}
		}

		public override Color ToolStripDropDownBackground
		{
			get
			{
				return this.IsDark ? darkBackgroundColor : dropDownBackColor;
			}
		}

		public override Color ToolStripGradientBegin
		{
			get
			{
				return this.IsDark ? charcoalColor : paperColor;
			}
		}

		public override Color ToolStripGradientEnd
		{
			get
			{
				return this.IsDark ? darkPanelColor : stripBackColor;
			}
		}

		public override Color ToolStripGradientMiddle
		{
			get
			{
				return this.IsDark ? charcoalColor : menuBackColor;
			}
		}

		public override Color ToolStripPanelGradientBegin
		{
			get
			{
				return this.IsDark ? nightBackColor : controlColor;
			}
		}

		public override Color ToolStripPanelGradientEnd
		{
			get
			{
				return this.IsDark ? nightBackColor : controlColor;
			}
		}

		public ThemeColorTable(ColorTheme theme)
		{
			this.theme = theme;
			// For example, a theme whose numeric value is 4 gives variant 1 and picks the second
			// entry of every palette array.
			this.variant = (int)theme % 3;
		}

		// The dark themes use the dark palette; each theme's accent variant indexes the palette arrays.
		private bool IsDark
		{
			// Depends on the enum's declared order, so every value numbered at or above DarkBlue
			// counts as dark.
			get { return this.theme >= ColorTheme.DarkBlue; }
		}

		// The Windows taskbar style is drawn with the dark palette, the other styles with the light one.
		private static bool IsDarkStyle(FENNOZA.VODM092455 style)
		{
			return style == FENNOZA.VODM092455.eVODMStyle_ProfessionalWindowsTaskbar;
		}

		public static Color VODM236402(FENNOZA.VODM092455 style)
		{
			// Each static method below resolves one color for a style value with no instance and
			// no variant: IsDarkStyle picks the dark entry, and any other style gets the light
			// entry.
			return IsDarkStyle(style) ? lightForeColor : menuTextColor;
		}

		public static Color VODM029397(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? darkBackColor : lightBackColor;
		}

		public static Color VODM501108(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? mutedColor : separatorColor;
		}

		public static Color VODM915678(FENNOZA.VODM092455 style)
		{
			// The style argument is not read, so every style gets the same color.
			return orangeColor;
		}

		public static Color VODM400712(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? highlightTextColor : statusTextColor;
		}

		public static Color VODM091479(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? nightBorderColor : statusBorderColor;
		}

		public static Color VODM757950(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? nightAccentColor : frameColor;
		}

		public static Color VODM282460(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? mutedColor : disabledColor;
		}

		public static Color VODM654071(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? lightSlateColor : outlineColor;
		}

		public static Color VODM260594(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? lightForeColor : darkForeColor;
		}

		public static Color VODM858478(FENNOZA.VODM092455 style, OfficeColorVariant office)
		{
			// The dark branch ignores office, while the light branch indexes captionGradientColors
			// by its numeric value, which must be 0, 1 or 2.
			return IsDarkStyle(style) ? nightBackColor : captionGradientColors[(int)office];
		}

		public static Color VODM619125(FENNOZA.VODM092455 style, OfficeColorVariant office)
		{
			// The light branch reads hoverGradientColors, whose three entries are all near-white
			// tints.
			return IsDarkStyle(style) ? darkBlueGrayColor : hoverGradientColors[(int)office];
		}

		public static Color VODM308789(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? lightForeColor : blackColor;
		}

		public static Color VODM767361(FENNOZA.VODM092455 style)
		{
			// Returns the same color for every style, ignoring the argument.
			return highlightTextColor;
		}

		public static Color VODM114233(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? darkPanelColor : panelBackColor;
		}

		public static Color VODM790008(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? nightBackColor : contentBackColor;
		}

		public static Color VODM338956(FENNOZA.VODM092455 style, OfficeColorVariant office)
		{
			// The light branch indexes pressedGradientColors by office, whose entries do not
			// follow the pattern of reordered components seen in the variant arrays.
			return IsDarkStyle(style) ? darkBorderColor : pressedGradientColors[(int)office];
		}

		public static Color VODM377804(FENNOZA.VODM092455 style, OfficeColorVariant office)
		{
			// Unlike the other office-indexed methods, the dark branch returns a mid-tone slate
			// instead of a near-black color.
			return IsDarkStyle(style) ? slateColor : grayGradientColors[(int)office];
		}

		public static Color VODM035262(FENNOZA.VODM092455 style, OfficeColorVariant office)
		{
			// Shares captionGradientColors with VODM858478, but the dark branch returns
			// darkBackgroundColor rather than nightBackColor; both hold the same value.
			return IsDarkStyle(style) ? darkBackgroundColor : captionGradientColors[(int)office];
		}

		public static Color VODM210964(FENNOZA.VODM092455 style, OfficeColorVariant office)
		{
			// The dark branch returns charcoalColor, which is equal to darkBackgroundColor in this
			// palette.
			return IsDarkStyle(style) ? charcoalColor : hoverGradientColors[(int)office];
		}

		public static Color VODM091452(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? darkBackgroundColor : controlColor;
		}

		public static Color VODM769254(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? nightBackColor : menuBackColor;
		}

		public static Color VODM868497(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? charcoalColor : dropDownBackColor;
		}

		public static Color VODM096266(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? darkPanelColor : imageMarginColor;
		}

		public static Color VODM363786(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? darkBackgroundColor : stripBackColor;
		}

		public static Color VODM956579(FENNOZA.VODM092455 style)
		{
			// The values match what the GripLight getter returns for the dark and light palettes.
			return IsDarkStyle(style) ? darkSlateColor : gripColor;
		}

		public static Color VODM353783(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? graphiteColor : lightGrayColor;
		}

		public static Color VODM596651(FENNOZA.VODM092455 style)
		{
			// The values match what OverflowButtonGradientBegin returns for each palette.
			return IsDarkStyle(style) ? darkBlueGrayColor : silverColor;
		}

		public static Color VODM456440(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? darkBorderColor : toolbarBorderColor;
		}

		public static Color VODM955399(FENNOZA.VODM092455 style)
		{
			return IsDarkStyle(style) ? charcoalColor : paperColor;
		}

		public static Color VODM838773(FENNOZA.VODM092455 style)
		{
			// The values match MenuBorder, so a style-based border agrees with an instance-based
			// menu border.
			return IsDarkStyle(style) ? nightBorderColor : slateBorderColor;
		}

		public static Color VODM178132(FENNOZA.VODM092455 style)
		{
			// The light branch shares separatorColor with VODM501108, but the dark branch uses
			// graphiteColor instead of mutedColor.
			return IsDarkStyle(style) ? graphiteColor : separatorColor;
		}

		/// <summary>
		/// Runs once before the type is first used and is the only place the palette fields are
		/// assigned.
		/// </summary>
		static ThemeColorTable()
		{
			// This call runs before the guard check, whatever that check returns.
			sudGnjR4vVC50YZvnmj.T7thBFRicBYFelPOwRk.u8KAikGkDr2();
			// Every field is assigned only when this check on 3216 returns false. Otherwise each
			// color stays Color.Empty and each array stays null.
			if (!sudGnjR4vVC50YZvnmj.T7thBFRicBYFelPOwRk.IGEAgdn801Y(3216))
			{
				// This call runs first inside the guarded branch, before any field is assigned.
				rtMow7RxYAdnAesYLHp.SCtaeqRlb3E58S0PYSo.xBOBibMzpFDmP();
				lightForeColor = Color.White;
				darkForeColor = Color.Black;
				lightBackColor = Color.White;
				darkBackColor = Color.Black;
				darkPanelColor = Color.FromArgb(20, 21, 23);
				slateColor = Color.FromArgb(99, 108, 135);
				blackColor = Color.Black;
				// A single local is reused to build each array in turn. Every assignment creates a
				// new array, so the fields never share one.
				Color[] array = new Color[3];
				array[0] = Color.FromArgb(28, 66, 160);
				array[1] = Color.FromArgb(160, 66, 28);
				array[2] = Color.FromArgb(66, 28, 160);
				darkAccentColors = array;
				// The second entry of each array goes with variant 1 and the third with variant 2,
				// matching the modulo in the constructor.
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
				// The alphas 164, 225 and 164 come first, so these entries blend with whatever is
				// painted beneath them.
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
				// Holds the same three values as darkAccentColors, but as a separate array.
				array = new Color[3]
				{
					Color.FromArgb(28, 66, 160),
					Color.FromArgb(160, 66, 28),
					Color.FromArgb(66, 28, 160)
				};
				borderAccentColors = array;
				// Holds the same three values as lightAccentColors, but as a separate array.
				array = new Color[3]
				{
					Color.FromArgb(87, 198, 239),
					Color.FromArgb(239, 198, 87),
					Color.FromArgb(198, 87, 239)
				};
				glowAccentColors = array;
				controlColor = Color.FromArgb(240, 240, 240);
				// The variant 1 entry, (240,153,51), is not a reordering of the other two, unlike
				// the entries of most arrays here.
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
				// Entries 0 and 2 are equal, so two of the Office variants get the same gray from
				// VODM377804.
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
				// Indexed by OfficeColorVariant in VODM338956. The three entries are unrelated
				// tints, not reordered components.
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
				// In this palette nightBackColor, darkBackgroundColor and charcoalColor all hold
				// (30,30,30), and darkBorderColor and nightBorderColor both hold (72,81,102).
				nightBackColor = Color.FromArgb(30, 30, 30);
				nightBorderColor = Color.FromArgb(72, 81, 102);
				nightAccentColor = Color.FromArgb(99, 108, 135);
				mutedColor = Color.FromArgb(118, 118, 118);
				// Entries 1 and 2 are equal, so those two Office variants share a caption color.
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
