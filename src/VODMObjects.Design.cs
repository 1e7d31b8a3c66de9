using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel.Design;
using Microsoft.VisualBasic;
using VODM929925 = VODM545729.VODM607533;

namespace VODM545729
{
	public class VODM304477
	{
		#region defs

		private int headerSize;

		private FENNOZA.VODM470887 headerIndex;

		private int loadUrlOffset;

		private long codeOffset;

		private string title;

		private string rootUrl;

		private string vmhName;

		private string folder;

		private string url;

		private string linkName;

		private string description;

		private string comment;

		private string displayName;

		private string hostName;

		private string generatedId;

		private DateTime checkedTime;

		public string VODM553218;

		public string VODM789516;

		public VODM388776 VODM195450;

		public List<VODM461080> VODM263679;

		#endregion
		
		#region Свойства

		public FENNOZA.VODM470887 VODM592340
		{
			get;
			set;
		}

		public int VODM617423
		{
			get
			{
				return this.headerIndex.VODM360558();
			}
			set
			{
				this.headerIndex.VODM004595(value);
			}
		}

		public long VODM871536
		{
			get
			{
				return this.headerIndex.VODM973539();
			}
			set
			{
				this.headerIndex.VODM652429(value);
			}
		}

		public string VODM929592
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

		public string VODM297135
		{
			get
			{
				return this.rootUrl;
			}
			set
			{
				this.GetRootUrl();
				if (this.rootUrl != value && value.Length > 250)
				{
					throw new NotSupportedException("The length of the value in RootUrlType too long");
				}
				this.rootUrl = value;
			}
		}

		public string VODM545405
		{
			get
			{
				return this.vmhName;
			}
			set
			{
				this.vmhName = value;
			}
		}

		public string VODM162873
		{
			get
			{
				return this.folder;
			}
			set
			{
				this.folder = value;
			}
		}

		public string VODM696158
		{
			get
			{
				return this.url.TrimEnd(new char[]
				{
					'/'
				});
			}
			set
			{
				this.GetRootUrl();
				DateTime value2 = this.checkedTime;
				if (!string.IsNullOrEmpty(this.rootUrl))
				{
					value = value.Replace("%", "%25");
					value = value.Replace(" ", "%20");
					if (value.IndexOf(this.rootUrl, StringComparison.CurrentCultureIgnoreCase) == 0 && value.Length > this.rootUrl.Length)
					{
						int num = ((!this.rootUrl.EndsWith("/") && !this.rootUrl.EndsWith(VODM334335.VODM973756)) ? (this.rootUrl.Length + 1) : this.rootUrl.Length);
						value = value.Substring(num, value.Length - num);
					}
				}
				if (this.url != value)
				{
					value2 = DateTime.MinValue;
				}
				this.url = value.TrimStart(new char[]
				{
					'/'
				});
				this.checkedTime = value2;
			}
		}

		public string VODM047459
		{
			get
			{
				return this.linkName;
			}
			set
			{
				this.linkName = VODM304477.VODM272378(value);
			}
		}

		public string VODM260448
		{
			get
			{
				if (this.linkName.Length > 0)
				{
					return this.linkName;
				}
				return this.displayName;
			}
			set
			{
				this.displayName = value;
			}
		}

		public string VODM410433
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		public string VODM697827
		{
			get
			{
				return this.comment;
			}
			set
			{
				this.comment = value;
			}
		}

		public string VODM604568
		{
			get
			{
				return this.hostName;
			}
			set
			{
				this.hostName = value;
			}
		}

		public DateTime VODM954734
		{
			get
			{
				return this.checkedTime;
			}
			set
			{
				this.checkedTime = value;
			}
		}

		// key and value of a header used as a JSON entry by the note store (VODM063720, VODM157008)
		public string VODM265397 { get; set; }

		public string VODM628603 { get; set; }

		#endregion
		#region Инициализация методов

		public VODM304477()
		{
			this.InitializeMembers();
			this.title = "";
		}

		public VODM304477(string strServer, int port)
		{
			this.InitializeMembers();
			this.title = "";
			this.SetHostName(strServer);
			this.hostName += ":" + port;
		}

		public VODM304477(string strHelpInstance, int nPort, string strTopicName = "")
		{
			this.InitializeMembers();
			this.title = "";
			string[] array = strHelpInstance.ToString().Split(new string[]
			{
				VODM334335.VODM426213,
				VODM334335.VODM973756
			}, StringSplitOptions.RemoveEmptyEntries);
			if (array != null && array.Length >= 3)
			{
				this.hostName = array[0].ToString();
				this.linkName = array[1];
				this.displayName = array[2];
				if (array.Length >= 4)
				{
					this.title = array[3];
				}
			}
		}

