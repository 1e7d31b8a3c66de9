/*
 * A user control that keeps the state of the note it currently shows: the situation object, the
 * file name, the text loaded from file or from the note's value, and whether there are unsaved
 * changes. SetContext stores a situation and the team list. ShowNote switches notes by first
 * judging the outgoing one and prompting to save it when it is modified and not of editor type 0.
 * It then replaces the situation, records the file's write time and loads the new text.
 * SaveChanges writes only editor type 1 notes, through VODM189078.VODM995789.VODM165830. Three
 * events store their handlers in private delegate fields that the protected On methods invoke.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VODM180365;
using VODM238421.Properties;
using IXVOZO;
using ALRAVEX;
using DALDEVIA;
using VODM667372;
using VODM792305;
using VODM863208;
using VODM922277;
using MELVIZO;

namespace VODM238421
{
    /// <summary>
    /// 题目进度查看器主窗体
    /// </summary>
    public partial class ProgressViewer : UserControl
    {
        #region 属性和字段

        /// <summary>
        /// Filename of the situation shown before the last ShowNote call, or empty when there was
        /// none.
        /// </summary>
        private string m_PreviousFilename;
        /// <summary>
        /// Updated only for notes of editor type 0; other types keep the previous value. LoadNote
        /// reads the file it names.
        /// </summary>
        private string m_CurrentFilename;
        private string m_SourceText;
        private string m_AnswerText;
        private string m_FileKey = "";
        /// <summary>
        /// ShowNote sets it from the outgoing situation; LoadNote and a successful save clear it.
        /// </summary>
        private bool m_Modified;
        /// <summary>
        /// True only when the outgoing situation was an existing (not new) type 3 note and the
        /// incoming note has type 0.
        /// </summary>
        private bool m_AnotherFile;
        private string m_ResultViewerTypeName;       // 批改结果展示控件类型字符串
        private string m_PlayerTypeName;             // 播放器类型字符串
        private string m_SubtitleViewerTypeName;     // 字幕查看器类型字符串
        private string m_QuestionTypeDialogTypeName; // 问题类型对话框类型字符串
        private string m_CompareExtraInfoTypeName;

        // 队伍题目和文件状态
        private DateTime m_FileLastModified = DateTime.MinValue;
        /// <summary>
        /// The predicates below read this field, so they describe whichever note is assigned when
        /// they are called. Each of them throws NullReferenceException if it is null.
        /// </summary>
        private ALRAVEX.VODM327784 m_TargetSituation;
        /// <summary>
        /// After SetContext this is never null, because an empty list is used when there is no
        /// current contest.
        /// </summary>
        private List<DALDEVIA.VODM994283.CTeamItem> m_Teams;
        private DateTime m_LastAutoSaveTime = DateTime.MinValue; // 记录上次自动保存时间

        private ProgressViewer.VODM710694 m_ProgressSelectionChanged;
        private ProgressViewer.VODM761647 m_NewSolutionPage;
        private ProgressViewer.AttachmentChangedEventHandler m_AttachmentChanged;

        #region 界面控件

        private System.ComponentModel.IContainer components;
        private VODM329959.VODM999471 toolBarSource;
        private VODM329959.VODM938892 btnSource1;
        private VODM329959.VODM938892 btnSource2;
        private VODM329959.VODM938892 btnSource3;
        private VODM329959.VODM938892 btnSource4;
        private VODM329959.VODM938892 btnSource5;
        private VODM329959.VODM938892 btnSource6;
        private VODM329959.VODM938892 btnSource7;
        private System.Windows.Forms.ContextMenuStrip contextMenuSource;
        private System.Windows.Forms.ToolStripMenuItem menuItemSource1;
        private System.Windows.Forms.ToolStripMenuItem menuItemSource2;
        private System.Windows.Forms.ToolStripSeparator menuSeparatorSource1;
        private System.Windows.Forms.ToolStripMenuItem menuItemSource3;
        private MELVIZO.VODM642833.VODM292764 editorContainer;
        private MELVIZO.VODM642833.VODM432686 sourceEditor;
        private MELVIZO.VODM642833.VODM432686 answerEditor;
        private VODM329959.VODM999471 toolBarAnswer;
        private VODM329959.VODM938892 btnAnswer1;
        private VODM329959.VODM938892 btnAnswer2;
        private System.Windows.Forms.ContextMenuStrip contextMenuAnswer;
        private System.Windows.Forms.ToolStripMenuItem menuItemAnswer1;
        private System.Windows.Forms.ToolStripSeparator menuSeparatorAnswer1;
        private System.Windows.Forms.ToolStripMenuItem menuItemAnswer2;
        private VODM329959.VODM938892 btnAnswer3;
        private VODM329959.VODM938892 btnAnswer4;
        private VODM329959.VODM938892 btnAnswer5;
        private System.Windows.Forms.Timer autoSaveTimer;
        private System.Windows.Forms.ToolStripMenuItem menuItemSource4;
        private System.Windows.Forms.ToolStripSeparator menuSeparatorSource2;
        private VODM329959.VODM938892 btnAnswer6;
        private System.Windows.Forms.ToolStripSeparator menuSeparatorAnswer2;
        private static VODM329959.VODM251699 s_SharedStyle1;
        private static VODM329959.VODM251699 s_SharedStyle2;
        private static VODM329959.VODM251699 s_SharedStyle3;
        private static VODM329959.VODM251699 s_SharedStyle4;

        #endregion 界面控件

        #endregion 属性和字段

        #region 方法

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProgressViewer()
        {
            InitializeComponent();
        }

        #region 外部访问过程

        /// <summary>
        /// 设置比赛上下文
        /// </summary>
        /// <param name="VODM866632">目标情况</param>
        public void SetContext(ALRAVEX.VODM327784 VODM866632)
        {
            // 保存比赛参数
            this.m_TargetSituation = VODM866632;

            // 初始化成员变量
            this.m_Teams = GlobalParameter.CurrentContest?.Teams ?? new List<DALDEVIA.VODM994283.CTeamItem>();
        }

        /// <summary>
        /// 显示指定的文件
        /// </summary>
        /// <param name="note">要显示的文件</param>
        public void ShowNote(ALRAVEX.VODM480423 note)
        {
            // 设置标志：文件是否已修改，以决定是否要保存
            m_Modified = this.m_TargetSituation != null && IsNoteModified();

            // This check and the m_AnotherFile check read m_TargetSituation before it is replaced,
            // so they judge the outgoing note; only the note.EditorType tests look at the incoming
            // one. A null m_TargetSituation skips both checks through the short-circuiting &&, and
            // a null note throws at note.EditorType. Only non-file editors get the prompt, so a
            // modified type 0 note is replaced without one.
            if (m_Modified && IsNotFileEditor())
            {
                // 修改后的文件，保存
                CheckAndSaveChanges();
            }

            // 是否为另一份文件
            m_AnotherFile = this.m_TargetSituation != null && note.EditorType == 0 && !IsNewNote() && IsSendFile();

            // 文件不同，需要载入
            m_PreviousFilename = this.m_TargetSituation == null ? string.Empty : this.m_TargetSituation.Filename;
            // For other editor types m_CurrentFilename keeps the previous name, which LoadNote
            // reads only for type 0.
            if (note.EditorType == 0)
            {
                m_CurrentFilename = note.Filename;
            }

            m_SourceText = m_AnswerText = "";
            // ClearAllControls only sets m_TargetSituation to null, and the next line assigns the
            // incoming note. RecordFileState and LoadNote therefore both act on the new note.
            ClearAllControls();
            m_TargetSituation = note;

            // 记录文件状态
            RecordFileState();

            // 载入 和 显示 新的文件
            LoadNote();
        }

        #endregion 外部访问过程

        #region 状态判断方法

        /// <summary>
        /// 当前文件是否已修改
        /// </summary>
        private bool IsNoteModified()
        {
            return this.m_TargetSituation.Modified;
        }

        /// <summary>
        /// 当前编辑器是否不是文件编辑器
        /// </summary>
        private bool IsNotFileEditor()
        {
            return this.m_TargetSituation.EditorType != 0;
        }

        /// <summary>
        /// 当前文件是否为新建文件
        /// </summary>
        private bool IsNewNote()
        {
            return this.m_TargetSituation.IsNew;
        }

        /// <summary>
        /// 获取是否为发送文件
        /// </summary>
        private bool IsSendFile()
        {
            // Type 3 is the value ShowNote looks for when it computes m_AnotherFile.
            return this.m_TargetSituation.EditorType == 3;
        }

        #endregion 状态判断方法

        #region 内部过程

        /// <summary>
        /// 载入当前文件前重置状态
        /// </summary>
        private void LoadNote()
        {
            m_AnswerText = "";
            // Text comes from disk only for a type 0 note whose file exists. A missing file, or
            // any other type, falls back to the note's Value. Example: a type 0 note whose file
            // was deleted shows its stored Value.
            m_SourceText = this.m_TargetSituation.EditorType == 0 && File.Exists(m_CurrentFilename) ? File.ReadAllText(m_CurrentFilename) : this.m_TargetSituation.Value;

            // Freshly loaded text counts as unmodified.
            m_Modified = false;
        }

        /// <summary>
        /// 关闭前检查并保存编辑器中的修改
        /// </summary>
        private void CheckAndSaveChanges()
        {
            // Nothing happens unless m_Modified is set. The prompt text and caption come from the
            // mess_184 and cap_Warning resources, and Cancel leaves both the flag and the note as
            // they are.
            if (m_Modified)
            {
                // 询问是否保存
                string masp = Properties.Resources.ResourceManager.GetString("mess_184");
                if (MessageBox.Show(masp, Properties.Resources.ResourceManager.GetString("cap_Warning"),
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    SaveChanges();
                    m_Modified = false;
                }
            }
        }

        /// <summary>
        /// An EventHandler-shaped wrapper, so the save check can be attached to a control event.
        /// </summary>
        private void OnSaveCheck(object sender, EventArgs e)
        {
            CheckAndSaveChanges();
        }

        /// <summary>
        /// 将活动编辑器的修改保存回文件（仅对可编辑附件有效）
        /// </summary>
        private void SaveChanges()
        {
            // Returns early when there is no situation or no change. The next check then limits
            // saving to editor type 1.
            if (this.m_TargetSituation == null || !m_Modified)
                return;

            if (this.m_TargetSituation.EditorType != 1)
            {
                // 非文本编辑器类型，不需要保存
                return;
            }

            // The value is trimmed before saving, so leading and trailing whitespace is not
            // written. A null Value throws NullReferenceException here.
            string content = this.m_TargetSituation.Value.Trim();

            // 保存队伍相关文件
            if (!VODM189078.VODM995789.VODM165830(
                this.m_TargetSituation, this.m_TargetSituation.Filename, content, false,
                out string errorMessage
            ))
            {
                // 保存失败：告知用户，文件仍为已修改
                MessageBox.Show(errorMessage, Properties.Resources.ResourceManager.GetString("cap_Warning"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure the note keeps m_Modified set and its ProgressChange flag unchanged.
                return;
            }
            // Only a successful save clears ProgressChange and m_Modified.
            this.m_TargetSituation.ProgressChange = false;

            m_Modified = false;
        }

        /// <summary>
        /// 记录当前文件的修改时间
        /// </summary>
        private void RecordFileState()
        {
            // Skipped for a null or empty file name, which leaves the previous m_FileLastModified
            // in place. For a name that does not exist, File.GetLastWriteTime returns a fixed
            // default time rather than throwing.
            if (!string.IsNullOrEmpty(this.m_TargetSituation.Filename))
            {
                m_FileLastModified = File.GetLastWriteTime(this.m_TargetSituation.Filename);
            }
        }

        /// <summary>
        /// 清除文件状态，为载入新的文件做好准备
        /// </summary>
        private void ClearAllControls()
        {
            this.m_TargetSituation = null;
        }

        #endregion 内部过程

        #region 事件

        /// <summary>
        /// 文件列表选择改变事件
        /// </summary>
        [Category("ProgressEvent"), Description("_TTsh_10")]
        public event ProgressViewer.VODM710694 VODM036034
        {
            // Handlers collect in m_ProgressSelectionChanged, which OnProgressSelectionChanged
            // invokes; with no subscribers the field is null and ?.Invoke does nothing.
            add { m_ProgressSelectionChanged += value; }
            remove { m_ProgressSelectionChanged -= value; }
        }

        protected virtual void OnProgressSelectionChanged(FENNOZA.VODM456951 e)
        {
            m_ProgressSelectionChanged?.Invoke(this, e);
        }

        /// <summary>
        /// 新建题解页事件
        /// </summary>
        public event ProgressViewer.VODM761647 VODM281050
        {
            // Handlers collect in m_NewSolutionPage, which OnNewSolutionPage invokes.
            add { m_NewSolutionPage += value; }
            remove { m_NewSolutionPage -= value; }
        }

        protected virtual void OnNewSolutionPage(FENNOZA.TwoValueEventArgs e)
        {
            m_NewSolutionPage?.Invoke(this, e);
        }

        /// <summary>
        /// 文件修改事件
        /// </summary>
        [Category("ProgressEvent"), Description("_TTsh_10")]
        public event ProgressViewer.AttachmentChangedEventHandler VODM242839
        {
            // Handlers collect in m_AttachmentChanged, which OnAttachmentChanged invokes with a
            // FENNOZA.VODM456951 argument.
            add { m_AttachmentChanged += value; }
            remove { m_AttachmentChanged -= value; }
        }

        protected virtual void OnAttachmentChanged(FENNOZA.VODM456951 e)
        {
            m_AttachmentChanged?.Invoke(this, e);
        }

        #endregion 事件

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The auto-save timer is switched off before the container that holds the
                // components is disposed.
                this.autoSaveTimer.Enabled = false;

                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion 方法
    }
}
