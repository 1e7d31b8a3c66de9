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
        private string text;
        private WizardTitleMode titleMode;
        public VODM024492 WizardControlField;
        private VODM997942 currentPage;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WizardForm()
        {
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
            this.WizardControlField = new VODM024492();
            this.WizardControlField.Dock = DockStyle.Fill;
            this.WizardControlField.VODM758250 += this.VODM183769;
            this.WizardControlField.VODM124230 += this.VODM024692;
            this.WizardControlField.VODM795550 += this.VODM493716;
            this.WizardControlField.VODM952528 += this.VODM990134;
            this.WizardControlField.VODM857395 += this.VODM903121;
            this.WizardControlField.VODM017113 += this.VODM897821;
            this.WizardControlField.VODM028770 += this.VODM425003;
            this.WizardControlField.VODM248264 += this.VODM147694;
            this.WizardControlField.VODM585097.ControlAdded += (s, e) => this.OnPagesChanged(e.Control.TabIndex, e.Control);
            this.Controls.Add(this.WizardControlField);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void VODM183769(object sender, CancelEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void VODM024692(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void VODM493716(object sender, EventArgs e)
        {
            // Cancel closes the wizard
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void VODM990134(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void VODM903121(object sender, EventArgs e)
        {
            // Finish closes the wizard
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void VODM897821(object sender, CancelEventArgs e)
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
        protected virtual void VODM425003(VODM997942 wp, VODM024492 wc)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void VODM147694(VODM997942 wp, VODM024492 wc)
        {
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
                VODM997942 page = this.currentPage;
                string own = this.text ?? "";
                if (page == null)
                    return own;
                switch (this.titleMode)
                {
                    case WizardTitleMode.WizardPageTitle:
                        return page.Text;
                    case WizardTitleMode.WizardPageSubTitle:
                        return own + " - " + page.Text;
                    case WizardTitleMode.WizardPageCaptionTitle:
                        return page.Text + " - " + own;
                    case WizardTitleMode.Steps:
                        Control.ControlCollection pages = this.WizardControlField.VODM585097.Controls;
                        return own + " (" + (pages.IndexOf(page) + 1) + "/" + pages.Count + ")";
                    default:
                        return own;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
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

        public VODM024492 WizardControlProperty
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.WizardControlField;
            }
        }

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