		public VODM304477(VODM304477 vheader, bool bClone = false)
		{
			this.InitializeMembers();
			if (vheader.VODM592340 == null)
			{
			}
			else if (vheader.VODM617423 == 221)
			{
				this.VODM592340 = VODM941980.VODM943899() as VODM490591;
			}
			else
			{
				this.VODM592340 = VODM941980.VODM943899() as VODM461775;
				this.VODM592340.VODM437200(vheader.VODM617423);
				this.VODM592340.VODM898810(vheader.VODM871536);
			}
			if (bClone)
			{
				if (vheader.VODM929592 != null)
				{
					this.VODM929592 = vheader.VODM929592;
				}
				this.VODM617423 = vheader.VODM617423;
				this.VODM871536 = vheader.VODM871536;
				this.VODM297135 = vheader.VODM297135;
				this.VODM545405 = vheader.VODM545405;
				this.VODM162873 = vheader.VODM162873;
				this.url = vheader.url;
				this.SetLinkName(vheader.VODM047459);
				this.VODM410433 = vheader.VODM410433;
				this.VODM697827 = vheader.VODM697827;
				this.VODM604568 = vheader.VODM604568;
				this.VODM954734 = vheader.VODM954734;
				this.VODM260448 = vheader.displayName;
			}
		}

		public VODM304477(VODM164238 vheader)
		{
			this.InitializeMembers();
			this.VODM592340 = VODM941980.VODM943899();
			this.VODM617423 = 4;
			this.VODM871536 = 64L;
			this.VODM929592 = vheader.VODM929592;
			this.VODM696158 = vheader.VODM696158 ?? "";
			this.rootUrl = vheader.VODM297135 ?? "";
			this.VODM162873 = vheader.VODM162873;
			this.VODM545405 = vheader.VODM545405;
			this.SetLinkName(vheader.VODM047459 ?? "");
			this.displayName = vheader.VODM260448 ?? "";
			this.VODM410433 = vheader.VODM410433 ?? "";
			this.VODM697827 = vheader.VODM697827 ?? "";
			this.SetHostName(vheader.VODM604568);
			this.VODM954734 = vheader.VODM954734;
			if (vheader.VODM195450 != null)
			{
				this.VODM195450 = new VODM388776(vheader.VODM195450);
			}
			for (int i = 0; vheader.VODM678838 != null && i < vheader.VODM678838.Count; i++)
			{
				this.VODM263679.Add(new VODM461080(vheader.VODM678838[i], i));
			}
			if (string.IsNullOrEmpty(this.rootUrl))
			{
				this.VODM162873 = this.VODM696158.Replace("/", "\\");
			}
			else
			{
				int startIndex = ((!this.rootUrl.EndsWith("/")) ? (this.rootUrl.Length + 1) : this.rootUrl.Length);
				if (!this.VODM696158.EndsWith("/") && this.VODM696158.Length > startIndex)
				{
					string vODM = this.VODM696158;
					if (vODM.EndsWith("."))
					{
						vODM = vODM.Remove(vODM.Length - 1, 1);
					}
					this.VODM162873 = vODM.Substring(startIndex, vODM.Length - startIndex).Replace("/", "\\") + "\\";
				}
			}
		}

		private void InitializeMembers()
		{
			this.headerIndex = new VODM461773();
			this.VODM592340 = null;
			this.title = null;
			this.hostName = VODM334335.VODM426213;
			this.linkName = "";
			this.rootUrl = "";
			this.displayName = "";
			this.description = "";
			this.comment = "";
			this.url = "";
			this.VODM553218 = "VODM480748";
			this.VODM789516 = "VODM480748";
			this.VODM195450 = new VODM388776();
			this.checkedTime = DateTime.Now;
			this.VODM263679 = new List<VODM461080>();
			this.generatedId = VODM335786.VODM508589();
		}

