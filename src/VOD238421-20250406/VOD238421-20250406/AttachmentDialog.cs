/*
 * A fixed-size dialog that lets the user choose where a check takes its input from (document, FTP,
 * code folder or no output) and turns that choice into an ALRAVEX.VODM116122 object. The
 * constructor builds the controls, fills the type and operation lists according to the EditorType
 * of the situation it is given, and then selects the first item of each list, which also runs the
 * source-change handler. OK writes the editor type, paths and FTP address into m_Check for the
 * chosen source and closes the dialog with DialogResult.OK. The caller then reads m_Check through
 * VODM162445. Cancel closes with DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VODM238421.Properties;
using IXVOZO;
using ALRAVEX;
using DALDEVIA;
using VODM667372;
using VODM863208;
using FENNOZA;

namespace VODM238421
{
    public partial class AttachmentDialog : Form
    {
        #region 字段

        /// <summary>
        /// Result object created once in the constructor, filled in only by btnOK_Click and
        /// returned as the same instance by VODM162445.
        /// </summary>
        private ALRAVEX.VODM116122 m_Check;

        /// <summary>
        /// 目前选择的情形信息
        /// </summary>
        private ALRAVEX.VODM327784 m_TargetSituation;

        /// <summary>
        /// 当前比赛的队伍信息
        /// </summary>
        private List<DALDEVIA.VODM994283.CTeamItem> m_Teams;

        /// <summary>
        /// 当前比赛的时间缓冲
        /// </summary>
        private DateTime m_TimeBuffer;

        /// <summary>
        /// Owns Timer1, so disposing it in Dispose also releases the timer.
        /// </summary>
        private IContainer components;
        private Label Label1;
        private Label Label2;
        private Label Label3;
        private Label Label4;
        private ComboBox cbSource;
        private ComboBox cbAnswer;
        private ComboBox cbResult;
        private TextBox tbIpAddress;
        private Button btnOK;
        private Button btnCancel;
        private Timer Timer1;

        #endregion 字段

        #region 界面布局

        /// <summary>
        /// Must run after InitializeComponent has created every control, because each line
        /// dereferences one of them; an earlier call throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeLayout()
        {
            this.Label1.BackColor = Color.FromArgb(255, 128, 128);
            this.Label1.Location = new Point(16, 32);
            this.Label1.Name = "Label1";
            this.Label1.Text = "来源";
            this.Label1.TabIndex = 0;
            this.Label2.BackColor = Color.FromArgb(128, 255, 128);
            this.Label2.Location = new Point(8, 80);
            this.Label2.Name = "Label2";
            this.Label2.Text = "类型";
            this.Label2.TabIndex = 0;
            this.Label3.BackColor = SystemColors.Control;
            this.Label3.Location = new Point(8, 56);
            this.Label3.Name = "Label3";
            this.Label3.Text = "操作";
            this.Label3.TabIndex = 0;
            this.Label4.Location = new Point(8, 104);
            this.Label4.Name = "Label4";
            this.Label4.Text = "地址";
            this.Label4.TabIndex = 0;
            this.cbSource.DropDownStyle = ComboBoxStyle.DropDownList;
            // The position of each entry is the SelectedIndex that cbSource_SelectedIndexChanged
            // and btnOK_Click test: 0 document, 1 FTP, 2 code folder, 3 no output.
            this.cbSource.Items.AddRange(new object[4] { "*文档", "*FTP", "*代码文件夹", "*无输出" });
            this.cbSource.Location = new Point(120, 32);
            this.cbSource.Name = "cbSource";
            this.cbSource.TabIndex = 0;
            // Attached before the constructor sets SelectedIndex to 0, so that first selection
            // already sets the enabled state of the other controls.
            this.cbSource.SelectedIndexChanged += this.cbSource_SelectedIndexChanged;
            this.cbAnswer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAnswer.Items.AddRange(new object[4] { "*文件夹", "*文件夹", "*文件夹", "*文件夹" });
            this.cbAnswer.Location = new Point(120, 80);
            this.cbAnswer.Name = "cbAnswer";
            this.cbAnswer.TabIndex = 0;
            // cbResult keeps the default DropDown style, so unlike the other two lists its text
            // can also be typed in; FillLists replaces this single item.
            this.cbResult.Items.AddRange(new object[1] { "&O" });
            this.cbResult.Location = new Point(120, 56);
            this.cbResult.Name = "cbResult";
            this.cbResult.TabIndex = 0;
            this.tbIpAddress.ImeMode = ImeMode.NoControl;
            this.tbIpAddress.Location = new Point(120, 104);
            this.tbIpAddress.Name = "tbIpAddress";
            this.btnOK.Location = new Point(120, 124);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "确定";
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += this.btnOK_Click;
            this.btnCancel.Location = new Point(204, 124);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取消";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Click += this.btnCancel_Click;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Timer1.Interval = 3000;
            this.AcceptButton = this.btnOK;
            this.BackColor = SystemColors.ControlLight;
            this.ClientSize = new Size(288, 150);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbIpAddress);
            this.Controls.Add(this.cbResult);
            this.cbResult.ImeMode = ImeMode.NoControl;
            this.Controls.Add(this.cbAnswer);
            this.cbAnswer.ImeMode = ImeMode.NoControl;
            this.Controls.Add(this.cbSource);
            this.cbSource.BackColor = Color.FromArgb(192, 192, 255);
            this.cbSource.ImeMode = ImeMode.NoControl;
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Label2.ImeMode = ImeMode.NoControl;
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
        }

        #endregion 界面布局

        #region 界面处理

        /// <summary>
        /// Both branches put the same seven file types into cbAnswer; only cbResult differs, with
        /// four operations when EditorType is 0 and two otherwise. Both lists are cleared first, so
        /// a repeated call does not duplicate items. m_TargetSituation must already be set, or the
        /// EditorType check throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillLists()
        {
            this.cbAnswer.Items.Clear();
            this.cbResult.Items.Clear();

            if (this.m_TargetSituation.EditorType == 0)
            {
                // 文件类型
                this.cbAnswer.Items.AddRange(new object[7]
                    { "主文件", "附加文件", "图片文件", "*.*", "媒体文件", "文本文件", "普通文件" });
                this.cbAnswer.Visible = true;

                this.cbResult.Items.AddRange(new object[4] { "&O", "Alt+&1（修改）", "Alt+&2（新建）", "Alt+&3（发送）" });
                this.cbResult.Visible = true;
            }
            else
            {
                // 目标情况
                this.cbAnswer.Items.AddRange(new object[7]
                    { "主文件", "附加文件", "图片文件", "*.*", "媒体文件", "文本文件", "普通文件" });
                this.cbAnswer.Visible = true;

                this.cbResult.Items.AddRange(new object[2] { "&O", "Alt+&1（输出）" });
                this.cbResult.Visible = true;
            }
        }

        /// <summary>
        /// The address box is enabled only for index 1 (FTP), and type and operation are disabled
        /// only for index 3. Example: picking the code folder (index 2) disables tbIpAddress and
        /// enables both lists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cbSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 只有 FTP 需要地址，无输出时不选择类型和操作
            this.tbIpAddress.Enabled = this.cbSource.SelectedIndex == 1;
            this.cbAnswer.Enabled = this.cbSource.SelectedIndex != 3;
            this.cbResult.Enabled = this.cbSource.SelectedIndex != 3;
        }

        /// <summary>
        /// The fields reflect the user's choice only after the dialog has closed through
        /// btnOK_Click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ALRAVEX.VODM116122 VODM162445()
        {
            return this.m_Check;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFormEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps the source index to an editor type: 0 gives EditorType 0, 1 gives 3 and 2 gives 2.
        /// Index 3 leaves EditorType as it is and only empties OutputPath. The selected type and
        /// operation items are not read here. The dialog closes with OK for every index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOK_Click(object sender, EventArgs e)
        {
            switch (this.cbSource.SelectedIndex)
            {
                case 0:
                    this.m_Check.EditorType = 0;

                    // 配置文件路径
                    this.m_Check.SourcePath = "docs/" + File.GetLastWriteTimeUtc(this.m_TargetSituation.Filename).ToString("yyyyMMddHHmmss");
                    break;
                case 1:
                    this.m_Check.EditorType = 3;
                    // 配置ftp路径
                    this.m_Check.SourcePath = GlobalParameter.CurrentUser.Section + "\\cur.tjl";
                    this.m_Check.AnswerPath = GlobalParameter.CurrentUser.Section + "\\cur.ans";
                    this.m_Check.OutputPath = GlobalParameter.CurrentUser.Section + "\\cur.out";
                    this.m_Check.CheckFilenames = false;
                    this.m_Check.FtpAddress = this.tbIpAddress.Text;
                    break;
                case 2:
                    this.m_Check.EditorType = 2;
                    // 配置代码路径
                    this.m_Check.SourcePath = GlobalParameter.CurrentUser.Section;
                    this.m_Check.AnswerPath = "";
                    this.m_Check.OutputPath = "";
                    this.m_Check.CheckFilenames = false;
                    break;
                case 3:
                    // 配置ftp路径
                    this.m_Check.OutputPath = "";
                    break;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion 界面处理

        #region 初始化与销毁

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control is created before InitializeLayout configures it. Timer1 is registered
        /// with components so that Dispose releases it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.Label3 = new Label();
            this.Label4 = new Label();
            this.cbSource = new ComboBox();
            this.cbAnswer = new ComboBox();
            this.cbResult = new ComboBox();
            this.tbIpAddress = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.Timer1 = new Timer(this.components);
            this.InitializeLayout();
        }

        /// <summary>
        /// Order matters here. Controls must exist before FillLists fills them, and the lists must
        /// hold items before SelectedIndex is set to 0, which would otherwise throw
        /// ArgumentOutOfRangeException. Setting cbSource to 0 raises SelectedIndexChanged, which
        /// disables the address box for the document source. m_Teams falls back to an empty list
        /// when there is no current contest.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AttachmentDialog(ALRAVEX.VODM327784 VODM866632)
        {
            this.InitializeComponent();
            this.m_Check = new ALRAVEX.VODM116122();
            this.m_TargetSituation = VODM866632;
            this.m_Teams = GlobalParameter.CurrentContest?.Teams ?? new List<DALDEVIA.VODM994283.CTeamItem>();
            this.m_TimeBuffer = DateTime.Now;
            this.FillLists();
            this.cbSource.SelectedIndex = 0;
            this.cbAnswer.SelectedIndex = 0;
            this.cbResult.SelectedIndex = 0;
        }

        #endregion 初始化与销毁
    }
}
