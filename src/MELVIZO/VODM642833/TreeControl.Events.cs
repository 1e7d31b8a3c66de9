/*
 * Declares the public events that TreeControl offers its subscribers: plain notifications that
 * carry EventArgs, Windows Forms drag notifications that carry DragEventArgs, and notifications
 * typed with the NodeDragDropEventHandler, NodeEventHandler and LabelControlEventHandler
 * delegates. Each is a field-like event, so the compiler backs it with a private delegate field
 * that stays null until a handler is attached, and code outside the class can only add or remove
 * handlers. Only code inside TreeControl can invoke these events, so raising one means checking
 * that field for null first, for example with the ?. operator. Every declaration carries a
 * Category attribute, which the Windows Forms designer reads when it groups members in its
 * property grid.
 */
using System;
using System.Drawing.Design;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace MELVIZO.VODM642833
{
public partial class TreeControl :Control
    {
        /// <summary>
        /// These events are multicast. When one is invoked, handlers attached with += run in the
        /// order they were added. An exception thrown by one handler stops the handlers after it
        /// from running.
        /// </summary>
        [Category("")]
        public event EventHandler VODM567920;

        [Category("")]
        public event EventHandler VODM385356;

        [Category("")]
        public event EventHandler VODM770906;

        [Category("")]
        public event EventHandler VODM972463;

        [Category("")]
        public event EventHandler VODM082575;

        /// <summary>
        /// This event is typed DragEventHandler, so every handler receives the same DragEventArgs
        /// object. A value a handler writes to its Effect property is still visible to the invoking
        /// code after the call returns, which is how a handler reports the drop effect it allows.
        /// </summary>
        [Category("")]
        public event DragEventHandler VODM053291;

        [Category("")]
        public event DragEventHandler VODM122211;

        [Category("")]
        public event EventHandler VODM708304;

        [Category("")]
        public event DragEventHandler VODM779285;

        [Category("")]
        public event EventHandler VODM642475;

        [Category("")]
        public event EventHandler VODM976183;

        [Category("")]
        public event EventHandler VODM700445;

        [Category("")]
        public event EventHandler VODM854677;

        [Category("")]
        public event EventHandler VODM688818;

        [Category("")]
        public event EventHandler VODM249265;

        [Category("")]
        public event EventHandler VODM875755;

        [Category("")]
        public event EventHandler VODM200340;

        [Category("")]
        public event EventHandler VODM647465;

        [Category("")]
        public event EventHandler VODM207420;

        [Category("")]
        public event EventHandler VODM812985;

        [Category("")]
        public event EventHandler VODM807925;

        [Category("")]
        public event EventHandler VODM623725;

        [Category("")]
        public event EventHandler VODM105914;

        [Category("")]
        public event EventHandler VODM191780;

        [Category("")]
        public event EventHandler VODM562324;

        /// <summary>
        /// NodeDragDropEventHandler is a delegate type from this library rather than from Windows
        /// Forms, so its signature and argument type come from its own declaration. Subscribers
        /// must match that signature exactly.
        /// </summary>
        [Category("")]
        public event NodeDragDropEventHandler VODM906364;

        [Category("")]
        public event NodeDragDropEventHandler VODM668586;

        /// <summary>
        /// This is the only event here typed NodeEventHandler, so handlers written for the other
        /// events cannot be attached to it unless their signatures happen to match.
        /// </summary>
        [Category("")]
        public event NodeEventHandler VODM175603;

        [Category("")]
        public event NodeDragDropEventHandler VODM001047;

        [Category("")]
        public event EventHandler VODM966183;

        [Category("")]
        public event EventHandler VODM098393;

        [Category("")]
        public event EventHandler VODM007962;

        [Category("")]
        public event EventHandler VODM757370;

        [Category("")]
        public event EventHandler VODM711744;

        [Category("")]
        public event EventHandler VODM276396;

        [Category("")]
        public event EventHandler VODM070215;

        [Category("")]
        public event EventHandler VODM001281;

        [Category("")]
        public event EventHandler VODM670882;

        [Category("")]
        public event EventHandler VODM884252;

        [Category("")]
        public event EventHandler VODM912590;

        [Category("")]
        public event EventHandler VODM231630;

        [Category("")]
        public event EventHandler VODM044664;

        [Category("")]
        public event EventHandler VODM227290;

        [Category("")]
        public event EventHandler VODM626933;

        [Category("")]
        public event EventHandler VODM713003;

        [Category("")]
        public event EventHandler VODM595614;

        [Category("")]
        public event EventHandler VODM115158;

        [Category("")]
        public event EventHandler VODM105131;

        [Category("")]
        public event EventHandler VODM515863;

        [Category("")]
        public event EventHandler VODM761874;

        [Category("")]
        public event EventHandler VODM898699;

        [Category("")]
        public event EventHandler VODM394332;

        [Category("")]
        public event EventHandler VODM095593;

        [Category("")]
        public event EventHandler VODM434172;

        [Category("")]
        public event EventHandler VODM161463;

        [Category("")]
        public event EventHandler VODM224322;

        [Category("")]
        public event EventHandler VODM933348;

        [Category("")]
        public event EventHandler VODM461451;

        [Category("")]
        public event EventHandler VODM301279;

        [Category("")]
        public event EventHandler VODM844487;

        [Category("")]
        public event EventHandler VODM731701;

        [Category("")]
        public event EventHandler VODM679783;

        [Category("")]
        public event EventHandler VODM837659;

        [Category("")]
        public event EventHandler VODM072162;

        [Category("")]
        public event EventHandler VODM369073;

        [Category("")]
        public event EventHandler VODM471409;

        [Category("")]
        public event EventHandler VODM684876;

        [Category("")]
        public event EventHandler VODM340097;

        [Category("")]
        public event EventHandler VODM765513;

        [Category("")]
        public event EventHandler VODM752555;

        [Category("")]
        public event EventHandler VODM482684;

        [Category("")]
        public event EventHandler VODM443532;

        [Category("")]
        public event EventHandler VODM345061;

        [Category("")]
        public event EventHandler VODM244270;

        [Category("")]
        public event EventHandler VODM646572;

        [Category("")]
        public event EventHandler VODM825873;

        /// <summary>
        /// This is the only event here typed LabelControlEventHandler. Renaming or retyping any of
        /// these public events breaks every subscriber compiled against it, including handlers
        /// wired up in designer-generated code.
        /// </summary>
        [Category("")]
        public event LabelControlEventHandler VODM416896;

        [Category("")]
        public event EventHandler VODM319693;

        [Category("")]
        public event EventHandler VODM261452;

        [Category("")]
        public event EventHandler VODM266513;

        /// <summary>
        /// An attached handler holds a reference to its subscriber, so the control keeps that
        /// subscriber reachable. The subscriber stays alive until its handler is removed with -= or
        /// the control itself becomes unreachable.
        /// </summary>
        [Category("")]
        public event EventHandler VODM699717;

    }
}