		#endregion
		#region Приватные методы
		/// <summary>
		/// Проверяет внутренний индекс шапки, что она является простой, а не расширенной
		/// </summary>
		private void CheckSimpleHeader()
		{
			if (this.VODM592340 == null)
			{
				throw new Exception("VodmHeaderIndex is null");
			}
			if (this.VODM617423 == 221)
			{
				throw new Exception("The IndexChiper is not a simple header");
			}
		}
		private void EnsureRootFolder()
		{
			if (string.IsNullOrEmpty(this.rootUrl))
			{
				this.rootUrl = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			}
			if (!this.rootUrl.EndsWith(VODM334335.VODM973756))
			{
				this.rootUrl += "\\";
			}
		}

		private string GetRootUrl()
		{
			if (string.IsNullOrEmpty(this.rootUrl))
			{
				return this.rootUrl;
			}
			this.EnsureRootFolder();
			return this.rootUrl;
		}

		private void SetLinkName(string value)
		{
			this.linkName = value;
		}

		private void SetHostName(string value)
		{
			this.hostName = value;
			if (this.hostName == null)
			{
				this.hostName = VODM334335.VODM426213;
			}
		}
		#endregion
		#region Публичные статические методы

		public static string VODM272378(string strLinkString)
		{
			string text = strLinkString;
			text = text.Replace("%", "%25");
			text = text.Replace(" ", "%20");
			text = text.Replace("'", "%27");
			text = text.Replace("(", "%28");
			text = text.Replace(")", "%29");
			return text.Replace(";", "%3B");
		}
		#endregion
		#region Публичные методы

		public int VODM961563()
		{
			int result = 0;
			if (this.VODM592340 != null && this.VODM592340.VODM618071() != 221)
			{
				result = this.VODM592340.VODM360558();
			}
			return result;
		}

		public int VODM917093()
		{
			return this.loadUrlOffset;
		}

		public int VODM437384()
		{
			return this.headerSize;
		}

		public int VODM264358()
		{
			return this.VODM263679.Count;
		}

		public int VODM023034()
		{
			for (int num = 0; num < 64 && num < this.VODM263679.Count; num++)
			{
				if (this.VODM263679[num].VODM554300)
				{
					return num;
				}
			}
			return 0;
		}

		public VODM461080 VODM951925()
		{
			if (this.VODM263679.Count <= 64)
			{
				return null;
			}
			return this.VODM263679[64];
		}

		public VODM461080 VODM507655()
		{
			if (this.VODM263679.Count <= 10)
			{
				return null;
			}
			return this.VODM263679[10];
		}

		public VODM461080 VODM340248()
		{
			if (this.VODM263679.Count <= 1)
			{
				return null;
			}
			return this.VODM263679[1];
		}

		public VODM461080 VODM941507()
		{
			if (this.VODM263679.Count <= 13)
			{
				return null;
			}
			return this.VODM263679[13];
		}

		public bool VODM825175()
		{
			if (this.VODM263679.Count <= 16)
			{
				throw new Exception(MA6xlN40TZUv0QneQ.iba1VhiidXo7C(36784));
			}
			return true;
		}

		public bool VODM649851()
		{
			if (this.VODM263679.Count <= 21)
			{
				throw new Exception(KARjiQ3TNVw8.oXkARuGi3RQ6V(33043));
			}
			return true;
		}

		public void VODM726682(VODM455371 vpd)
		{
			if (this.VODM263679.Count <= 31)
			{
				throw new Exception(NyqAV0ztcFr5.BDMAVQ7KRE9(27932));
			}
		}

		public bool VODM097107()
		{
			if (this.VODM263679.Count <= 22)
			{
				throw new Exception(MA6xlN40TZUv0QneQ.iba1VhiidXo7C(24580));
			}
			return true;
		}

		public bool VODM257128()
		{
			if (this.VODM263679.Count <= 17)
			{
				throw new Exception(NyqAV0ztcFr5.BDMAVQ7KRE9(27932));
			}
			return true;
		}

		public bool VODM950476()
		{
			return true;
		}

		public void VODM265611(bool bRepeat)
		{
			if (this.VODM263679.Count <= 18)
			{
				throw new Exception(KARjiQ3TNVw8.oXkARuGi3RQ6V(38718));
			}
		}

		public void VODM811327(bool bAutoplay)
		{
		}

		public int VODM925778()
		{
			int result = 0;
			for (int i = 0; i < this.VODM263679.Count; i++)
			{
				if (this.VODM263679[i].VODM554300)
				{
					result = i;
					break;
				}
			}
			return result;
		}

