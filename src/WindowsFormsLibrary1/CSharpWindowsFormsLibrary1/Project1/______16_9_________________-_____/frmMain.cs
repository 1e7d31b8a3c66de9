/*
 * Limits how far this main form can grow and exposes a custom double-click event. WndProc
 * intercepts system commands, clamps Width and Height to the configured maximum size and swallows
 * the maximize command once that limit is reached, passing every other message to the base form.
 * The constructor wires resize-end and visibility handlers and seeds the private double-click
 * delegate with OnMyDoubleClick, which the event's accessors then extend or shrink. The key-up and
 * size-changed handlers only write diagnostics.
 */
using System;
using System.Windows.Forms;
using ShareLibrary;
using MELVIZO;

namespace VODM420952
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Backing delegate for mrlMyDoubleClickHandler; it starts out holding OnMyDoubleClick, so
        /// subscribers added through the event are chained after it.
        /// </summary>
        private MyDoubleClickEventHandler myDoubleClickHandler;

        #region WndProcメソッドのオーバーライド
        //[mrlWindowsFormsApplication.App.mrlSystemParameterStruct] 構造体の[FormMaximumSize] 変数で設定された最大サイズになった時、
        //最大化ボタンを押せないように、WM_SYSCOMMAND メッセージをブロックする
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void WndProc(ref Message m)
        {
            // NoInlining keeps GetCurrentMethod reporting WndProc itself rather than a caller it
            // was inlined into; this log line runs for every message the form receives.
            debug.WriteLine("WndProc WM_SYSCOMMAND ±0 Form:" + this.Name + " Module:" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "：" + System.Reflection.MethodBase.GetCurrentMethod().Name);

            //[mrlWindowsFormsApplication.App.mrlSystemParameterStruct] 構造体の[FormMaximumSize] 変数で設定された最大サイズになった時、
            //最大化ボタンを押せないように、WM_SYSCOMMAND メッセージをブロックする
            if (App.mrlSetting.System.FormMaximumSize.Width != 0)
            {
                // A zero limit means no width cap. Any system command arriving at or past the
                // limit clamps Width, e.g. a limit of 800 and a Width of 850 gives 800.
                if ((m.Msg == mrlMethod.MRL_Win32WM_SYSCOMMAND) && (Width >= App.mrlSetting.System.FormMaximumSize.Width))
                {
                    Width = App.mrlSetting.System.FormMaximumSize.Width;
                    // Windows reserves the low four bits of wParam, so masking with 0xFFF0 turns
                    // 0xF032 into 0xF030. Returning skips base.WndProc, so the maximize never
                    // happens and the height check below is not reached.
                    if (((long)m.WParam & 0xFFF0) == 0xF030) return;   // SC_MAXIMIZE
                }
            }

            if (App.mrlSetting.System.FormMaximumSize.Height != 0)
            {
                // Same rule for Height, checked on its own, so the form can be clamped in one
                // dimension only.
                if ((m.Msg == mrlMethod.MRL_Win32WM_SYSCOMMAND) && (Height >= App.mrlSetting.System.FormMaximumSize.Height))
                {
                    Height = App.mrlSetting.System.FormMaximumSize.Height;
                    if (((long)m.WParam & 0xFFF0) == 0xF030) return;   // SC_MAXIMIZE
                }
            }

            base.WndProc(ref m);
        }
        #endregion

        //コンストラクタ
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmMain()
            : base()
        {
            this.InitializeComponent();

            this.ResizeEnd += new System.EventHandler(this.mEventFormResizeEnd);

            System.EventHandler FormVisible = new System.EventHandler(this.FormVisibleChanged);
            this.VisibleChanged += FormVisible;

            this.myDoubleClickHandler = new MyDoubleClickEventHandler(this.OnMyDoubleClick);
            mrlCheckChangeForm();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Form_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The cast requires sender to be a Control.
            debug.Write("FormLoad Form:" + this.GetType().Name + " [sender] Form Name=" + ((Control)sender).Name + mrlCommonModule.mrlGetCallingModule());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Form_SizeChanged(System.Object sender, System.EventArgs e)
        {
            debug.WriteLine(Width);
        }

        //イベントMyDoubleClickEventを作成
        public event MyDoubleClickEventHandler mrlMyDoubleClickHandler
        {
            //追加メソッド
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                debug.Write("mrlMyDoubleClickHandler Form:" + this.Name + " Module:" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "：" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                // The handler joins the delegate that already holds OnMyDoubleClick; removing
                // subscribers leaves that initial method in place.
                this.myDoubleClickHandler += value;
            }
            //削除メソッド
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                debug.Write("mrlMyDoubleClickHandler Form:" + this.Name + " Module:" + System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name + "：" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                this.myDoubleClickHandler -= value;
            }
        }

        //上記mrlMyDoubleClickHandlerで呼ばれるメソッド
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void OnMyDoubleClick(System.EventArgs e)
        {
        }
    }
}
