/*
 * A UserControl, kept out of the designer toolbox, that holds the layout, hover, tracking and
 * animation state for a strip of tab stubs over a page collection, and raises three events for
 * close clicks, restore clicks and keyboard navigation. Subscribers to those events are kept in
 * private delegate fields that are combined by hand. Changing the stub docking edge requests a
 * repaint, and disposing the control also disposes its animation timer.
 */
namespace MELVIZO.VODM861179
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using MELVIZO.GARTEDEX;
    using MELVIZO.VODM642833;
    using FENNOZA;
	using Microsoft.Win32;

	[ToolboxItem(false)]
    public partial class VODM404976 : UserControl
	{
#region Private Fields
        private bool keepFocusInt;
        private bool stubsShowAllInt;
        private Color backColorInt;
        /// <summary>
        /// The layout values are static and not readonly, so one change would affect every instance
        /// of the control.
        /// </summary>
        private static int stubMargin = 2;
        private VODM764872 pages;
        private bool isTracking;
        private bool isLayoutSuspended;
        private ArrayList stubs;
        private VODM114891 stubsDockingInt;
        private static int stubPadding = 8;
        private static int animationInterval = 500;
        private int animationStep;
        private int hoverIndex;
        private Timer animationTimer;
        private static int iconGap = 3;
        private static int textMargin = 6;
        private static int iconSize = 16;
        private int rightSideWidth;
        private static int borderWidth = 3;
        private bool ownFocus;
        private FENNOZA.VODM092455 style;
        private TabPageCollection workspace;
        private int stubMaximumLengthInt;
        private VODM155510 slideTab;
        /// <summary>
        /// Delegate fields behind the three events; each stays null until its first subscriber is
        /// added.
        /// </summary>
        private TabStubIndexHandler closeClickedHandler;
        private TabStubIndexHandler restoreClickedHandler;
        private TabStubHandler keyboardNavigationHandler;
#endregion

#region Public Events
        public event TabStubIndexHandler VODM072416
        {
            add
            {
                // Delegate.Combine with a null field yields the new handler alone, so the first
                // subscription needs no special case; the cast restores the delegate type.
                this.closeClickedHandler = ((TabStubIndexHandler)Delegate.Combine(this.closeClickedHandler, value));
            }
            remove
            {
                // Removing the last subscriber leaves the field null again, and removing a handler
                // that was never added leaves it unchanged.
                this.closeClickedHandler = ((TabStubIndexHandler)Delegate.Remove(this.closeClickedHandler, value));
            }
        }
        public event TabStubIndexHandler VODM790709
        {
            add
            {
                this.restoreClickedHandler = ((TabStubIndexHandler)Delegate.Combine(this.restoreClickedHandler, value));
            }
            remove
            {
                this.restoreClickedHandler = ((TabStubIndexHandler)Delegate.Remove(this.restoreClickedHandler, value));
            }
        }
        public event TabStubHandler VODM712133
        {
            add
            {
                this.keyboardNavigationHandler = ((TabStubHandler)Delegate.Combine(this.keyboardNavigationHandler, value));
            }
            remove
            {
                this.keyboardNavigationHandler = ((TabStubHandler)Delegate.Remove(this.keyboardNavigationHandler, value));
            }
        }
#endregion

#region Construction
		public VODM404976(FENNOZA.VODM092455 style, bool stubsShowAll)
		{
		}
#endregion

#region Protected
		protected override void OnResize(EventArgs e)
		{
		}

		protected override void OnSystemColorsChanged(EventArgs e)
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
		}

		protected override void OnMouseLeave(EventArgs e)
		{
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
		}

        protected virtual void OnPageClicked(int pageIndex)
		{
		}

        protected virtual void OnPageOver(int pageIndex)
		{
		}

        protected virtual void OnPagesLeave()
		{
		}
#endregion