		public int VODM331632(string strLinkFind)
		{
			if (this.VODM263679 == null || this.VODM263679.Count == 0)
			{
				return -1;
			}
			int num = 0;
			int num2 = -1;
			int num3 = Math.Abs(strLinkFind.Length - (this.VODM263679[num].VODM829547?.Length ?? 0));
			do
			{
				if (this.VODM263679[num].VODM829547?.IndexOf(strLinkFind, StringComparison.CurrentCultureIgnoreCase) >= 0)
				{
					List<VODM607533> list = new List<VODM607533>();
					list.Add(this.VODM263679[num].VODM090427);
					int k = num;
					while (this.VODM263679[k].VODM652987 > 0 && list.Count <= this.VODM263679.Count && this.VODM263679.Count > (int)this.VODM263679[k].VODM652987)
					{
						list.Add(this.VODM263679[(int)this.VODM263679[k].VODM652987].VODM525803);
						k = (int)this.VODM263679[k].VODM652987;
					}
					if (this.VODM263679[k].VODM652987 < 0L)
					{
						MessageBox.Show(WaVSfnDoSf7l.IdzIbTkz32pqK(8568) + this.VODM263679[k].VODM090427?.VODM396360);
					}
					if (list.Count > 0)
					{
						list.Sort(VODM304477.CompareByLinkLength);
						for (int i = 0; i < list.Count; i++)
						{
							if (i != 0)
							{
								break;
							}
							if (list[i] != null && list[i].VODM260381 == strLinkFind)
							{
								if (num2 == -1 || num3 < Math.Abs(this.VODM263679[num].VODM829547.Length - strLinkFind.Length))
								{
									num2 = num;
								}
							}
						}
					}
				}
				num++;
				if (num2 != -1)
				{
					break;
				}
			}
			while (num < this.VODM263679.Count);
			return num2;
		}

		private static int CompareByLinkLength(VODM607533 a, VODM607533 b)
		{
			return (b?.VODM260381?.Length ?? -1) - (a?.VODM260381?.Length ?? -1);
		}

		public List<VODM607533> VODM150024(string strLinkFind)
		{
			if (this.VODM263679 == null || this.VODM263679.Count == 0)
			{
				return null;
			}
			int num = 0;
			int num2 = -1;
			List<VODM607533> lST = null;
			for (; num < this.VODM263679.Count; num++)
			{
				if (!(this.VODM263679[num].VODM829547?.IndexOf(strLinkFind, StringComparison.CurrentCultureIgnoreCase) >= 0))
				{
					continue;
				}
				lST = new List<VODM607533>();
				lST.Add(this.VODM263679[num].VODM090427);
				while (this.VODM263679[num].VODM652987 > 0 && lST.Count <= this.VODM263679.Count && this.VODM263679.Count > (int)this.VODM263679[num].VODM652987)
				{
					lST.Add(this.VODM263679[(int)this.VODM263679[num].VODM652987].VODM525803);
					num = (int)this.VODM263679[num].VODM652987;
				}
				lST.Sort(VODM304477.CompareByLinkLength);
				int num4 = strLinkFind.Length + VODM334335.VODM426213.PadLeft(Math.Max(0, 100 - strLinkFind.Length)).Length;
				int num5 = 0;
				while (num5 < lST.Count && lST[num5] != null && lST[num5].VODM260381 != null && lST[num5].VODM260381.Length > num4)
				{
					num5++;
				}
				if (num5 > 0)
				{
					lST.RemoveRange(0, num5);
				}
				num2 = num;
				break;
			}
			if (num2 < 0)
			{
				return null;
			}
			return lST;
		}

		public VODM461080 VODM029726(string strLinkFind, int nTitleLinkPosition = 0)
		{
			if (strLinkFind == null)
			{
				throw new ArgumentNullException(WaVSfnDoSf7l.IdzIbTkz32pqK(31156));
			}
			if (strLinkFind == "")
			{
				throw new ArgumentException(KARjiQ3TNVw8.oXkARuGi3RQ6V(10718));
			}
			int num = this.VODM331632(strLinkFind);
			if (num != -1)
			{
				return this.VODM263679[num];
			}
			return null;
		}
		public string VODM217513()
		{
			string text = this.title + "\0";
			text += this.linkName + "\0";
			return text + this.displayName + "\0";
		}

		public void VODM759846(string strFindedHead)
		{
			char[] value = "\0".ToCharArray();
			string[] array = strFindedHead.ToString().Split(value, StringSplitOptions.None);
			if (array != null && array.Length >= 3)
			{
				this.title = array[0].ToString() ?? "";
				this.linkName = array[1];
				this.displayName = array[2];
			}
		}

