/*
 * A user control that hosts iCtrl's current media view inside Panel1, switches the file type
 * through SetFileType, and relays the media view's list-selection, solution-page and attachment
 * notifications to its own subscribers. Construction creates the designer controls and applies a
 * file type. OnShellLoad then makes sure iCtrl has a problem manager and moves its current view
 * into Panel1. Each relayed notification first records the current time in SaveListTimeStamp. The
 * three public events store their handlers in private delegate fields, which both the relay
 * handlers and the protected raise methods invoke.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using VODM180365;
using IXVOZO;
using ALRAVEX;
using DALDEVIA;
using VODM667372;
using VODM792305;
using VODM863208;
using FENNOZA;
using VODM922277;

namespace VODM180365
{
    /// <summary>
    /// 播放器壳子控件 - 提供文件浏览和播放功能
    /// </summary>
    public partial class PlayerShell : UserControl
    {
        #region 字段

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer Timer1;
        private System.Windows.Forms.Timer Timer2;
        private System.Windows.Forms.Panel Panel1;
        private VODM922277.VODM885186.VODM712110 mType;
        private IXVOZO.VODM609209.VODM508156 FileTypeManager;
        private VODM922277.VODM885186 iCtrl;
        /// <summary>
        /// Set to the current time by every MediaView_ handler, including
        /// MediaView_ReplaceAttachment, which raises no event.
        /// </summary>
        private DateTime SaveListTimeStamp = System.DateTime.Now;
        private DateTime lastFilterChangeTime = System.DateTime.Now; // 记录上次筛选变化的时间
        /// <summary>
        /// Backing delegates for the three public events. Each stays null while nobody subscribes,
        /// which is why every invocation uses ?.Invoke.
        /// </summary>
        private PlayerShell.VODM884524 ProgressSelectionChangedEH;
        private PlayerShell.VODM515291 SolutionPageEH;
        private PlayerShell.VODM361650 AttachmentChangedEH;

        #endregion 字段

        #region 公共方法

        /// <summary>
        /// 释放资源
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Both timers go through JIV.VODM785866 before the components container is disposed.
            // When disposing is false, only the base class runs.
            if (disposing)
            {
                // 安全地释放Timer资源
                JIV.VODM785866(Timer1);
                JIV.VODM785866(Timer2);

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 默认构造函数，系统常规题目
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PlayerShell()
        {
            // `new PlayerShell()` binds to this overload, because C# prefers a candidate that
            // needs no optional arguments. It is also the only constructor that creates
            // Global.VODM964821 and Global.lfhmadk when they are still null, and it does so before
            // applying the default type VODM747332.
            this.InitializeComponent();

            // 初始化全局变量
            if (Global.VODM964821 == null)
            {
                Global.VODM964821 = new IXVOZO.VODM973599();
            }

            if (Global.lfhmadk == null)
            {
                Global.lfhmadk = new VODM667372.VODM717208();
            }

            // 默认为系统题目类型
            this.SetFileType(VODM922277.VODM885186.VODM712110.VODM747332);
        }

        /// <summary>
        /// 带参构造函数，可指定题目类型
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PlayerShell(VODM922277.VODM885186.VODM712110 eType = VODM922277.VODM885186.VODM712110.VODM747332)
        {
            // Runs only when a type argument is passed explicitly. Unlike the parameterless
            // constructor, it leaves Global.VODM964821 and Global.lfhmadk as they are.
            this.InitializeComponent();

            // 设置指定的题目类型
            SetFileType(eType);
        }

        /// <summary>
        /// 获取当前的文件类型
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VODM792305.VODM868485 VODM230470()
        {
            // The result depends only on mType, mapped through GlobalParameter.VODM114275.
            return GlobalParameter.VODM114275(mType);
        }

        /// <summary>
        /// 设置当前管理的文件夹信息，并显示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VODM032691(string strCurrentFolder)
        {
            // Needs iCtrl and its CurrentProblemManager to be non-null. OnShellLoad creates the
            // manager when it is missing, so a call before that can throw NullReferenceException.
            iCtrl.CurrentProblemManager.ReloadFolderInfo(strCurrentFolder);
        }

        /// <summary>
        /// 初始化变量的值，设置当前文件夹
        /// </summary>
        /// <param name="VODM752313">当前文件夹</param>
        /// <param name="bByExn">是否通过题解包进入</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VODM978043(string VODM752313, bool bByExn)
        {
            // 设置当前文件夹
            VODM032691(VODM752313);
        }

        #endregion 公共方法

        #region 私有方法

        /// <summary>
        /// 类型选择菜单项事件处理
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TypeMenuItem_Click(object sender, EventArgs e)
        {
            // Expects a ToolStripMenuItem sender with its Tag set. Another sender type or a null
            // Tag makes this line or the next one throw NullReferenceException.
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            string value = item.Tag.ToString();

            // 根据选择的菜单项设置对应的题目类型
            switch (value)
            {
                // Tags are compared case-sensitively. "B", "F", "H" and "R" each select their own
                // type. Anything else, "b" for example, falls to VODM747332, the same default the
                // constructors use.
                case "B":
                    SetFileType(VODM922277.VODM885186.VODM712110.VODM734200);
                    break;

                case "F":
                    SetFileType(VODM922277.VODM885186.VODM712110.VODM408003);
                    break;

                case "H":
                    SetFileType(VODM922277.VODM885186.VODM712110.VODM402504);
                    break;

                case "R":
                    SetFileType(VODM922277.VODM885186.VODM712110.VODM631425);
                    break;

                default:
                    SetFileType(VODM922277.VODM885186.VODM712110.VODM747332);
                    break;
            }
        }

        /// <summary>
        /// 按控件当前的文件类型重新设置题目类型
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshFileType()
        {
            // iCtrl must be non-null, since its CurrentFileType is read before SetFileType is
            // called.
            SetFileType(iCtrl.CurrentFileType);
        }

        #endregion 私有方法

        #region iCtrl 事件处理

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnShellLoad(object sender, System.EventArgs e)
        {
            // Any exception in this block is caught and shown in a CMessageBox instead of leaving
            // the load handler. That includes a NullReferenceException when iCtrl is null.
            try
            {
                // 初始化目标情况管理器 - 直接访问控件的公共属性，而不是通过反射
                if (iCtrl.CurrentProblemManager == null)
                {
                    // A manager is created only when none exists, so one that was set earlier is
                    // kept; VODM032691 relies on it being present.
                    iCtrl.CurrentProblemManager = new PlayerShell.VODM958737();
                }

                // 直接设置媒体视图
                System.Windows.Forms.Control currentView = iCtrl.TheCurrentMediaView;

                // With no current view, Panel1 keeps whatever it already contains.
                if (currentView != null)
                {
                    // 显示播放视图
                    if (currentView.Dock == System.Windows.Forms.DockStyle.None)
                    {
                        // Only an undocked view is stretched to fill the panel. A view that is
                        // docked some other way keeps its docking.
                        currentView.Dock = System.Windows.Forms.DockStyle.Fill;
                    }

                    // 清除所有其他控件
                    while (Panel1.Controls.Count > 0)
                    {
                        // Removing index 0 until Count reaches 0 empties Panel1 even though the
                        // collection shrinks with each removal. If the current view was already a
                        // child, it is removed too, and assigning Parent next adds it back as the
                        // only child.
                        Panel1.Controls.RemoveAt(0);
                    }

                    // 添加当前视图
                    currentView.Parent = Panel1;
                }
            }
            catch (System.Exception exn)
            {
                new CMessageBox(CMsg.VODM740159(exn.VODM545392()), CMsg.VODM740159(exn.VODM586396()),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand).VODM069129();
            }
        }

        /// <summary>
        /// 加载文本文件，自动切换到文本视图并显示其内容
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadTextFile(string file)
        {
            // The file is read in full before the type changes. A missing or unreadable file
            // therefore throws, the catch below shows the error, and the current type and view
            // stay as they were.
            try
            {
                // 加载文件内容
                string content = System.IO.File.ReadAllText(file);

                // 切换到TextType视图
                SetFileType(VODM922277.VODM885186.VODM712110.VODM747332);

                // 如果TextView可用，加载文本
                if (iCtrl != null && iCtrl.TextView != null)
                {
                    // When iCtrl or its TextView is null, the type has already been switched, but
                    // the content is not shown and no message appears.
                    iCtrl.TextView.VODM958557 = content;
                    iCtrl.TheCurrentMediaView = iCtrl.TextView;
                }
            }
            catch (System.Exception exn)
            {
                // 显示错误消息
                new CMessageBox(CMsg.VODM740159(exn.VODM545392()), CMsg.VODM740159(exn.VODM586396()),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand).VODM069129();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PlayerShell_VisibleChanged(object sender, System.EventArgs e)
        {
            // Debug.WriteLine is conditional on the DEBUG symbol, so release builds write nothing
            // here.
            System.Diagnostics.Debug.WriteLine("播放器壳子显示变化: " + Visible);
        }

        /// <summary>
        /// 转发列表选择变化事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MediaView_ProgressSelectionChanged(object sender, FENNOZA.VODM456951 e)
        {
            // The time is stamped before forwarding, so subscribers already see the updated
            // SaveListTimeStamp. The event is raised again with this control as the sender.
            SaveListTimeStamp = System.DateTime.Now;
            ProgressSelectionChangedEH?.Invoke(this, e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MediaView_NewSolutionPage(object sender, FENNOZA.TwoValueEventArgs e)
        {
            SaveListTimeStamp = System.DateTime.Now;
            SolutionPageEH?.Invoke(this, e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MediaView_ReplaceAttachment(object sender, FENNOZA.TwoValueEventArgs e)
        {
            // This notification only updates the time stamp; no event is raised for it.
            SaveListTimeStamp = System.DateTime.Now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MediaView_AttachmentChanged(object sender, FENNOZA.TwoValueEventArgs e)
        {
            SaveListTimeStamp = System.DateTime.Now;
            AttachmentChangedEH?.Invoke(this, e);
        }

        #endregion iCtrl 事件处理

        #region 事件

        /// <summary>
        /// 列表选择切换事件
        /// </summary>
        [Category("ProgressEvent"), Description("_TTsh_10")]
        public event PlayerShell.VODM884524 VODM622584
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                // Handlers are combined into ProgressSelectionChangedEH, which
                // MediaView_ProgressSelectionChanged and VODM453677 both invoke. Removing a
                // handler that was never added leaves the field unchanged.
                this.ProgressSelectionChangedEH += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.ProgressSelectionChangedEH -= value;
            }
        }

        /// <summary>
        /// 题解页事件
        /// </summary>
        [Category("ProgressEvent"), Description("_TTsh_10")]
        public event PlayerShell.VODM515291 VODM020299
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                // Handlers are combined into SolutionPageEH, which MediaView_NewSolutionPage and
                // VODM113731 invoke.
                this.SolutionPageEH += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.SolutionPageEH -= value;
            }
        }

        /// <summary>
        /// 附件修改事件
        /// </summary>
        [Category("ProgressEvent"), Description("_TTsh_10")]
        public event PlayerShell.VODM361650 VODM679712
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                // Handlers end up in AttachmentChangedEH. MediaView_AttachmentChanged invokes it
                // with TwoValueEventArgs, and OnFileListOperate invokes it with
                // DALDEVIA.VODM310142.
                this.AttachmentChangedEH += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.AttachmentChangedEH -= value;
            }
        }

        #endregion 事件

        #region 事件触发

        /// <summary>
        /// 触发列表选择切换事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void VODM453677(FENNOZA.VODM456951 e)
        {
            // Raises the same delegate as the relay handler but leaves SaveListTimeStamp
            // untouched. Derived classes can override it.
            ProgressSelectionChangedEH?.Invoke(this, e);
        }

        /// <summary>
        /// 触发题解页事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void VODM113731(FENNOZA.TwoValueEventArgs e)
        {
            // Like VODM453677, this invokes the delegate without stamping the time.
            SolutionPageEH?.Invoke(this, e);
        }

        /// <summary>
        /// 触发附件修改事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnFileListOperate(DALDEVIA.VODM310142 e)
        {
            AttachmentChangedEH?.Invoke(this, e);
        }

        #endregion 事件触发
    }
}
