/*
 * Gathers virtual factory methods for docking parts: auto-hide panels and their edge pieces, zone
 * objects, companions for caption objects, the VODM404976 stub strip, slide tabs, captions built
 * around a wc object with its handlers, and an object chosen by docking state, style and
 * direction. Every method here returns null. A caller therefore gets a real object only from a
 * subclass that overrides the matching method, and must cope with null otherwise.
 */
namespace MELVIZO.VODM861179
{
	using System;
	using System.Windows.Forms;
	using MELVIZO.GARTEDEX;

	public class VODM139178
	{
	    public virtual VODM905397 VODM432246(VODM440381 manager, DockStyle dockEdge)
	    {
	        return null;
	    }

	    public virtual VODM905397.VODM956632 VODM354139(VODM440381 manager, VODM905397 autoHidePanel, VODM114891 borderEdge)
	    {
	        return null;
	    }

	    public virtual VODM389418 VODM941903(VODM440381 dockingManager, VODM912271 zone, VODM158861 contextHandler)
	    {
	        return null;
	    }

	    /// <summary>
	    /// The next four methods each take one caption object and return a companion object for it.
	    /// </summary>
	    public virtual VODM463973 VODM389683(VODM683537 caption)
	    {
	        return null;
	    }

	    public virtual VODM112484 VODM429608(VODM923330 caption)
	    {
	        return null;
	    }

	    public virtual VODM753917 VODM899868(VODM548948 caption)
	    {
	        return null;
	    }

	    public virtual VODM908038 VODM832068(VODM701785 caption)
	    {
	        return null;
	    }

	    /// <summary>
	    /// Takes the same style and show-all flag as the VODM404976 constructor.
	    /// </summary>
	    public virtual VODM404976 VODM690282(FENNOZA.VODM092455 style, bool stubsShowAll)
	    {
	        return null;
	    }

	    public virtual VODM155510 VODM348943(VODM440381 manager, FENNOZA.VODM092455 vs)
	    {
	        return null;
	    }

	    /// <summary>
	    /// These five builders share one signature: the manager, the wc object, close, restore and
	    /// invert-auto-hide handlers, and a context handler. They differ only in the caption type
	    /// they return, and connecting the handlers is left to overrides.
	    /// </summary>
	    public virtual VODM683537 VODM964802(VODM440381 manager, VODM511261 wc, EventHandler closeHandler, EventHandler restoreHandler, EventHandler invertAutoHideHandler, VODM158861 contextHandler)
	    {
	        return null;
	    }

	    public virtual VODM923330 VODM939215(VODM440381 manager, VODM511261 wc, EventHandler closeHandler, EventHandler restoreHandler, EventHandler invertAutoHideHandler, VODM158861 contextHandler)
	    {
	        return null;
	    }

	    public virtual VODM548948 VODM549724(VODM440381 manager, VODM511261 wc, EventHandler closeHandler, EventHandler restoreHandler, EventHandler invertAutoHideHandler, VODM158861 contextHandler)
	    {
	        return null;
	    }

	    public virtual VODM701785 VODM712870(VODM440381 manager, VODM511261 wc, EventHandler closeHandler, EventHandler restoreHandler, EventHandler invertAutoHideHandler, VODM158861 contextHandler)
	    {
	        return null;
	    }

	    public virtual VODM401881 VODM829984(VODM440381 manager, VODM511261 wc, EventHandler closeHandler, EventHandler restoreHandler, EventHandler invertAutoHideHandler, VODM158861 contextHandler)
	    {
	        return null;
	    }

	    /// <summary>
	    /// Takes a docking state, style, direction and a zone min/max flag instead of a wc object
	    /// and handlers.
	    /// </summary>
	    public virtual VODM643734 VODM456549(VODM440381 manager, CDnmDockingState state, FENNOZA.VODM092455 style, VODM459030 direction, bool zoneMinMax)
	    {
	        return null;
	    }
	}
}