		public void VODM546838(string strHeadTitle)
		{
			char[] value = "\0".ToCharArray();
			string[] array = strHeadTitle.ToString().Split(value, StringSplitOptions.None);
			if (array != null && array.Length >= 3)
			{
				this.title = array[0].ToString() ?? "";
				this.linkName = "";
				this.displayName = "";
			}
			this.VODM592340 = null;
		}

		public void VODM662245()
		{
			if (this.VODM263679 != null && this.VODM263679.Count >= 64)
			{
				VODM221617.VODM303957(this.VODM263679, false);
			}
		}

		public List<VODM607533> VODM880271()
		{
			return (from link in this.VODM263679
				select link.VODM090427).ToList<VODM607533>();
		}

		public void VODM646094(List<VODM607533> lst)
		{
			for (int i = 0; i < this.VODM263679.Count; i++)
			{
				this.VODM263679[i].VODM090427 = lst[i];
			}
		}

		public Point VODM224815(string strLinkFind)
		{
			int num = this.VODM331632(strLinkFind);
			if (num != -1)
			{
				return this.VODM263679[num].VODM090427.VODM479557;
			}
			return new Point(-1, -1);
		}

		public string VODM511007(int nIndex)
		{
			if (this.VODM263679.Count <= nIndex)
			{
				return null;
			}
			return this.VODM263679[nIndex].VODM217513();
		}
		#endregion
	}
	public class VODM461080
	{
		private int firstLength;

		private long parentOffset;

		private int secondLength;

		private int thirdLength;

		private int fourthLength;

		private string folder;

		private string linkType;

		private string rootUrl;

		private string url;

		private string sourceLink;

		private string vmhName;

		private string mediaName;

		private string linkParameter;

		private DateTime created;

		private string linkTarget;

		private string link;

		private string searchText;

		private string alternateLink;

		private VODM929925 linkInfo;

		public int VODM459856;

		#region Свойства
		public int VODM030049
		{
			get
			{
				return this.firstLength;
			}
			set
			{
				this.firstLength = value;
			}
		}

		public int VODM558729
		{
			get
			{
				return this.secondLength;
			}
			set
			{
				this.secondLength = value;
			}
		}

		public int VODM489510
		{
			get
			{
				return this.thirdLength;
			}
			set
			{
				this.thirdLength = value;
			}
		}

		public int VODM755198
		{
			get
			{
				return this.fourthLength;
			}
			set
			{
				this.fourthLength = value;
			}
		}

		public string VODM162873
		{
			get
			{
				return this.folder;
			}
			set
			{
				this.folder = value;
			}
		}

		public string VODM297135
		{
			get
			{
				return this.rootUrl;
			}
			set
			{
				this.rootUrl = value;
			}
		}

		public string VODM696158
		{
			get
			{
				return this.url;
			}
			set
			{
				this.url = value;
			}
		}

		public string VODM545405
		{
			get
			{
				return this.vmhName;
			}
			set
			{
				this.vmhName = value;
			}
		}

		public string VODM047459
		{
			get
			{
				return this.mediaName;
			}
			set
			{
				this.mediaName = value;
			}
		}

		public string VODM461754
		{
			get
			{
				return this.linkType;
			}
			set
			{
				this.linkType = value;
			}
		}

		public string VODM981054
		{
			get
			{
				return this.linkParameter;
			}
			set
			{
				this.linkParameter = value;
			}
		}

		public string VODM831155
		{
			get
			{
				return this.sourceLink;
			}
			set
			{
				this.sourceLink = value;
			}
		}

		public DateTime VODM954734
		{
			get
			{
				return this.created;
			}
			set
			{
				this.created = value;
			}
		}

		public string VODM120108
		{
			get
			{
				return this.linkTarget;
			}
			set
			{
				this.linkTarget = value;
			}
		}

		public string VODM374201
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

		public string VODM829547
		{
			get
			{
				return this.searchText;
			}
			set
			{
				this.searchText = value;
			}
		}

		public string VODM957137
		{
			get
			{
				return this.alternateLink;
			}
			set
			{
				this.alternateLink = value;
			}
		}

		public VODM929925 VODM090427
		{
			get
			{
				return this.linkInfo;
			}
			set
			{
				this.linkInfo = value;
			}
		}

		public long VODM652987
		{
			get
			{
				return this.parentOffset;
			}
			set
			{
				this.parentOffset = value;
			}
		}

