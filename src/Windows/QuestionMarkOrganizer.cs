/*
 * Builds a Windows Forms user control that hosts a header control (VODM863068), a split container
 * with a tab control, two timers, a context menu, single-listener events, address-list helpers and
 * a sorted list of question-mark positions. Only the header is created in the constructors.
 * SetContext stores the folder, note and read-only flag, then builds the child controls, wires
 * them and fills the context menu, in that order. The address helpers share FormatAddress for
 * trimming. The mark lookups record their last hit in fields that separate getters return.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;



namespace VODM525326
{
	public class QuestionMarkOrganizer : UserControl
	{
		public VODM748329 VODM748329
		{
			get { return this.splitContainerInternal; }
		}

		/// <summary>
		/// Reports the same 420 by 400 size that InitializeControls gives the control.
		/// </summary>
		public Size VODM624743
		{
			get { return new Size( 420, 400 ); }
		}

		string m_text1;
		string m_text2;
		string m_text3;
		string m_text4;
		string m_text5;
		string m_text6;
		/// <summary>
		/// Set by SetContext before SetupContextMenu runs; it decides which menu items exist and
		/// whether the first item reads "Rename..." or "Add...".
		/// </summary>
		bool m_readOnly;

		EventHandler m_arrowClick;
		DateTime m_lastMouseDown;
		DateTime m_lastClick;

		ALRAVEX.VODM998151  m_record;
		string m_selectedText;
		int m_selectedIndex;

		ALRAVEX.VODM327784 m_folder;
		ALRAVEX.VODM480423 m_note;

		MELVIZO.VODM642833.TreeControlNode m_item1;
		MELVIZO.VODM642833.TreeControlNode m_item2;
		MELVIZO.VODM642833.TreeControlNode m_item3;
		MELVIZO.VODM642833.TreeControlNode m_item4;


		DateTime m_createdTime;


		#region Control Initializations

		private System.Windows.Forms.MenuItem menuItemAdd;
		private System.Windows.Forms.MenuItem menuItemDelete;
		private System.Windows.Forms.MenuItem menuItemSeparator;
		private System.Windows.Forms.MenuItem menuItemInsertBookmark;
		private System.Windows.Forms.MenuItem menuItemInsertRipple;
		private System.Windows.Forms.MenuItem menuItemInsertRippleTag;
		private System.Windows.Forms.MenuItem menuItemDeleteTag;

		DateTime m_lastTick;

		#endregion

		#region EventsEncapsulation

		public delegate void VODM390051( FENNOZA.ThreeValueEventArgs e );
		VODM390051 m_askForPreview;
		public event VODM390051 VODM349474
		{
			// Allows one subscriber at most: a second add throws while the first is still
			// attached, and removing it frees the slot again.
			add { if( m_askForPreview != null ) { if( m_askForPreview.GetInvocationList().Length >= 1 ) { throw new Exception( "More than one listener is not allowed!" ); } } m_askForPreview += value; }
			remove { m_askForPreview -= value; }

		}
		/// <summary>
		/// Calls the delegate directly, so a listener must be attached before this is raised, or
		/// the call throws NullReferenceException.
		/// </summary>
		protected virtual void OnAskForPreivew( FENNOZA.ThreeValueEventArgs e )
		{
			m_askForPreview( e );
		}

		public delegate void PreviewHaveUpdatedEventHandler( FENNOZA.VODM456951 e );
		PreviewHaveUpdatedEventHandler m_previewHaveUpdated;
		public event PreviewHaveUpdatedEventHandler VODM594757
		{

			// Same one-listener rule as the other events in this region.
			add { if( m_previewHaveUpdated != null ) { if( m_previewHaveUpdated.GetInvocationList().Length >= 1 ) { throw new Exception( "More than one listener is not allowed!" ); } } m_previewHaveUpdated += value; }
			remove { m_previewHaveUpdated -= value; }

		}
		protected virtual void OnPreviewHaveUpdated( FENNOZA.VODM456951 e )
		{
			m_previewHaveUpdated( e );
		}

		public delegate void VODM694021( ref FENNOZA.VODM456951 e );
		VODM694021 m_fetchNode;
		public event VODM694021 VODM757512
		{
			// Same one-listener rule; the handler takes the argument by ref so that it can replace
			// the object the caller sees.
			add { if( m_fetchNode != null ) { if( m_fetchNode.GetInvocationList().Length >= 1 ) { throw new Exception( "More than one listener is not allowed!" ); } } m_fetchNode += value; }
			remove { m_fetchNode -= value; }
		}
		protected virtual void OnFetchNode( ref FENNOZA.VODM456951 e )
		{
			m_fetchNode( ref e );
		}
	

		#endregion

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// components stays null until InitializeControls runs, so disposing a control whose
		/// SetContext was never called only runs the base cleanup.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		public VODM420952.VODM667692 VODM863068;

		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private VODM748329 splitContainerInternal;
		private System.Windows.Forms.Timer timerCheckForBoundChange;
		private VODM830015 tabControl1;

		#region Constructors

		/// <summary>
		/// Creates only the header control and the creation time; the rest of the control tree is
		/// built later by SetContext.
		/// </summary>
		public QuestionMarkOrganizer()
		{
			VODM863068 = new VODM420952.VODM667692( this );

			m_createdTime = DateTime.Now;
		}

		/// <summary>
		/// The parameters are not stored; the body does the same work as the parameterless
		/// constructor.
		/// </summary>
		public QuestionMarkOrganizer( string preText, string text, string postText, MELVIZO.VODM642833.VODM717007 arrow, EventHandler arrowClick )
		{
			VODM863068 = new VODM420952.VODM667692( this );

			m_createdTime = DateTime.Now;

		} // End Constructor

		#endregion

		/// <summary>
		/// Builds the child controls and lays them out between SuspendLayout and ResumeLayout, so
		/// the dock settings are applied once at the end.
		/// </summary>
		private void InitializeControls()
		{
			components = new System.ComponentModel.Container();
			timer1 = new System.Windows.Forms.Timer(this.components);
			imageList1 = new System.Windows.Forms.ImageList(this.components);
			contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
			splitContainerInternal = new VODM748329();
			timerCheckForBoundChange = new System.Windows.Forms.Timer(this.components);
			tabControl1 = new VODM830015();
			splitContainerInternal.SuspendLayout();
			this.SuspendLayout();
			// 
			// VODM863068
			// 
			VODM863068.Cursor = System.Windows.Forms.Cursors.Hand;
			VODM863068.Dock = System.Windows.Forms.DockStyle.Top;
			VODM863068.Location = new System.Drawing.Point(0, 0);
			VODM863068.Name = "VODM863068";
			VODM863068.Size = new System.Drawing.Size(420, 20);
			// 
			// timer1
			// 
			timer1.Enabled = true;
			// Fires every three seconds; timerCheckForBoundChange keeps the Timer default interval
			// because none is set.
			timer1.Interval = 3000;
			timer1.Tick += new System.EventHandler(timer1_Tick);
			// 
			// imageList1
			// 
			imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			imageList1.ImageSize = new System.Drawing.Size(16, 16);
			imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// contextMenuStrip1
			// 
			contextMenuStrip1.Name = "contextMenuStrip1";
			contextMenuStrip1.Size = new System.Drawing.Size(156, 26);
			contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(contextMenuStrip1_ItemClicked);
			// 
			// splitContainerInternal
			// 
			splitContainerInternal.Dock = System.Windows.Forms.DockStyle.Fill;
			splitContainerInternal.Location = new System.Drawing.Point(0, 20);
			splitContainerInternal.Multiline = true;
			splitContainerInternal.Name = "splitContainerInternal";
			splitContainerInternal.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainerInternal.Panel1
			// 
			splitContainerInternal.Panel1.Controls.Add(tabControl1);
			// 
			// timerCheckForBoundChange
			// 
			timerCheckForBoundChange.Enabled = true;
			timerCheckForBoundChange.Tick += new System.EventHandler(timerCheckForBoundChange_Tick);
			// 
			// tabControl1
			// 
			tabControl1.AllowDrop = true;
			tabControl1.Name = "tabControl1";
			// 
			// QuestionMarkOrganizer
			// 
			this.Controls.Add(splitContainerInternal);
			// Added after the fill-docked split container, so it sits last in the z-order and is
			// docked first: it takes the top 20 pixels and the split container fills what is left.
			this.Controls.Add(VODM863068);
			this.Name = "QuestionMarkOrganizer";
			this.Size = new System.Drawing.Size(420, 400);
			splitContainerInternal.Panel1.ResumeLayout(false);
			splitContainerInternal.Panel1.PerformLayout();
			splitContainerInternal.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Must run after InitializeControls because it uses tabControl1 and
		/// splitContainerInternal, which that method creates.
		/// </summary>
		private void SetupControls()
		{
			// Gives the tab control a new 24-bit, 16 by 16 image list; the casts on the next two
			// lines rely on the property still holding that ImageList.
			tabControl1.VODM236640.ImageList = new ImageList();
			((ImageList)tabControl1.VODM236640.ImageList).ColorDepth = ColorDepth.Depth24Bit;
			((ImageList)tabControl1.VODM236640.ImageList).ImageSize = new Size( 16, 16 );

			splitContainerInternal.Panel2.Container = VODM863068;
			splitContainerInternal.Panel2.MinSize = 0;
			splitContainerInternal.Panel2.AllowDrop = true;

			splitContainerInternal.AllowDrop = true;

			tabControl1.MouseUp+=new MouseEventHandler( tabControl1_MouseUp );


		} // End Setup

		/// <summary>
		/// In read-only mode the menu gets only the first item, with no Popup handler and no name.
		/// Otherwise it gets all seven items in the order of their Index values, four of them
		/// hidden at first.
		/// </summary>
		private void SetupContextMenu()
		{
			/// Context Menu
			this.menuItemDeleteTag = new System.Windows.Forms.MenuItem();
			this.menuItemInsertRippleTag = new System.Windows.Forms.MenuItem();
			this.menuItemInsertRipple = new System.Windows.Forms.MenuItem();
			this.menuItemInsertBookmark = new System.Windows.Forms.MenuItem();
			this.menuItemSeparator = new System.Windows.Forms.MenuItem();
			this.menuItemDelete = new System.Windows.Forms.MenuItem();
			this.menuItemAdd = new System.Windows.Forms.MenuItem();
			this.menuItemAdd.Index = 0;
			this.menuItemAdd.Text = m_readOnly ? "Rename..." : "Add...";
			this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
			this.menuItemDelete.Index = 1;
			this.menuItemDelete.Text = "Delete";
			this.menuItemSeparator.Index = 2;
			this.menuItemSeparator.Text = "-";
			this.menuItemInsertBookmark.Index = 3;
			this.menuItemInsertBookmark.Text = "Insert Bookmark Here";
			this.menuItemInsertBookmark.Visible = false;
			this.menuItemInsertRipple.Index = 4;
			this.menuItemInsertRipple.Text = "Insert Ripple Here";
			this.menuItemInsertRipple.Visible = false;
			this.menuItemInsertRippleTag.Index = 5;
			this.menuItemInsertRippleTag.Text = "Insert Ripple Tag Here";
			this.menuItemInsertRippleTag.Visible = false;
			this.menuItemDeleteTag.Index = 6;
			this.menuItemDeleteTag.Text = "Delete";
			this.menuItemDeleteTag.Visible = false;

			if( m_readOnly )
			{
				tabControl1.VODM492002.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
					this.menuItemAdd});
			}
			else
			{
			tabControl1.VODM492002.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuItemAdd,
																							this.menuItemDelete,
																							this.menuItemSeparator,
																							this.menuItemInsertBookmark,
																							this.menuItemInsertRipple,
																							this.menuItemInsertRippleTag,
																							this.menuItemDeleteTag});

			tabControl1.VODM492002.Name = "tabControl1_ContextMenu";
			tabControl1.VODM492002.Popup += new System.EventHandler(this.contextMenu_Popup);
			}


		}
		#region Management Mode Related

		/// <summary>
		/// The order matters. m_readOnly must be set before SetupContextMenu reads it. The controls
		/// must exist before they are wired. menuItemInsertBookmark gets its text only in
		/// SetupContextMenu, and the lookup on the next line uses that text.
		/// </summary>
		public void SetContext( ALRAVEX.VODM327784 VODM866632 , ALRAVEX.VODM480423 note,bool bReadOnly )
		{
			m_folder = VODM866632;
			m_note = note;
			m_readOnly = bReadOnly;

			InitializeControls();

			SetupControls();

			SetupContextMenu();

			// Replaces the Delete caption with a value looked up through the tab control, using
			// the bookmark item's text as the key.
			menuItemDelete.Text = tabControl1.VODM236640.Chnaem(menuItemInsertBookmark.Text).VODM386921.VODM668986;

			splitContainerInternal.Panel1.Container = VODM863068;
			tabControl1.VODM496235.L16NY5uoHI( note );

		}

		#endregion

		private void menuItemAdd_Click( object sender, EventArgs e )
		{
		}

		private void UpdateView()
		{
		}

		private string FormatAddress( string address )
		{
			return address == null ? "" : address.Trim().Trim( ';', ',' ).Trim();
		}

		private string JoinAddresses( List<string> lstAddress )
		{
			List<string> parts = new List<string>();
			foreach( string address in lstAddress )
			{
				string formatted = FormatAddress( address );
				if( formatted.Length > 0 )
				{
					parts.Add( formatted );
				}
			}
			return string.Join( "; ", parts.ToArray() );
		}

		private List<string> SplitAddresses( string addresses )
		{
			List<string> lstAddress = new List<string>();
			foreach( string address in ( addresses ?? "" ).Split( ';', ',' ) )
			{
				string formatted = FormatAddress( address );
				if( formatted.Length > 0 )
				{
					lstAddress.Add( formatted );
				}
			}
			return lstAddress;
		}

		/// <summary>
		/// Replaces the caller's list with a new one holding each failing address as it was passed
		/// in, not trimmed. Returns true only when nothing failed, so an empty input returns true.
		/// </summary>
		private bool ValidateAddresses( List<string> lstAddress, ref List<string> invalidAddresses )
		{
			invalidAddresses = new List<string>();
			foreach( string address in lstAddress )
			{
				string formatted = FormatAddress( address );
				int lt = formatted.LastIndexOf( '<' );
				string mail = lt >= 0 && formatted.EndsWith( ">" ) ? formatted.Substring( lt + 1, formatted.Length - lt - 2 ) : formatted;
				if( !System.Text.RegularExpressions.Regex.IsMatch( mail, @"^[^@\s<>]+@[^@\s<>]+\.[^@\s<>]+$" ) )
				{
					invalidAddresses.Add( address );
				}
			}
			return invalidAddresses.Count == 0;
		}

		private bool IsItemValid( MELVIZO.VODM642833.TreeControlNode item )
		{
			return true;
		}

		/// <summary>
		/// Keeps m_marks ascending and free of duplicates: adding 3, 1.5 and then 3 again leaves
		/// [1.5, 3]. Convert.ToDecimal throws for values it cannot convert.
		/// </summary>
		public void VODM400556( object value )
		{
			decimal position = Convert.ToDecimal( value );
			if( !m_marks.Contains( position ) )
			{
				m_marks.Add( position );
				m_marks.Sort();
			}
		}

		#region Question marks

		/// <summary>
		/// Sorted ascending by VODM400556; both lookups below depend on that order.
		/// </summary>
		List<decimal> m_marks = new List<decimal>();
		decimal m_nextMark;
		decimal m_previousMark;

		/// <summary>
		/// 取得位置之后的下一个问题标记，没有则为 null
		/// </summary>
		public object VODM690815( decimal position )
		{
			foreach( decimal mark in m_marks )
			{
				if( mark > position )
				{
					m_nextMark = mark;
					return mark;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the last hit of VODM690815; the field keeps that value when a lookup finds
		/// nothing, and it is 0 before any hit.
		/// </summary>
		public decimal VODM421439()
		{
			return m_nextMark;
		}

		/// <summary>
		/// 取得位置之前的上一个问题标记，没有则为 null
		/// </summary>
		public object VODM391171( decimal position )
		{
			for( int i = m_marks.Count - 1; i >= 0; i-- )
			{
				if( m_marks[i] < position )
				{
					m_previousMark = m_marks[i];
					return m_marks[i];
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the last hit of VODM391171; the field keeps that value when a lookup finds
		/// nothing, and it is 0 before any hit.
		/// </summary>
		public decimal VODM231090()
		{
			return m_previousMark;
		}

		#endregion

		private void UpdateMenuItems()
		{
		}

		private void contextMenu_Popup( object sender, EventArgs e )
		{
		}

		void Organizer_DragOver( object sender, DragEventArgs e )
		{
			MELVIZO.VODM642833.VODM863181.MessageBoxEx.Show( this, "OrganizerDotNet_DragOver" );
		}

		void Organizer_DragDrop( object sender, DragEventArgs e )
		{
			MELVIZO.VODM642833.VODM863181.MessageBoxEx.Show( this, "QuestionMarkOrganizer" );
		}

		void recordBrowser_SelectionChanged( object sender, EventArgs e )
		{
			MELVIZO.VODM642833.VODM863181.MessageBoxEx.Show( this, "recordBrowser1_SelectionChanged" );
		}

		private void tabControl1_MouseUp( object sender, MouseEventArgs e )
		{
		}

		private void OnEvent1( object sender, EventArgs e )
		{
		}

		private void OnEvent2( object sender, EventArgs e )
		{
		}

		private void OnEvent3( object sender, EventArgs e )
		{
		}

		private void OnEvent4( object sender, EventArgs e )
		{
		}

		/// <summary>
		/// Wired to the ContextMenuStrip ItemClicked event in InitializeControls; any item click
		/// shows this message.
		/// </summary>
		void contextMenuStrip1_ItemClicked( object sender, EventArgs e )
		{
			MELVIZO.VODM642833.VODM863181.MessageBoxEx.Show( this, "Add new folder is not supported yet!" );
		}

		private void timerCheckForBoundChange_Tick( object sender, EventArgs e )
		{
		}

		private void OnEvent5( object sender, EventArgs e )
		{
		}

		private void timer1_Tick( object sender, EventArgs e )
		{
		}

		private void OnEvent6( object sender, EventArgs e )
		{
		}

		private void OnEvent7( object sender, EventArgs e )
		{
		}

		private void OnItemEvent( MELVIZO.VODM642833.TreeControl source, MELVIZO.VODM642833.NodeEventArgs args )
		{
		}

		private void OnEvent8( object sender, EventArgs e )
		{
		}

		/// <summary>
		/// Pairs a VODM327784 with a flag in public fields that the constructor fills.
		/// </summary>
		public class VODM050318
		{
			public ALRAVEX.VODM327784 VODM866632;
			public bool VODM670979;

			public VODM050318( ALRAVEX.VODM327784 VODM866632, bool VODM670979 )
			{
				this.VODM866632 = VODM866632;
				this.VODM670979 = VODM670979;
			}
		}
	}
}
