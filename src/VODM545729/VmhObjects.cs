/*
 * Holds the in-memory model of a header: its title, root and relative URL, display names,
 * timestamp, six caption formats and an ordered list of link items. VmhHeader normalises values as
 * they are set. The URL setter strips the root prefix, and the link name is percent-escaped.
 * Searches walk each matching item's ParentOffset chain back through earlier list positions.
 * VmhLinkItem.Serialize fills missing type, parameter and target fields from a link classifier
 * before it builds its text. CaptionFormat and CaptionFormatSet round-trip through Base64 segments
 * joined by '|'.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel.Design;
using Microsoft.VisualBasic;

namespace VODM545729
{
	public class VmhHeader
	{
		#region defs

		private int headerSize;

		/// <summary>
		/// Backs VODM617423 and VODM871536. It is a separate object from the HeaderIndex
		/// auto-property, which InitializeMembers leaves null.
		/// </summary>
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

		/// <summary>
		/// Exposed as Timestamp. InitializeMembers sets it to the current time, and the Url setter
		/// resets it to DateTime.MinValue whenever the stored url changes.
		/// </summary>
		private DateTime checkedTime;

		public string VODM553218;

		public string VODM789516;

		public CaptionFormatSet Formats;

		/// <summary>
		/// Order matters: an item's ParentOffset is read as an index into this list. The
		/// copy-from-VmhHeader31 constructor gives each item its list position as Index.
		/// </summary>
		public List<VmhLinkItem> LinkItems;

		#endregion
		
		#region Свойства

		/// <summary>
		/// Constructors and VODM546838 assign this, and CheckSimpleHeader and VODM961563 read it.
		/// The VODM617423 and VODM871536 properties go through the headerIndex field instead.
		/// </summary>
		public FENNOZA.VODM470887 HeaderIndex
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

		public string Title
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

		public string RootUrl
		{
			get
			{
				return this.rootUrl;
			}
			set
			{
				this.GetRootUrl();
				// GetRootUrl runs first and may append a trailing backslash to the stored root.
				// The length limit applies only when the value differs from that normalised root;
				// a longer value equal to it is accepted. The new value is stored as given,
				// without a separator added.
				if (this.rootUrl != value && value.Length > 250)
				{
					throw new NotSupportedException("The length of the value in RootUrlType too long");
				}
				this.rootUrl = value;
			}
		}

		public string VmhName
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

		public string Folder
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

		public string Url
		{
			get
			{
				// Every trailing '/' is removed on read; leading ones were already trimmed on
				// write.
				return this.url.TrimEnd(new char[]
				{
					'/'
				});
			}
			set
			{
				// Normalises the stored root to end in a separator, so the prefix length computed
				// below is counted from a root with its separator. An empty root skips the prefix
				// stripping and the escaping.
				this.GetRootUrl();
				DateTime value2 = this.checkedTime;
				if (!string.IsNullOrEmpty(this.rootUrl))
				{
					// '%' is escaped before the space so that the "%20" produced next is not
					// turned into "%2520". The prefix test then compares the escaped value against
					// the root.
					value = value.Replace("%", "%25");
					value = value.Replace(" ", "%20");
					if (value.IndexOf(this.rootUrl, StringComparison.CurrentCultureIgnoreCase) == 0 && value.Length > this.rootUrl.Length)
					{
						// Cuts the root plus one separator character. A 9-character root ending in
						// '/' cuts 9 characters. A 9-character root with no trailing separator
						// cuts 10, dropping the separator that follows it in the value.
						int num = ((!this.rootUrl.EndsWith("/") && !this.rootUrl.EndsWith(VmhConstants.PathSeparator)) ? (this.rootUrl.Length + 1) : this.rootUrl.Length);
						value = value.Substring(num, value.Length - num);
					}
				}
				// The comparison is made before leading slashes are trimmed. Any change to the
				// relative url marks the header unchecked by setting the timestamp to
				// DateTime.MinValue.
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

		public string LinkName
		{
			get
			{
				return this.linkName;
			}
			set
			{
				// The stored link name is always the escaped form, so DisplayName and Serialize
				// return escaped text.
				this.linkName = VmhHeader.EscapeLink(value);
			}
		}

		public string DisplayName
		{
			get
			{
				// A non-empty link name takes priority, so the display name set here is returned
				// only while the link name is empty.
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

		public string Description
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

		public string Comment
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

		public string HostName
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

		public DateTime Timestamp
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

		// key and value of a header used as a JSON entry by the note store (LinkNote, LinkNoteStore)
		public string VODM265397 { get; set; }

		public string VODM628603 { get; set; }

		#endregion
		#region Инициализация методов

		public VmhHeader()
		{
			this.InitializeMembers();
			this.title = "";
		}

		/// <summary>
		/// When a caller passes only two arguments, C# picks this overload over the one with an
		/// optional topic name, because it needs no default argument. The result is "server:port".
		/// A null server is first replaced by the default host constant.
		/// </summary>
		public VmhHeader(string strServer, int port)
		{
			this.InitializeMembers();
			this.title = "";
			this.SetHostName(strServer);
			this.hostName += ":" + port;
		}

		public VmhHeader(string strHelpInstance, int nPort, string strTopicName = "")
		{
			this.InitializeMembers();
			this.title = "";
			// Splits on either separator and drops empty pieces. At least three pieces are needed
			// to take host, link name and display name; a fourth, when present, becomes the title.
			// Fewer than three pieces leave the defaults from InitializeMembers.
			string[] array = strHelpInstance.Split(new string[]
			{
				VmhConstants.VODM426213,
				VmhConstants.PathSeparator
			}, StringSplitOptions.RemoveEmptyEntries);
			if (array != null && array.Length >= 3)
			{
				this.hostName = array[0];
				this.linkName = array[1];
				this.displayName = array[2];
				if (array.Length >= 4)
				{
					this.title = array[3];
				}
			}
		}

		public VmhHeader(VmhHeader vheader, bool bClone = false)
		{
			this.InitializeMembers();
			// The index kind follows the source. The value 221 gets a VODM490591 instance, and any
			// other value gets a VODM461775 that copies both index values. The 'as' casts yield
			// null if the factory returns another type.
			if (vheader.HeaderIndex == null)
			{
			}
			else if (vheader.VODM617423 == 221)
			{
				this.HeaderIndex = VODM941980.VODM943899() as VODM490591;
			}
			else
			{
				this.HeaderIndex = VODM941980.VODM943899() as VODM461775;
				this.HeaderIndex.VODM437200(vheader.VODM617423);
				this.HeaderIndex.VODM898810(vheader.VODM871536);
			}
			// Without bClone only the index is copied and every other member keeps its default.
			// The url field is copied directly, so the Url setter's root stripping, escaping and
			// timestamp reset are bypassed. The display name comes from the field so that the link
			// name is not copied into it.
			if (bClone)
			{
				if (vheader.Title != null)
				{
					this.Title = vheader.Title;
				}
				this.VODM617423 = vheader.VODM617423;
				this.VODM871536 = vheader.VODM871536;
				// Goes through the RootUrl setter, so a root longer than 250 characters that
				// differs from the normalised empty root throws NotSupportedException.
				this.RootUrl = vheader.RootUrl;
				this.VmhName = vheader.VmhName;
				this.Folder = vheader.Folder;
				this.url = vheader.url;
				this.SetLinkName(vheader.LinkName);
				this.Description = vheader.Description;
				this.Comment = vheader.Comment;
				this.HostName = vheader.HostName;
				this.Timestamp = vheader.Timestamp;
				this.DisplayName = vheader.displayName;
			}
		}

		public VmhHeader(VmhHeader31 vheader)
		{
			this.InitializeMembers();
			this.HeaderIndex = VODM941980.VODM943899();
			// A VmhHeader31 source carries no index values, so the fixed values 4 and 64 are
			// written through the headerIndex field.
			this.VODM617423 = 4;
			this.VODM871536 = 64L;
			this.Title = vheader.Title;
			// rootUrl is still empty here, so the setter only trims leading '/' and may reset the
			// timestamp. Timestamp is assigned after this so that the reset does not persist.
			this.Url = vheader.Url ?? "";
			// Assigned to the field, so the 250-character limit of the RootUrl setter is not
			// applied.
			this.rootUrl = vheader.RootUrl ?? "";
			this.Folder = vheader.Folder;
			this.VmhName = vheader.VmhName;
			this.SetLinkName(vheader.LinkName ?? "");
			this.displayName = vheader.DisplayName ?? "";
			this.Description = vheader.Description ?? "";
			this.Comment = vheader.Comment ?? "";
			this.SetHostName(vheader.HostName);
			this.Timestamp = vheader.Timestamp;
			if (vheader.Formats != null)
			{
				this.Formats = new CaptionFormatSet(vheader.Formats);
			}
			for (int i = 0; vheader.LinkItems != null && i < vheader.LinkItems.Count; i++)
			{
				this.LinkItems.Add(new VmhLinkItem(vheader.LinkItems[i], i));
			}
			if (string.IsNullOrEmpty(this.rootUrl))
			{
				this.Folder = this.Url.Replace("/", "\\");
			}
			else
			{
				int startIndex = ((!this.rootUrl.EndsWith("/")) ? (this.rootUrl.Length + 1) : this.rootUrl.Length);
				if (!this.Url.EndsWith("/") && this.Url.Length > startIndex)
				{
					string vODM = this.Url;
					if (vODM.EndsWith("."))
					{
						vODM = vODM.Remove(vODM.Length - 1, 1);
					}
					this.Folder = vODM.Substring(startIndex, vODM.Length - startIndex).Replace("/", "\\") + "\\";
				}
			}
		}

		private void InitializeMembers()
		{
			// The field object backs the two index properties for every header. The HeaderIndex
			// auto-property starts null, and only constructors that pick an index kind set it.
			this.headerIndex = new VODM461773();
			this.HeaderIndex = null;
			this.title = null;
			this.hostName = VmhConstants.VODM426213;
			this.linkName = "";
			this.rootUrl = "";
			this.displayName = "";
			this.description = "";
			this.comment = "";
			this.url = "";
			this.VODM553218 = "VODM480748";
			this.VODM789516 = "VODM480748";
			this.Formats = new CaptionFormatSet();
			// Each header starts as checked at creation time; the Url setter can later reset this
			// to DateTime.MinValue.
			this.checkedTime = DateTime.Now;
			this.LinkItems = new List<VmhLinkItem>();
			this.generatedId = VODM335786.VODM508589();
		}

		#endregion
		#region Приватные методы
		/// <summary>
		/// Проверяет внутренний индекс шапки, что она является простой, а не расширенной
		/// </summary>
		private void CheckSimpleHeader()
		{
			if (this.HeaderIndex == null)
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
			// An empty root falls back to the user's application-data folder.
			if (string.IsNullOrEmpty(this.rootUrl))
			{
				this.rootUrl = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			}
			// When the root does not already end with the separator constant, a backslash is
			// appended.
			if (!this.rootUrl.EndsWith(VmhConstants.PathSeparator))
			{
				this.rootUrl += "\\";
			}
		}

		private string GetRootUrl()
		{
			// An empty root is returned as is, so the application-data fallback is never applied
			// through this path.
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
				this.hostName = VmhConstants.VODM426213;
			}
		}
		#endregion
		#region Публичные статические методы

		/// <summary>
		/// '%' must be escaped first so that the percent signs added by later replacements are not
		/// escaped again. For example, "a b(1)" becomes "a%20b%281%29".
		/// </summary>
		public static string EscapeLink(string strLinkString)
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
			// Returns 0 when no HeaderIndex is assigned or when its kind reports 221. Otherwise it
			// reads the value from the HeaderIndex property, not from the headerIndex field that
			// VODM617423 uses.
			if (this.HeaderIndex != null && this.HeaderIndex.VODM618071() != 221)
			{
				result = this.HeaderIndex.VODM360558();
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

		public int GetLinkItemCount()
		{
			return this.LinkItems.Count;
		}

		public int VODM023034()
		{
			// Looks at no more than the first 64 items. Returns 0 when none of them has VODM554300
			// set, so a result of 0 is ambiguous with a match at index 0.
			for (int num = 0; num < 64 && num < this.LinkItems.Count; num++)
			{
				if (this.LinkItems[num].VODM554300)
				{
					return num;
				}
			}
			return 0;
		}

		public VmhLinkItem VODM951925()
		{
			// Each of these accessors returns the item at one fixed position, or null when the
			// list is too short to hold it.
			if (this.LinkItems.Count <= 64)
			{
				return null;
			}
			return this.LinkItems[64];
		}

		public VmhLinkItem VODM507655()
		{
			if (this.LinkItems.Count <= 10)
			{
				return null;
			}
			return this.LinkItems[10];
		}

		public VmhLinkItem VODM340248()
		{
			if (this.LinkItems.Count <= 1)
			{
				return null;
			}
			return this.LinkItems[1];
		}

		public VmhLinkItem VODM941507()
		{
			if (this.LinkItems.Count <= 13)
			{
				return null;
			}
			return this.LinkItems[13];
		}

		public bool VODM825175()
		{
			// Each of these checks throws when the list holds N items or fewer for its own fixed
			// N, and otherwise returns true or simply returns.
			if (this.LinkItems.Count <= 16)
			{
				throw new Exception(MA6xlN40TZUv0QneQ.iba1VhiidXo7C(36784));
			}
			return true;
		}

		public bool VODM649851()
		{
			if (this.LinkItems.Count <= 21)
			{
				throw new Exception(KARjiQ3TNVw8.oXkARuGi3RQ6V(33043));
			}
			return true;
		}

		public void VODM726682(VODM455371 vpd)
		{
			if (this.LinkItems.Count <= 31)
			{
				throw new Exception(NyqAV0ztcFr5.BDMAVQ7KRE9(27932));
			}
		}

		public bool VODM097107()
		{
			if (this.LinkItems.Count <= 22)
			{
				throw new Exception(MA6xlN40TZUv0QneQ.iba1VhiidXo7C(24580));
			}
			return true;
		}

		public bool VODM257128()
		{
			if (this.LinkItems.Count <= 17)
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
			if (this.LinkItems.Count <= 18)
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
			// Scans the whole list, unlike VODM023034, and returns the first flagged index or 0.
			for (int i = 0; i < this.LinkItems.Count; i++)
			{
				if (this.LinkItems[i].VODM554300)
				{
					result = i;
					break;
				}
			}
			return result;
		}

		public int FindLinkIndex(string strLinkFind)
		{
			// Returns -1 for a missing or empty list. The match test is a case-insensitive
			// substring search on SearchText, and items whose SearchText is null are skipped.
			if (this.LinkItems == null || this.LinkItems.Count == 0)
			{
				return -1;
			}
			int num = 0;
			int num2 = -1;
			int num3 = Math.Abs(strLinkFind.Length - (this.LinkItems[num].SearchText?.Length ?? 0));
			do
			{
				if (this.LinkItems[num].SearchText?.IndexOf(strLinkFind, StringComparison.CurrentCultureIgnoreCase) >= 0)
				{
					List<LinkInfo> list = new List<LinkInfo>();
					list.Add(this.LinkItems[num].LinkInfo);
					int k = num;
					// Follows ParentOffset as a list index while it is positive and in range,
					// adding each ancestor's AlternateLinkInfo. The count limit stops a cycle. For
					// example, item 5 with offset 2, and item 2 with offset 0, gives
					// [item5.LinkInfo, item2.AlternateLinkInfo].
					while (this.LinkItems[k].ParentOffset > 0 && list.Count <= this.LinkItems.Count && this.LinkItems.Count > (int)this.LinkItems[k].ParentOffset)
					{
						list.Add(this.LinkItems[(int)this.LinkItems[k].ParentOffset].AlternateLinkInfo);
						k = (int)this.LinkItems[k].ParentOffset;
					}
					// A chain that ends on a negative offset shows a message box naming that
					// item's link info, then processing goes on.
					if (this.LinkItems[k].ParentOffset < 0L)
					{
						MessageBox.Show(WaVSfnDoSf7l.IdzIbTkz32pqK(8568) + this.LinkItems[k].LinkInfo?.VODM396360);
					}
					if (list.Count > 0)
					{
						// After a descending sort by length, only position 0, the longest link
						// string, is compared. It must equal the search text exactly, with case
						// respected.
						list.Sort(VmhHeader.CompareByLinkLength);
						for (int i = 0; i < list.Count; i++)
						{
							if (i != 0)
							{
								break;
							}
							if (list[i] != null && list[i].VODM260381 == strLinkFind)
							{
								// While num2 is still -1 the first operand is true, so the first
								// qualifying item is taken. The loop below then stops at once.
								if (num2 == -1 || num3 < Math.Abs(this.LinkItems[num].SearchText.Length - strLinkFind.Length))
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
			while (num < this.LinkItems.Count);
			return num2;
		}

		private static int CompareByLinkLength(LinkInfo a, LinkInfo b)
		{
			// Sorts by descending length of VODM260381. Null entries or null strings count as
			// length -1 and so sort last.
			return (b?.VODM260381?.Length ?? -1) - (a?.VODM260381?.Length ?? -1);
		}

		public List<LinkInfo> FindLinkChain(string strLinkFind)
		{
			if (this.LinkItems == null || this.LinkItems.Count == 0)
			{
				return null;
			}
			int num = 0;
			int num2 = -1;
			List<LinkInfo> lST = null;
			for (; num < this.LinkItems.Count; num++)
			{
				if (!(this.LinkItems[num].SearchText?.IndexOf(strLinkFind, StringComparison.CurrentCultureIgnoreCase) >= 0))
				{
					continue;
				}
				lST = new List<LinkInfo>();
				lST.Add(this.LinkItems[num].LinkInfo);
				// The same parent walk as FindLinkIndex, except that num itself moves to each
				// ancestor. That is harmless here because the loop breaks after the first
				// substring match.
				while (this.LinkItems[num].ParentOffset > 0 && lST.Count <= this.LinkItems.Count && this.LinkItems.Count > (int)this.LinkItems[num].ParentOffset)
				{
					lST.Add(this.LinkItems[(int)this.LinkItems[num].ParentOffset].AlternateLinkInfo);
					num = (int)this.LinkItems[num].ParentOffset;
				}
				lST.Sort(VmhHeader.CompareByLinkLength);
				// By PadLeft rules, the padded constant is at least 100 minus the search length
				// wide. With a short constant and a search of 100 characters or fewer, the limit
				// is 100; a longer search raises it to the search length plus the constant's
				// length.
				int num4 = strLinkFind.Length + VmhConstants.VODM426213.PadLeft(Math.Max(0, 100 - strLinkFind.Length)).Length;
				int num5 = 0;
				// Because the list is sorted longest first, this drops leading entries longer than
				// the limit. It stops at the first null entry or null string.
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
			// Null means no SearchText contained the search text. A match whose chain is entirely
			// trimmed returns an empty list.
			if (num2 < 0)
			{
				return null;
			}
			return lST;
		}

		public VmhLinkItem FindLink(string strLinkFind, int nTitleLinkPosition = 0)
		{
			// Null and empty search texts are rejected before FindLinkIndex, because every
			// SearchText would contain an empty string.
			if (strLinkFind == null)
			{
				throw new ArgumentNullException(WaVSfnDoSf7l.IdzIbTkz32pqK(31156));
			}
			if (strLinkFind == "")
			{
				throw new ArgumentException(KARjiQ3TNVw8.oXkARuGi3RQ6V(10718));
			}
			int num = this.FindLinkIndex(strLinkFind);
			if (num != -1)
			{
				return this.LinkItems[num];
			}
			return null;
		}
		public string Serialize()
		{
			// Each of the three values is followed by a NUL, so "A", "b", "c" becomes "A\0b\0c\0".
			// A null title is written as empty text.
			string text = this.title + "\0";
			text += this.linkName + "\0";
			return text + this.displayName + "\0";
		}

		public void Deserialize(string strFindedHead)
		{
			char[] value = "\0".ToCharArray();
			// Serialize's trailing NUL yields four parts, and only the first three are used. Input
			// with fewer than three parts leaves the header unchanged.
			string[] array = strFindedHead.Split(value, StringSplitOptions.None);
			if (array != null && array.Length >= 3)
			{
				this.title = array[0] ?? "";
				this.linkName = array[1];
				this.displayName = array[2];
			}
		}

		public void VODM546838(string strHeadTitle)
		{
			char[] value = "\0".ToCharArray();
			// Only the title is kept from the NUL-separated text; both names are cleared.
			// HeaderIndex is cleared even when the text has fewer than three parts.
			string[] array = strHeadTitle.Split(value, StringSplitOptions.None);
			if (array != null && array.Length >= 3)
			{
				this.title = array[0] ?? "";
				this.linkName = "";
				this.displayName = "";
			}
			this.HeaderIndex = null;
		}

		public void VODM662245()
		{
			// Lists shorter than 64 items keep their current order.
			if (this.LinkItems != null && this.LinkItems.Count >= 64)
			{
				LinkItemSorter.SortByIndex(this.LinkItems, false);
			}
		}

		public List<LinkInfo> GetLinkInfos()
		{
			return (from link in this.LinkItems
				select link.LinkInfo).ToList();
		}

		public void SetLinkInfos(List<LinkInfo> lst)
		{
			// lst must have at least as many entries as LinkItems, or the indexer throws. Extra
			// entries are ignored.
			for (int i = 0; i < this.LinkItems.Count; i++)
			{
				this.LinkItems[i].LinkInfo = lst[i];
			}
		}

		public Point FindLinkLocation(string strLinkFind)
		{
			int num = this.FindLinkIndex(strLinkFind);
			if (num != -1)
			{
				// Uses the same match rule as FindLinkIndex; (-1, -1) marks "not found".
				return this.LinkItems[num].LinkInfo.Location;
			}
			return new Point(-1, -1);
		}

		public string GetLinkItemText(int nIndex)
		{
			// Indexes past the end give null. A negative index is not caught by this check and
			// throws in the list indexer.
			if (this.LinkItems.Count <= nIndex)
			{
				return null;
			}
			return this.LinkItems[nIndex].Serialize();
		}
		#endregion
	}
	public class VmhLinkItem
	{
		/// <summary>
		/// The four length fields are set together by the length constructor, copied by the other
		/// constructor and Clone, and zeroed by VODM496097.
		/// </summary>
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

		private LinkInfo linkInfo;

		/// <summary>
		/// -1 for items built directly; the position in the source list for items converted from
		/// VmhLinkItem31.
		/// </summary>
		public int Index;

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

		public string Folder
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

		public string RootUrl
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

		public string Url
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

		public string VmhName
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

		public string LinkName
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

		public string LinkType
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

		public string SourceLink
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

		public DateTime Timestamp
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

		public string LinkTarget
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

		public string Link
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

		public string SearchText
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

		public string AlternateLink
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

		public LinkInfo LinkInfo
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

		public long ParentOffset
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

		public LinkInfo AlternateLinkInfo
		{
			get
			{
				// A new LinkInfo is built on every read from alternateLink and Link, so changes
				// made to the returned object are not kept.
				LinkInfo vODM = LinkInfoFactory.Create(3);
				vODM.VODM260381 = this.alternateLink;
				vODM.Link = this.Link;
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

		public VmhLinkItem(VmhLinkItem31 vhi31, int nIndex)
		{
			this.VODM030049 = vhi31.VODM030049;
			this.VODM558729 = vhi31.VODM558729;
			this.VODM489510 = vhi31.VODM489510;
			this.VODM755198 = vhi31.VODM755198;
			this.Folder = vhi31.Folder;
			this.RootUrl = vhi31.RootUrl;
			this.Url = vhi31.Url;
			this.VmhName = vhi31.VmhName;
			this.LinkName = vhi31.LinkName;
			// These three are replaced by empty strings when null, because Serialize reads their
			// Length. LinkInfo is not copied and stays null.
			this.LinkType = vhi31.LinkType ?? "";
			this.VODM981054 = vhi31.VODM981054 ?? "";
			this.SourceLink = vhi31.SourceLink;
			this.Timestamp = vhi31.Timestamp;
			this.LinkTarget = "";
			this.Link = vhi31.Link ?? "";
			this.SearchText = vhi31.SearchText;
			this.AlternateLink = vhi31.AlternateLink;
			this.ParentOffset = vhi31.ParentOffset;
			this.Index = nIndex;
		}

		public VmhLinkItem() : this(0, "", "", 0L, "")
		{
			this.Index = -1;
		}

		/// <summary>
		/// A single length fills all four length fields. The link string also becomes SearchText
		/// and SourceLink, so a new item is found by searching for its own link.
		/// </summary>
		public VmhLinkItem(int nLen, string strVmhName, string strMediaName, long loffset, string strLink)
		{
			this.Index = -1;
			this.VODM030049 = nLen;
			this.VODM558729 = nLen;
			this.VODM489510 = nLen;
			this.VODM755198 = nLen;
			this.Folder = "";
			this.RootUrl = "";
			this.Url = "";
			this.VmhName = strVmhName;
			this.LinkName = strMediaName;
			this.LinkType = "";
			this.VODM981054 = "";
			this.LinkTarget = "";
			this.Link = strLink;
			this.SearchText = strLink;
			this.AlternateLink = "";
			this.SourceLink = strLink;
			this.Timestamp = DateTime.Now;
			this.ParentOffset = loffset;
		}

		#endregion
		#region Публичные методы

		public string Serialize()
		{
			string text = "";
			// The "@t" marker is removed for the target. Classification uses the alternate link
			// when one is set, otherwise that cleaned link.
			string text2 = this.Link.Replace("@t", "");
			string text3 = (string.IsNullOrEmpty(this.alternateLink) ? text2 : this.alternateLink);
			VODM042076 vODM = new VODM042076();
			VODM688074 vODM2 = vODM.VODM881718(text3, out var _);
			// Serialize fills empty LinkType, VODM981054 and LinkTarget values on the item itself,
			// so later calls reuse them instead of classifying again.
			if (this.LinkType.Length == 0)
			{
				this.LinkType = Interaction.IIf(vODM2 == VODM688074.VODM645631, vODM.VODM353958(), vODM.VODM534150()).ToString();
			}
			if (this.VODM981054.Length == 0 && vODM2 == VODM688074.VODM156768)
			{
				this.VODM981054 = vODM.VODM557765();
			}
			// For the four handled classifications the target becomes the cleaned link; otherwise
			// it stays empty.
			if (this.LinkTarget.Length == 0)
			{
				if (vODM2 == VODM688074.VODM645631)
				{
					this.LinkTarget = text2;
				}
				if (vODM2 == VODM688074.VODM156768)
				{
					this.LinkTarget = text2;
				}
				if (VmhConstants.VODM025297 == vODM2)
				{
					this.LinkTarget = text2;
				}
				if (VmhConstants.VODM337060 == vODM2)
				{
					this.LinkTarget = text2;
				}
				// A target that starts with '#' loses everything up to and including the last '#';
				// for example "#a#b" becomes "b".
				if (this.LinkTarget.IndexOf("#", StringComparison.CurrentCultureIgnoreCase) == 0)
				{
					this.LinkTarget = this.LinkTarget.Remove(0, this.LinkTarget.LastIndexOf("#", StringComparison.CurrentCultureIgnoreCase) + 1);
				}
			}
			// Only non-empty parts are written, each with its own prefix, and a separator is
			// placed only between parts, so an item with nothing to write gives "".
			if (this.LinkType.Length != 0)
			{
				text += WaVSfnDoSf7l.IdzIbTkz32pqK(29939) + this.LinkType;
			}
			if (this.VODM981054.Length != 0)
			{
				if (text.Length != 0)
				{
					text += KARjiQ3TNVw8.oXkARuGi3RQ6V(1132);
				}
				text = text + NyqAV0ztcFr5.BDMAVQ7KRE9(26286) + this.VODM981054;
			}
			if (this.LinkTarget.Length != 0)
			{
				if (text.Length != 0)
				{
					text += KARjiQ3TNVw8.oXkARuGi3RQ6V(1132);
				}
				text = text + MA6xlN40TZUv0QneQ.iba1VhiidXo7C(31816) + this.LinkTarget;
			}
			return text;
		}

		#endregion
		#region Дополнительные публичные методы

		public VmhLinkItem Clone()
		{
			VmhLinkItem clone = new VmhLinkItem();
			clone.Index = this.Index;
			clone.VODM030049 = this.VODM030049;
			clone.VODM558729 = this.VODM558729;
			clone.VODM489510 = this.VODM489510;
			clone.VODM755198 = this.VODM755198;
			clone.Folder = this.Folder;
			clone.RootUrl = this.RootUrl;
			clone.Url = this.Url;
			clone.VmhName = this.VmhName;
			clone.LinkName = this.LinkName;
			clone.LinkType = this.LinkType;
			clone.VODM981054 = this.VODM981054;
			clone.SourceLink = this.SourceLink;
			clone.Timestamp = this.Timestamp;
			clone.LinkTarget = this.LinkTarget;
			clone.Link = this.Link;
			clone.SearchText = this.SearchText;
			clone.AlternateLink = this.AlternateLink;
			// The LinkInfo reference is assigned, not cloned, so the original and the copy share
			// one LinkInfo object.
			clone.LinkInfo = this.LinkInfo;
			clone.ParentOffset = this.ParentOffset;
			return clone;
		}

		public void VODM496097()
		{
			this.VODM030049 = 0;
			this.VODM558729 = 0;
			this.VODM489510 = 0;
			this.VODM755198 = 0;
			// Resets the item to zero lengths and the same constant for Link and SearchText, so a
			// later search matches it by that constant.
			this.Link = VmhConstants.VODM026623;
			this.SearchText = VmhConstants.VODM026623;
		}
		#endregion
	}
	public class CaptionFormat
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
		public Color ForeColor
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

		public Color BackColor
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

		public Font Font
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

		public string Text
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

		public CaptionFormat(CaptionFormat31 fci31)
		{
			this.foreColor = fci31.ForeColor;
			this.backColor = fci31.BackColor;
			this.spacingBefore = fci31.VODM579279;
			this.spacingAfter = fci31.VODM921019;
			this.font = fci31.Font;
			this.location = fci31.VODM887146;
			this.text = fci31.Text;
			this.style = fci31.VODM305423;
		}

		/// <summary>
		/// Colors stay Color.Empty, the font stays null and the location stays (0,0); only style
		/// and text get initial values.
		/// </summary>
		public CaptionFormat()
		{
			this.style = MA6xlN40TZUv0QneQ.iba1VhiidXo7C(19513);
			this.text = NyqAV0ztcFr5.BDMAVQ7KRE9(32834);
		}

		#endregion
		#region Публичные методы

		public CaptionFormat Clone()
		{
			CaptionFormat clone = new CaptionFormat();
			clone.ForeColor = this.foreColor;
			clone.BackColor = this.backColor;
			clone.VODM579279 = this.spacingBefore;
			clone.VODM921019 = this.spacingAfter;
			// Font is assigned by reference, so both formats hold the same Font object.
			clone.Font = this.font;
			clone.VODM887146 = this.location;
			clone.Text = this.text;
			clone.VODM305423 = this.style;
			return clone;
		}

		/// <summary>
		/// Reads the format written by Serialize (Base64, so that it holds no '|')
		/// </summary>
		public void Deserialize(string str)
		{
			string[] array = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(str)).Split('\0');
			// Input with fewer than eight NUL-separated fields leaves the format unchanged. An
			// empty font field restores null, and the location is read back from "X,Y".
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

		public string Serialize()
		{
			// Writes eight fields separated by NUL; for example Color.Red becomes "-65536" and
			// location (3,4) becomes "3,4". A NUL inside text or style would add fields and shift
			// them on reading. The Base64 wrapping keeps '|' out of the output for
			// CaptionFormatSet.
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
	public class CaptionFormatSet
	{
		public CaptionFormat VODM394954;

		public CaptionFormat VODM256942;

		public CaptionFormat VODM853793;

		public CaptionFormat VODM725363;

		public CaptionFormat VODM969766;

		public CaptionFormat VODM851579;

		#region Инициализация методов

		/// <summary>
		/// Each of the six formats is wrapped in a new CaptionFormat, so none is shared with the
		/// source set.
		/// </summary>
		public CaptionFormatSet(CaptionFormatSet31 fc31)
		{
			this.VODM394954 = new CaptionFormat(fc31.VODM394954);
			this.VODM256942 = new CaptionFormat(fc31.VODM256942);
			this.VODM853793 = new CaptionFormat(fc31.VODM853793);
			this.VODM725363 = new CaptionFormat(fc31.VODM725363);
			this.VODM969766 = new CaptionFormat(fc31.VODM969766);
			this.VODM851579 = new CaptionFormat(fc31.VODM851579);
		}

		public CaptionFormatSet()
		{
			this.VODM394954 = CaptionFormatFactory.Create();
			this.VODM256942 = CaptionFormatFactory.Create();
			this.VODM853793 = CaptionFormatFactory.Create();
			this.VODM725363 = CaptionFormatFactory.Create();
			this.VODM969766 = CaptionFormatFactory.Create();
			this.VODM851579 = CaptionFormatFactory.Create();
		}

		#endregion
		#region Публичные методы

		public CaptionFormatSet Clone()
		{
			// The clone starts with factory-made formats. Non-null source formats replace them
			// with copies, so a null slot in the source becomes a fresh default in the clone.
			CaptionFormatSet clone = new CaptionFormatSet();
			if (this.VODM394954 != null)
			{
				clone.VODM394954 = this.VODM394954.Clone();
			}
			if (this.VODM256942 != null)
			{
				clone.VODM256942 = this.VODM256942.Clone();
			}
			if (this.VODM853793 != null)
			{
				clone.VODM853793 = this.VODM853793.Clone();
			}
			if (this.VODM725363 != null)
			{
				clone.VODM725363 = this.VODM725363.Clone();
			}
			if (this.VODM969766 != null)
			{
				clone.VODM969766 = this.VODM969766.Clone();
			}
			if (this.VODM851579 != null)
			{
				clone.VODM851579 = this.VODM851579.Clone();
			}
			return clone;
		}

		public void Deserialize(string str64)
		{
			// Serialize's trailing '|' gives seven parts, and the first six are used. Fewer than
			// six parts leave the current formats unchanged.
			string[] array = str64.Split('|');
			if (array != null && array.Length >= 6)
			{
				this.VODM394954 = CaptionFormatFactory.Create();
				this.VODM256942 = CaptionFormatFactory.Create();
				this.VODM853793 = CaptionFormatFactory.Create();
				this.VODM725363 = CaptionFormatFactory.Create();
				this.VODM969766 = CaptionFormatFactory.Create();
				this.VODM851579 = CaptionFormatFactory.Create();
				this.VODM394954.Deserialize(array[0]);
				this.VODM256942.Deserialize(array[1]);
				this.VODM853793.Deserialize(array[2]);
				this.VODM725363.Deserialize(array[3]);
				this.VODM969766.Deserialize(array[4]);
				this.VODM851579.Deserialize(array[5]);
			}
		}

		public string Serialize()
		{
			// All six formats must be non-null here; each segment is Base64 and is followed by
			// '|'.
			return this.VODM394954.Serialize() + "|" + this.VODM256942.Serialize() + "|" + this.VODM853793.Serialize() + "|" + this.VODM725363.Serialize() + "|" + this.VODM969766.Serialize() + "|" + this.VODM851579.Serialize() + "|";
		}
		#endregion
	}
}
