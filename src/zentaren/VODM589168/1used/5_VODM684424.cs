using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using System.ComponentModel;
using VODM3337.VODM2464;
using VODM3337.VODM3816;

using FENNOZA;
using VODM545729;
using VODM007356;
using VODM023487.VODM557278;
using VODM565018.VODM123645;
using VODM432248.VODM934269.VODM276986;
using VODM945814.VODM060617;
using VODM574846;
using VODM9070.VODM463931.VODM243962.VODM436754;
using MELVIZO.VODM642833;
using VODM208176.VODM187248;
using VODM793291.VODM785736.VODM645543;
using System.ServiceModel;
using VODM915567;

namespace WELVATEC
{
    public partial class VODM656336 : UserControl
    {
        private IContainer components = null;
        private System.Windows.Forms.Timer hideTimer;

        private VODM748329 settings = VODM748329.VODM642833;
        private System.Windows.Forms.Timer refreshTimer;

        public VODM131996 VODM527156;

        #region VODM093620
        public VODM830015 VODM104062;
        public VODM830015 VODM275072;
        public VODM830015 VODM836385;

        public EventHandler VODM374408;
        private DateTime firstTime = DateTime.MaxValue;
        private DateTime secondTime = DateTime.MaxValue;
        private DateTime thirdTime = DateTime.MaxValue;
        private String firstText = "";
        private String secondText = "";
        private String thirdText = "";
        private Int32                 counter = 0;
        private Size viewSize = Size.Empty;
        private VODM455371 currentSetting = null;
        private DateTime fourthTime = DateTime.MaxValue;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }

        #region VODM434687
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public MELVIZO.VODM642833.VODM748329 VODM748329
        {
            get { return settings; }
        }


        public Size VODM624743
        {
            get { return viewSize; }
            set { viewSize = value; }
        }
        #endregion

        #region VODM339434
        private void RefreshView()
        {
          
        }
        #endregion

        #region VODM252436
        public VODM656336()
        {
            InitializeComponent();
        }

        public VODM656336(String preText, String text, String postText, VODM717007 arrow, EventHandler arrowClick) : this()
        {
        }
        #endregion

        #region VODM876625
        public void VODM223014(VODM455371 VODM546815)
        {
            this.currentSetting = VODM546815;
        }

        private void OnMenuOpening(object a, EventArgs b)
        {
        }

        private bool CanZoom()
        {
            return false;
        }

        private void ApplyZoom()
        {
        }

        private bool CanRestore(bool a)
        {
            return false;
        }

        public void VODM559732()
        {
        }

        public void VODM748496()
        {
        }

        public void VODM718929()
        {
        }

        public void VODM730719()
        {
        }

        private void HideControls()
        {
        }

        #region VODM462500
        private void OnThirdAnimationEnd(object a, EventArgs b)
        {
        }

        private void OnSecondAnimationEnd(object a, EventArgs b)
        {
        }

        private void OnFirstAnimationEnd(object a, EventArgs b)
        {
        }
        #endregion

        #endregion

        #region VODM740787
        public void VODM858059(object sender, EventArgs e)
        {
        }

        private void OnPlayerEvent1(object a, FENNOZA.VODM456951 b)
        {
        }

        public void VODM712354(object sender, EventArgs e)
        {
        }

        private void OnPlayerEvent2(object a, FENNOZA.VODM456951 b)
        {
        }

        private void OnPlayerEvent3(object a, FENNOZA.VODM456951 b)
        {
        }

        private void OnPlayerEvent4(object a, FENNOZA.VODM456951 b)
        {
        }
        #endregion


        #region VODM468493
        public event VODM882438 VODM320574;
        protected virtual void VODM272809(EventArgs e)
        {
            if (VODM320574 != null)
            {
                VODM320574(this, e);
            }
        }

        public event VODM315393 VODM100916;
        protected virtual void VODM488355(FENNOZA.VODM456951 e)
        {
            if (VODM100916 != null)
            {
                VODM100916(this, e);
            }
        }

        public event VODM335727 VODM845781;
        protected virtual void VODM745145(FENNOZA.VODM456951 e)
        {
            if (VODM845781 != null)
            {
                VODM845781(this, e);
            }
        }

        public event VODM968935 VODM999846;
        protected virtual void VODM651875(EventArgs e)
        {
            if (VODM999846 != null)
            {
                VODM999846(this, e);
            }
        }

        public event VODM594835 VODM888356;
        protected virtual void VODM417458(FENNOZA.VODM456951 e)
        {
            if (VODM888356 != null)
            {
                VODM888356(this, e);
            }
        }
        #endregion
    }
}