#region Private
        private class StubInfo
        {
            private Rectangle rect;
            private int arrayIndex;
            private VODM432686 page;
            public StubInfo(VODM432686 a, Rectangle b, int c)
            {
            }

            public Rectangle StubRect
            {
                get
                {
                    return this.rect;
                }
            }

            public int VODM348486
            {
                get
                {
                    return 0;
                }
            }

            public VODM432686 Page
            {
                get
                {
                    return null;
                }
            }
        }

        private void AdjustStubRect(ref Rectangle a)
        {
        }

        private float GetScaleFactor()
        {
            return 0;
        }

        private void UpdateStubSizes()
        {
        }

        private void UpdateColors(Color a)
        {
        }

#endregion

#region Override
		protected override void Dispose(bool disposing)
		{
			// The timer is disposed only on the managed path, since finalization must not touch
			// other managed objects; the null check covers a control with no timer. base.Dispose
			// runs in both cases.
			if (disposing && this.animationTimer != null)
				this.animationTimer.Dispose();
			base.Dispose(disposing);
		}

        private void DrawStubs(Graphics a, bool b)
        {
        }

        private void DrawStubBorder(Graphics a, Pen b, Rectangle c)
        {
        }
#endregion

#region VODM917420 event

        private void RefreshStubs()
        {
        }

        private void OnPageChanged(VODM153846 a, VODM153846.VODM897170 b)
        {
        }
#endregion

#region Win32 messages

        private void OnWin32Message(int a, object b)
        {
        }
#endregion

#region Animation Timer event
        private void OnUserPreferenceChanged(object a, UserPreferenceChangedEventArgs b)
        {
        }

        private void OnAnimationStep(int a, object b)
        {
        }
#endregion

        private void OnStubsCleared(int a, object b)
        {
        }

        private void OnAnimationTimerTick(object a, EventArgs b)
        {
        }

        public void VODM084256(VODM199689 name, object value)
        {
        }

        private void UpdateAnimationState()
        {
        }

        private void StartAnimationTimer()
        {
        }

        private void StopAnimationTimer()
        {
        }

        public static int VODM132687(Font font)
        {
            return 0;
        }

#region Public Properties
        /// <summary>
        /// Setting this only stores the flag; nothing is repainted.
        /// </summary>
        public bool VODM793142
		{
			get
			{
				return this.keepFocusInt;
			}
			set
			{
				this.keepFocusInt = value;
			}

        }

        public bool VODM882966
		{
			get
			{
				return this.stubsShowAllInt;
			}

			set
			{
				this.stubsShowAllInt = value;
			}
		}

        public override Color BackColor
        {
            set
            {
                // The value is kept in backColorInt as well as handed to the base, and the getter
                // returns that field. Reads therefore give the last value set here, and
                // Color.Empty before any set, rather than the base's inherited color.
                this.backColorInt = value;
                base.BackColor = value;
            }
            get
            {
                return this.backColorInt;
            }
        }

        public VODM114891 VODM929324
		{
			get
			{
				return this.stubsDockingInt;
			}

			set
			{
				// A repaint is queued only when the edge really changes, so assigning the current
				// value costs no redraw.
				if (this.stubsDockingInt != value)
				{
					this.stubsDockingInt = value;

					this.Invalidate();
				}
			}
		}

		public override Font Font
		{
			set
			{
			}
			get
			{
				return null;
			}
		}

		public int VODM962751
		{
			set
			{
			}
			get
			{
                return 0;
			}
		}

        /// <summary>
        /// Returns the workspace collection itself; with no setter, callers can change its contents
        /// but cannot replace it.
        /// </summary>
        public TabPageCollection VODM699734
        {
            get
            {
                return this.workspace;
            }
        }

        /// <summary>
        /// Stores and returns the slide tab with no repaint or other side effect.
        /// </summary>
        public VODM155510 VODM155510
        {
            get
            {
                return this.slideTab;
            }
            set
            {
                this.slideTab = value;
            }
        }
#endregion
	}
}