		public VODM607533 VODM525803
		{
			get
			{
				VODM607533 vODM = VODM598635.VODM924186(3);
				vODM.VODM260381 = this.alternateLink;
				vODM.VODM374201 = this.VODM374201;
				return vODM;
			}
		}

		public bool VODM554300
		{
			get
			{
				return false;
			}
		}

		#endregion
		#region Инициализация методов

		public VODM461080(VODM860678 vhi31, int nIndex)
		{
			this.VODM030049 = vhi31.VODM030049;
			this.VODM558729 = vhi31.VODM558729;
			this.VODM489510 = vhi31.VODM489510;
			this.VODM755198 = vhi31.VODM755198;
			this.VODM162873 = vhi31.VODM162873;
			this.VODM297135 = vhi31.VODM297135;
			this.VODM696158 = vhi31.VODM696158;
			this.VODM545405 = vhi31.VODM545405;
			this.VODM047459 = vhi31.VODM047459;
			this.VODM461754 = vhi31.VODM461754 ?? "";
			this.VODM981054 = vhi31.VODM981054 ?? "";
			this.VODM831155 = vhi31.VODM831155;
			this.VODM954734 = vhi31.VODM954734;
			this.VODM120108 = "";
			this.VODM374201 = vhi31.VODM374201 ?? "";
			this.VODM829547 = vhi31.VODM829547;
			this.VODM957137 = vhi31.VODM957137;
			this.VODM652987 = vhi31.VODM652987;
			this.VODM459856 = nIndex;
		}

		public VODM461080() : this(0, "", "", 0L, "")
		{
			this.VODM459856 = -1;
		}

		public VODM461080(int nLen, string strVmhName, string strMediaName, long loffset, string strLink)
		{
			this.VODM459856 = -1;
			this.VODM030049 = nLen;
			this.VODM558729 = nLen;
			this.VODM489510 = nLen;
			this.VODM755198 = nLen;
			this.VODM162873 = "";
			this.VODM297135 = "";
			this.VODM696158 = "";
			this.VODM545405 = strVmhName;
			this.VODM047459 = strMediaName;
			this.VODM461754 = "";
			this.VODM981054 = "";
			this.VODM120108 = "";
			this.VODM374201 = strLink;
			this.VODM829547 = strLink;
			this.VODM957137 = "";
			this.VODM831155 = strLink;
			this.VODM954734 = DateTime.Now;
			this.VODM652987 = loffset;
		}

		#endregion
		#region Публичные методы

		public string VODM217513()
		{
			string text = "";
			string text2 = this.VODM374201.Replace("@t", "");
			string text3 = (string.IsNullOrEmpty(this.alternateLink) ? text2 : this.alternateLink);
			VODM042076 vODM = new VODM042076();
			VODM688074 vODM2 = vODM.VODM881718(text3, out var _);
			if (this.VODM461754.Length == 0)
			{
				this.VODM461754 = Interaction.IIf(vODM2 == VODM688074.VODM645631, vODM.VODM353958(), vODM.VODM534150()).ToString();
			}
			if (this.VODM981054.Length == 0 && vODM2 == VODM688074.VODM156768)
			{
				this.VODM981054 = vODM.VODM557765();
			}
			if (this.VODM120108.Length == 0)
			{
				if (vODM2 == VODM688074.VODM645631)
				{
					this.VODM120108 = text2;
				}
				if (vODM2 == VODM688074.VODM156768)
				{
					this.VODM120108 = text2;
				}
				if (VODM334335.VODM025297 == vODM2)
				{
					this.VODM120108 = text2;
				}
				if (VODM334335.VODM337060 == vODM2)
				{
					this.VODM120108 = text2;
				}
				if (this.VODM120108.IndexOf("#", StringComparison.CurrentCultureIgnoreCase) == 0)
				{
					this.VODM120108 = this.VODM120108.Remove(0, this.VODM120108.LastIndexOf("#", StringComparison.CurrentCultureIgnoreCase) + 1);
				}
			}
			if (this.VODM461754.Length != 0)
			{
				text += WaVSfnDoSf7l.IdzIbTkz32pqK(29939) + this.VODM461754;
			}
			if (this.VODM981054.Length != 0)
			{
				if (text.Length != 0)
				{
					text += KARjiQ3TNVw8.oXkARuGi3RQ6V(1132);
				}
				text = text + NyqAV0ztcFr5.BDMAVQ7KRE9(26286) + this.VODM981054;
			}
			if (this.VODM120108.Length != 0)
			{
				if (text.Length != 0)
				{
					text += KARjiQ3TNVw8.oXkARuGi3RQ6V(1132);
				}
				text = text + MA6xlN40TZUv0QneQ.iba1VhiidXo7C(31816) + this.VODM120108;
			}
			return text;
		}

