/*
 * Defines plain data holders and the JSON handling for link notes. An options object gets its
 * default values from its constructor. A tree node keeps a child list that goes into XML and a
 * parent link that does not. A record of flags, numbers and strings can make shallow copies.
 * LinkNote writes a link and its RTF text as a two-element JSON array of VmhHeader entries tagged
 * "1" and "2", and reads them back by tag. LinkNoteStore nests that text: each note's JSON becomes
 * the string value of one VmhHeader in an outer array, so reading a store parses the outer array
 * first and then each inner string.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Principal;
using System.Xml.Serialization;
using System.Web;
using System.ServiceModel;
using System.Management;
using System.Net.NetworkInformation;
using System.Reflection.Emit;
using Newtonsoft.Json;
namespace VODM545729
{
    /// <summary>
    /// Mutable options object in which each read/write property reads or writes one private field
    /// with no checks. Fields the constructor does not set start at zero, false or null.
    /// </summary>
    public class VODM455371
    {
private int intOption1;
        private int intOption2;
        private int intOption3;
        private int intOption4;
        private int intOption5;
        private int intOption6;
        private int intOption7;
        private int intOption8;
        private bool boolFlag;
        private int intOption9;
        private int intOption10;
        private int intOption11;
        private int intOption12;
        private int intOption13;
        private bool boolOption1;
        private bool boolOption2;
        private bool boolOption3;
        private bool boolOption4;
        private bool boolOption5;
        private bool boolOption6;
        private bool boolOption7;
        private bool boolOption8;
        private bool boolOption9;
        private bool boolOption10;
        private bool boolOption11;
        private bool boolOption12;
        private bool boolOption13;
        private bool boolOption14;
        private bool boolOption15;
        private bool boolOption16;
        private bool boolOption17;
        /// <summary>
        /// Not set by the constructor, so VODM553884 returns null until a caller assigns it.
        /// </summary>
        private VODM763141 linkedItem;
        private FENNOZA.VODM049852 mode;
        private DateTime timestamp;
        /// <summary>
        /// Public field with no wrapping property; the constructor sets it to false.
        /// </summary>
        public bool VODM055213;
        public FENNOZA.VODM049852 VODM359776
        {
            get
            {
                return this.mode;
            }
            set
            {
                this.mode = value;
            }
        }
        public int VODM954984
        {
            get
            {
                return this.intOption1;
            }
            set
            {
                this.intOption1 = value;
            }
        }
        public int VODM149257
        {
            get
            {
                return this.intOption2;
            }
            set
            {
                this.intOption2 = value;
            }
        }
        public int VODM077540
        {
            get
            {
                return this.intOption3;
            }
            set
            {
                this.intOption3 = value;
            }
        }
        public int VODM202945
        {
            get
            {
                return this.intOption4;
            }
            set
            {
                this.intOption4 = value;
            }
        }
        public int VODM272596
        {
            get
            {
                return this.intOption5;
            }
            set
            {
                this.intOption5 = value;
            }
        }
        public int VODM544448
        {
            get
            {
                return this.intOption6;
            }
            set
            {
                this.intOption6 = value;
            }
        }
        public int VODM406245
        {
            get
            {
                return this.intOption7;
            }
            set
            {
                this.intOption7 = value;
            }
        }
        public int VODM832805
        {
            get
            {
                return this.intOption8;
            }
            set
            {
                this.intOption8 = value;
            }
        }
        /// <summary>
        /// These four properties wrap intOption10 through intOption13 in order, while intOption9 is
        /// exposed by VODM911567 further down, so a property's position does not follow its field's
        /// number.
        /// </summary>
        public int VODM630856
        {
            get
            {
                return this.intOption10;
            }
            set
            {
                this.intOption10 = value;
            }
        }
        public int VODM252100
        {
            get
            {
                return this.intOption11;
            }
            set
            {
                this.intOption11 = value;
            }
        }
        public int VODM655520
        {
            get
            {
                return this.intOption12;
            }
            set
            {
                this.intOption12 = value;
            }
        }
        public int VODM460413
        {
            get
            {
                return this.intOption13;
            }
            set
            {
                this.intOption13 = value;
            }
        }
        public int VODM911567
        {
            get
            {
                return this.intOption9;
            }
            set
            {
                this.intOption9 = value;
            }
        }
        public bool VODM629066
        {
            get
            {
                return this.boolOption1;
            }
            set
            {
                this.boolOption1 = value;
            }
        }
        public bool VODM720631
        {
            get
            {
                return this.boolOption2;
            }
            set
            {
                this.boolOption2 = value;
            }
        }
        public bool VODM713427
        {
            get
            {
                return this.boolOption3;
            }
            set
            {
                this.boolOption3 = value;
            }
        }
        public bool VODM828270
        {
            get
            {
                return this.boolOption4;
            }
            set
            {
                this.boolOption4 = value;
            }
        }
        public bool VODM029385
        {
            get
            {
                return this.boolOption5;
            }
            set
            {
                this.boolOption5 = value;
            }
        }
        public bool VODM346926
        {
            get
            {
                return this.boolOption6;
            }
            set
            {
                this.boolOption6 = value;
            }
        }
        public bool VODM897179
        {
            get
            {
                return this.boolOption7;
            }
            set
            {
                this.boolOption7 = value;
            }
        }
        public bool VODM548060
        {
            get
            {
                return this.boolOption8;
            }
            set
            {
                this.boolOption8 = value;
            }
        }
        public bool VODM357940
        {
            get
            {
                return this.boolOption9;
            }
            set
            {
                this.boolOption9 = value;
            }
        }
        public bool VODM649851
        {
            get
            {
                return this.boolOption10;
            }
            set
            {
                this.boolOption10 = value;
            }
        }
        public bool VODM938741
        {
            get
            {
                return this.boolOption11;
            }
            set
            {
                this.boolOption11 = value;
            }
        }
        public bool VODM609626
        {
            get
            {
                return this.boolOption12;
            }
            set
            {
                this.boolOption12 = value;
            }
        }
        public bool VODM845003
        {
            get
            {
                return this.boolOption13;
            }
            set
            {
                this.boolOption13 = value;
            }
        }
        public bool VODM551004
        {
            get
            {
                return this.boolOption14;
            }
            set
            {
                this.boolOption14 = value;
            }
        }
        public bool VODM449237
        {
            get
            {
                return this.boolOption15;
            }
            set
            {
                this.boolOption15 = value;
            }
        }
        public bool VODM686386
        {
            get
            {
                return this.boolOption16;
            }
            set
            {
                this.boolOption16 = value;
            }
        }
        public bool VODM404999
        {
            get
            {
                return this.boolOption17;
            }
            set
            {
                this.boolOption17 = value;
            }
        }
        /// <summary>
        /// Wraps boolFlag, which the constructor never sets, so it reads false on a new instance.
        /// </summary>
        public bool VODM198407
        {
            get
            {
                return this.boolFlag;
            }
            set
            {
                this.boolFlag = value;
            }
        }
        /// <summary>
        /// This and the next three properties have no setter and return true whatever the object's
        /// state, so no field assignment changes what they report.
        /// </summary>
        public bool VODM899096
        {
            get
            {
                return true;
            }
        }
        public bool VODM440170
        {
            get
            {
                return true;
            }
        }
        public bool VODM436344
        {
            get
            {
                return true;
            }
        }
        public bool VODM646676
        {
            get
            {
                return true;
            }
        }
        public DateTime VODM399621
        {
            get
            {
                return this.timestamp;
            }
            set
            {
                this.timestamp = value;
            }
        }
        public VODM763141 VODM553884
        {
            get
            {
                return this.linkedItem;
            }
            set
            {
                this.linkedItem = value;
            }
        }
        /// <summary>
        /// intOption13, read through VODM460413, starts at 1000. boolOption1 and boolOption3 to
        /// boolOption5 start false, and boolOption2 and boolOption6 to boolOption17 start true. For
        /// example, VODM629066 reads false and VODM720631 reads true on a new instance.
        /// </summary>
        public VODM455371()
        {
            this.intOption13 = 1000;
            this.boolOption1 = false;
            this.boolOption2 = true;
            this.boolOption3 = false;
            this.boolOption4 = false;
            this.boolOption5 = false;
            this.boolOption6 = true;
            this.boolOption7 = true;
            this.boolOption8 = true;
            this.boolOption9 = true;
            this.boolOption10 = true;
            this.boolOption11 = true;
            this.boolOption12 = true;
            this.boolOption13 = true;
            this.boolOption14 = true;
            this.boolOption15 = true;
            this.boolOption16 = true;
            this.boolOption17 = true;
            this.VODM055213 = false;
            this.mode = FENNOZA.VODM049852.VODM237953;
            // DateTime.Now gives local time, so each instance records when it was constructed, and
            // VODM399621 returns that value until it is overwritten.
            this.timestamp = DateTime.Now;
        }
        public void VODM897642()
        {
        }
    }
}
namespace VODM545729.Word2CHM
{
    /// <summary>
    /// Tree node holding title, link and remark strings, a child list and a back-reference to its
    /// parent. The XML attributes decide what XmlSerializer writes: the children are written and
    /// the parent link is not.
    /// </summary>
    [Serializable]
    public class VODM679817
    {
private VODM679817 parent;
        private string title;
        private string link;
        private string remark;
        private TocNodeList children;
        /// <summary>
        /// A parent already lists this node in its Nodes, so writing the back-reference would lead
        /// back up the tree. After XML loading this link stays null until code sets it again.
        /// Browsable(false) hides it from a PropertyGrid.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual VODM679817 VODM115839
        {
            get
            {
                return this.parent;
            }
            set
            {
                this.parent = value;
            }
        }
        /// <summary>
        /// Constant 1 with no setter and no backing field. XmlSerializer writes only read/write
        /// properties, so this value is not part of the XML.
        /// </summary>
        [Browsable(false)]
        public int VODM348486
        {
            get
            {
                return 1;
            }
        }
        [Browsable(false)]
        public int VODM377667
        {
            get
            {
                return 1;
            }
        }
        public string VODM170560
        {
            get
            {
                return this.title;
            }
            set
            {
                this.title = value;
            }
        }
        public string VODM120984
        {
            get
            {
                return this.link;
            }
            set
            {
                this.link = value;
            }
        }
        public string VODM521976
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
            }
        }
        /// <summary>
        /// XmlArray writes the children inside one wrapper element, with each child as a VODM679817
        /// item. A newly constructed node has a null list, so callers must assign one before adding
        /// children.
        /// </summary>
        [XmlArray, XmlArrayItem(typeof(VODM679817)), Browsable(false)]
        public TocNodeList Nodes
        {
            get
            {
                return this.children;
            }
            set
            {
                this.children = value;
            }
        }
        /// <summary>
        /// Returns the title so that controls which show objects as text display it; the result is
        /// null when no title has been set.
        /// </summary>
        public override string ToString()
        {
            return this.title;
        }
    }
}
namespace VODM545729
{
    /// <summary>
    /// Record of five flags, three ints, a long, ten general strings, a full name and a creation
    /// time. Each property reads or writes its field directly.
    /// </summary>
    public class VODM930521
    {
private bool flag1;
        private bool flag2;
        private bool flag3;
        private bool flag4;
        private bool flag5;
        private int number1;
        private int number2;
        private int number3;
        private long longValue;
        private string text1;
        private string text2;
        private string text3;
        private string text4;
        private string text5;
        private string text6;
        private string text7;
        private string text8;
        private string text9;
        private string text10;
        private string fullName;
        private DateTime createdTime;
        /// <summary>
        /// Public field with no wrapping property; neither constructor sets it, so it starts null.
        /// </summary>
        public string VODM323212;
        public bool VODM751532
        {
            get
            {
                return this.flag1;
            }
            set
            {
                this.flag1 = value;
            }
        }
        public bool VODM230466
        {
            get
            {
                return this.flag2;
            }
            set
            {
                this.flag2 = value;
            }
        }
        public bool VODM899159
        {
            get
            {
                return this.flag3;
            }
            set
            {
                this.flag3 = value;
            }
        }
        public bool VODM668776
        {
            get
            {
                return this.flag4;
            }
            set
            {
                this.flag4 = value;
            }
        }
        public bool VODM855298
        {
            get
            {
                return this.flag5;
            }
            set
            {
                this.flag5 = value;
            }
        }
        public int VODM120716
        {
            get
            {
                return this.number1;
            }
            set
            {
                this.number1 = value;
            }
        }
        public int VODM906557
        {
            get
            {
                return this.number2;
            }
            set
            {
                this.number2 = value;
            }
        }
        public int VODM280963
        {
            get
            {
                return this.number3;
            }
            set
            {
                this.number3 = value;
            }
        }
        public long VODM871536
        {
            get
            {
                return this.longValue;
            }
            set
            {
                this.longValue = value;
            }
        }
        /// <summary>
        /// The string properties from here to Title wrap text1 through text10 in order; for
        /// example, VmhName reads text5 and Url reads text7.
        /// </summary>
        public string VODM780463
        {
            get
            {
                return this.text1;
            }
            set
            {
                this.text1 = value;
            }
        }
        public string VODM190358
        {
            get
            {
                return this.text2;
            }
            set
            {
                this.text2 = value;
            }
        }
        public string Comment
        {
            get
            {
                return this.text3;
            }
            set
            {
                this.text3 = value;
            }
        }
        public string VODM143460
        {
            get
            {
                return this.text4;
            }
            set
            {
                this.text4 = value;
            }
        }
        public string VmhName
        {
            get
            {
                return this.text5;
            }
            set
            {
                this.text5 = value;
            }
        }
        public string Folder
        {
            get
            {
                return this.text6;
            }
            set
            {
                this.text6 = value;
            }
        }
        public string Url
        {
            get
            {
                return this.text7;
            }
            set
            {
                this.text7 = value;
            }
        }
        public string LinkName
        {
            get
            {
                return this.text8;
            }
            set
            {
                this.text8 = value;
            }
        }
        public string HostName
        {
            get
            {
                return this.text9;
            }
            set
            {
                this.text9 = value;
            }
        }
        public string Title
        {
            get
            {
                return this.text10;
            }
            set
            {
                this.text10 = value;
            }
        }
        public string VODM261431
        {
            get
            {
                return this.fullName;
            }
            set
            {
                this.fullName = value;
            }
        }
        public DateTime Timestamp
        {
            get
            {
                return this.createdTime;
            }
            set
            {
                this.createdTime = value;
            }
        }
        /// <summary>
        /// Assigns false to all five flags, which already hold false by default. fullName stays
        /// null and createdTime stays DateTime.MinValue.
        /// </summary>
        public VODM930521()
        {
            this.flag1 = false;
            this.flag2 = false;
            this.flag3 = false;
            this.flag4 = false;
            this.flag5 = false;
        }
        /// <summary>
        /// Stores the name and stamps the current local time. Flags, numbers and other strings keep
        /// their defaults of false, 0 and null.
        /// </summary>
        public VODM930521(string strFullName)
        {
            this.fullName = strFullName;
            this.createdTime = DateTime.Now;
        }
        public void VODM432217(VmhHeader vmh)
        {
        }
        /// <summary>
        /// Returns 1 when flag1 is set and 0 otherwise. The argument is not read, so only this
        /// instance decides the result; for example, flag1 true gives 1.
        /// </summary>
        public int VODM775779(VODM930521 item)
        {
            int num = 0;
            if (this.flag1)
            {
                num = 1;
            }
            return num;
        }
        public void VODM075578(VODM930521 item)
        {
        }
        /// <summary>
        /// MemberwiseClone copies every field into a new object. All fields are value types or
        /// immutable strings, so reassigning a field on the copy leaves the original unchanged.
        /// </summary>
        public VODM930521 Clone()
        {
            return (VODM930521)this.MemberwiseClone();
        }
        public bool VODM864129()
        {
            return true;
        }
        public string Serialize()
        {
            return null;
        }
        public void Deserialize(string strCombine)
        {
        }
    }
    /// <summary>
    /// A link paired with its RTF text. Both are stored in JSON as VmhHeader entries, where
    /// VODM265397 holds the tag ("1" for the link, "2" for the RTF) and VODM628603 holds the value.
    /// </summary>
    public class LinkNote
    {
public string Link;
        public string Rtf;
        /// <summary>
        /// Empty strings rather than null, so FindRtf comparisons and serialization work on a note
        /// built this way.
        /// </summary>
        public LinkNote()
        {
            this.Link = "";
            this.Rtf = "";
        }
        /// <summary>
        /// Reads a JSON array of VmhHeader entries by tag and ignores other tags; a later entry
        /// with the same tag overwrites an earlier one. Nothing is initialized first, so an absent
        /// tag leaves its field null. For example, an array with only a "1" entry for "a.htm" gives
        /// Link "a.htm" and Rtf null.
        /// </summary>
        public LinkNote(string strvrdi)
        {
            List<VmhHeader> list = JsonConvert.DeserializeObject<List<VmhHeader>>(strvrdi);
            foreach (VmhHeader entry in list)
            {
                if (entry.VODM265397 == "1")
                    this.Link = entry.VODM628603;
                else if (entry.VODM265397 == "2")
                    this.Rtf = entry.VODM628603;
            }
        }
        /// <summary>
        /// Copies both string references; strings are immutable, so the two notes can be changed
        /// independently afterwards.
        /// </summary>
        public LinkNote(LinkNote item)
        {
            this.Link = item.Link;
            this.Rtf = item.Rtf;
        }
        public LinkNote(string strLink, string strRtf)
        {
            this.Link = strLink;
            this.Rtf = strRtf;
        }
        /// <summary>
        /// Always emits exactly two entries, even for empty or null values. For example, Link
        /// "a.htm" and Rtf "" give an array whose first object is tagged "1" carrying "a.htm" and
        /// whose second is tagged "2" carrying "". Each object is serialized on its own.
        /// </summary>
        public string Serialize()
        {
            string text = JsonConvert.SerializeObject(new VmhHeader()
            {
                VODM265397 = "1",
                VODM628603 = this.Link
            });
            string text2 = JsonConvert.SerializeObject(new VmhHeader
            {
                VODM265397 = "2",
                VODM628603 = this.Rtf
            });
            // Each part is already a complete JSON object, so wrapping them in brackets with a
            // comma produces a valid array that the string constructor and Deserialize can read.
            return string.Concat("[", text, ",", text2, "]");
        }
        /// <summary>
        /// Resets both fields before reading, so a tag missing from the input yields "" instead of
        /// keeping the previous value. Unknown tags are ignored, and a repeated tag keeps its last
        /// value.
        /// </summary>
        public void Deserialize(string strvrdi)
        {
            this.Link = "";
            this.Rtf = "";
            List<VmhHeader> list = JsonConvert.DeserializeObject<List<VmhHeader>>(strvrdi);
            foreach (VmhHeader entry in list)
            {
                if (entry.VODM265397 == "1")
                    this.Link = entry.VODM628603;
                else if (entry.VODM265397 == "2")
                    this.Rtf = entry.VODM628603;
            }
        }
    }
    /// <summary>
    /// Ordered collection of notes. Notes returns the live list itself, so changes made through it
    /// change the store.
    /// </summary>
    public class LinkNoteStore
    {
private List<LinkNote> items;
        public List<LinkNote> Notes
        {
            get
            {
                return this.items;
            }
        }
        public LinkNoteStore()
        {
            this.items = new List<LinkNote>();
        }
        /// <summary>
        /// Builds a new LinkNote for each entry, so the two stores share no note objects.
        /// </summary>
        public LinkNoteStore(LinkNoteStore vrd)
        {
            this.items = new List<LinkNote>();
            foreach (LinkNote current in vrd.items)
            {
                this.items.Add(new LinkNote(current));
            }
        }
        /// <summary>
        /// Each outer entry's VODM628603 holds a whole LinkNote JSON array as a string, which is
        /// handed to LinkNote's string constructor. The outer entries' tag field is not read.
        /// </summary>
        public LinkNoteStore(string strvrd)
        {
            List<VmhHeader> list = JsonConvert.DeserializeObject<List<VmhHeader>>(strvrd);
            this.items = new List<LinkNote>();
            foreach (VmhHeader current in list)
            {
                this.items.Add(new LinkNote(current.VODM628603));
            }
        }
        /// <summary>
        /// Each note's JSON text becomes a string value, so JsonConvert escapes its quotes. For
        /// example, two notes give an outer two-element array whose string values each hold a
        /// two-element inner array. The tag field of the outer entries is left unset.
        /// </summary>
        public string Serialize()
        {
            List<VmhHeader> list = new List<VmhHeader>();
            foreach (LinkNote current in this.items)
            {
                VmhHeader item = new VmhHeader
                {
					VODM628603 = current.Serialize()
				};
                list.Add(item);
            }
            return JsonConvert.SerializeObject(list);
        }
        /// <summary>
        /// Parses before clearing, so if parsing throws the existing notes stay in place. When
        /// parsing succeeds, all contents are replaced in the input's order.
        /// </summary>
        public void Deserialize(string strvrd)
        {
            List<VmhHeader> list = JsonConvert.DeserializeObject<List<VmhHeader>>(strvrd);
            this.items.Clear();
            foreach (VmhHeader current in list)
            {
                this.items.Add(new LinkNote(current.VODM628603));
            }
        }
        /// <summary>
        /// Linear scan with case-sensitive ordinal string equality; the first match wins, and the
        /// result is "" when no note matches. For example, with notes ("a","x") and ("a","y"),
        /// FindRtf("a") returns "x".
        /// </summary>
        public string FindRtf(string strLink)
        {
            string text = "";
            foreach (LinkNote current in this.items)
            {
                if (current.Link == strLink)
                {
                    text = current.Rtf;
                    break;
                }
            }
            return text;
        }
        /// <summary>
        /// Appends without checking for an existing link, so a duplicate link is stored but FindRtf
        /// returns only the earliest one.
        /// </summary>
        public void AddNote(string strLink, string strRtf)
        {
            this.items.Add(new LinkNote(strLink, strRtf));
        }
        public void ClearNotes()
        {
            this.items.Clear();
        }
        public int GetNoteCount()
        {
            return this.items.Count;
        }
    }
}
