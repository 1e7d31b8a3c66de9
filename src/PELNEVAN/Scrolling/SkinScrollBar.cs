/*
 * Implements a self-drawn scroll bar. Its button, track and thumb rectangles are laid out from
 * sizes in a shared skin object and rebuilt in SetBoundsCore. The value stays within
 * Minimum..Maximum; each change goes through the Value setter or through SetValueInternal, which
 * clamps the value, raises Scroll with EndScroll and then ValueChanged, and moves the thumb by way
 * of GetThumbPosition. Input comes from mouse presses, thumb drags, dialog keys and a context menu
 * that replays keys. Holding a button or the track starts a timer that repeats the step and
 * shortens its interval each time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PELNEVAN.Scrolling
{
    /// <summary>
    /// 自定义ScrollBar控件...为了解决自带的ScrollBar不能按要求定制的难题
    /// </summary>
    [DefaultEvent("")]
    [DefaultProperty("")]
    [Designer(typeof(ScrollBarDesigner))]
    public class SkinScrollBar : System.Windows.Forms.Control
    {
        //控件属性
        private const int WM_SETREDRAW = 11;                        //停止/恢复重绘消息
        /// <summary>
        /// Set by a left press anywhere on the control and cleared on the left release; the timer
        /// and the drag code act only while it is set.
        /// </summary>
        private bool m_IsMouseDown = false;                         //鼠标是否按下
        /// <summary>
        /// True only while a press that began on the thumb is dragging it; the timer does not
        /// repeat while it is set.
        /// </summary>
        private bool m_IsThumbDown = false;                         //是否在拖动滑块
        /// <summary>
        /// Client location of the last non-left press; the Scroll Here menu item moves the thumb to
        /// this point.
        /// </summary>
        private Point m_MenuPoint;                                  //右键菜单打开的位置
        private ScrollBarOrientation m_Orientation = ScrollBarOrientation.Vertical;////控件方向
        /// <summary>
        /// The Orientation setter keeps this in step with m_Orientation, and every ScrollEventArgs
        /// raised here carries it.
        /// </summary>
        private System.Windows.Forms.ScrollOrientation m_ScrollOrientation = ScrollOrientation.VerticalScroll;////控件方向
        /// <summary>
        /// Filled as one block when the bar is too short for buttons; a press sets it to the thumb
        /// or to the whole control.
        /// </summary>
        private Rectangle m_BlockRect = new(0, 0, 0, 0);     //阻挡矩形
        private Rectangle m_UpRect = new(0, 0, 0, 0);     //向上/左按钮矩形
        private Rectangle m_DownRect = new(0, 0, 0, 0);     //向下/右按钮矩形
        /// <summary>
        /// MoveThumb recomputes its position from the value; its length is the skin thumb size and
        /// does not scale with the range.
        /// </summary>
        private Rectangle m_ThumbRect = new(0, 0, 0, 0);     //滑块矩形
        /// <summary>
        /// Space between the two buttons; the thumb moves inside it, so the usable travel is the
        /// track length minus the thumb length.
        /// </summary>
        private Rectangle m_TrackRect = new(0, 0, 0, 0);     //滑行带矩形
        private bool m_ShowBorder = false;                             //是否显示控件边界
        private bool m_IsMouseOver = false;                             //鼠标是否悬停在显示边框
        /// <summary>
        /// Holds the last border state, so OnMouseMove repaints only when the hover-and-border
        /// condition changes.
        /// </summary>
        private bool m_IsBorderShown = false;                           //边框是否已经显示
        /// <summary>
        /// Set by OnMouseMove while the pointer is over the up button; presses on that button and
        /// timer repeats both depend on it.
        /// </summary>
        private bool m_IsMouseOverUp = false;                             //鼠标是否悬停在向上按钮上
        private bool m_IsMouseOverDown = false;                             //鼠标是否悬停在向下按钮上
        private ScrollBarCursor m_CursorManager;        //鼠标样式管理类
        private PaintBuffer m_PaintBuffer;        //临时绘图对象
        private PaintBuffer m_BackBuffer;         //背景绘图对象
        private int m_Minimum = 0;                                  //最小值
        private int m_Maximum = 100;                                //最大值
        private int m_SmallChange = 1;                              //每行变化值
        private int m_LargeChange = 10;                             //每页变化值
        private int m_Value = 0;                                    //当前值
        private int m_LastWidth;                                    //上次绘制宽度
        private int m_LastHeight;                                   //上次绘制高度
        /// <summary>
        /// Distance from the thumb's leading edge to the press point; keeping it stops the thumb
        /// from jumping so that its edge sits under the cursor during a drag.
        /// </summary>
        private int m_MouseOffset;                                  //拖动滑块时鼠标的偏移
        private int m_ThumbMin;                                     //滑块的最小位置
        /// <summary>
        /// Subtracted from Maximum to give the value at which the thumb reaches the end of the
        /// track; at its default of 0, that end corresponds to Maximum itself.
        /// </summary>
        private int m_ViewSize;                                     //可视区域大小
        private int m_SpeedThreshold;                               //滚动速度阈值
        private int m_SpeedUpper;                                   //滚动速度上限
        private int m_SpeedLower;                                   //滚动速度下限
        private int m_Speed;                                        //当前滚动速度
        /// <summary>
        /// Drives the auto-repeat while a button or the track is held; its interval is reset to 75
        /// ms and then shortened by SetRepeatSpeed.
        /// </summary>
        private System.Windows.Forms.Timer m_Timer;                 //定时器
        private Color m_BorderColor = Color.DarkGray;//边框颜色
        private Color m_DisabledBorderColor = Color.Gray;//控件不可用时的边框颜色
        private double m_Opacity = 1;                               //透明度
        private ContextMenuStrip m_ContextMenu;                     //右键菜单
        private IContainer m_Components;
        private ToolStripMenuItem m_ScrollHereMenuItem;
        private ToolStripSeparator m_Separator1;
        private ToolStripMenuItem m_TopMenuItem;
        private ToolStripMenuItem m_BottomMenuItem;
        private ToolStripSeparator m_Separator2;
        private ToolStripMenuItem m_PageUpMenuItem;
        private ToolStripMenuItem m_PageDownMenuItem;
        private ToolStripSeparator m_Separator3;
        private ToolStripMenuItem m_ScrollUpMenuItem;
        private ToolStripMenuItem m_ScrollDownMenuItem;
        /// <summary>
        /// Backing delegate for the Scroll event; OnScroll invokes it.
        /// </summary>
        private ScrollEventHandler m_ScrollHandler;                 //滚动事件

        /// <summary>
        /// Thin wrapper over the User32 SendMessage import; in this class it is called only with
        /// WM_SETREDRAW.
        /// </summary>
        private static int SendMessage(System.IntPtr hWnd, int msg, bool wParam, int lParam) => User32.SendMessage(hWnd, msg, wParam, lParam);//停止重绘/恢复重绘

        /// <summary>
        /// 自定义ScrollBar控件...为了解决自带的ScrollBar不能按要求定制的难题
        /// </summary>
        public SkinScrollBar()
        {
            //必须设置为自绘制
            SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            // With UserPaint and AllPaintingInWmPaint, OnPaint draws everything and
            // OnPaintBackground is left empty; the double-buffer styles keep the repaints from
            // flickering.
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(System.Windows.Forms.ControlStyles.ContainerControl, true);
            // Selectable lets the bar take the focus, so arrow and paging keys reach
            // ProcessDialogKey.
            SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
            SetStyle(System.Windows.Forms.ControlStyles.StandardClick, true);
            SetStyle(System.Windows.Forms.ControlStyles.StandardDoubleClick, true);
            SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);

            //ScrollBarSkinEngine中定制滚动条
            VODM340431.VODM765516.VODM258805.VODM451190(this);

            // The skin is read from a static member. Through VODM496300, its VODM988046,
            // VODM548522 and VODM458650 entries give the lengths of the up button, the down button
            // and the thumb along the bar.
            PELNEVAN.Config.VODM524861 skin = PELNEVAN.Config.VODM350447._VODM147786;//m_Skin

            // During construction m_Orientation still holds its Vertical initial value, so the
            // vertical layout is built here; setting Orientation later rebuilds the rectangles
            // through SetBoundsCore.
            if (m_Orientation == ScrollBarOrientation.Vertical)
            {
                m_UpRect = new Rectangle(0, 0, Width, skin.VODM988046.VODM496300);
                m_DownRect = new Rectangle(0, Height - skin.VODM548522.VODM496300, Width, skin.VODM548522.VODM496300);
                m_ThumbRect = new Rectangle(0, skin.VODM988046.VODM496300, Width, skin.VODM458650.VODM496300);
                // The track runs from the end of the up button to the start of the down button;
                // for example, a height of 200 with buttons of 17 gives a track that starts at 17
                // and is 166 long.
                m_TrackRect = new Rectangle(0, skin.VODM988046.VODM496300, Width, Height - skin.VODM988046.VODM496300 - skin.VODM548522.VODM496300);
            }
            else
            {
                m_UpRect = new Rectangle(0, 0, skin.VODM988046.VODM496300, Height);
                m_DownRect = new Rectangle(Width - skin.VODM548522.VODM496300, 0, skin.VODM548522.VODM496300, Height);
                m_ThumbRect = new Rectangle(skin.VODM988046.VODM496300, 0, skin.VODM458650.VODM496300, Height);
                m_TrackRect = new Rectangle(skin.VODM988046.VODM496300, 0, Width - skin.VODM988046.VODM496300 - skin.VODM548522.VODM496300, Height);
            }
            // The block rectangle starts out as the up button area.
            m_BlockRect = m_UpRect;

            // The cursor manager supplies the cursor; hover changes later switch it through
            // VODM753479 and Reset.
            m_CursorManager = new(this);
            base.Cursor = m_CursorManager.GetCursor();

            //定时器
            m_Timer = new System.Windows.Forms.Timer
            {
                Interval = 75,
                Enabled = false
            };
            // The timer starts disabled; presses enable it and a left release disables it.
            m_Timer.Tick += new System.EventHandler(OnTimerTick);

            // The context menu is built last, after the rectangles and the timer exist.
            RegisterEvents();
        }

        /// <summary>
        /// 滚动事件
        /// </summary>
        [Category("")]
        [Description("")]
        public event System.Windows.Forms.ScrollEventHandler Scroll
        {
            //定制ScrollBar的消息代码
            add { m_ScrollHandler += value; }
            remove { m_ScrollHandler -= value; }
        }

        /// <summary>
        /// 值改变事件
        /// </summary>
        [Category("")]
        [Description("")]
        public event EventHandler ValueChanged;

        /// <summary>
        /// 控件方向
        /// </summary>
        [Category("")]
        [Description("")]
        [DefaultValue(ScrollBarOrientation.Vertical)]
        public ScrollBarOrientation Orientation
        {
            get
            {
                return m_Orientation;
            }
            set
            {
                m_Orientation = value;
                m_ScrollOrientation = (value == ScrollBarOrientation.Vertical) ? ScrollOrientation.VerticalScroll : ScrollOrientation.HorizontalScroll;
                // Runs the layout again with the current bounds, so the button, track and thumb
                // rectangles change to the new axis.
                SetBoundsCore(Left, Top, Width, Height, BoundsSpecified.None);
            }
        }

        /// <summary>
        /// 最小值
        /// </summary>
        [Category("")]
        [Description("")]
        [DefaultValue(0)]
        public int Minimum
        {
            get
            {
                return m_Minimum;
            }
            set
            {
                m_Minimum = value;
                // Only repaints; the thumb position is recomputed at the next paint, which calls
                // MoveThumb.
                Invalidate();
            }
        }

        /// <summary>
        /// 最大值
        /// </summary>
        [Category("")]
        [Description("")]
        [DefaultValue(100)]
        public int Maximum
        {
            get
            {
                return m_Maximum;
            }
            set
            {
                m_Maximum = value;
                // Lowering Maximum below the current value clamps the value through
                // SetValueInternal, which raises EndScroll and ValueChanged; for example, value 80
                // with a new Maximum of 50 gives value 50.
                if (m_Value > value)
                {
                    SetValueInternal(value);
                }
                Invalidate();
            }
        }

        /// <summary>
        /// 每行变化值
        /// </summary>
        [Category("")]
        [Description("")]
        [DefaultValue(1)]
        public int SmallChange
        {
            get
            {
                return m_SmallChange;
            }
            set
            {
                //每行变化值一定要小于每页变化值
                if (value < LargeChange)
                {
                    // Any value below LargeChange is kept as given.
                    m_SmallChange = value;
                }
                else
                {
                    // Otherwise SmallChange is set just under LargeChange, so LargeChange 10 and
                    // value 15 give 9; with LargeChange 0 it becomes 1.
                    if (LargeChange == 0)
                    {
                        m_SmallChange = 1;
                    }
                    else
                    {
                        m_SmallChange = LargeChange - 1;
                    }
                }
            }
        }

        /// <summary>
        /// 每页变化值
        /// </summary>
        [Category("")]
        [Description("")]
        [DefaultValue(10)]
        public int LargeChange
        {
            get
            {
                return m_LargeChange;
            }
            set
            {
                //每页变化值一定要小于滚动条区域大小的
                int nMax = m_Maximum - m_ViewSize;

                //每页变化值一定要大于每行变化值的
                if (value > SmallChange && value <= nMax)
                {
                    // A value is accepted only if it is above SmallChange and at most Maximum -
                    // m_ViewSize; with the defaults (Maximum 100, m_ViewSize 0, SmallChange 1),
                    // any value from 2 to 100 is kept.
                    m_LargeChange = value;
                }
                else
                {
                    // A rejected value falls back to SmallChange + 1 when that still fits below
                    // the range, and otherwise to the range itself; with the defaults, both 0 and
                    // 500 become 2.
                    if (SmallChange < nMax - 1)
                    {
                        m_LargeChange = SmallChange + 1;
                    }
                    else
                    {
                        m_LargeChange = nMax;
                    }
                }
            }
        }

        /// <summary>
        /// 滚动条的当前值
        /// </summary>
        [Category("")]
        [Description("")]
        [DefaultValue(0)]
        public int Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                //参数值在滚动条区域范围之内
                if (value >= m_Minimum && value <= m_Maximum)
                {
                    // Reached only for values within Minimum..Maximum; a value outside that range
                    // is dropped with no event, whereas SetValueInternal clamps it.
                    int oldValue = m_Value;
                    m_Value = value;

                    //主动改变滚动条的MouseSpeeding...作用是每次changed都会使得滚动不一样快
                    int nMax = m_Maximum - m_ViewSize;
                    int nValue = m_Value;
                    int expression = (nMax < m_SpeedThreshold) ? (nMax) : (m_SpeedThreshold);
                    int nTemp = (nValue < expression) ? (nValue) : (expression);
                    if (nValue > nMax - m_SpeedThreshold)
                    {
                        m_SpeedUpper = (nValue > m_SpeedUpper) ? (nTemp) : (m_SpeedUpper);
                        m_Speed = nTemp;
                    }
                    else if (nValue + nTemp <= m_SpeedThreshold)
                    {
                        m_SpeedLower = (nValue <= m_SpeedThreshold) ? (nTemp) : (m_SpeedLower);
                        m_Speed = nTemp;
                    }

                    //触发事件
                    OnScroll(new System.Windows.Forms.ScrollEventArgs(System.Windows.Forms.ScrollEventType.EndScroll, oldValue, m_Value, m_ScrollOrientation));
                    // Scroll with EndScroll is raised even when the value did not change, but
                    // ValueChanged only when it did; setting 30 while the value is 30 raises
                    // Scroll only.
                    if (oldValue != m_Value)
                    {
                        OnValueChanged(EventArgs.Empty);
                    }
                    // The thumb is moved to match the new value before the repaint.
                    MoveThumb();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 控件边框颜色
        /// </summary>
        [Category("")]
        [Description("")]
        [DefaultValue(typeof(System.Drawing.Color), "")]
        public Color BorderColor
        {
            get
            {
                return m_BorderColor;
            }
            set
            {
                // The color is only stored; no repaint is requested, so the new color appears at
                // the next paint.
                m_BorderColor = value;
            }
        }

        /// <summary>
        /// 控件不可用时的边框颜色
        /// </summary>
        [Category("")]
        [Description("")]
        [DefaultValue(typeof(System.Drawing.Color), "")]
        public Color DisabledBorderColor
        {
            get
            {
                return m_DisabledBorderColor;
            }
            set
            {
                m_DisabledBorderColor = value;
            }
        }

        /// <summary>
        /// 透明度
        /// </summary>
        [Category("")]
        [Description("")]
        [DefaultValue(typeof(double), "")]
        public double Opacity
        {
            get
            {
                return m_Opacity;
            }
            set
            {
                m_Opacity = value;
            }
        }

        /// <summary>
        /// 停止重绘
        /// </summary>
        public void BeginUpdate()
        {
            //停止重绘
            SendMessage(Handle, WM_SETREDRAW, false, 0);
        }

        /// <summary>
        /// 恢复重绘
        /// </summary>
        public void EndUpdate()
        {
            //恢复重绘
            SendMessage(Handle, WM_SETREDRAW, true, 0);
        }

        /// <summary>
        /// 触发滚动事件
        /// </summary>
        protected virtual void OnScroll(System.Windows.Forms.ScrollEventArgs e)
        {
            //定制ScrollBar的消息代码
            m_ScrollHandler?.Invoke(this, e);
        }

        /// <summary>
        /// 触发值改变事件
        /// </summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// 重绘背景
        /// </summary>
        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
        {
            //必须设置为自绘制
        }

        /// <summary>
        /// 控件绘制
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // These early returns also skip base.OnPaint, so no Paint handlers run for a
            // zero-sized bar, before a parent is set, or before the handle exists.
            if (Width <= 0 || Height <= 0)
            {
                return; //控件隐藏时不触发此时的OnPaint事件
            }
            if (Parent == null)
            {
                return; //初始化时Parent为空
            }
            // When the bar is not visible, nothing is drawn and the thumb is not moved, but
            // base.OnPaint still runs.
            if (Visible)
            {
                //防止：鼠标滚动时自动出现滚动条因为在其内部调用了onpaint事件
                if (base.IsHandleCreated == false)
                {
                    return;
                }

                //充满区域
                e.Graphics.FillRectangle(new SolidBrush(BackColor), new Rectangle(0, 0, Width, Height));

                PELNEVAN.Config.VODM524861 skin = PELNEVAN.Config.VODM350447._VODM147786;//m_Skin
                int nLength = (m_Orientation == ScrollBarOrientation.Vertical) ? Height : Width;
                // Compact mode: when the bar is no longer than twice the up button, for example 34
                // or less with buttons of 17, only the block rectangle is filled and no buttons or
                // thumb are drawn.
                if (nLength <= skin.VODM988046.VODM496300 * 2)
                {
                    //阻挡矩形
                    e.Graphics.FillRectangle(new SolidBrush(skin.VODM988046.VODM069125), m_BlockRect);

                    //边框
                    if (m_ShowBorder && m_IsMouseOver)
                    {
                        // In compact mode the border is drawn only while m_ShowBorder and the
                        // hover flag are both set.
                        e.Graphics.DrawRectangle(new Pen(m_BorderColor), m_BlockRect);
                    }
                }
                else
                {
                    //向上/左按钮背景、边框(=宽高-1)
                    if (m_IsMouseOverUp)
                    {
                        // A button uses the skin's VODM069125 color while the pointer is over it
                        // and VODM485467 otherwise.
                        e.Graphics.FillRectangle(new SolidBrush(skin.VODM988046.VODM069125), m_UpRect);
                    }
                    else
                    {
                        e.Graphics.FillRectangle(new SolidBrush(skin.VODM988046.VODM485467), m_UpRect);
                    }
                    // DrawRectangle covers width + 1 by height + 1 pixels, so one pixel is taken
                    // off each size to keep the outline inside the button.
                    e.Graphics.DrawRectangle(new Pen(skin.VODM988046.VODM209018), new Rectangle(m_UpRect.Left, m_UpRect.Top, m_UpRect.Width - 1, m_UpRect.Height - 1));

                    //向下按钮背景、边框(=宽高-1)
                    if (m_IsMouseOverDown)
                    {
                        e.Graphics.FillRectangle(new SolidBrush(skin.VODM548522.VODM069125), m_DownRect);
                    }
                    else
                    {
                        e.Graphics.FillRectangle(new SolidBrush(skin.VODM548522.VODM485467), m_DownRect);
                    }
                    e.Graphics.DrawRectangle(new Pen(skin.VODM548522.VODM209018), new Rectangle(m_DownRect.Left, m_DownRect.Top, m_DownRect.Width - 1, m_DownRect.Height - 1));

                    //滚动条
                    if (Math.Abs(m_Maximum - m_Minimum) > 1)
                    {
                        // The thumb is drawn only when Maximum and Minimum differ by more than 1;
                        // a range of 0..1 shows the buttons but no thumb.
                        LinearGradientBrush bSlider = null;
                        // ColorBlend(5) allocates five positions; Colors is replaced by a fresh
                        // five-entry array that is filled below.
                        ColorBlend colorBlend = new(5)
                        {
                            Colors = new Color[5]
                        };
                        // While the mouse is pressed, the middle stops use VODM431885 and
                        // VODM485467, and otherwise VODM395436 and VODM188626; the last stop also
                        // changes from VODM209018 to VODM069125.
                        if (m_IsMouseDown)
                        {
                            colorBlend.Colors[0] = skin.VODM458650.VODM209018;              //o_b
                            colorBlend.Colors[1] = skin.VODM458650.VODM069125;              //o_o
                            colorBlend.Colors[2] = skin.VODM458650.VODM431885;              //o_s
                            colorBlend.Colors[3] = skin.VODM458650.VODM485467;              //o_n
                            colorBlend.Colors[4] = skin.VODM458650.VODM209018;              //o_b
                        }
                        else
                        {
                            colorBlend.Colors[0] = skin.VODM458650.VODM209018;              //i_b
                            colorBlend.Colors[1] = skin.VODM458650.VODM069125;              //i_o
                            colorBlend.Colors[2] = skin.VODM458650.VODM395436;              //i_s
                            colorBlend.Colors[3] = skin.VODM458650.VODM188626;              //i_n
                            colorBlend.Colors[4] = skin.VODM458650.VODM069125;              //i_o
                        }
                        if (m_Orientation == ScrollBarOrientation.Vertical)
                        {
                            colorBlend.Positions[0] = 0F;
                            // The stops sit at 0, half the skin thumb size divided by the thumb
                            // length, 0.5, the mirror of the second, and 1; a skin size of 8 on a
                            // 40-pixel thumb gives 0, 0.1, 0.5, 0.9 and 1.
                            colorBlend.Positions[1] = skin.VODM458650.VODM496300 / 2F / m_ThumbRect.Height;
                            colorBlend.Positions[2] = 0.5F;
                            colorBlend.Positions[3] = 1F - skin.VODM458650.VODM496300 / 2F / m_ThumbRect.Height;
                            colorBlend.Positions[4] = 1F;
                            // A vertical bar blends across the thumb with Horizontal mode, and a
                            // horizontal bar blends across it vertically; the two colors passed
                            // here are overridden once InterpolationColors is assigned.
                            bSlider = new LinearGradientBrush(new Rectangle(m_ThumbRect.Left, m_ThumbRect.Top, m_ThumbRect.Width, m_ThumbRect.Height), skin.VODM458650.VODM145096, skin.VODM458650.VODM565312, LinearGradientMode.Horizontal);
                        }
                        else
                        {
                            colorBlend.Positions[0] = 0F;
                            colorBlend.Positions[1] = skin.VODM458650.VODM496300 / 2F / m_ThumbRect.Width;
                            colorBlend.Positions[2] = 0.5F;
                            colorBlend.Positions[3] = 1F - skin.VODM458650.VODM496300 / 2F / m_ThumbRect.Width;
                            colorBlend.Positions[4] = 1F;
                            bSlider = new LinearGradientBrush(new Rectangle(m_ThumbRect.Left, m_ThumbRect.Top, m_ThumbRect.Width, m_ThumbRect.Height), skin.VODM458650.VODM145096, skin.VODM458650.VODM565312, LinearGradientMode.Vertical);
                        }
                        bSlider.InterpolationColors = colorBlend;
                        if (m_Orientation == ScrollBarOrientation.Vertical)
                        {
                            // Both ends, each VODM496300 long, are filled with a solid color, and
                            // the gradient fills the middle, inset by VODM310617 at each end.
                            e.Graphics.FillRectangle(new SolidBrush(skin.VODM458650.VODM069125), new Rectangle(m_ThumbRect.Left, m_ThumbRect.Top, m_ThumbRect.Width, skin.VODM458650.VODM496300));
                            e.Graphics.FillRectangle(new SolidBrush(skin.VODM458650.VODM069125), new Rectangle(m_ThumbRect.Left, m_ThumbRect.Bottom - skin.VODM458650.VODM496300, m_ThumbRect.Width, skin.VODM458650.VODM496300));
                            e.Graphics.FillRectangle(bSlider, new Rectangle(m_ThumbRect.Left, m_ThumbRect.Top + skin.VODM458650.VODM310617, m_ThumbRect.Width, m_ThumbRect.Height - skin.VODM458650.VODM310617 * 2));
                        }
                        else
                        {
                            e.Graphics.FillRectangle(new SolidBrush(skin.VODM458650.VODM069125), new Rectangle(m_ThumbRect.Left, m_ThumbRect.Top, skin.VODM458650.VODM496300, m_ThumbRect.Height));
                            e.Graphics.FillRectangle(new SolidBrush(skin.VODM458650.VODM069125), new Rectangle(m_ThumbRect.Right - skin.VODM458650.VODM496300, m_ThumbRect.Top, skin.VODM458650.VODM496300, m_ThumbRect.Height));
                            e.Graphics.FillRectangle(bSlider, new Rectangle(m_ThumbRect.Left + skin.VODM458650.VODM310617, m_ThumbRect.Top, m_ThumbRect.Width - skin.VODM458650.VODM310617 * 2, m_ThumbRect.Height));
                        }
                    }
                }

                //移动滚动条
                MoveThumb();
            }

            //绘图
            base.OnPaint(e);
        }

        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // A disabled bar ignores every press, so the menu point is not recorded either.
            if (this.Enabled == false)
            {
                return;
            }

            // A press with any non-left button only records the location for the Scroll Here menu
            // item and does not scroll.
            if (e.Button != MouseButtons.Left)
            {
                m_MenuPoint = e.Location;
                return;
            }

            m_IsMouseDown = true;

            Point p = new(e.X, e.Y);

            // The hover flag must also be set, so a button press counts only after OnMouseMove has
            // seen the pointer there; otherwise the press falls through to the thumb and track
            // tests.
            if (m_UpRect.Contains(p) && m_IsMouseOverUp)
            {
                // Scroll reports the unclamped target, for example -1 at value 0 with SmallChange
                // 1; SetValueInternal then clamps it and raises no EndScroll when nothing changed.
                OnScroll(new System.Windows.Forms.ScrollEventArgs(System.Windows.Forms.ScrollEventType.SmallDecrement, m_Value, m_Value - m_SmallChange, m_ScrollOrientation));
                SetValueInternal(m_Value - m_SmallChange);
                // The repeat interval is reset to 75 ms before the timer starts, so a held press
                // begins repeating slowly.
                SetRepeatSpeed(true);
                m_Timer.Enabled = true;
                return;
            }
            if (m_DownRect.Contains(p) && m_IsMouseOverDown)
            {
                OnScroll(new System.Windows.Forms.ScrollEventArgs(System.Windows.Forms.ScrollEventType.SmallIncrement, m_Value, m_Value + m_SmallChange, m_ScrollOrientation));
                SetValueInternal(m_Value + m_SmallChange);
                SetRepeatSpeed(true);
                m_Timer.Enabled = true;
                return;
            }
            if (m_ThumbRect.Contains(p))
            {
                // A thumb press captures the mouse, so the drag keeps updating outside the
                // control, and it does not start the timer.
                m_BlockRect = m_ThumbRect;
                m_IsThumbDown = true;
                // For example, a press at y 110 on a thumb whose top is at 100 keeps an offset of
                // 10 for the whole drag.
                m_MouseOffset = (m_Orientation == ScrollBarOrientation.Vertical) ? (e.Y - m_ThumbRect.Top) : (e.X - m_ThumbRect.Left);
                Capture = true;
                return;
            }

            //按下的位置坐标
            int nX = 0;
            int nY = 0;
            if (m_Orientation == ScrollBarOrientation.Vertical)
            {
                nX = e.X;
                nY = e.Y;
                m_BlockRect = new Rectangle(0, 0, Width, Height);
            }
            else
            {
                nX = e.X;
                nY = e.Y;
                m_BlockRect = new Rectangle(0, 0, Width, Height);
            }

            int oldValue = m_Value;
            // A track press pages toward the press point: beyond the thumb's far edge it adds
            // LargeChange, otherwise it subtracts it; value 40, LargeChange 10 and a press below
            // the thumb give 50.
            bool isAfterThumb = (m_Orientation == ScrollBarOrientation.Vertical) ? (nY > m_ThumbRect.Bottom) : (nX > m_ThumbRect.Right);
            int newValue = isAfterThumb ? (oldValue + m_LargeChange) : (oldValue - m_LargeChange);
            if (newValue > oldValue)
            {
                // Both branches reset the repeat interval and start the timer, which keeps paging
                // while the pointer stays on that side of the thumb.
                ScrollPageIncrement();
                SetRepeatSpeed(true);
                m_Timer.Enabled = true;
            }
            else
            {
                ScrollPageDecrement();
                SetRepeatSpeed(true);
                m_Timer.Enabled = true;
            }
        }

        /// <summary>
        /// 鼠标放开
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // Only a left release ends a press; other releases leave the repeat timer and the
            // capture as they are.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            m_IsMouseDown = false;
            m_IsThumbDown = false;
            Capture = false;

            SetRepeatSpeed(false);
            // Stopping the timer here ends any button or track repeat; the interval is reset at
            // the next press.
            m_Timer.Enabled = false;
        }

        /// <summary>
        /// 鼠标进入
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);

            m_IsMouseOver = true;

            // Repaints on entry only while enabled, since the hover state decides whether the
            // compact border is drawn.
            if (Enabled)
            {
                Invalidate();
            }
        }

        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);

            m_IsMouseOver = false;

            if (Enabled)
            {
                Invalidate();
            }
        }

        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(e);

            Point p = new(e.X, e.Y);
            // The hover flags, the repaint and the cursor change happen only when the pointer
            // moves into or out of a button, not on every move.
            if (m_UpRect.Contains(p))
            {
                if (m_IsMouseOverUp == false)
                {
                    m_IsMouseOverUp = true;
                    // Each such change also shortens the repeat interval by one step through
                    // SetRepeatSpeed(false).
                    SetRepeatSpeed(false);
                    Invalidate();

                    // VODM753479 and Reset on the cursor manager switch the cursor when the
                    // pointer enters or leaves a button; GetCursor then applies the result.
                    m_CursorManager.VODM753479();
                    base.Cursor = m_CursorManager.GetCursor();
                }
            }
            else
            {
                if (m_IsMouseOverUp == true)
                {
                    m_IsMouseOverUp = false;
                    SetRepeatSpeed(false);
                    Invalidate();

                    m_CursorManager.Reset();
                    base.Cursor = m_CursorManager.GetCursor();
                }
            }

            if (m_DownRect.Contains(p))
            {
                if (m_IsMouseOverDown == false)
                {
                    m_IsMouseOverDown = true;
                    SetRepeatSpeed(false);
                    Invalidate();

                    m_CursorManager.VODM753479();
                    base.Cursor = m_CursorManager.GetCursor();
                }
            }
            else
            {
                if (m_IsMouseOverDown == true)
                {
                    m_IsMouseOverDown = false;
                    SetRepeatSpeed(false);
                    Invalidate();

                    m_CursorManager.Reset();
                    base.Cursor = m_CursorManager.GetCursor();
                }
            }

            // Repaints once whenever the hover-and-border condition changes, which is tracked by
            // m_IsBorderShown.
            if ((m_IsMouseOver && m_ShowBorder ) != m_IsBorderShown)
            {
                m_IsBorderShown = (m_IsMouseOver && m_ShowBorder);
                Invalidate();
            }

            // A drag needs both a left press and a press that began on the thumb.
            if (m_IsMouseDown && m_IsThumbDown)
            {
                int nX = 0;
                int nY = 0;
                if (m_Orientation == ScrollBarOrientation.Vertical)
                {
                    nX = p.X;
                    // Subtracting the stored offset keeps the same point of the thumb under the
                    // cursor.
                    nY = p.Y - m_MouseOffset;
                }
                else
                {
                    nX = p.X - m_MouseOffset;
                    nY = p.Y;
                }

                if (m_Orientation == ScrollBarOrientation.Vertical)
                {
                    SetRepeatSpeed(false);
                    // The thumb top is clamped between the track top and the track bottom minus
                    // the thumb length; with a track from 17 to 183 and a 20-pixel thumb, nY 10
                    // gives 17 and nY 190 gives 163.
                    m_ThumbRect.Y = Math.Max(m_TrackRect.Top, Math.Min(nY, m_TrackRect.Bottom - m_ThumbRect.Height));
                }
                else
                {
                    SetRepeatSpeed(false);
                    m_ThumbRect.X = Math.Max(m_TrackRect.Left, Math.Min(nX, m_TrackRect.Right - m_ThumbRect.Width));
                }

                int nOldValue = m_Value;
                // The value comes from the clamped thumb and ThumbTrack is raised with it;
                // SetValueInternal then stores it, and its MoveThumb call snaps the thumb to the
                // position of the rounded value.
                int nNewValue = GetValueFromThumb();
                OnScroll(new System.Windows.Forms.ScrollEventArgs(System.Windows.Forms.ScrollEventType.ThumbTrack, nOldValue, nNewValue, m_ScrollOrientation));
                SetValueInternal(nNewValue);
                Invalidate();
            }
        }

        /// <summary>
        /// 创建执行路径
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            // The base call applies the bounds first, so Width and Height below are already the
            // new size.
            base.SetBoundsCore(x, y, width, height, specified);

            // WM_SETREDRAW is turned off while the layout is rebuilt; reading Handle here creates
            // the window handle if it does not exist yet.
            BeginUpdate();

            //执行路径
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddRectangle(new Rectangle(0, 0, Width, Height));
            // The region is the full client rectangle and is rebuilt on every bounds change; the
            // path is disposed after the Region has been made from it.
            Region = new Region(path);
            path.Dispose();

            PELNEVAN.Config.VODM524861 skin = PELNEVAN.Config.VODM350447._VODM147786;//m_Skin
            if (m_Orientation == ScrollBarOrientation.Vertical)
            {
                m_UpRect = new Rectangle(0, 0, Width, skin.VODM988046.VODM496300);
                m_DownRect = new Rectangle(0, Height - skin.VODM548522.VODM496300, Width, skin.VODM548522.VODM496300);

                // The thumb and the track are rebuilt only when the bar is at least twice each
                // button's length; a shorter bar keeps the previous thumb and track, and OnPaint
                // draws it in compact mode.
                if (Height >= skin.VODM988046.VODM496300 * 2 && Height >= skin.VODM548522.VODM496300 * 2)
                {
                    // The thumb is placed at the start of the track with its skin length;
                    // MoveThumb below moves it to match the value.
                    m_ThumbRect = new Rectangle(0, skin.VODM988046.VODM496300, Width, skin.VODM458650.VODM496300);
                    m_TrackRect = new Rectangle(0, skin.VODM988046.VODM496300, Width, Height - skin.VODM988046.VODM496300 - skin.VODM548522.VODM496300);
                }
            }
            else
            {
                m_UpRect = new Rectangle(0, 0, skin.VODM988046.VODM496300, Height);
                m_DownRect = new Rectangle(Width - skin.VODM548522.VODM496300, 0, skin.VODM548522.VODM496300, Height);

                if (Width >= skin.VODM988046.VODM496300 * 2 && Width >= skin.VODM548522.VODM496300 * 2)
                {
                    m_ThumbRect = new Rectangle(skin.VODM988046.VODM496300, 0, skin.VODM458650.VODM496300, Height);
                    m_TrackRect = new Rectangle(skin.VODM988046.VODM496300, 0, Width - skin.VODM988046.VODM496300 - skin.VODM548522.VODM496300, Height);
                }
            }

            MoveThumb();
            base.Invalidate();
            base.Update();

            EndUpdate();
        }

        /// <summary>
        /// 控件大小发生变化时调整位置和大小
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);

            //创建执行路径
            Rectangle rect = new(Location.X, Location.Y, Width, Height);
            // Every size change runs SetBoundsCore again with the current location and size, so
            // the rectangles and the region follow the new size.
            SetBoundsCore(rect.X, rect.Y, rect.Width, rect.Height, System.Windows.Forms.BoundsSpecified.All);
            Invalidate();
        }

        /// <summary>
        /// 数字键和方向键按下的处理
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
        {
            //数字键按下和方向键按下的处理
            switch (keyData)
            {
                // Keys listed here are consumed even at a limit, because the break leads to return
                // true; Up at Minimum therefore does nothing and does not reach the base handler.
                case Keys.Up:
                    if (m_Value > m_Minimum)
                    {
                        // Scroll reports the unclamped target and SetValueInternal clamps it; with
                        // value 3 and SmallChange 5, Scroll reports 3 → -2, the value becomes 0,
                        // and EndScroll reports 3 → 0.
                        OnScroll(new(ScrollEventType.SmallDecrement, m_Value, m_Value - m_SmallChange, m_ScrollOrientation));
                        SetValueInternal(m_Value - m_SmallChange);
                        return true;
                    }
                    break;
                case Keys.Left:
                    if (m_Value > m_Minimum)
                    {
                        OnScroll(new ScrollEventArgs(ScrollEventType.SmallDecrement, m_Value, m_Value - m_SmallChange, m_ScrollOrientation));
                        SetValueInternal(m_Value - m_SmallChange);
                        return true;
                    }
                    break;
                // Prior and Next are the Page Up and Page Down keys, and they use the same paging
                // helpers as track presses.
                case Keys.Prior:
                    if (m_Value > m_Minimum)
                    {
                        ScrollPageDecrement();
                        return true;
                    }
                    break;
                case Keys.Down:
                    if (m_Value < m_Maximum)
                    {
                        OnScroll(new(ScrollEventType.SmallIncrement, m_Value, m_Value + m_SmallChange, m_ScrollOrientation));
                        SetValueInternal(m_Value + m_SmallChange);
                        return true;
                    }
                    break;
                case Keys.Right:
                    if (m_Value < m_Maximum)
                    {
                        OnScroll(new(ScrollEventType.SmallIncrement, m_Value, m_Value + m_SmallChange, m_ScrollOrientation));
                        SetValueInternal(m_Value + m_SmallChange);
                        return true;
                    }
                    break;
                case Keys.Next:
                    if (m_Value < m_Maximum)
                    {
                        ScrollPageIncrement();
                        return true;
                    }
                    break;
                // Home and End jump straight to Minimum or Maximum, raising First or Last before
                // the EndScroll from SetValueInternal.
                case Keys.Home:
                    if (m_Value > m_Minimum)
                    {
                        OnScroll(new(ScrollEventType.First, m_Value, m_Minimum, m_ScrollOrientation));
                        SetValueInternal(m_Minimum);
                        return true;
                    }
                    break;
                case Keys.End:
                    if (m_Value < m_Maximum)
                    {
                        OnScroll(new(ScrollEventType.Last, m_Value, m_Maximum, m_ScrollOrientation));
                        SetValueInternal(m_Maximum);
                        return true;
                    }
                    break;
                default:
                    // Every other key goes to the base handler, so normal dialog navigation such
                    // as Tab keeps working.
                    return base.ProcessDialogKey(keyData);
            }
            return true;
        }

        /// <summary>
        /// 控件可用性改变时
        /// </summary>
        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);

            // Repaints for the new enabled state; mouse presses are ignored while the bar is
            // disabled.
            Invalidate();
        }

        private void RegisterEvents()
        {
            //右键菜单
            m_Components = new Container();
            m_ContextMenu = new ContextMenuStrip(m_Components);
            // Scroll Here moves the thumb to the last non-left press point that OnMouseDown
            // recorded.
            m_ScrollHereMenuItem = new ToolStripMenuItem("Scroll Here", null, (sender, e) => ScrollTo(m_MenuPoint));
            m_Separator1 = new ToolStripSeparator();
            // The other items replay keys through ProcessDialogKey, so they follow the same limits
            // and raise the same events as the keyboard.
            m_TopMenuItem = new ToolStripMenuItem("Top", null, (sender, e) => ProcessDialogKey(Keys.Home));
            m_BottomMenuItem = new ToolStripMenuItem("Bottom", null, (sender, e) => ProcessDialogKey(Keys.End));
            m_Separator2 = new ToolStripSeparator();
            m_PageUpMenuItem = new ToolStripMenuItem("Page Up", null, (sender, e) => ProcessDialogKey(Keys.Prior));
            m_PageDownMenuItem = new ToolStripMenuItem("Page Down", null, (sender, e) => ProcessDialogKey(Keys.Next));
            m_Separator3 = new ToolStripSeparator();
            m_ScrollUpMenuItem = new ToolStripMenuItem("Scroll Up", null, (sender, e) => ProcessDialogKey(Keys.Up));
            m_ScrollDownMenuItem = new ToolStripMenuItem("Scroll Down", null, (sender, e) => ProcessDialogKey(Keys.Down));
            m_ContextMenu.Items.AddRange(new ToolStripItem[] { m_ScrollHereMenuItem, m_Separator1, m_TopMenuItem, m_BottomMenuItem, m_Separator2, m_PageUpMenuItem, m_PageDownMenuItem, m_Separator3, m_ScrollUpMenuItem, m_ScrollDownMenuItem });
            // Assigning ContextMenuStrip makes the menu open on a right click without further
            // handling.
            ContextMenuStrip = m_ContextMenu;
        }

        /// <summary>
        /// 滚动到指定位置...滑块中心移到该点
        /// </summary>
        private void ScrollTo(Point p)
        {
            if (m_Orientation == ScrollBarOrientation.Vertical)
            {
                // Centers the thumb on the point and clamps it to the track; with a 20-pixel
                // thumb, point y 100 gives a top of 90 if the track allows it.
                m_ThumbRect.Y = Math.Max(m_TrackRect.Top, Math.Min(p.Y - m_ThumbRect.Height / 2, m_TrackRect.Bottom - m_ThumbRect.Height));
            }
            else
            {
                m_ThumbRect.X = Math.Max(m_TrackRect.Left, Math.Min(p.X - m_ThumbRect.Width / 2, m_TrackRect.Right - m_ThumbRect.Width));
            }
            // ThumbPosition reports the value for the clamped thumb before UpdateValueFromThumb
            // stores it.
            OnScroll(new ScrollEventArgs(ScrollEventType.ThumbPosition, m_Value, GetValueFromThumb(), m_ScrollOrientation));
            UpdateValueFromThumb();
        }

        private void OnHideClick(object sender, System.EventArgs e)
        {
            Hide();
        }

        private void InspectScrollEventArgs()
        {
            var t = typeof(System.Windows.Forms.ScrollEventArgs);
            System.Reflection.PropertyInfo[] pSet = t.GetProperties();
            System.Reflection.FieldInfo[] fSet = t.GetFields();
            System.Reflection.MethodInfo[] mSet = t.GetMethods();
            t.GetEvents();
            object o = Activator.CreateInstance(t);
        }

        /// <summary>
        /// 返回最小的范围值
        /// </summary>
        private int GetRangeLimit(bool bOrientation, bool bRetMin)
        {
            return 0;
        }

        /// <summary>
        /// 通过滑块坐标获得滚动条的值
        /// </summary>
        private int GetValueFromThumb()
        {
            double nRetVal = 0;
            int nMax = m_Maximum - m_ViewSize;
            if (m_Orientation == ScrollBarOrientation.Vertical)
            {
                // Maps the thumb's offset from the track start, taken as the up button's length,
                // onto Minimum..Maximum - m_ViewSize; with a track of 166, a thumb of 20, an
                // offset of 73 and a range of 0..100, the result is 73 / 146 × 100 = 50.
                nRetVal = m_Minimum + (m_ThumbRect.Top - m_UpRect.Height) / (float)(m_TrackRect.Height - m_ThumbRect.Height) * (nMax - m_Minimum);
            }
            else
            {
                nRetVal = m_Minimum + (m_ThumbRect.Left - m_UpRect.Width) / (float)(m_TrackRect.Width - m_ThumbRect.Width) * (nMax - m_Minimum);
            }
            // Math.Round uses banker's rounding, so a result of 2.5 gives 2.
            return (int)Math.Round(nRetVal);
        }

        /// <summary>
        /// 通过滚动条的值获得滑块坐标
        /// </summary>
        private int GetThumbPosition()
        {
            int nMin = m_Minimum;
            int nMax = m_Maximum - m_ViewSize;
            int nValue = m_Value;
            int nRetVal = 0;
            if (m_Orientation == ScrollBarOrientation.Vertical)
            {
                // Inverse of GetValueFromThumb: values at or below Minimum give offset 0, values
                // at or above Maximum - m_ViewSize give the full travel, and values in between
                // scale linearly; value 25 of 0..100 with a travel of 146 gives 36.5, which rounds
                // to 36.
                nRetVal = (nValue <= nMin) ? (0) : (nValue >= nMax) ? (m_TrackRect.Height - m_ThumbRect.Height) : ((int)Math.Round((nValue - nMin) / (float)(nMax - nMin) * (m_TrackRect.Height - m_ThumbRect.Height)));
            }
            else
            {
                nRetVal = (nValue <= nMin) ? (0) : (nValue >= nMax) ? (m_TrackRect.Width - m_ThumbRect.Width) : ((int)Math.Round((nValue - nMin) / (float)(nMax - nMin) * (m_TrackRect.Width - m_ThumbRect.Width)));
            }
            return nRetVal;
        }

        /// <summary>
        /// 移动滚动条
        /// </summary>
        private void MoveThumb()
        {
            //滚动条移动至下一个合适的位置
            int nPosition = GetThumbPosition();
            PELNEVAN.Config.VODM524861 skin = PELNEVAN.Config.VODM350447._VODM147786;//m_Skin
            if (m_Orientation == ScrollBarOrientation.Vertical)
            {
                // The offset is added to the up button length to give a client coordinate; the
                // thumb's width and height are kept, so only its position changes.
                m_ThumbRect = new Rectangle(0, nPosition + skin.VODM988046.VODM496300, m_ThumbRect.Width, m_ThumbRect.Height);
            }
            else
            {
                m_ThumbRect = new Rectangle(nPosition + skin.VODM988046.VODM496300, 0, m_ThumbRect.Width, m_ThumbRect.Height);
            }
        }

        /// <summary>
        /// 设置滚动条的值
        /// </summary>
        private void UpdateValueFromThumb()
        {
            //设置滚动值
            PELNEVAN.Config.VODM524861 skin = PELNEVAN.Config.VODM350447._VODM147786;//m_Skin
            m_ThumbMin = skin.VODM458650.VODM496300 / 2 + skin.VODM988046.VODM496300;
            // Turns the current thumb position into a value and stores it through
            // SetValueInternal, which then snaps the thumb back to that value's position.
            SetValueInternal(GetValueFromThumb());
        }

        /// <summary>
        /// 设置滚动条的值...无值变化时不触发changed、scroll事件
        /// </summary>
        private void SetValueInternal(int value)
        {
            int nValue = m_Value;
            // Nothing happens when the requested value equals the current one.
            if (nValue != value)
            {
                // A request outside the range is clamped to Minimum or Maximum; the clamped value
                // can equal the current one, as with value 0 and a request of -1, and then nothing
                // changes.
                if (value < m_Minimum)
                {
                    m_Value = m_Minimum;
                }
                else if (value > m_Maximum)
                {
                    m_Value = m_Maximum;
                }
                else
                {
                    m_Value = value;
                }

                //主动改变滚动条的MouseSpeeding...作用是每次changed都会使得滚动不一样快
                int nMax = m_Maximum - m_ViewSize;
                int nNewValue = m_Value;
                int expression = (nMax < m_SpeedThreshold) ? (nMax) : (m_SpeedThreshold);
                int nTemp = (nNewValue < expression) ? (nNewValue) : (expression);
                if (nNewValue > nMax - m_SpeedThreshold)
                {
                    m_SpeedUpper = (nNewValue > m_SpeedUpper) ? (nTemp) : (m_SpeedUpper);
                    m_Speed = nTemp;
                }
                else if (nNewValue + nTemp <= m_SpeedThreshold)
                {
                    m_SpeedLower = (nNewValue <= m_SpeedThreshold) ? (nTemp) : (m_SpeedLower);
                    m_Speed = nTemp;
                }

                //触发事件
                if (nValue != nNewValue)
                {
                    // Events fire only when the clamped value differs from the old one: EndScroll
                    // with the old and new values, then ValueChanged; after that the thumb moves
                    // and the control repaints.
                    OnScroll(new ScrollEventArgs(ScrollEventType.EndScroll, nValue, nNewValue, m_ScrollOrientation));
                    OnValueChanged(EventArgs.Empty);
                    MoveThumb();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 按住向上/左和向下/右按钮连续滚动时的滚动速度控制
        /// </summary>
        private void SetRepeatSpeed(bool reset)
        {
            //定时器间隔
            if (reset)
            {
                // A reset puts the interval back to 75 ms, as every press does.
                m_Timer.Interval = 75;
            }
            else
            {
                int nInterval = m_Timer.Interval;
                // Each non-reset call speeds the repeat up: above 50 ms the interval drops by 5,
                // and otherwise it is set to 40, so from 75 it runs 70, 65, 60, 55, 50 and then
                // stays at 40.
                if (nInterval <= 3)
                {
                    m_Timer.Interval = 3;
                }
                else if (nInterval > 50)
                {
                    m_Timer.Interval = nInterval - 5;
                }
                else
                {
                    m_Timer.Interval = 40;
                }
            }
        }

        /// <summary>
        /// 按住按钮连续滚动时的方向控制
        /// </summary>
        private void ScrollPageIncrement()
        {
            int oldValue = m_Value;
            // Scroll receives LargeIncrement with the unclamped target and SetValueInternal then
            // clamps it; value 95, LargeChange 10 and Maximum 100 make Scroll report 105, and the
            // value becomes 100.
            int newValue = oldValue + m_LargeChange;
            OnScroll(new ScrollEventArgs(ScrollEventType.LargeIncrement, oldValue, newValue, m_ScrollOrientation));
            SetValueInternal(newValue);
        }

        /// <summary>
        /// 按住按钮连续滚动时的方向控制
        /// </summary>
        private void ScrollPageDecrement()
        {
            int oldValue = m_Value;
            // Mirror of ScrollPageIncrement; SetValueInternal clamps the result at Minimum.
            int newValue = oldValue - m_LargeChange;
            OnScroll(new ScrollEventArgs(ScrollEventType.LargeDecrement, oldValue, newValue, m_ScrollOrientation));
            SetValueInternal(newValue);
        }

        /// <summary>
        /// 定时器间隔
        /// </summary>
        private void OnTimerTick(object sender, System.EventArgs e)
        {
            //重绘后再触发滚动事件
            Invalidate();
            // Repeats only while the left button is held and the thumb is not being dragged.
            if (m_IsMouseDown && !m_IsThumbDown)
            {
                // The pointer is read again on each tick, so moving the held mouse to the other
                // side of the thumb reverses the paging, and once the thumb reaches the pointer
                // neither side test holds and paging stops.
                Point p = PointToClient(MousePosition);
                bool isAfterThumb = (m_Orientation == ScrollBarOrientation.Vertical) ? (p.Y > m_ThumbRect.Bottom) : (p.X > m_ThumbRect.Right);
                bool isBeforeThumb = (m_Orientation == ScrollBarOrientation.Vertical) ? (p.Y < m_ThumbRect.Top) : (p.X < m_ThumbRect.Left);
                // The button hover flags, which come from OnMouseMove, take priority over the
                // track tests.
                if (m_IsMouseOverUp)
                {
                    OnScroll(new ScrollEventArgs(ScrollEventType.SmallDecrement, m_Value, m_Value - m_SmallChange, m_ScrollOrientation));
                    SetValueInternal(m_Value - m_SmallChange);
                }
                else if (m_IsMouseOverDown)
                {
                    OnScroll(new ScrollEventArgs(ScrollEventType.SmallIncrement, m_Value, m_Value + m_SmallChange, m_ScrollOrientation));
                    SetValueInternal(m_Value + m_SmallChange);
                }
                else if (isAfterThumb)
                {
                    ScrollPageIncrement();
                }
                else if (isBeforeThumb)
                {
                    ScrollPageDecrement();
                }
                // Every repeating tick shortens the interval through SetRepeatSpeed, for example
                // from 75 to 70 ms after the first tick.
                SetRepeatSpeed(false);
            }
        }

        private void OnLayoutHorizontal(object sender, System.EventArgs e)
        {
            m_DownRect = new Rectangle(Width - 13, 0, 13, Height);
            m_ThumbRect = new Rectangle(13, 0, Width - 26, Height);
            m_TrackRect = new Rectangle(13, 0, Width - 26, Height);
        }

        private void OnLayoutVertical(object sender, System.EventArgs e)
        {
            m_DownRect = new Rectangle(0, Height - 13, Width, 13);
            m_ThumbRect = new Rectangle(0, 13, Width, Height - 26);
            m_TrackRect = new Rectangle(0, 13, Width, Height - 26);
        }
        private void OnResetHorizontal(object sender, System.EventArgs e)
        {
            m_DownRect = new Rectangle(Width - 13, 0, 13, Height);
            m_ThumbRect = new Rectangle(13, 0, Width - 26, Height);
            m_TrackRect = new Rectangle(13, 0, Width - 26, Height);
        }

        private void OnResetVertical(object sender, System.EventArgs e)
        {
            m_DownRect = new Rectangle(0, Height - 13, Width, 13);
            m_ThumbRect = new Rectangle(0, 13, Width, Height - 26);
            m_TrackRect = new Rectangle(0, 13, Width, Height - 26);
        }

        private void OnLimitHeight(object sender, System.EventArgs e)
        {
            int nScreenHeight = Screen.FromControl(this).WorkingArea.Height;
            base.MaximumSize = new Size(Width, (nScreenHeight < 100) ? (nScreenHeight) : (100));
        }

        private void OnFitHeight(object sender, System.EventArgs e)
        {
            int nScreenHeight = Screen.FromControl(this).WorkingArea.Height;
            if (Height > nScreenHeight)
            {
                Top = 0;
                Height = (nScreenHeight < 100) ? (nScreenHeight) : (100);
                Top = nScreenHeight - Height - 30;
            }
        }
    }
}