		#endregion
		#region Дополнительные публичные методы

		public VODM461080 VODM137803()
		{
			VODM461080 clone = new VODM461080();
			clone.VODM459856 = this.VODM459856;
			clone.VODM030049 = this.VODM030049;
			clone.VODM558729 = this.VODM558729;
			clone.VODM489510 = this.VODM489510;
			clone.VODM755198 = this.VODM755198;
			clone.VODM162873 = this.VODM162873;
			clone.VODM297135 = this.VODM297135;
			clone.VODM696158 = this.VODM696158;
			clone.VODM545405 = this.VODM545405;
			clone.VODM047459 = this.VODM047459;
			clone.VODM461754 = this.VODM461754;
			clone.VODM981054 = this.VODM981054;
			clone.VODM831155 = this.VODM831155;
			clone.VODM954734 = this.VODM954734;
			clone.VODM120108 = this.VODM120108;
			clone.VODM374201 = this.VODM374201;
			clone.VODM829547 = this.VODM829547;
			clone.VODM957137 = this.VODM957137;
			clone.VODM090427 = this.VODM090427;
			clone.VODM652987 = this.VODM652987;
			return clone;
		}

		public void VODM496097()
		{
			this.VODM030049 = 0;
			this.VODM558729 = 0;
			this.VODM489510 = 0;
			this.VODM755198 = 0;
			this.VODM374201 = VODM334335.VODM026623;
			this.VODM829547 = VODM334335.VODM026623;
		}
		#endregion
	}
	public class VODM070194
	{
		private Color backColor;

		private Color foreColor;

		private int spacingBefore;

		private int spacingAfter;

		private Font font;

		private Point location;

		private string text;

		private string style;

		#region Свойства
		public Color VODM884539
		{
			get
			{
				return this.foreColor;
			}
			set
			{
				this.foreColor = value;
			}
		}

		public Color VODM948174
		{
			get
			{
				return this.backColor;
			}
			set
			{
				this.backColor = value;
			}
		}

		public int VODM579279
		{
			get
			{
				return this.spacingBefore;
			}
			set
			{
				this.spacingBefore = value;
			}
		}

		public int VODM921019
		{
			get
			{
				return this.spacingAfter;
			}
			set
			{
				this.spacingAfter = value;
			}
		}

		public Font VODM383483
		{
			get
			{
				return this.font;
			}
			set
			{
				this.font = value;
			}
		}

		public Point VODM887146
		{
			get
			{
				return this.location;
			}
			set
			{
				this.location = value;
			}
		}

		public string VODM083217
		{
			get
			{
				return this.text;
			}
			set
			{
				this.text = value;
			}
		}

		public string VODM305423
		{
			get
			{
				return this.style;
			}
			set
			{
				this.style = value;
			}
		}

		#endregion
		#region Инициализация методов

		public VODM070194(VODM139682 fci31)
		{
			this.foreColor = fci31.VODM884539;
			this.backColor = fci31.VODM948174;
			this.spacingBefore = fci31.VODM579279;
			this.spacingAfter = fci31.VODM921019;
			this.font = fci31.VODM383483;
			this.location = fci31.VODM887146;
			this.text = fci31.VODM083217;
			this.style = fci31.VODM305423;
		}

		public VODM070194()
		{
			this.style = MA6xlN40TZUv0QneQ.iba1VhiidXo7C(19513);
			this.text = NyqAV0ztcFr5.BDMAVQ7KRE9(32834);
		}

		#endregion
		#region Публичные методы

		public VODM070194 VODM137803()
		{
			VODM070194 clone = new VODM070194();
			clone.VODM884539 = this.foreColor;
			clone.VODM948174 = this.backColor;
			clone.VODM579279 = this.spacingBefore;
			clone.VODM921019 = this.spacingAfter;
			clone.VODM383483 = this.font;
			clone.VODM887146 = this.location;
			clone.VODM083217 = this.text;
			clone.VODM305423 = this.style;
			return clone;
		}

