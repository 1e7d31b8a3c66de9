/*
 * Hosts a wizard control that fills the form, routes the control's navigation and page events to
 * overridable handlers, and keeps the window caption in step with the wizard. The Text getter
 * builds the caption from the stored text, the current page and the title mode. currentPage is set
 * when a page change completes and cleared by OnPagesCleared. Every change to these inputs ends in
 * HandleChanged, which copies the built title into the base caption and repaints. Finish closes
 * with OK and Cancel closes with Cancel, while the other handlers are empty hooks for derived
 * forms.
 */
namespace MELVIZO.Frames
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Windows.Forms.Design.Behavior;
    using MELVIZO.VODM861179;
    using MELVIZO.VODM642833;
    using System.Runtime.CompilerServices;
    using MELVIZO.GARTEDEX;

    public class WizardForm : SkinnedForm
    {
        /// <summary>
        /// Holds the text as last assigned through the Text setter; the built title is never
        /// written back here.
        /// </summary>
        private string text;
        private WizardTitleMode titleMode;
        public WizardControl WizardControlField;
        /// <summary>
        /// Holds the page last reported by PageChanged; while it is null the Text getter ignores
        /// the title mode.
        /// </summary>
        private WizardPage currentPage;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WizardForm()
        {
            // Initialize runs only after the base constructor, so the wizard control does not
            // exist while the base is being built.
            this.Initialize();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void VODM620818()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Initialize()
        {
            // The wizard control fills the form; its events come to the form's handlers
            this.WizardControlField = new WizardControl();
            this.WizardControlField.Dock = DockStyle.Fill;
            this.WizardControlField.BeforeSwitchPages += this.OnBeforeSwitchPages;
            this.WizardControlField.Back += this.OnBack;
            this.WizardControlField.Cancel += this.OnCancel;
            this.WizardControlField.Next += this.OnNext;
            this.WizardControlField.Finish += this.OnFinish;
            this.WizardControlField.BeforeFinish += this.OnBeforeFinish;
            this.WizardControlField.PageChanging += this.OnPageChanging;
            this.WizardControlField.PageChanged += this.OnPageChanged;
            // Any control added to the page container refreshes the caption, so Steps mode shows
            // the new count; the control's TabIndex, not its position in the container, is passed
            // as the index.
            this.WizardControlField.VODM585097.ControlAdded += (s, e) => this.OnPagesChanged(e.Control.TabIndex, e.Control);
            this.Controls.Add(this.WizardControlField);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnBeforeSwitchPages(object sender, CancelEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnBack(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnCancel(object sender, EventArgs e)
        {
            // Cancel closes the wizard
            this.DialogResult = DialogResult.Cancel;
            // DialogResult is set before Close so a caller of ShowDialog reads Cancel as the
            // result.
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnNext(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnFinish(object sender, EventArgs e)
        {
            // Finish closes the wizard
            this.DialogResult = DialogResult.OK;
            // OK is recorded before closing so a ShowDialog caller can tell a finished run from a
            // cancelled one.
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnBeforeFinish(object sender, CancelEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPagesChanged(int index, object value)
        {
            this.HandleChanged(this, EventArgs.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPagesCleared()
        {
            // Dropping the page makes the Text getter fall back to the stored text alone.
            this.currentPage = null;
            this.HandleChanged(this, EventArgs.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void VODM453677(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void VODM865628(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnWizardCaptionTitleChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPageChanging(WizardPage wp, WizardControl wc)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPageChanged(WizardPage wp, WizardControl wc)
        {
            // The page is stored before HandleChanged so the refreshed caption already shows it;
            // OnPageChanging leaves it alone, so the caption changes only after the switch.
            this.currentPage = wp;
            this.HandleChanged(this, EventArgs.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ResetTitleMode()
        {
            this.TitleMode = WizardTitleMode.None;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleChanged(object sender, EventArgs e)
        {
            // The window's own caption follows the title
            base.Text = this.Text;
            this.Invalidate();
        }

        public override FENNOZA.VODM092455 Style
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.Style;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base.Style = value;
                // The field is null until Initialize runs, so a style set during base construction
                // reaches only the base; later sets also go to the wizard control.
                if (this.WizardControlField != null)
                    this.WizardControlField.Style = value;
            }
        }

        public override string Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The title as the title mode makes it from the wizard's text and its current page
                WizardPage page = this.currentPage;
                // A null stored text comes back as an empty string, so the plain-text branches do
                // not return null.
                string own = this.text ?? "";
                if (page == null)
                    return own;
                // With stored text "Setup" and page text "Licence", WizardPageTitle gives
                // "Licence", WizardPageSubTitle "Setup - Licence" and WizardPageCaptionTitle
                // "Licence - Setup".
                switch (this.titleMode)
                {
                    case WizardTitleMode.WizardPageTitle:
                        return page.Text;
                    case WizardTitleMode.WizardPageSubTitle:
                        return own + " - " + page.Text;
                    case WizardTitleMode.WizardPageCaptionTitle:
                        return page.Text + " - " + own;
                    case WizardTitleMode.Steps:
                        // Steps counts every control in the page container; for the second of
                        // three pages it gives "Setup (2/3)", and a page not in the container
                        // shows position 0 because IndexOf returns -1.
                        Control.ControlCollection pages = this.WizardControlField.VODM585097.Controls;
                        return own + " (" + (pages.IndexOf(page) + 1) + "/" + pages.Count + ")";
                    default:
                        return own;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Only the raw value is stored, so reading Text back can differ from what was set
                // once a page is current.
                this.text = value;
                this.HandleChanged(this, EventArgs.Empty);
            }
        }

        [Category(""), DefaultValue(typeof(WizardTitleMode), ""), Description("")]
        public WizardTitleMode TitleMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.titleMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.titleMode = value;
                this.HandleChanged(this, EventArgs.Empty);
            }
        }

        public WizardControl WizardControlProperty
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.WizardControlField;
            }
        }

        /// <summary>
        /// Lists the caption forms used by the Text getter; None and any value not listed keep the
        /// stored text alone.
        /// </summary>
        public enum WizardTitleMode
        {
            None,
            WizardPageTitle,
            WizardPageSubTitle,
            WizardPageCaptionTitle,
            Steps
        }
    }
}
