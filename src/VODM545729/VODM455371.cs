using System;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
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
        private VODM763141 linkedItem;
        private FENNOZA.VODM049852 mode;
        private DateTime timestamp;
        public bool VODM055213;
        public FENNOZA.VODM049852 VODM359776
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.mode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.mode = value;
            }
        }
        public int VODM954984
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.intOption1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.intOption1 = value;
            }
        }
        public int VODM149257
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.intOption2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.intOption2 = value;
            }
        }
        public int VODM077540
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.intOption3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.intOption3 = value;
            }
        }
        public int VODM202945
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.intOption4;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.intOption4 = value;
            }
        }
        public int VODM272596
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.intOption5;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.intOption5 = value;
            }
        }
        public int VODM544448
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.intOption6;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.intOption6 = value;
            }
        }
        public int VODM406245
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.intOption7;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.intOption7 = value;
            }
        }
        public int VODM832805
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.intOption8;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.intOption8 = value;
            }
        }
        public int VODM630856
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.intOption10;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.intOption10 = value;
            }
        }
        public int VODM252100
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.intOption11;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.intOption11 = value;
            }
        }
        public int VODM655520
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.intOption12;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.intOption12 = value;
            }
        }
        public int VODM460413
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.intOption13;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.intOption13 = value;
            }
        }
        public int VODM911567
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.intOption9;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.intOption9 = value;
            }
        }
        public bool VODM629066
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolOption1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolOption1 = value;
            }
        }
        public bool VODM720631
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolOption2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolOption2 = value;
            }
        }
        public bool VODM713427
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolOption3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolOption3 = value;
            }
        }
        public bool VODM828270
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolOption4;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolOption4 = value;
            }
        }
        public bool VODM029385
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolOption5;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolOption5 = value;
            }
        }
        public bool VODM346926
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolOption6;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolOption6 = value;
            }
        }
        public bool VODM897179
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolOption7;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolOption7 = value;
            }
        }
        public bool VODM548060
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolOption8;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolOption8 = value;
            }
        }
        public bool VODM357940
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolOption9;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolOption9 = value;
            }
        }
        public bool VODM649851
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolOption10;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolOption10 = value;
            }
        }
        public bool VODM938741
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolOption11;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolOption11 = value;
            }
        }
        public bool VODM609626
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolOption12;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolOption12 = value;
            }
        }
        public bool VODM845003
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolOption13;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolOption13 = value;
            }
        }
        public bool VODM551004
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolOption14;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolOption14 = value;
            }
        }
        public bool VODM449237
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolOption15;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolOption15 = value;
            }
        }
        public bool VODM686386
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolOption16;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolOption16 = value;
            }
        }
        public bool VODM404999
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolOption17;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolOption17 = value;
            }
        }
        public bool VODM198407
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.boolFlag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.boolFlag = value;
            }
        }
        public bool VODM899096
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }
        public bool VODM440170
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }
        public bool VODM436344
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }
        public bool VODM646676
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }
        public DateTime VODM399621
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.timestamp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.timestamp = value;
            }
        }
        public VODM763141 VODM553884
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.linkedItem;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.linkedItem = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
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
            this.timestamp = DateTime.Now;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VODM897642()
        {
        }
    }
}
namespace VODM545729.Word2CHM
{
    [Serializable]
    public class VODM679817
    {
private VODM679817 parent;
        private string title;
        private string link;
        private string remark;
        private TocNodeList children;
        [XmlIgnore]
        [Browsable(false)]
        public virtual VODM679817 VODM115839
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.parent;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.parent = value;
            }
        }
        [Browsable(false)]
        public int VODM348486
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 1;
            }
        }
        [Browsable(false)]
        public int VODM377667
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 1;
            }
        }
        public string VODM170560
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.title;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.title = value;
            }
        }
        public string VODM120984
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.link;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.link = value;
            }
        }
        public string VODM521976
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.remark;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.remark = value;
            }
        }
        [XmlArray, XmlArrayItem(typeof(VODM679817)), Browsable(false)]
        public TocNodeList VODM415301
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.children;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.children = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return this.title;
        }
    }
}
namespace VODM545729
{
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
        public string VODM323212;
        public bool VODM751532
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.flag1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.flag1 = value;
            }
        }
        public bool VODM230466
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.flag2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.flag2 = value;
            }
        }
        public bool VODM899159
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.flag3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.flag3 = value;
            }
        }
        public bool VODM668776
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.flag4;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.flag4 = value;
            }
        }
        public bool VODM855298
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.flag5;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.flag5 = value;
            }
        }
        public int VODM120716
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.number1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.number1 = value;
            }
        }
        public int VODM906557
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.number2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.number2 = value;
            }
        }
        public int VODM280963
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.number3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.number3 = value;
            }
        }
        public long VODM871536
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.longValue;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.longValue = value;
            }
        }
        public string VODM780463
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.text1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.text1 = value;
            }
        }
        public string VODM190358
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.text2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.text2 = value;
            }
        }
        public string Comment
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.text3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.text3 = value;
            }
        }
        public string VODM143460
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.text4;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.text4 = value;
            }
        }
        public string VmhName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.text5;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.text5 = value;
            }
        }
        public string Folder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.text6;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.text6 = value;
            }
        }
        public string Url
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.text7;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.text7 = value;
            }
        }
        public string LinkName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.text8;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.text8 = value;
            }
        }
        public string HostName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.text9;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.text9 = value;
            }
        }
        public string Title
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.text10;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.text10 = value;
            }
        }
        public string VODM261431
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.fullName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fullName = value;
            }
        }
        public DateTime Timestamp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.createdTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.createdTime = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VODM930521()
        {
            this.flag1 = false;
            this.flag2 = false;
            this.flag3 = false;
            this.flag4 = false;
            this.flag5 = false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VODM930521(string strFullName)
        {
            this.fullName = strFullName;
            this.createdTime = DateTime.Now;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VODM432217(VmhHeader vmh)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int VODM775779(VODM930521 item)
        {
            int num = 0;
            if (this.flag1)
            {
                num = 1;
            }
            return num;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VODM075578(VODM930521 item)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VODM930521 Clone()
        {
            return (VODM930521)this.MemberwiseClone();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VODM864129()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Serialize()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Deserialize(string strCombine)
        {
        }
    }
    public class LinkNote
    {
public string Link;
        public string Rtf;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LinkNote()
        {
            this.Link = "";
            this.Rtf = "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LinkNote(LinkNote item)
        {
            this.Link = item.Link;
            this.Rtf = item.Rtf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LinkNote(string strLink, string strRtf)
        {
            this.Link = strLink;
            this.Rtf = strRtf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Serialize()
        {
            string str;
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
            str = string.Concat("[", text, ",", text2, "]");
            return str;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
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
    public class LinkNoteStore
    {
private List<LinkNote> items;
        public List<LinkNote> Notes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.items;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LinkNoteStore()
        {
            this.items = new List<LinkNote>();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LinkNoteStore(LinkNoteStore vrd)
        {
            this.items = new List<LinkNote>();
            foreach (LinkNote current in vrd.items)
            {
                this.items.Add(new LinkNote(current));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LinkNoteStore(string strvrd)
        {
            List<VmhHeader> list = JsonConvert.DeserializeObject<List<VmhHeader>>(strvrd);
            this.items = new List<LinkNote>();
            foreach (VmhHeader current in list)
            {
                this.items.Add(new LinkNote(current.VODM628603));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Deserialize(string strvrd)
        {
            List<VmhHeader> list = JsonConvert.DeserializeObject<List<VmhHeader>>(strvrd);
            this.items.Clear();
            foreach (VmhHeader current in list)
            {
                this.items.Add(new LinkNote(current.VODM628603));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddNote(string strLink, string strRtf)
        {
            this.items.Add(new LinkNote(strLink, strRtf));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearNotes()
        {
            this.items.Clear();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetNoteCount()
        {
            return this.items.Count;
        }
    }
}