		/// <summary>
		/// Reads the format written by VODM217513 (Base64, so that it holds no '|')
		/// </summary>
		public void VODM759846(string str)
		{
			string[] array = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(str)).Split('\0');
			if (array.Length >= 8)
			{
				this.foreColor = Color.FromArgb(int.Parse(array[0]));
				this.backColor = Color.FromArgb(int.Parse(array[1]));
				this.spacingBefore = int.Parse(array[2]);
				this.spacingAfter = int.Parse(array[3]);
				this.font = array[4].Length == 0 ? null : (Font)new FontConverter().ConvertFromInvariantString(array[4]);
				this.location = new Point(int.Parse(array[5].Split(',')[0]), int.Parse(array[5].Split(',')[1]));
				this.text = array[6];
				this.style = array[7];
			}
		}

		public string VODM217513()
		{
			string str = string.Join("\0", new string[]
			{
				this.foreColor.ToArgb().ToString(),
				this.backColor.ToArgb().ToString(),
				this.spacingBefore.ToString(),
				this.spacingAfter.ToString(),
				this.font == null ? "" : new FontConverter().ConvertToInvariantString(this.font),
				this.location.X + "," + this.location.Y,
				this.text,
				this.style
			});
			return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(str));
		}
		#endregion
	}
	public class VODM388776
	{
		public VODM070194 VODM394954;

		public VODM070194 VODM256942;

		public VODM070194 VODM853793;

		public VODM070194 VODM725363;

		public VODM070194 VODM969766;

		public VODM070194 VODM851579;

		#region Инициализация методов

		public VODM388776(VODM734348 fc31)
		{
			this.VODM394954 = new VODM070194(fc31.VODM394954);
			this.VODM256942 = new VODM070194(fc31.VODM256942);
			this.VODM853793 = new VODM070194(fc31.VODM853793);
			this.VODM725363 = new VODM070194(fc31.VODM725363);
			this.VODM969766 = new VODM070194(fc31.VODM969766);
			this.VODM851579 = new VODM070194(fc31.VODM851579);
		}

		public VODM388776()
		{
			this.VODM394954 = VODM062921.VODM924186();
			this.VODM256942 = VODM062921.VODM924186();
			this.VODM853793 = VODM062921.VODM924186();
			this.VODM725363 = VODM062921.VODM924186();
			this.VODM969766 = VODM062921.VODM924186();
			this.VODM851579 = VODM062921.VODM924186();
		}

		#endregion
		#region Публичные методы

		public VODM388776 VODM137803()
		{
			VODM388776 clone = new VODM388776();
			if (this.VODM394954 != null)
			{
				clone.VODM394954 = this.VODM394954.VODM137803();
			}
			if (this.VODM256942 != null)
			{
				clone.VODM256942 = this.VODM256942.VODM137803();
			}
			if (this.VODM853793 != null)
			{
				clone.VODM853793 = this.VODM853793.VODM137803();
			}
			if (this.VODM725363 != null)
			{
				clone.VODM725363 = this.VODM725363.VODM137803();
			}
			if (this.VODM969766 != null)
			{
				clone.VODM969766 = this.VODM969766.VODM137803();
			}
			if (this.VODM851579 != null)
			{
				clone.VODM851579 = this.VODM851579.VODM137803();
			}
			return clone;
		}

		public void VODM759846(string str64)
		{
			string[] array = str64.ToString().Split('|');
			if (array != null && array.Length >= 6)
			{
				this.VODM394954 = VODM062921.VODM924186();
				this.VODM256942 = VODM062921.VODM924186();
				this.VODM853793 = VODM062921.VODM924186();
				this.VODM725363 = VODM062921.VODM924186();
				this.VODM969766 = VODM062921.VODM924186();
				this.VODM851579 = VODM062921.VODM924186();
				this.VODM394954.VODM759846(array[0].ToString());
				this.VODM256942.VODM759846(array[1].ToString());
				this.VODM853793.VODM759846(array[2].ToString());
				this.VODM725363.VODM759846(array[3].ToString());
				this.VODM969766.VODM759846(array[4].ToString());
				this.VODM851579.VODM759846(array[5].ToString());
			}
		}

		public string VODM217513()
		{
			return this.VODM394954.VODM217513() + "|" + this.VODM256942.VODM217513() + "|" + this.VODM853793.VODM217513() + "|" + this.VODM725363.VODM217513() + "|" + this.VODM969766.VODM217513() + "|" + this.VODM851579.VODM217513() + "|";
		}
		#endregion
	}
}
