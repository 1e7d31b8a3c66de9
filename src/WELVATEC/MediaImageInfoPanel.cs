/*
 * Shows a picked image's name and size, with a cancel button below. VODM422604 runs a modal picker
 * dialog. On OK it copies the result into a new ImageButtonData and fills the labels through
 * RefreshView. OnCancelButtonClick clears those labels and raises VODM197613. The remaining public
 * members set the background image or color, or report a size derived from the control's height.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Data.Odbc;

using System.ComponentModel;

using MELVIZO.VODM642833;
using FENNOZA;
using VODM545729;

namespace WELVATEC
{
    public partial class MediaImageInfoPanel : UserControl
    {
        #region VODM189927
        private bool stateFlag = false;
        #endregion

        #region VODM089175
        private VODM763141 currentCategory = null;
        private DateTime firstTime = DateTime.MaxValue;
        private DateTime secondTime = DateTime.MaxValue;
        private DateTime thirdTime = DateTime.MaxValue;
        #endregion

        #region VODM872007
        public event VODM102602 VODM941336;
        protected virtual void VODM844855(VODM456951 e)
        {
            if (VODM941336 != null)
            {
                VODM941336(this, e);
            }
        }
        public event VODM547667 VODM756875;
        protected virtual void VODM822663(VODM456951 e)
        {
            if (VODM756875 != null)
            {
                VODM756875(this, e);
            }
        }
        public event VODM936626 VODM197613;
        protected virtual void VODM283749(EventArgs e)
        {
            if (VODM197613 != null)
            {
                VODM197613(this, e);
            }
        }
        #endregion

        #region VODM739408
        public MediaImageInfoPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null when the dialog closes with anything but OK. The dialog is closed and
        /// disposed on both paths.
        /// </summary>
        public ImageButtonData VODM422604(VODM763141 vmc, bool bEdit)
        {
            ImageButtonData img = null;

            VODM587156 d = new VODM587156();
            d.Edit = bEdit;
            d.VODM763141 = vmc;
            d.ShowDialog();

            if (d.DialogResult == DialogResult.OK)
            {
                // Copying into a new object leaves the result separate from the dialog, which is
                // disposed below. ImageBytes is assigned by reference, so the returned object
                // shares the dialog's byte array.
                img = new ImageButtonData();
                img.VODM305423 = d.ImageButtonData.VODM305423;
                img.VODM981054 = d.ImageButtonData.VODM981054;
                img.ResourceKind = d.ImageButtonData.ResourceKind;
                img.ImageBytes = d.ImageButtonData.ImageBytes;
                RefreshView(img);
            }
            d.Close();
            d.Dispose();

            return img;
        }

        private void OnImageButtonClick(object a, EventArgs b)
        {
        }

        private ImageButtonData CreateImage(string a, string b, byte[] c)
        {
            return null;
        }

        private void RefreshView(ImageButtonData img)
        {
            labelName.Text = img.VODM305423;
            // Shows the size in KB with one decimal: 1536 bytes gives 1.5 KB and 100 bytes gives
            // 0.1 KB. Null bytes leave the label empty. The decimal separator follows the current
            // culture.
            labelSize.Text = img.ImageBytes == null ? "" : (img.ImageBytes.Length / 1024.0).ToString("0.0") + " KB";
        }
        #endregion

        #region VODM499321
        public void VODM457390(int VODM930954)
        {
        }

        public void VODM174460(bool bPause)
        {
        }

        public Size VODM285157()
        {
            // Keeps the full width and 140/190 of the height, truncated. A 200 px tall panel gives
            // 147, since 200 × 140 / 190 = 147.4.
            return new Size(this.Width, (int)((140f / 190f) * this.Height));
        }
        #endregion

        #region VODM151408
        public CaptionFormatSet VODM329417(string strImageHash)
        {
            return null;
        }
        #endregion

        #region VODM500542
        public void VODM393784()
        {

        }

        public void VODM393784(bool bShow)
        {

        }
        #endregion

        #region VODM005813

        public void VODM814813(Image img)
        {
            this.BackgroundImage = img;
        }
        #endregion

        public void VODM727539()
        {
        }

        /// <summary>
        /// Picks one of two colors from VODM545727.VODM322690 according to bCustomer.
        /// </summary>
        public void VODM770306(bool bCustomer)
        {
            if (bCustomer == false)
            {
                this.BackColor = VODM545727.VODM322690.VODM610380;
            }
            else
            {
                this.BackColor = VODM545727.VODM322690.VODM327815;
            }
        }

        #region VODM397629
        private void SyncPlayerState()
        {
        }

        private void ResetMenuState()
        {
        }
        #endregion

        #region VODM071122
        private void OnImageClick(object a, EventArgs b)
        {
        }

        private void OnEnlargeClick(object a, EventArgs b)
        {
        }

        private void OnEnlargeMainWindowClick(object a, EventArgs b)
        {
        }

        private void OnMenuItem1Click(object a, EventArgs b)
        {
        }

        private void OnMenuItem2Click(object a, EventArgs b)
        {
        }

        private void OnMenuItem3Click(object a, EventArgs b)
        {
        }

        private void OnMenuItem4Click(object a, EventArgs b)
        {
        }

        private void OnCancelButtonClick(object a, EventArgs b)
        {
            // The labels are cleared before VODM197613 is raised, so subscribers see them already
            // empty.
            labelName.Text = "";
            labelSize.Text = "";
            VODM283749(EventArgs.Empty);
        }

        private void OnMenuItem5Click(object a, EventArgs b)
        {
        }

        private void OnMenuItem6Click(object a, EventArgs b)
        {
        }
        #endregion

        /// <summary>
        /// Exceptions from disposing the components are swallowed, so base.Dispose in the finally
        /// block still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            catch { }
            finally
            {
                base.Dispose(disposing);
            }
        }
        #region VODM794264
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelSubtitle;
        private System.Windows.Forms.Label labelDuration;
        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.Label labelName;
        /// <summary>
        /// buttonCancel has DialogResult.Cancel, so a click also sets that result on the containing
        /// form, which closes the form when it is shown modally.
        /// </summary>
        private System.Windows.Forms.Button buttonCancel;

        /// <summary>
        /// Each label's font is assigned twice, and the later theme font from
        /// VODM545727.VODM322690.VODM210008 replaces the 12 pt one. panelInfo spans from (0, 80) to
        /// (480, 160), and buttonCancel sits directly below it at (0, 160).
        /// </summary>
        private void InitializeComponent()
        {
            panelInfo = new System.Windows.Forms.Panel();
            labelTitle = new System.Windows.Forms.Label();
            labelSubtitle = new System.Windows.Forms.Label();
            labelDuration = new System.Windows.Forms.Label();
            labelSize = new System.Windows.Forms.Label();
            labelName = new System.Windows.Forms.Label();
            buttonCancel = new System.Windows.Forms.Button();
            //
            // panelInfo
            //
            this.panelInfo.BackColor = System.Drawing.SystemColors.HighlightText;
            this.panelInfo.Controls.Add(this.labelName);
            this.panelInfo.Controls.Add(this.labelSize);
            this.panelInfo.Controls.Add(this.labelDuration);
            this.panelInfo.Controls.Add(this.labelSubtitle);
            this.panelInfo.Controls.Add(this.labelTitle);
            //
            // labelTitle
            //
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.Location = new System.Drawing.Point(3, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(29, 28);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "标题";
            this.labelTitle.Font = new System.Drawing.Font(VODM545727.VODM322690.VODM210008.Name, VODM545727.VODM322690.VODM210008.Size, VODM545727.VODM322690.VODM210008.Style);
            //
            // labelSubtitle
            //
            this.labelSubtitle.AutoSize = true;
            this.labelSubtitle.BackColor = System.Drawing.Color.Transparent;
            this.labelSubtitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSubtitle.Location = new System.Drawing.Point(1, 25);
            this.labelSubtitle.Name = "labelSubtitle";
            this.labelSubtitle.Size = new System.Drawing.Size(29, 28);
            this.labelSubtitle.TabIndex = 0;
            this.labelSubtitle.Text = "标题";
            this.labelSubtitle.Font = new System.Drawing.Font(VODM545727.VODM322690.VODM210008.Name, VODM545727.VODM322690.VODM210008.Size, VODM545727.VODM322690.VODM210008.Style);
            //
            // labelDuration
            //
            this.labelDuration.AutoSize = true;
            this.labelDuration.BackColor = System.Drawing.Color.Transparent;
            this.labelDuration.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDuration.Location = new System.Drawing.Point(158, 53);
            this.labelDuration.Name = "labelDuration";
            this.labelDuration.Size = new System.Drawing.Size(29, 28);
            this.labelDuration.TabIndex = 0;
            this.labelDuration.Text = "时长";
            this.labelDuration.Font = new System.Drawing.Font(VODM545727.VODM322690.VODM210008.Name, VODM545727.VODM322690.VODM210008.Size, VODM545727.VODM322690.VODM210008.Style);
            //
            // labelSize
            //
            this.labelSize.AutoSize = true;
            this.labelSize.BackColor = System.Drawing.Color.Transparent;
            this.labelSize.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSize.Location = new System.Drawing.Point(341, 53);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(29, 28);
            this.labelSize.TabIndex = 0;
            this.labelSize.Text = "大小";
            this.labelSize.Font = new System.Drawing.Font(VODM545727.VODM322690.VODM210008.Name, VODM545727.VODM322690.VODM210008.Size, VODM545727.VODM322690.VODM210008.Style);
            //
            // labelName
            //
            this.labelName.AutoSize = true;
            this.labelName.BackColor = System.Drawing.Color.Transparent;
            this.labelName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelName.Location = new System.Drawing.Point(1, 53);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(29, 28);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "标题";
            this.labelName.Font = new System.Drawing.Font(VODM545727.VODM322690.VODM210008.Name, VODM545727.VODM322690.VODM210008.Size, VODM545727.VODM322690.VODM210008.Style);
            //
            // buttonCancel
            //
            this.buttonCancel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCancel.FlatAppearance.BorderSize = 1;
            this.buttonCancel.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonCancel.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonCancel.ForeColor = System.Drawing.Color.Black;
            this.buttonCancel.Location = new System.Drawing.Point(0, 160);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(120, 40);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Font = new System.Drawing.Font(VODM545727.VODM322690.VODM210008.Name, VODM545727.VODM322690.VODM210008.Size, VODM545727.VODM322690.VODM210008.Style);
            this.buttonCancel.Click += new System.EventHandler(this.OnCancelButtonClick);
            this.panelInfo.Location = new System.Drawing.Point(0, 80);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(480, 80);
            this.Controls.Add(this.panelInfo);
            this.Controls.Add(this.buttonCancel);

            return;
        }

        #endregion
    }
}
