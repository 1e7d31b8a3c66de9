using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using lTXEkwKkLO1hiWNZOm;
using MELVIZO.GARTEDEX;

namespace MELVIZO.VODM861179
{
	[ToolboxItem(false)]
	public class VODM912271 : Panel
	{
		private bool			storable	= true;
		private VODM440381	manager;
		private CDnmDockingState	dockingState;
		private VODM413273	pairedObject;

		public VODM912271(VODM440381 manager)
		{
			Initialise(manager, null);
		}
	
		public VODM912271(VODM440381 manager, CDnmDockingState state)
		{
			Initialise(manager, state);
		}

		private void Initialise(VODM440381 owner, CDnmDockingState state)
		{
			manager = owner;
			dockingState = state;
		}	

		/// <summary>
		/// Hook to make changes when a child object is added to the collection
		/// </summary>
		protected virtual void VODM803808(int index, object value)
		{
			
		}

		/// <summary>
		/// Hook to make sure a child is allowed to be added
		/// </summary>
		protected virtual void VODM515669(int index, object value)
		{
			
		}

		/// <summary>
		/// Hook to make changes when a child object is removed from the collection
		/// </summary>
		protected virtual void VODM746219(int index, object value)
		{
			
		}
		
		/// <summary>
		/// Hook to do things after a list change has *successfully* completed
		/// </summary>
		protected virtual void VODM904600()
		{
			
		}

		public virtual void VODM084256(MELVIZO.GARTEDEX.VODM199689 name, object value)
		{
			
		}

		/// <summary>
		/// Called to restore a child object to a previously known state
		/// </summary>
		public virtual CDnmRestore VODM816227(DockingWindow w, object child, CDnmRestore childRestore)
		{			
			return CDnmRestore.VODM240279;
		}
		
		/// <summary>
		/// Final pass for restore which can't be done at same time as all child controls have to be restored
		/// </summary>
		public virtual void VODM320357()
		{
		}

		/// <summary>
		/// By default all VODM912271 panel objects are allowed to be stored
		/// </summary>
		public bool VODM093976
		{
			get { return true; }
			set {  }
		}

		/// <summary>
		/// The owner of this docking state
		/// </summary>
		public VODM440381 VODM440381
		{
			get { return manager; }
		}
	
		/// <summary>
		/// Width of resizing bar around floating windows
		/// </summary>
		public virtual int VODM911571 
		{ 
			get { return 0; }
		}

		/// <summary>
		/// Height of the caption bar for floating windows
		/// </summary>
		public virtual int VODM608352
		{
			get { return 0; }
		}

		/// <summary>
		/// Docking state that contains state for this whole window
		/// </summary>
		public virtual CDnmDockingState VODM002916
		{
			get { return dockingState; }

			set { dockingState = value; }
		}

		/// <summary>
		/// The object paired to this docked object (eg a DockingWindow with a VODM859593)
		/// </summary>
		public VODM413273 VODM182468
		{
			get { return pairedObject; }
			set { pairedObject = value; }
		}

	}
}
