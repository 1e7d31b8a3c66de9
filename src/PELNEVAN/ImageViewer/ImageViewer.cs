/*
 * Shows an image in a PictureBox that can be dragged around inside the control, with a ZoomBar
 * pinned along the bottom. VODM540640 reads the PictureBox from Controls[0], so the PictureBox
 * must stay first. SetImage shows an image the caller keeps, while LoadImage reads a file into an
 * image the control owns and disposes on the next load; both hand the image to the zoom bar.
 * Presses on either the control or the picture start a drag that is tracked in viewer coordinates,
 * and each layout pass cuts the picture height so it ends above the zoom bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELNEVAN.ImageViewer
{
    /// <summary>
    /// 图像查看器
    /// </summary>
    public class ImageViewer : System.Windows.Forms.UserControl
    {
        //控件定义...缩放控制栏...含缩放+/-...自定义设计类型支持
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Supplies the control's cursor through GetCursor; a mouse move without a press switches
        /// it to DragMove.
        /// </summary>
        private ViewerCursor m_Cursor;        //自定义鼠标
        private ZoomBar m_ZoomBar;        //缩放控制栏
        private System.Drawing.Image m_Image;                              //图像数据
        private bool m_IsOwnImage;                        //图像由本控件读取...换图时释放
        /// <summary>
        /// Set from a mouse press until the release, on either the viewer or the picture; while it
        /// is set, mouse moves drag the picture.
        /// </summary>
        private bool m_IsMouseDown;                       //标志控制栏是否开始悬停
        /// <summary>
        /// Last mouse position in viewer coordinates; the next drag step measures its movement from
        /// this point.
        /// </summary>
        private System.Drawing.Point m_MousePosition;        //记录鼠标位置
        private System.Drawing.Rectangle m_ZoomBarRect;     //缩放控制栏矩形区域

        /// <summary>
        /// 控件释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            //释放只读非托管资源
            try
            {
                //释放自绘类资源
                m_ZoomBar.Release();

                // The components container is disposed only on the disposing path, that is, from
                // Dispose() and not from a finalizer.
                if (disposing)
                {
                    if (!ReferenceEquals(components, null))
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                // The base call has its own try, so an exception from it is written to the console
                // and does not leave Dispose.
                try
                {
                    //释放基础资源
                    base.Dispose(disposing);
                }
                catch (System.Exception ex)
                {
                    Console.WriteLine(ex);
                }
            }
        }

        /// <summary>
        /// 挂接鼠标事件
        /// </summary>
        private void HookMouseEvents()
        {
            MouseDown += OnViewerMouseDown;
            MouseUp += OnViewerMouseUp;
            MouseMove += OnViewerMouseMove;
            // The picture box covers most of the control, so its mouse events go to the same
            // handlers; ToViewer converts their coordinates.
            VODM540640.MouseDown += OnViewerMouseDown;
            VODM540640.MouseUp += OnViewerMouseUp;
            VODM540640.MouseMove += OnViewerMouseMove;
        }

        /// <summary>
        /// 图像查看器
        /// </summary>
        public ImageViewer()
        {
            components = new System.ComponentModel.Container();

            //自定义鼠标
            m_Cursor = new(Cursors.Cross);
            base.Cursor = m_Cursor.GetCursor();

            //缩放控制栏
            m_ZoomBar = new();

            //图像显示在前, 缩放控制栏在后
            Controls.Add(new PictureBox { Name = "Picture" });
            // Order matters: VODM540640 reads Controls[0] as the PictureBox, so the PictureBox
            // must be added before the zoom bar and before HookMouseEvents runs.
            Controls.Add(m_ZoomBar);
            // Every layout pass clips the picture height again so the picture stops above the zoom
            // bar.
            Layout += (sender, e) => ClipPicture();
            HookMouseEvents();

            //图像数据
            m_Image = null;//图像

            //记录鼠标位置
            m_MousePosition = new Point(0, 0);

            //标志控制栏是否开始悬停
            m_IsMouseDown = false;

            //缩放控制栏矩形区域
            this.m_ZoomBarRect = new Rectangle(0, 0, 0, 36);
        }

        /// <summary>
        /// 图像
        /// </summary>
        public System.Drawing.Image VODM203187
        {
            get
            {
                return m_Image;
            }
        }

        /// <summary>
        /// 给源窗口图像赋值用
        /// </summary>
        public void SetImage(System.Drawing.Image value)
        {
            // The caller keeps ownership: m_IsOwnImage is cleared, so a later LoadImage will not
            // dispose this image.
            m_Image = value;
            m_IsOwnImage = false;//调用方的图像
            VODM540640.Image = value;
            // A new image undoes any earlier drag by moving the picture back to the origin.
            VODM540640.Location = new Point(0, 0);
            m_ZoomBar.SetImage(value);//标准栏通知源指针
        }

        /// <summary>
        /// 图像文件读取和绘制
        /// </summary>
        public void LoadImage(string strFullPathName)
        {
            //前一个本控件读取的图像...换上新图像后释放
            System.Drawing.Image old = m_IsOwnImage ? m_Image : null;

            //图像文件读取和绘制
            try
            {
                // Image.FromFile keeps the file open for as long as the image exists; any failure,
                // such as a missing file or an unsupported format, goes to the catch.
                m_Image = System.Drawing.Image.FromFile(strFullPathName);
                //标准栏通知源指针
                m_ZoomBar.SetImage(m_Image);
            }
            catch (System.Exception ex)
            {
                // The error is passed to VODM497222.VODM655477 and shown to the user, and the
                // InvalidImage resource takes its place so the sizing below still has an image.
                PELNEVAN.Common.VODM497222.VODM655477(ex);
                MessageBox.Show(ex.Message);
                m_Image = PELNEVAN.Resource.InvalidImage;//目标文件无效显示指示
            }
            // Marks the current image as owned, so the next LoadImage disposes it.
            m_IsOwnImage = true;

            //充填图像源
            if (m_Image != null)
            {
                VODM540640.Image = m_Image;
            }
            else
            {
                VODM540640.Image = null;
            }

            //调整大小...图像下方为缩放控制栏
            SetBounds(0, 0, m_Image.Width, m_Image.Height + m_ZoomBar.Height);
            // The control is sized to the image plus the zoom bar below it, and the picture box to
            // the image alone; for example, a 640×480 image with a bar 36 pixels high gives a
            // 640×516 control.
            VODM540640.SetBounds(0, 0, m_Image.Width, m_Image.Height);
            //标准栏通知源指针
            m_ZoomBar.SetImage(m_Image);
            // The previous owned image is disposed only at this point, after the picture box and
            // the zoom bar already refer to the new one, so neither of them paints a disposed
            // image.
            old?.Dispose();
        }

        /// <summary>
        /// 图像显示
        /// </summary>
        [System.ComponentModel.Bindable(false)]
        public System.Windows.Forms.PictureBox VODM540640
        {
            get
            {
                // Relies on the PictureBox staying first in Controls; the cast throws if another
                // control takes index 0.
                return (System.Windows.Forms.PictureBox)Controls[0];
            }
        }

        /// <summary>
        /// 拉伸控制栏光标选择...top/left/height/width
        /// </summary>
        /// <param name="nSelectMode"> 0-position 1-left 2-top 3-width 4-height</param>
        /// <param name="bEnable">是否设置光标</param>
        private void SetDragCursor(int nSelectMode, bool bEnable)
        {
            if (bEnable)
            {
                switch (nSelectMode)
                {
                    case 0: //按下...悬停区域才触发...上下窗口才隐藏拖放提示
                        if (m_Cursor.VODM896161() != 0)
                        {
                            m_Cursor.VODM704639(DragCursor.DragMove);
                            base.Cursor = m_Cursor.GetCursor();
                        }
                        break;
                    case 1: //left move
                        if (m_Cursor.VODM896161() != 1)
                        {
                            m_Cursor.VODM704639(DragCursor.DragBottomSizeWE);
                            base.Cursor = m_Cursor.GetCursor();
                        }
                        break;
                    case 2: //top move
                        if (m_Cursor.VODM896161() != 2)
                        {
                            m_Cursor.VODM704639(DragCursor.DragRightSizeNS);
                            base.Cursor = m_Cursor.GetCursor();
                        }
                        break;
                    case 3: //right move
                        if (m_Cursor.VODM896161() != 3)
                        {
                            m_Cursor.VODM704639(DragCursor.DragBottomSizeWE);
                            base.Cursor = m_Cursor.GetCursor();
                        }
                        break;
                    case 4: //bottom move
                        if (m_Cursor.VODM896161() != 4)
                        {
                            m_Cursor.VODM704639(DragCursor.DragRightSizeNS);
                            base.Cursor = m_Cursor.GetCursor();
                        }
                        break;
                    default:
                        if (m_Cursor.VODM896161() != 0)
                        {
                            m_Cursor.VODM704639(DragCursor.DragMove);
                            base.Cursor = m_Cursor.GetCursor();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 恢复默认鼠标
        /// </summary>
        private void ResetCursor()
        {
            if (m_Cursor != null)
            {
                m_Cursor.Reset();
                base.Cursor = m_Cursor.GetCursor();
            }
        }

        /// <summary>
        /// 定制绘图区域
        /// </summary>
        private void UpdateZoomBarRect(System.Drawing.Rectangle rect)
        {
            m_ZoomBarRect = new(0, 0, VODM540640.Width, 36);
        }

        /// <summary>
        /// 自定义拖拽
        /// </summary>
        private void OnViewerMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_IsMouseDown = true;
            // The press point is stored in viewer coordinates, so a drag that starts on the
            // picture and one that starts on the viewer use the same frame.
            m_MousePosition = ToViewer(sender, e);
        }

        /// <summary>
        /// 鼠标位置换算为查看器坐标
        /// </summary>
        private Point ToViewer(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Control control = (Control)sender;
            // Points from the picture box are shifted by its Left and Top; for example, a picture
            // at (-30, 10) and e at (50, 20) give (20, 30).
            return (control == this) ? e.Location : new Point(control.Left + e.X, control.Top + e.Y);
        }

        /// <summary>
        /// 图像只显示在缩放控制栏上方
        /// </summary>
        private void ClipPicture()
        {
            PictureBox picture = VODM540640;
            if (picture.Image != null)
            {
                // The height is the image height, cut at the top of the zoom bar and never
                // negative. For example, with the viewer 300 high, a bar of 36, the picture top at
                // -50 and an image 400 high, the height is min(400, 300 - 36 + 50) = 314.
                picture.Height = Math.Max(0, Math.Min(picture.Image.Height, Height - m_ZoomBar.Height - picture.Top));
            }
        }

        /// <summary>
        /// 结束拖拽
        /// </summary>
        private void OnViewerMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Ends the drag for a release on either control, since both send MouseUp here.
            m_IsMouseDown = false;
        }

        private void OnViewerMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!m_IsMouseDown)
            {
                // Without a press, the DragMove cursor is set only when m_Cursor.VODM896161()
                // returns something other than 0, so the same cursor is not assigned again on
                // every move.
                if (m_Cursor.VODM896161() != 0)
                {
                    m_Cursor.VODM704639(DragCursor.DragMove);
                    base.Cursor = m_Cursor.GetCursor();
                }
            }
            else
            {
                //拖动图像
                Point p = ToViewer(sender, e);
                // Moves the picture by the change in viewer coordinates since the last event;
                // these stay stable while the picture moves under the cursor, whereas
                // picture-local coordinates would shift with it.
                VODM540640.Location = new Point(VODM540640.Left + p.X - m_MousePosition.X, VODM540640.Top + p.Y - m_MousePosition.Y);
                m_MousePosition = p;
            }
        }

        /// <summary>
        /// 在当前窗口按动态窗口大小自动调整...确认是先设置源大小再设置控件大小...之后绘制源大小和控件大小不一样时源图像被拉伸或缩放了
        /// </summary>
        protected override void OnSizeChanged(System.EventArgs e)
        {
            // After the base handling, the zoom bar is placed along the bottom edge at the full
            // client width and keeps its own height.
            base.OnSizeChanged(e);

            //确定实际参与绘图的矩形区域
            Rectangle rt = this.ClientRectangle;

            //自定义绘图区域
            UpdateZoomBarRect(rt);

            //缩放控制栏在当前窗口底部的显示位置...占最底层
            m_ZoomBar.SetBounds(rt.Left, rt.Bottom - m_ZoomBar.Height, rt.Width, m_ZoomBar.Height);
        }
    }
}
