/*
 * Lets a user move and resize a rectangular selection over an image, which is shown scaled into a
 * panel with the area outside the selection dimmed. The image bounds and the selection are kept in
 * image coordinates. ToPanel maps them to panel pixels through ImageScale for drawing and
 * hit-testing, and mouse drags are converted back by dividing by that scale. Each interactive
 * change goes through SetSelection, which clamps to the image, refreshes the size label, repaints
 * and raises SelectionChanged. The slider sets the selection width as a percentage of the image
 * width; until SetRectangles supplies nonempty bounds, dragging and slider resizing do nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using z3PuC46mVhAknhEpcQ3;
using System.ComponentModel;

namespace aWNBcj6gYv8cT7VX6TH
{
    internal partial class ImageSelectionControl : UserControl
    {
        private string m_text;
        private Image m_image;
        private Cursor m_cursor;
        private int m_handleSize;
        private Brush m_brush;
        /// <summary>
        /// Image-space rectangle that confines the selection; its top-left corner maps to the panel
        /// origin.
        /// </summary>
        private Rectangle m_imageBounds;
        private Rectangle m_selection;
        private bool m_dragging;
        /// <summary>
        /// Mouse point in panel pixels and the selection at the moment the drag began. Each move is
        /// offset from these rather than accumulated, so rounding errors do not build up.
        /// </summary>
        private Point m_dragStart;
        private Rectangle m_dragSelection;
        private yhUlJMIJpcVvBo1M4HB m_selectionChangedHandler;
        private CDVZWWIKeKfS9mkJT9R m_valueChangedHandler;
        private Font m_font;
        private IContainer components;
        private Panel panel;
        private DT1yR961pJr1g4F1xMM m_slider;

        public event yhUlJMIJpcVvBo1M4HB SelectionChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                m_selectionChangedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                m_selectionChangedHandler -= value;
            }
        }

        public event CDVZWWIKeKfS9mkJT9R ValueChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                m_valueChangedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                m_valueChangedHandler -= value;
            }
        }

        // the picture fitted in the panel: its scale and where it is drawn
        private float ImageScale
        {
            get
            {
                // Empty bounds give a scale of 1, which avoids a division by zero.
                if (m_imageBounds.Width <= 0 || m_imageBounds.Height <= 0)
                    return 1f;
                // The smaller ratio fits the whole image in the panel: bounds of 480×240 in a
                // 240×200 panel give min(0.5, 0.83) = 0.5.
                return Math.Min(panel.Width / (float)m_imageBounds.Width, panel.Height / (float)m_imageBounds.Height);
            }
        }

        private Rectangle ToPanel(Rectangle r)
        {
            float scale = ImageScale;
            // Subtracting the image origin first places m_imageBounds at panel (0, 0). With scale
            // 0.5 and bounds at (100, 0), a 100×60 selection at (140, 20) maps to a 50×30
            // rectangle at (20, 10).
            return new Rectangle((int)((r.X - m_imageBounds.X) * scale), (int)((r.Y - m_imageBounds.Y) * scale), (int)(r.Width * scale), (int)(r.Height * scale));
        }

        // the selection kept inside the image bounds
        private void SetSelection(Rectangle selection)
        {
            // Size is clamped first so the position clamp always has room, keeping X within Left
            // to Right - Width. For bounds 0 to 200 wide, a selection at X 180 with width 50 is
            // moved to X 150.
            selection.Width = Math.Min(selection.Width, m_imageBounds.Width);
            selection.Height = Math.Min(selection.Height, m_imageBounds.Height);
            selection.X = Math.Max(m_imageBounds.Left, Math.Min(selection.X, m_imageBounds.Right - selection.Width));
            selection.Y = Math.Max(m_imageBounds.Top, Math.Min(selection.Y, m_imageBounds.Bottom - selection.Height));
            // Nothing is raised or repainted when clamping leaves the rectangle unchanged, as when
            // dragging further past an edge.
            if (selection != m_selection)
            {
                m_selection = selection;
                m_text = selection.Width + " x " + selection.Height;
                panel.Invalidate();
                m_selectionChangedHandler?.Invoke(this, m_selection);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateLayout()
        {
            //滑块: 选区宽度占图像宽度的百分比
            if (m_imageBounds.Width > 0)
            {
                // Selection width as a percentage of image width, clamped to the slider's range: a
                // width of 60 in an image 200 wide gives 30.
                m_slider.Value = Math.Max(m_slider.Minimum, Math.Min(m_slider.Maximum, m_selection.Width * 100 / m_imageBounds.Width));
            }
            panel.Invalidate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ImageSelectionControl()
        {
            // InitializeComponent runs first so that panel and m_slider exist before anything uses
            // them. The brush is black at alpha 128, a half-transparent shade for the dimmed area.
            InitializeComponent();
            m_handleSize = 6;
            m_text = "";
            m_cursor = Cursors.SizeAll;
            m_brush = new SolidBrush(Color.FromArgb(128, Color.Black));
            m_font = new Font(FontFamily.GenericSansSerif, 8f);
        }

        /// <summary>
        /// Write-only. It replaces only the picture; the bounds and selection are set separately
        /// through SetRectangles.
        /// </summary>
        public Image DisplayImage
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                m_image = value;
                panel.Invalidate();
            }
        }

        public int HandleSize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return m_handleSize;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                m_handleSize = value;
                panel.Invalidate();
            }
        }

        /// <summary>
        /// Assigns directly instead of through SetSelection, so this selection is not clamped and
        /// SelectionChanged is not raised. UpdateLayout then syncs the slider and repaints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetRectangles(Rectangle imageBounds, Rectangle selection)
        {
            m_imageBounds = imageBounds;
            m_selection = selection;
            m_text = selection.Width + " x " + selection.Height;
            UpdateLayout();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPanelPaint(object sender, PaintEventArgs e)
        {
            //图像, 选区外变暗, 选区边框与右下角的把手
            if (m_image == null)
                return;
            Rectangle image = ToPanel(m_imageBounds);
            Rectangle selection = ToPanel(m_selection);
            e.Graphics.DrawImage(m_image, image);
            // The region is the image minus the selection, so only the part outside the selection
            // is darkened.
            using (Region outside = new Region(image))
            {
                outside.Exclude(selection);
                e.Graphics.FillRegion(m_brush, outside);
            }
            e.Graphics.DrawRectangle(Pens.White, selection);
            // The handle square is centered on the selection's bottom-right corner; a size of 6
            // reaches 3 pixels to each side.
            e.Graphics.FillRectangle(Brushes.White, selection.Right - m_handleSize / 2, selection.Bottom - m_handleSize / 2, m_handleSize, m_handleSize);
            e.Graphics.DrawString(m_text, m_font, Brushes.White, selection.X + 2, selection.Y + 2);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPanelMouseLeave(object sender, EventArgs e)
        {
            panel.Cursor = Cursors.Default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPanelMouseDown(object sender, MouseEventArgs e)
        {
            // A drag starts only with the left button pressed inside the selection as drawn in
            // panel coordinates.
            if (e.Button == MouseButtons.Left && ToPanel(m_selection).Contains(e.Location))
            {
                m_dragging = true;
                m_dragStart = e.Location;
                m_dragSelection = m_selection;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPanelMouseMove(object sender, MouseEventArgs e)
        {
            //拖动选区
            panel.Cursor = (m_dragging || ToPanel(m_selection).Contains(e.Location)) ? m_cursor : Cursors.Default;
            if (m_dragging)
            {
                float scale = ImageScale;
                // Panel pixels are divided by the scale to get image units: moving 10 pixels at
                // scale 0.5 shifts the selection by 20.
                int dx = (int)Math.Round((e.X - m_dragStart.X) / scale);
                int dy = (int)Math.Round((e.Y - m_dragStart.Y) / scale);
                // SetSelection clamps the moved rectangle, so the selection stops at the image
                // edges while the mouse keeps going.
                SetSelection(new Rectangle(m_dragSelection.X + dx, m_dragSelection.Y + dy, m_selection.Width, m_selection.Height));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPanelMouseUp(object sender, MouseEventArgs e)
        {
            // Ends any drag whichever button is released.
            m_dragging = false;
        }

        /// <summary>
        /// Moves the slider by SmallChange (5) per event in the wheel's direction, whatever the
        /// delta's size, clamped to the slider's range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPanelMouseWheel(object sender, MouseEventArgs e)
        {
            //滚轮改变滑块
            m_slider.Value = Math.Max(m_slider.Minimum, Math.Min(m_slider.Maximum, m_slider.Value + Math.Sign(e.Delta) * m_slider.SmallChange));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPanelMouseDoubleClick(object sender, MouseEventArgs e)
        {
            //双击选中整个图像
            SetSelection(m_imageBounds);
            // The full image bounds pass through SetSelection unchanged, and UpdateLayout then
            // moves the slider to 100.
            UpdateLayout();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Guards against size changes that arrive before InitializeComponent has created the
            // panel.
            if (panel != null)
                panel.Invalidate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSliderValueChanged(object sender, EventArgs e)
        {
            //选区按滑块的百分比围绕其中心缩放, 宽高比不变
            if (m_imageBounds.Width > 0 && m_selection.Width > 0)
            {
                // The height keeps the selection's aspect ratio, and the selection is rescaled
                // about its center. Example: an image 400 wide, slider at 50 and a 100×60
                // selection at (100, 100) give width 200 and height 60 * 200 / 100 = 120, placed
                // at (50, 70).
                int nWidth = m_imageBounds.Width * m_slider.Value / 100;
                int nHeight = m_selection.Height * nWidth / m_selection.Width;
                Point center = new Point(m_selection.X + m_selection.Width / 2, m_selection.Y + m_selection.Height / 2);
                SetSelection(new Rectangle(center.X - nWidth / 2, center.Y - nHeight / 2, nWidth, nHeight));
            }
            // ValueChanged is raised on every slider change, including when no resize could
            // happen.
            m_valueChangedHandler?.Invoke(this, m_slider.Value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The brush and font are created in the constructor and owned by this control, so they
            // are released here.
            if (disposing)
            {
                components?.Dispose();
                m_brush?.Dispose();
                m_font?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel fills the control and the slider is docked at the bottom, with a range of 10
        /// to 100 starting at 100. WinForms docks controls in reverse collection order, so the
        /// slider takes its bottom strip first and the panel fills what remains.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel = new System.Windows.Forms.Panel();
            this.m_slider = new DT1yR961pJr1g4F1xMM();
            ((System.ComponentModel.ISupportInitialize)(this.m_slider)).BeginInit();
            this.SuspendLayout();
            //
            // panel
            //
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Name = "panel";
            this.panel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPanelPaint);
            this.panel.MouseLeave += new System.EventHandler(this.OnPanelMouseLeave);
            this.panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPanelMouseDown);
            this.panel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnPanelMouseMove);
            this.panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPanelMouseUp);
            this.panel.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.OnPanelMouseWheel);
            this.panel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnPanelMouseDoubleClick);
            //
            // m_slider
            //
            this.m_slider.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_slider.Minimum = 10;
            this.m_slider.Maximum = 100;
            this.m_slider.SmallChange = 5;
            this.m_slider.TickFrequency = 10;
            this.m_slider.Value = 100;
            this.m_slider.Name = "m_slider";
            this.m_slider.ValueChanged += new System.EventHandler(this.OnSliderValueChanged);
            //
            // ImageSelectionControl
            //
            this.Controls.Add(this.panel);
            this.Controls.Add(this.m_slider);
            this.Name = "ImageSelectionControl";
            this.Size = new System.Drawing.Size(240, 240);
            ((System.ComponentModel.ISupportInitialize)(this.m_slider)).EndInit();
            this.ResumeLayout(false);
        }

        static ImageSelectionControl()
        {
            global::sudGnjR4vVC50YZvnmj.T7thBFRicBYFelPOwRk.u8KAikGkDr2();
        }
    }
}
