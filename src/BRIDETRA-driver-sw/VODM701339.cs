namespace MELVIZO.VODM521086
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Windows.Forms.Design.Behavior;
    using MELVIZO.VODM550879;
    using MELVIZO.VODM861179;
    using MELVIZO.VODM642833;
    using System.Runtime.CompilerServices;
    using MELVIZO.GARTEDEX;

    public class VODM701339 : VODM953723
    {
        private string text;
        private VODM844960 titleMode;
        public VODM024492 WizardControlField;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VODM701339()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void VODM620818()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Initialize()
        {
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
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void VODM990134(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void VODM903121(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void VODM897821(object sender, CancelEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPagesChanged(int index, object value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPagesCleared()
        {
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
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ResetTitleMode()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleChanged(object sender, EventArgs e)
        {
        }

        public override FENNOZA.VODM092455 VODM101642
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(FENNOZA.VODM092455);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public override string Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [Category(""), DefaultValue(typeof(VODM844960), ""), Description("")]
        public VODM844960 TitleMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.titleMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public VODM024492 WizardControlProperty
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public enum VODM844960
        {
            None,
            WizardPageTitle,
            WizardPageSubTitle,
            WizardPageCaptionTitle,
            Steps
        }
    }
}
