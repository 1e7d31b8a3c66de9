using System;
using System.Windows.Forms;
using ShareLibrary;

namespace VODM420952
{
    public partial class frmMain
    {
        //サイズ変更終了時：設定された最大サイズを超えないようにする
        private void mEventFormResizeEnd(object sender, EventArgs e)
        {
            debug.Write("ResizeEnd Form:" + this.Name + mrlCommonModule.mrlGetCallingModule());
            if ((App.mrlSetting.System.FormMaximumSize.Width != 0) && (Width > App.mrlSetting.System.FormMaximumSize.Width))
                Width = App.mrlSetting.System.FormMaximumSize.Width;
            if ((App.mrlSetting.System.FormMaximumSize.Height != 0) && (Height > App.mrlSetting.System.FormMaximumSize.Height))
                Height = App.mrlSetting.System.FormMaximumSize.Height;
        }

        private void FormVisibleChanged(object sender, EventArgs e)
        {
            debug.Write("VisibleChanged Form:" + this.Name + " Visible=" + this.Visible);
        }

        //最大サイズが設定されていれば最大化ボタンを使えなくする
        private void mrlCheckChangeForm()
        {
            if ((App.mrlSetting.System.FormMaximumSize.Width != 0) || (App.mrlSetting.System.FormMaximumSize.Height != 0))
                this.MaximizeBox = false;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            this.myDoubleClickHandler(e);
        }
    }
}
