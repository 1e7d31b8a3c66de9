using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Timers;
using IXVOZO;
using VODM300457;
using ALRAVEX;
using VODM622646;
using VODM566670;
using VODM482739;
using VODM143715;
using VODM972544;
using VODM042305;
using FENNOZA;
using VODM611953;
using VODM748921;
using VODM670595;
using VODM270185;
using VODM930030;
using VODM566576;
using VODM910551;
using VODM004630;
using VODM511643;
using VODM190934;
using VODM699297;
using VODM902000;
using VODM709433;
using VODM311656;
using VODM291614;
using VODM006292;
using VODM260630;
using VODM608809;
using VODM655857;
using VODM965999;
using VODM612256;
using VODM442688;
using VODM459094;
using VODM293090;
using VODM167248;
using VODM595773;
using VODM974320;
using VODM944382;
using VODM934000;
using VODM014505;
using VODM908945;
using VODM377777;
using VODM094245;
using VODM244523;
using VODM496554;
using VODM566789;
using VODM398290;
using VODM137975;
using VODM435533;
using VODM900959;
using VODM995570;
using VODM953542;
using VODM264943;
using VODM610588;
using VODM155703;
using VODM409137;
using VODM665866;
using VODM007385;
using VODM750553;
using VODM387192;
using VODM968093;
using VODM141036;
using VODM966580;
using VODM182978;
using VODM289138;
using VODM496780;
using VODM317420;
using VODM547778;
using VODM826511;
using VODM346685;
using VODM888167;
using VODM359585;
using VODM950048;
using VODM885243;
using VODM667692;
using VODM642833;
using VODM616237;
using VODM301396;
using VODM875095;
using VODM259448;
using VODM548130;
using VODM505844;
using VODM435115;
using VODM120863;
using VODM152657;
using VODM897110;
using VODM278347;
using VODM815190;
using VODM212555;
using VODM428819;
using VODM915071;
using VODM494701;
using VODM051141;
using VODM469988;
using VODM959615;
using VODM547567;
using VODM004898;
using VODM711156;
using VODM903631;
using VODM753869;
using VODM038953;
using VODM030521;
using VODM800414;
using VODM825771;
using VODM283116;
using VODM534982;
using VODM268676;
using VODM936626;
using VODM748053;
using VODM934000;
using System.Windows.Forms;

namespace VODM564159
{
    /// <summary>
    /// 历史
    /// </summary>
    public partial class VODM770977 : Form
    {
        private ALRAVEX.VODM327784 currentRecord;
        private ALRAVEX.VODM174728 currentItem;
        private MELVIZO.VODM642833.VODM702604 helper;

        /// <summary>
        /// 运行
        /// </summary>
        public VODM770977()
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.None;
            this.WindowState = FormWindowState.Maximized;
            this.ShowInTaskbar = false;

            Activated += new EventHandler(FormActivated);
            Deactivate += new EventHandler(FormDeactivate);
        }

        void UpdateView()
        {
        }

        /// <summary>
        /// 运行
        /// </summary>
        public VODM770977(TabControl tc)
            :
            this()
        {
            
        }

        void ResetView()
        {
        }

        void FormActivated(object sender, EventArgs e)
        {

        }

        void FormDeactivate(object sender, EventArgs e)
        {
        }

    }
}
