/*
 * Keeps process-wide state for a Windows Forms program in static members of one partial class, so
 * every form and helper reads and writes the same values without passing them around. Most members
 * are plain static fields or pass-through properties with no locking, so the last writer wins and
 * callers must coordinate any use across threads. ShowBilingualMessage is the one method with real
 * logic: it reads the shared culture stored through VODM966332 to choose between English and
 * Chinese message text. Nested types describe search criteria, event data, queued commands, log
 * entries, file records and per-page form data, and several of them are created here as shared
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VODM039673 = FENNOZA.VODM039673;
namespace DALDEVIA
{
    #region VODM906633
    public partial class Globals
    {
        // VODM223771
        private static int s_nLevel = 3;
        /// <summary>
        /// The minimum width of 640 is below the default width of 800, so clamping a width to the
        /// minimum never pushes it past the default; the default height is 600.
        /// </summary>
        private static int s_nMinWidth = 640;
        private static int s_nDefaultWidth = 800;
        private static int s_nDefaultHeight = 600;
        /// <summary>
        /// The counter starts at zero and both times start at DateTime.MinValue, which is the value
        /// a DateTime has before it is assigned, so a MinValue check can tell an unset time from a
        /// real one.
        /// </summary>
        private static int s_nCount = 0;
        private static DateTime s_dtFirst = DateTime.MinValue;
        private static DateTime s_dtLast = DateTime.MinValue;

        // VODM061846
        private static string s_strFilterName = "Filter name!";
        /// <summary>
        /// Each private string holds a fixed English text for one filter kind. They are ordinary
        /// fields rather than constants, so code inside the class could reassign them.
        /// </summary>
        private static string s_strFilterHash = "Filter hash!";
        private static string s_strFilterKeyword = "Filter keyword!";
        private static string s_strFilterFileExtension = "Filter file extension!";
        private static string s_strFilterSubstance = "Filter substance!";
        private static string s_strFilterDomain = "Filter domain!";
        private static string s_strFilterFileSize = "Filter file size!";
        private static string s_strFilterUpdatedTime = "Filter updated time!";
        private static string s_strFilterSelectedDrive = "Filter selected drive!";
        private static string s_strFilterDatabaseMessage = "Filter database message!";
        private static string s_strFilterAnalysisId = "Filter analysis ID!";
        private static string s_strFilterIniPath = "Filter ini path!";
        /// <summary>
        /// These are the backing stores for the public object properties below. Each starts null,
        /// so readers must handle null until other code assigns a value.
        /// </summary>
        private static object s_objVODM935588 = null;
        private static object s_objVODM088659 = null;
        private static object s_objVODM113382 = null;
        private static object s_objVODM450512 = null;
        private static object s_objVODM518500 = null;
        /// <summary>
        /// This field has no initializer, but a static reference field defaults to null, so it
        /// starts in the same state as its neighbours.
        /// </summary>
        private static object s_objVODM677662;
        private static object s_objVODM739682 = null;
        private static object s_objVODM710766 = null;
        private static object s_objVODM404819 = null;
        /// <summary>
        /// This field starts as string.Empty rather than null, so its property can be read and
        /// concatenated without a null check until someone assigns null.
        /// </summary>
        private static string s_strVODM557155 = string.Empty;
        /// <summary>
        /// The list is null until a list is assigned through VODM837637. Calling Add on the
        /// property before that throws NullReferenceException.
        /// </summary>
        private static List<object> s_listVODM837637 = null;
        /// <summary>
        /// Null means no culture has been chosen. ShowBilingualMessage then falls back to the
        /// English texts.
        /// </summary>
        private static System.Globalization.CultureInfo s_cultureInfo = null;

        /// <summary>
        /// Each property returns and stores its backing field directly, with no validation, copy or
        /// change notification. An object assigned here is therefore shared by reference with every
        /// reader.
        /// </summary>
        public static object VODM935588 { get { return s_objVODM935588; } set { s_objVODM935588 = value; } }
        public static object VODM088659 { get { return s_objVODM088659; } set { s_objVODM088659 = value; } }
        public static object VODM113382 { get { return s_objVODM113382; } set { s_objVODM113382 = value; } }
        public static object VODM450512 { get { return s_objVODM450512; } set { s_objVODM450512 = value; } }
        public static object VODM518500 { get { return s_objVODM518500; } set { s_objVODM518500 = value; } }
        public static string VODM557155 { get { return s_strVODM557155; } set { s_strVODM557155 = value; } }
        public static object VODM677662 { get { return s_objVODM677662; } set { s_objVODM677662 = value; } }
        public static object VODM739682 { get { return s_objVODM739682; } set { s_objVODM739682 = value; } }
        public static object VODM710766 { get { return s_objVODM710766; } set { s_objVODM710766 = value; } }
        public static object VODM404819 { get { return s_objVODM404819; } set { s_objVODM404819 = value; } }
        public static List<object> VODM837637 { get { return s_listVODM837637; } set { s_listVODM837637 = value; } }
        /// <summary>
        /// Setting this changes the language of every later ShowBilingualMessage call. Messages
        /// already on screen are unaffected.
        /// </summary>
        public static System.Globalization.CultureInfo VODM966332 { get { return s_cultureInfo; } set { s_cultureInfo = value; } }

        // VODM303401
        public static void VODM634791() { }
        /// <summary>
        /// These auto-properties start at 0 and hold whatever the last caller stored.
        /// </summary>
        public static int VODM006963 { get; set; } = 0;
        public static int VODM627079 { get; set; } = 0;
        public static int VODM814628 { get; set; } = 0;
        public static int VODM798423 { get; set; } = 0;

        /// <summary>
        /// Shows one modal message box in either English or Chinese and returns the button the user
        /// pressed. With MessageBoxButtons.YesNo, for example, the caller can test the result
        /// against DialogResult.Yes. Callers must supply both language pairs, because the method
        /// can pick either one at run time.
        /// </summary>
        public static DialogResult ShowBilingualMessage(string strMsgEn, string strCaptionEn, string strMsgChs, string strCaptionChs, MessageBoxButtons mbbs = MessageBoxButtons.OK)
        {
            // The test is a case-insensitive prefix match on the culture name. "zh-CN", "zh-TW"
            // and "ZH" all select Chinese. "en-US", an invariant culture whose name is empty, and
            // a null culture all select English.
            bool bChs = s_cultureInfo != null && s_cultureInfo.Name.StartsWith("zh", StringComparison.OrdinalIgnoreCase);
            // The buttons argument goes unchanged to whichever MessageBox.Show call runs. It
            // defaults to a single OK button.
            return bChs ? MessageBox.Show(strMsgChs, strCaptionChs, mbbs) : MessageBox.Show(strMsgEn, strCaptionEn, mbbs);
        }
        public static string VODM369835(string VODM173724) { return null; }
        public static void VODM468178() { }
        public static bool VODM996858(int nAuthority) { return true; }
        public static string VODM652221(bool bUsd) { return null; }
        public static string VODM937193(int nCmdId) { return null; }
        public static string VODM181054(int nSubCmdId) { return null; }
        public static Color VODM403177(int nAuthority) { return Color.Empty; }
        public static int VODM931691(string strSubstanceName) { return 0; }
        public static int VODM368049(string strImageKeyName) { return 0; }
        public static string VODM899728() { return null; }
        public static string VODM911973() { return null; }

        // VODM928293
        public static string VODM842275 { get; set; } = null; 
        // VODM831683
        public static string VODM468511 { get; set; } = null;
        // VODM133179
        public static string VODM476620 { get; set; } = null; 
        // VODM831686
        public static string VODM652224 { get; set; } = null; 
        // VODM831682
        public static string VODM784327 { get; set; } = null; 
        // VODM928298
        public static string VODM284606 { get; set; } = null; 
        // VODM831684
        public static string VODM101519 { get; set; } = null; 
        // VODM927178
        public static string VODM920504 { get; set; } = null; 
        // VODM292664
        public static string VODM274477 { get; set; } = null; 
        // VODM945473
        public static string VODM692662 { get; set; } = null; 
        // VODM181605
        public static string VODM934998 { get; set; } = null; 
        // VODM925589
        public static string VODM574159 { get; set; } = null; 

        /// <summary>
        /// Bundles the criteria for one search in a value type, so assigning it copies every field.
        /// The arrays inside are still references shared between the copies.
        /// </summary>
        public struct VODM342394
        {
            /// <summary>
            /// The two extension flags are separate bools, so both can be true at the same time.
            /// </summary>
            public bool bSelectExtAll, bSelectExtReverse;
            /// <summary>
            /// A default instance has both size bounds at 0 and both times at DateTime.MinValue,
            /// because struct fields take their default values. A range test such as nMinSize &lt;=
            /// size &lt;= nMaxSize therefore passes only size 0 until the maximum is set.
            /// </summary>
            public int nMinSize, nMaxSize;
            public DateTime dtMinTime, dtMaxTime;
            public string strSearchPath, strSearchText;
            /// <summary>
            /// Every array field is null in a default instance, so check for null before iterating
            /// any of them.
            /// </summary>
            public string[] strSearchKeys, strSubstanceAreas, strFieldDomains;
            public string[] strExtFilters;
            public void Initialize() { }
        }

        // VODM099100
        public static bool VODM356827 = false;
        /// <summary>
        /// These two flags start false and the two counters start at 0. As public fields that are
        /// not readonly, any code can change them directly without going through a property.
        /// </summary>
        public static bool VODM140675 = false;
        public static int VODM682469 = 0;
        public static int VODM597863 = 0;

        // VODM531827
        public static bool VODM331880 = true;
        /// <summary>
        /// Every flag in this group starts true. Nothing in this class resets them, so code that
        /// clears one must set it back itself.
        /// </summary>
        public static bool VODM927036 = true;
        public static bool VODM558492 = true;
        public static bool VODM697360 = true;
        public static bool VODM959776 = true;
        public static bool VODM778377 = true;
        public static bool VODM133325 = true;
        public static bool VODM726158 = true;
        public static bool VODM913121 = true;
        public static bool VODM005331 = true;
        public static bool VODM071619 = true;
        public static bool VODM133460 = true;
        public static bool VODM186678 = true;
        public static bool VODM344985 = true;

        // VODM979938
        public static List<VODM039673> VODM718308 = new List<VODM039673>();
        /// <summary>
        /// With no initializer, this static DateTime holds DateTime.MinValue until it is assigned.
        /// </summary>
        public static DateTime VODM160788;
        /// <summary>
        /// Returns the literal 2014 on every read. It has no setter, so unlike the fields around
        /// it, nothing can change it.
        /// </summary>
        public static int VODM252362 { get { return 2014; } }
        /// <summary>
        /// 0x00100000 is 1,048,576 in decimal, which is 2 to the 20th power. The field is not
        /// readonly, so other code may overwrite it.
        /// </summary>
        public static int VODM660163 = 0x00100000;
        public static int VODM786254 = 1000;
        public static int VODM477674 { get; set; } = 0;
        /// <summary>
        /// These are plain mutable string fields. Assigning new text changes it for every later
        /// reader in the process.
        /// </summary>
        public static string VODM563314 = "C# VODM042420";
        public static string VODM672616 = "Bridetra CHM Reviewer";
        /// <summary>
        /// Three int settings of 32, 48 and 64, each 16 more than the one before.
        /// </summary>
        public static int VODM921993 = 32;
        public static int VODM069542 = 48;
        public static int VODM258937 = 64;

        // VODM755593
        public static bool VODM075205 = false;
        /// <summary>
        /// Two flags start false, the string starts empty and VODM284511 starts true.
        /// </summary>
        public static bool VODM024949 = false;
        public static string VODM502919 = string.Empty;
        public static bool VODM284511 = true;
        /// <summary>
        /// DateTime.Now is evaluated once, when the class's static fields are initialised. The
        /// property therefore records a local time from around that point, not the time of each
        /// read. Callers can overwrite it through the setter.
        /// </summary>
        public static DateTime VODM700221 { get; set; } = DateTime.Now;
        /// <summary>
        /// The array has five entries, indexed 0 to 4. Index 0 and index 4 are empty strings, so
        /// code that indexes into this array must treat those slots as holding no name.
        /// </summary>
        public static string[] VODM059293 = { "",
                                            "_BellevoCHMReviewerLog_SZGYjEwVUsBtHjXBz",
                                            "analysis_LorroVel/index.htm",
                                            "LorroVel.Settings",
                                            ""};
        /// <summary>
        /// These entries include the leading dot, which matches what Path.GetExtension returns.
        /// VODM000186 holds bare names without a dot, so comparing an entry from one list against
        /// the format of the other never matches.
        /// </summary>
        public static string[] VODM842215 = { ".chm", ".doc", ".rtf", ".pdf", ".mdb" };
        /// <summary>
        /// This list shares "chm", "doc" and "pdf" with the dotted list above. In place of ".rtf"
        /// and ".mdb" it has "txt" and "log".
        /// </summary>
        public static string[] VODM000186 = { "chm", "doc", "txt", "log", "pdf" };
        public static int VODM747748 = 600;
        public static int VODM304662 = 5;
        public static string VODM221879 = "SubstanceKeyPath";

        // VODM667807
        public static PictureBox VODM325289 = null;

        /// <summary>
        /// Event data that carries one node text string. The constructor stores the argument
        /// exactly as given, including null.
        /// </summary>
        public class VODM006162 : EventArgs
        {
            private string m_strNodeText = string.Empty;
            public VODM006162(string strNodeText)
            {
                m_strNodeText = strNodeText;
            }
            /// <summary>
            /// The property is read-write, so a handler can replace the text. Later handlers, and
            /// the code that raised the event, then see the new value on the same instance.
            /// </summary>
            public string VODM156007 { get { return m_strNodeText; } set { m_strNodeText = value; } }
        }

        // VODM015694
        public class VODM230980
        {
            private bool m_bFlag1;
            private bool m_bFlag2;
            private bool m_bFlag3; 
            private List<string> m_listNames;
            private List<VODM994283> m_listItems;
            /// <summary>
            /// All three options default to true.
            /// </summary>
            public bool VODM661380 { get; set; } = true;
            public bool VODM079869 { get; set; } = true;
            public bool VODM939021 { get; set; } = true;
            /// <summary>
            /// Neither list has an initializer, so both stay null until assigned. Callers must
            /// create them before adding items.
            /// </summary>
            public List<string> VODM036626 { get; set; }
            public List<VODM994283> VODM512470 { get; set; }
        }

        // VODM331361
        public static bool VODM331361 = true, 
                            VODM923319 = true, 
                            VODM567696 = true, 
                            VODM938819 = false, 
                            VODM416600 = false, 
                            VODM709315 = false, 
                            VODM181041 = false, 
                            VODM914620 = false, 
                            VODM269573 = false, 
                            VODM458159 = false, 
                            VODM856404 = false, 
                            VODM508488 = false, 
                            VODM740652 = false;

        // VODM720161
        public static int VODM307136 = 0,
                            VODM650652 = 0,
                            VODM201222 = 0,
                            VODM465884 = 0,
                            VODM705209 = 0,
                            VODM817677 = 0,
                            VODM076848 = 0,
                            VODM128714 = 0,
                            VODM987855 = 0,
                            VODM897852 = 0;

        // VODM783857
        public static DateTime VODM434737 = DateTime.MinValue,
                                VODM643475 = DateTime.Now,
                                VODM153058 = DateTime.MinValue;

        // VODM827957
        public static string VODM779312 = string.Empty, 
                            VODM602044 = string.Empty, 
                            VODM604616 = string.Empty, 
                            VODM499124 = string.Empty, 
                            VODM545290 = string.Empty, 
                            VODM266227 = string.Empty, 
                            VODM797038 = string.Empty, 
                            VODM985410 = string.Empty, 
                            VODM080580 = string.Empty, 
                            VODM759544 = string.Empty, 
                            VODM276391 = string.Empty, 
                            VODM874134 = string.Empty, 
                            VODM341705 = string.Empty, 
                            VODM844569 = string.Empty, 
                            VODM333581 = string.Empty, 
                            VODM011031 = string.Empty, 
                            VODM479025 = string.Empty, 
                            VODM463259 = string.Empty, 
                            VODM547415 = string.Empty, 
                            VODM762507 = string.Empty, 
                            VODM468413 = string.Empty, 
                            VODM516605 = string.Empty, 
                            VODM144277 = string.Empty, 
                            VODM917363 = string.Empty, 
                            VODM743066 = string.Empty, 
                            VODM594647 = string.Empty, 
                            VODM918286 = string.Empty, 
                            VODM947070 = string.Empty, 
                            VODM847744 = string.Empty, 
                            VODM139706 = string.Empty, 
                            VODM332858 = string.Empty, 
                            VODM878366 = string.Empty, 
                            VODM745033 = string.Empty, 
                            VODM016272 = string.Empty, 
                            VODM864535 = string.Empty, 
                            VODM353396 = string.Empty, 
                            VODM432433 = string.Empty, 
                            VODM247685 = string.Empty, 
                            VODM037730 = string.Empty, 
                            VODM169128 = string.Empty, 
                            VODM318027 = string.Empty, 
                            VODM609332 = string.Empty, 
                            VODM968728 = string.Empty;

        // VODM949317
        public static string[] VODM406052 = new string[4],
                                VODM268790 = new string[10],
                                VODM614725 = new string[21],
                                VODM782242 = new string[21],
                                VODM055956 = new string[21],
                                VODM500822,
                                VODM713601 = new string[82];

        // VODM579398
        public static List<NameValuePair> VODM034913 = new List<NameValuePair>();

        // VODM215846
        public static object VODM211524 = null,
                                VODM056485 = null,
                                VODM817842 = null,
                                VODM550849 = null,
                                VODM453362 = null,
                                VODM855863 = null,
                                VODM349694 = null,
                                VODM011855 = null,
                                VODM910800 = null,
                                VODM263405 = null,
                                VODM348336 = null,
                                VODM298723 = null,
                                VODM144827 = null,
                                VODM232782 = null,
                                VODM531808 = null,
                                VODM364994 = null,
                                VODM869252 = null,
                                VODM217982 = null,
                                VODM905241 = null,
                                VODM156778 = null,
                                VODM169600 = null,
                                VODM527432 = null,
                                VODM657228 = null,
                                VODM308697 = null,
                                VODM646766 = null;

        // VODM994164
        public enum VODM009958
        {
            /// <summary>
            /// Members take the implicit values 0 through 17 in declaration order. Inserting or
            /// moving a member renumbers every member after it and changes the meaning of any
            /// stored integer or cast.
            /// </summary>
            VODM430759,
            VODM450207,
            VODM963280,
            VODM173499,
            VODM297602,
            VODM182138,
            VODM426015,
            VODM779556,
            VODM476606,
            VODM513002,
            VODM903049,
            VODM897674,
            VODM763541,
            VODM452969,
            VODM704617,
            VODM770969,
            VODM625736,
            /// <summary>
            /// As the eighteenth member, this has the value 17.
            /// </summary>
            VODM436313
        }

        // VODM845838
        public enum VODM868055
        {
            /// <summary>
            /// These five members have the implicit values 0 through 4.
            /// </summary>
            VODM928388,
            VODM753334,
            VODM794643,
            VODM463263,
            VODM268385
        }
        /// <summary>
        /// These seven members have the implicit values 0 through 6.
        /// </summary>
        public enum VODM932758
        {
            VODM458150,
            VODM060693,
            /// <summary>
            /// This member has the same name as the enum VODM404337 declared below, but they are
            /// distinct. The member is reached as VODM932758.VODM404337 and the enum as
            /// Globals.VODM404337.
            /// </summary>
            VODM404337,
            VODM642200,
            VODM495482,
            VODM777594,
            VODM788192
        }
        public enum VODM942448
        {
            VODM593732,
            VODM819149,
            VODM787155,
            VODM907148,
            VODM882139
        }
        public enum VODM698395
        {
            VODM554705,
            VODM587148,
            VODM543814,
            VODM221043,
            VODM959372
        }
        /// <summary>
        /// These thirteen members have the implicit values 0 through 12, so reordering them shifts
        /// every stored value after the change.
        /// </summary>
        public enum VODM404337
        {
            VODM925593,
            VODM776900,
            VODM451903,
            VODM977023,
            VODM036805,
            VODM457895,
            VODM165762,
            VODM094805,
            VODM332874,
            VODM334443,
            VODM238488,
            VODM901193,
            VODM799310
        }
        /// <summary>
        /// These three members have the implicit values 0, 1 and 2.
        /// </summary>
        public enum VODM366672
        {
            VODM647607,
            VODM202332,
            VODM271705
        }
        /// <summary>
        /// These sixteen members have the implicit values 0 through 15.
        /// </summary>
        public enum VODM288917
        {
            VODM946728,
            VODM716059,
            VODM018895,
            VODM648390,
            VODM878247,
            VODM258600,
            VODM795858,
            VODM199849,
            VODM537905,
            VODM366184,
            VODM951076,
            VODM415411,
            VODM465782,
            VODM422225,
            VODM250146,
            VODM900844
        }
        /// <summary>
        /// These six members have the implicit values 0 through 5.
        /// </summary>
        public enum VODM388880
        {
            VODM615995,
            VODM381345,
            VODM860204,
            VODM148285,
            VODM870524,
            VODM945167
        }
        public enum VODM730658
        {
            VODM508465,
            VODM889060,
            VODM261856,
            VODM592373,
            VODM947349
        }
        public enum VODM146356
        {
            VODM541339,
            VODM391170,
            VODM126306,
            VODM839679,
            VODM468936
        }
        /// <summary>
        /// These thirteen members have the implicit values 0 through 12.
        /// </summary>
        public enum VODM581803
        {
            VODM869568,
            VODM290192,
            VODM065225,
            VODM098236,
            VODM993651,
            VODM432170,
            VODM069701,
            VODM700675,
            VODM861801,
            VODM515494,
            VODM988528,
            VODM124135,
            VODM378014
        }
        public enum VODM097953
        {
            VODM859755,
            VODM467618,
            VODM440797,
            VODM262532,
            VODM963680
        }

        // VODM159177
        public static VODM994283 VODM159177 = null, 
                                    VODM449395 = null,
                                    VODM623942 = null;

        // VODM439913
        public static System.Collections.Generic.List<object> VODM705720 = new List<object>();

        // VODM797956
        public static object[] VODM797956 = new object[10];

        // VODM721568
        // VODM712374
        public static VODM836656 VODM525868 = new VODM836656();

        // VODM591977
        public static VODM666388 VODM490900 = new VODM666388();

        /// <summary>
        /// A single shared instance created during static initialisation. Every caller reaches the
        /// same page list through this field, which is writable and can be replaced.
        /// </summary>
        public static VODM365461 VODM308119 = new VODM365461();

        // VODM933574
        // VODM476804
        public class VODM666250
        {
            private List<VODM675464> m_listCommands;
            /// <summary>
            /// The two overloads differ only by the extra parameter, matching the three- and
            /// four-argument VODM675464 constructors.
            /// </summary>
            public void VODM338732(int nVODM443832, int nCmdId, object objPara) { }
            public void VODM338732(int nVODM443832, int nCmdId, object objPara, object objPara1) { }
            public bool VODM676828() { return true; }
            /// <summary>
            /// The parameters are ref, so the method can write an id, a command id and a parameter
            /// back into the caller's variables in one call.
            /// </summary>
            public void VODM747465(ref int nVODM443832, ref int nCmdId, ref object objPara) { }
            public void VODM747465(ref int nVODM443832, ref int nCmdId, ref object objPara, ref object objPara1) { }
        }

        // VODM991580
        public class VODM675464
        {
            /// <summary>
            /// These fields are set only in the constructor and exposed through getter-only
            /// properties, so a command record cannot change after it is created.
            /// </summary>
            private int m_nVODM443832, m_nCmdId;
            private object m_objPara, m_objPara1;
            /// <summary>
            /// Chains to the four-argument constructor with null as the second parameter.
            /// VODM974308 therefore reads null for any command built this way.
            /// </summary>
            public VODM675464(int nVODM443832, int nCmdId, object objPara)
                : this(nVODM443832, nCmdId, objPara, null)
            {
            }
            public VODM675464(int nVODM443832, int nCmdId, object objPara, object objPara1)
            {
                m_nVODM443832 = nVODM443832;
                m_nCmdId = nCmdId;
                m_objPara = objPara;
                m_objPara1 = objPara1;
            }
            public int VODM443832 { get { return m_nVODM443832; } }
            public int VODM435571 { get { return m_nCmdId; } }
            public object VODM896269 { get { return m_objPara; } }
            public object VODM974308 { get { return m_objPara1; } }
        }

        // VODM476804
        public class VODM688350
        {
            /// <summary>
            /// Four parallel lists whose element types match the four values VODM196425 hands back
            /// through its ref parameters: time, grade, class and message.
            /// </summary>
            private List<DateTime> m_listTimes;
            private List<int> m_listGrades;
            private List<string> m_listClasses, m_listMessages;
            public void VODM904155(int nGrade, string strClass, string strLog) { }
            public bool VODM196425(ref int nGrade, ref string strClass, ref string strMsg, ref DateTime dt) { return true; }
            public bool VODM885083() { return true; }
        }

        // VODM270024
        // VODM988103
        public class VODM015481
        {
            private int m_nValue;
            public int VODM659356 { get; set; }
            /// <summary>
            /// This is a public field, unlike the auto-properties beside it. It starts false, while
            /// VODM075931 starts true.
            /// </summary>
            public bool VODM103603;
            public bool VODM075931 { get; set; } = true;
        }

        // VODM796232
        // VODM877171
        public struct VODM811451
        {
            /// <summary>
            /// The fields are public and the type is a struct. A copy made by assignment, or by
            /// reading from a List indexer, is therefore independent of the original.
            /// </summary>
            public string VODM712473, VODM958589;
            public VODM811451(string strName, string strValue)
            {
                VODM712473 = strName;
                VODM958589 = strValue;
            }
            /// <summary>
            /// Overwrites both fields in place. If called on a value read from a List&lt;T&gt;
            /// indexer or a property, it changes only that temporary copy, so the result must be
            /// stored back into the list.
            /// </summary>
            public void VODM904155(string strName, string strValue)
            {
                VODM712473 = strName;
                VODM958589 = strValue;
            }
        }

        // VODM841319
        public static VODM666250 VODM989488 = new VODM666250();
        /// <summary>
        /// Shared instances created during static initialisation. Any code can reach them through
        /// these writable fields, and assigning a new object replaces it for everyone.
        /// </summary>
        public static VODM688350 VODM975826 = new VODM688350();
        public static VODM015481 VODM236848 = new VODM015481();

        // VODM325199
        public class VODM330246
        {
            public struct VODM157278
            {
                public long VODM133802;
                public string VODM836361, VODM323212;
                public int VODM148341;
                /// <summary>
                /// The first argument goes into VODM836361 and the file name into VODM323212. The
                /// constructor assigns all four fields, so a new record starts with VODM148341 at
                /// 0.
                /// </summary>
                public VODM157278(string VODM387973, string strFileName, long lSize)
                {
                    VODM836361 = VODM387973;
                    VODM323212 = strFileName;
                    VODM133802 = lSize;
                    VODM148341 = 0;
                }
                public void VODM956724(int nPercent) { }
            }
            /// <summary>
            /// The list holds structs, so reading an element yields a copy. Changing a record's
            /// fields means writing the changed copy back to its index.
            /// </summary>
            private List<VODM157278> m_listFiles;
            public void VODM422604(string strFileHash, string strFileName, long lSize) { }
            public bool VODM638492(string strFileHash, int nPercent) { return true; }
            public VODM157278 VODM196425(string strFileHash) { return new VODM157278(); }
            /// <summary>
            /// This overload takes an int where the other takes a string hash. A call with an
            /// integer argument binds here, and a call with a string binds to the hash version.
            /// </summary>
            public VODM157278 VODM196425(int VODM605077) { return new VODM157278(); }
            public int VODM149707(string strFileHash) { return 0; }
            public void VODM660326() { }
            public int VODM996606() { return 0; }
            public int VODM014678() { return 0; }
        }

        // VODM238575
        // VODM319949
        public class VODM365461
        {
            /// <summary>
            /// These four members have the implicit values 0 through 3. The trailing comma after
            /// the last member is legal and adds no member.
            /// </summary>
            public enum VODM546370
            {
                VODM110780,
                VODM408292,
                eDataTypVODM327554,
                VODM815844,
            }
            /// <summary>
            /// These seven members have the implicit values 0 through 6.
            /// </summary>
            public enum VODM669402
            {
                VODM507113,
                eCliFormTypVODM327554,
                VODM268709,
                VODM589192,
                VODM422808,
                VODM114433,
                VODM315035,
            }
            public struct VODM383048
            {
                public int VODM799785, VODM899873, VODM148219;
                /// <summary>
                /// The array is null in a default instance, so callers must allocate it before
                /// indexing into it.
                /// </summary>
                public bool[] VODM826531; 
                public void VODM459524() { }
                public void VODM853308() { }
                public void VODM904155(int nSubId, int nPageIndex, int nDataTypeId) { }
            }
            /// <summary>
            /// As with the file list, elements are struct copies when read and must be reassigned
            /// to persist any change.
            /// </summary>
            private List<VODM383048> m_listPages;
            private void AddPage(int nSubId, int nPageIndex, int nDataTypeId) { }
            public void VODM490157() { }
            public void VODM178049() { }
            public void VODM130083(int nSubId) { }
            /// <summary>
            /// The list is passed by ref, so the method can replace the caller's list reference
            /// entirely, not just add to the list it was given.
            /// </summary>
            public bool VODM203905(int nSubId, ref List<VODM039673> stdtList) { return true; }
            /// <summary>
            /// This private overload also takes a VODM669402 form type, so one subscriber id can be
            /// loaded once for each form type.
            /// </summary>
            private bool LoadFormData(int nSubId, VODM669402 eFormType, ref List<VODM039673> stdtList) { return true; }
        }
    }
    #endregion VODM906633
}
