/*
 * Wraps an inner player view in a WinForms user control and relays what happens in it. Playback
 * commands such as jump, play and stop go straight to that view, and a log call records incoming
 * line time syncs under the path taken from the context object. The view's events reach this
 * control in one of two ways: some are re-raised as this control's own events, with this control
 * as sender, and the rest are handled here by calling static members of VODM158552 or VODM504559.
 * Two timers update a repaint and a timestamp, and the designer-style setup method builds every
 * child and wires every handler when the control is constructed.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows;
using System.ServiceModel;
using System.Threading;
using static DALDEVIA.Globals;
using DALDEVIA;
using VODM824329;

namespace VODM824329
{
    /// <summary>
    /// Owns its timers through the components container and the inner view through Controls, so
    /// both are released by Dispose.
    /// </summary>
    public class PlayerControl : System.Windows.Forms.UserControl
    {

        public delegate void VODM019316(object sender, FENNOZA.VODM456951 e);
        /// <summary>
        /// Raised through OnNoteSelectionChanged when the inner view reports a note selection
        /// change, via OnPlayerNoteSelected.
        /// </summary>
        public event VODM019316 VODM676953;

        public delegate void VODM787556(object sender, System.Windows.Forms.LinkClickedEventArgs e);
        public event VODM787556 VODM516109;

        /// <summary>
        /// The args are passed by ref, so a handler may replace the whole args object rather than
        /// only change its contents.
        /// </summary>
        public delegate void VODM803796(object sender, ref FENNOZA.TwoValueEventArgs e);
        public event VODM803796 VODM752712;

        public delegate void VODM390051(object sender, FENNOZA.ThreeValueEventArgs e);
        public event VODM390051 VODM349474;

        public delegate void VODM680795(object sender, FENNOZA.TwoValueEventArgs e);
        public event VODM680795 VODM144054;

        public delegate void VODM804805(object sender, FENNOZA.ThreeValueEventArgs e);
        public event VODM804805 VODM816463;

        public delegate void VODM958690(object sender, FENNOZA.TwoValueEventArgs e);
        public event VODM958690 VODM242970;

        public delegate void VODM573851(object sender, FENNOZA.TwoValueEventArgs e);
        public event VODM573851 VODM915045;

        public delegate void VODM492671(object sender, FENNOZA.VODM456951 e);
        public event VODM492671 VODM187691;
        /// <summary>
        /// Set by SetContext or ApplySubstance and used only as the path argument of the log call
        /// in RetriveLineTimePos; it keeps its initial value until one of them runs.
        /// </summary>
        private String tocFilePath = "";
        private DateTime startTime = DateTime.Now;
        /// <summary>
        /// Mirrors the inner view's position, refreshed on each PositionChange event.
        /// </summary>
        private decimal currentOffset = 0;
        private MELVIZO.VODM642833.VODM511434 firstMarker;
        private MELVIZO.VODM642833.VODM511434 secondMarker;
        /// <summary>
        /// Created once in InitializeComponent and used to build the form opened for preview
        /// requests.
        /// </summary>
        private VODM852841 document;
        /// <summary>
        /// Passed as is to musicCtlOpenWin when the view asks to open a window, so it holds
        /// whatever the owner assigned, or null if nothing was.
        /// </summary>
        public VODM550466 VODM316325;
        /// <summary>
        /// Overwritten with the current time on every syncTimer tick.
        /// </summary>
        private System.DateTime lastSyncTime = DateTime.Now;
        private System.ComponentModel.IContainer components;
        private VODM525326.VODM966948 playerView;
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.Timer syncTimer;


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PlayerControl()
        {
            InitializeComponent();
        }

#region NotesSelectionChangedEvent

        protected virtual void OnNoteSelectionChanged(FENNOZA.VODM456951 e)
        {
            // With no subscribers the event field is null, so the raise is skipped rather than
            // throwing.
            if ((VODM676953 != null))
            {
                this.VODM676953(this, e);
            }
        }
#endregion

#region LinkClickedEvent

        protected virtual void OnLinkClicked(System.Windows.Forms.LinkClickedEventArgs e)
        {
            if ((VODM516109 != null))
            {
                VODM516109(this, e);
            }
        }
#endregion

#region RetrivePicsEvent

        protected virtual void OnRetrivePics(ref FENNOZA.TwoValueEventArgs e)
        {
            if ((VODM752712 != null))
            {
                // Because e is by ref, a subscriber's replacement args object is visible to the
                // caller of this method.
                VODM752712(this, ref e);
            }
        }
#endregion

#region AskForPreviewEvent

        protected virtual void OnAskForPreivew(FENNOZA.ThreeValueEventArgs e)
        {
            if ((VODM349474 != null))
            {
                VODM349474(this, e);
            }
        }
#endregion

        protected virtual void VODM457786(FENNOZA.TwoValueEventArgs e)
        {
            if ((VODM144054 != null))
            {
                VODM144054(this, e);
            }
        }

#region SetRereadPositionEvent

        protected virtual void OnSetRereadPosition(FENNOZA.ThreeValueEventArgs e)
        {
            if ((VODM816463 != null))
            {
                VODM816463(this, e);
            }
        }
#endregion

#region SetRereadStartPositionEvent

        protected virtual void OnSetRereadStartPosition(FENNOZA.TwoValueEventArgs e)
        {
            if ((VODM242970 != null))
            {
                VODM242970(this, e);
            }
        }
#endregion

#region SetRereadEndPositionEvent

        protected virtual void OnSetRereadEndPosition(FENNOZA.TwoValueEventArgs e)
        {
            if ((VODM915045 != null))
            {
                VODM915045(this, e);
            }
        }
#endregion

#region CancelRereadEvent

        protected virtual void OnCancelReread(FENNOZA.VODM456951 e)
        {
            if ((VODM187691 != null))
            {
                VODM187691(this, e);
            }
        }
#endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleControlEvent(object a, System.EventArgs b)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetContext(ALRAVEX.VODM327784 VODM866632, DALDEVIA.Globals.VODM107138 esm)
        {
            // Only the toc path is kept from the context; it is read again each time a sync line
            // is logged.
            this.tocFilePath = esm.tocFile();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateState(bool a)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ApplySubstance(DALDEVIA.Globals.VODM107138 esm)
        {
            this.tocFilePath = esm.tocFile();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void VODM681287(double dPosition)
        {
            // The cast truncates toward zero, so 12.9 jumps to 12 and -0.5 to 0.
            playerView.doUserJump((int)dPosition);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void VODM991003()
        {
            playerView.doPlay();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void VODM145375()
        {
            playerView.doStop();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void VODM930349()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RetriveLineTimePos(ref FENNOZA.FourValueEventArgs e)
        {
            // Values are logged second first: for Values {5, 7} the message ends "line: 7,5".
            VODM572630.VODM841038.noteClient(VODM572630.VODM841038.VODM868067.VODM563531, tocFilePath, "Both", 0, "CTLPLAYER", "time sync received line: " + e.Values[1] + "," + e.Values[0]);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void VODM961665(FENNOZA.VODM456951 e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshView()
        {
            // Passing true also invalidates child controls, so the docked player view repaints
            // too.
            Invalidate(true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnTimerTick(object a, System.EventArgs b)
        {
            RefreshView();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSecondTimerTick(object a, System.EventArgs b)
        {
            // Runs every 1000 ms while syncTimer is enabled.
            lastSyncTime = DateTime.Now;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPositionChanged(object a, System.EventArgs b)
        {
            // Converted to decimal on every position change, so currentOffset tracks the latest
            // position the view reports.
            currentOffset = (decimal)playerView.VODM852780;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPlayerNoteSelected(object a, FENNOZA.VODM456951 b)
        {
            OnNoteSelectionChanged(b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPlayerPicsRequested(object a, FENNOZA.TwoValueEventArgs b)
        {
            // b is this handler's own parameter, so a replacement object assigned by a subscriber
            // stays in b and does not reach the player view; only changes made inside the shared
            // args object do.
            OnRetrivePics(ref b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnMoveDownRequested(object a, FENNOZA.TwoValueEventArgs b)
        {
            DALDEVIA.VODM158552.MoveDown();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnMoveDelayedRequested(object a, FENNOZA.TwoValueEventArgs b)
        {
            // Always passes the fixed amount -0.30; the event args are not read.
            DALDEVIA.VODM158552.MoveDelayed(-0.30m);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPreviewRequested(object a, FENNOZA.ThreeValueEventArgs b)
        {
            // Opens a preview form only when the request kind is neither VODM304191 nor
            // VODM342560; the non-short-circuit | still evaluates both comparisons before
            // negating.
            if (!((b.VODM937737 == FENNOZA.ThreeValueEventArgs.VODM450584.VODM304191) | (b.VODM937737 == FENNOZA.ThreeValueEventArgs.VODM450584.VODM342560)))
            {
                DALDEVIA.VODM504559.VODM655968(this.document.newForm(b.strFullUrl));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnOpenWindowRequested(object a, FENNOZA.VODM456951 b)
        {
            // Forwards VODM316325 unchanged whenever the player view raises OpenWindow.
            DALDEVIA.VODM158552.musicCtlOpenWin(this.VODM316325);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnMoveNextRequested(object a, ref FENNOZA.TwoValueEventArgs b)
        {
            // Ignores the args; each MoveNext request from the view triggers one call.
            DALDEVIA.VODM158552.MoveNextFromPermanentDict();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPlayerLinkClicked(object a, System.Windows.Forms.LinkClickedEventArgs b)
        {
            OnLinkClicked(b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnRereadPositionSet(object a, FENNOZA.ThreeValueEventArgs b)
        {
            OnSetRereadPosition(b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnThresholdReset(object a, FENNOZA.VODM456951 b)
        {
            // Sets the shared static threshold to 0.3 regardless of the args.
            DALDEVIA.VODM158552.dThreshold = 0.3m;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnRereadEndSet(object a, FENNOZA.TwoValueEventArgs b)
        {
            OnSetRereadEndPosition(b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes both timers, since they were created with it;
            // the player view is released by base.Dispose as a child control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the timers (refresh every 500 ms, sync every 1000 ms) inside the components
        /// container, then docks the player view to fill the control and subscribes a handler to
        /// each of its twelve events before adding it. Layout is suspended while this happens and
        /// resumed without forcing an immediate layout pass. The control's Name is set to
        /// "CTLPLAYER", the same string used as the log source in RetriveLineTimePos.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.syncTimer = new System.Windows.Forms.Timer(this.components);
            this.playerView = new VODM525326.VODM966948();
            this.document = new VODM852841();
            this.SuspendLayout();
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 500;
            this.refreshTimer.Tick += new System.EventHandler(this.OnTimerTick);
            // 
            // syncTimer
            // 
            this.syncTimer.Interval = 1000;
            this.syncTimer.Tick += new System.EventHandler(this.OnSecondTimerTick);
            // 
            // playerView
            // 
            this.playerView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerView.Name = "playerView";
            this.playerView.PositionChange += new System.EventHandler(this.OnPositionChanged);
            this.playerView.NoteSelectionChanged += new VODM525326.VODM492671(this.OnPlayerNoteSelected);
            this.playerView.RetrivePics += new VODM525326.VODM958690(this.OnPlayerPicsRequested);
            this.playerView.MoveDown += new VODM525326.VODM573851(this.OnMoveDownRequested);
            this.playerView.MoveDelayed += new VODM525326.VODM016624(this.OnMoveDelayedRequested);
            this.playerView.AskForPreview += new VODM525326.VODM390051(this.OnPreviewRequested);
            this.playerView.OpenWindow += new VODM525326.VODM412432(this.OnOpenWindowRequested);
            this.playerView.MoveNext += new VODM525326.VODM803796(this.OnMoveNextRequested);
            this.playerView.LinkClicked += new VODM525326.VODM787556(this.OnPlayerLinkClicked);
            this.playerView.SetRereadPosition += new VODM525326.VODM804805(this.OnRereadPositionSet);
            this.playerView.ResetThreshold += new VODM525326.VODM378249(this.OnThresholdReset);
            this.playerView.SetRereadEndPosition += new VODM525326.VODM958690(this.OnRereadEndSet);
            // 
            // PlayerControl
            // 
            this.Controls.Add(this.playerView);
            this.Name = "CTLPLAYER";
            this.ResumeLayout(false);
        }
    }
}
