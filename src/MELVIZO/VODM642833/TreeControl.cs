/*
 * Implements a Windows Forms tree control whose hit testing and node lookup can defer to other
 * objects. A screen point goes first to an embedded TreeView when one is set and contains it, and
 * otherwise to the control's own node layout. A child is looked up by name through a replaceable
 * index-finding delegate held in a field. The image list is resolved lazily: after a static setup
 * call it falls back to one static list shared by instances that have none of their own. Events
 * use explicit accessors that keep each multicast delegate in its own private field.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MELVIZO.VODM642833
{
    [ToolboxBitmap(typeof(TreeControl))]
    [DefaultProperty("")]
    public partial class TreeControl : Control
    {
        private const int DefaultIndentWidth = 15;
        private const int ExpandBoxWidth = 13;
        private const int ExpandBoxHeight = 13;
        private const int ScrollTimerInterval = 120;

        private bool isInitializing;
        private bool isUpdating;
        private TreeControlNode selectedNode;
        private Timer editTimer;
        private Border3DStyle border3DStyle;
        private ButtonBorderStyle borderStyle;
        private Color borderColor;
        private VODM733933 layoutSettings;
        private bool showPlusMinus;
        private Size expandBoxSize;
        private VODM931442 lineStyle;
        private Color lineColor;
        private VODM778703 nodeLayout;
        private Color selectedBackColor;
        private int indent;
        private bool showLines;
        private Color selectedForeColor;
        private VODM725762 nodeStyle;
        private bool showRootLines;
        private Pen borderPen;
        private Brush backBrush;
        private Pen linePen;
        private Brush selectedBackBrush;
        private Brush selectedForeBrush;
        private Brush hotBackBrush;
        private Brush hotForeBrush;
        private Brush disabledBrush;
        private Brush foreBrush;
        private Brush expandBoxBrush;
        private Pen expandBoxPen;
        private Pen focusPen;
        private Hashtable nodeBoundsTable;
        private Brush gridBrush;
        private Pen gridPen;
        private Pen dragPen;
        private Brush dragBrush;
        private Pen checkBoxPen;
        private Brush checkBoxBrush;
        private Brush checkMarkBrush;
        private bool checkBoxes;
        private Color checkBoxColor;
        private int itemHeight;
        private VODM778703 defaultNodeLayout;
        private int imageIndex;
        private int selectedImageIndex;
        private Color hotBackColor;
        private Color hotForeColor;
        private int nodeSpacing;
        private Color gridColor;
        private Color dragColor;
        private VODM533744 selectionMode;
        private Color disabledForeColor;
        private Color disabledBackColor;
        private VODM263739 nodeCellStyle;
        private Rectangle clientArea;
        private VODM089489 defaultAppearance;
        private MELVIZO.GARTEDEX.VODM764872 styleProvider;
        private int updateCount;
        private ContextMenuStrip nodeContextMenu;
        private ContextMenuStrip controlContextMenu;
        private Panel scrollCornerPanel;
        private VODM089489 hotAppearance;
        private VODM810728 hoverInfo;
        private int scrollX;
        private int scrollY;
        private ArrayList visibleNodes;
        private VODM263739 dragCellStyle;
        private Timer dragScrollTimer;
        private DragDropEffects dragEffects;
        private Timer expandTimer;
        private TreeControlNode dragOverNode;
        private Rectangle dragBox;
        private bool isDragging;
        private bool dragEnabled;
        private bool dropEnabled;
        private bool autoScrollOnDrag;
        private TreeControlNode hotNode;
        private Font nodeFont;
        private int maxNodeWidth;
        private Size imageSize;
        private VODM042892 checkStyle;
        private bool fullRowSelect;
        private bool hotTracking;
        private bool hideSelection;
        private bool labelEdit;
        private Color focusColor;
        private VODM744500 expandStyle;
        private VODM263739 hotCellStyle;
        private VODM089489 selectedAppearance;
        private VODM805609 sortMode;
        private VODM263739 selectedCellStyle;
        private bool sorted;
        private int firstVisibleIndex;
        private int visibleCount;
        private Font hotFont;
        private Font selectedFont;
        private int borderWidth;
        private Color expandBoxColor;
        /// <summary>
        /// Optional embedded tree. When it is non-null, HitTest uses it as a TreeView and expects
        /// each of its nodes to carry the matching TreeControlNode in Tag; a Tag of any other type
        /// makes the hit report no node.
        /// </summary>
        private VODM312495 innerTree;
        private bool treeVisible;
        private VODM138694 headerSettings;
        private Color headerBackColor;
        private FontStyle headerFontStyle;
        private Color headerForeColor;
        private bool showHeader;
        private bool showFooter;
        private Color footerBackColor;
        private bool isLoaded;
        private bool isDisposing;
        private Color footerForeColor;
        private int headerHeight;
        private VODM312495 auxiliaryTree;
        private bool auxiliaryTreeVisible;
        private VODM138694 footerSettings;
        private Color gradientStartColor;
        private Color gradientEndColor;
        private int footerHeight;
        private int leftMargin;
        private int topMargin;
        private int rightMargin;
        private Color separatorColor;
        private bool showSeparator;
        private VODM810728 editInfo;
        private Color expandedForeColor;
        private FontStyle expandedFontStyle;
        private Color expandedBackColor;
        private Color collapsedForeColor;
        private TextRenderingHint textRenderingHint;
        private bool scrollable;
        private bool horizontalScrollVisible;
        private HScrollBar horizontalScrollBar;
        private Color collapsedBackColor;
        private FontStyle collapsedFontStyle;
        private Color tooltipColor;
        private TreeControlNode editNode;
        private Point mouseDownPoint;
        private VODM518115 tooltipProvider;
        private bool showTooltips;
        private bool mouseDown;
        private int clickCount;
        private int lastClickTime;
        private int doubleClickInterval;
        /// <summary>
        /// Instance image list returned by VODM535608. Null here means the getter substitutes the
        /// static list on the next read and stores it back in this field.
        /// </summary>
        private ImageList imageList;
        /// <summary>
        /// Static, so one list is shared by every TreeControl that falls back to it; the getter of
        /// VODM535608 reads it only right after TreeControl.VODM582764 runs.
        /// </summary>
        private static ImageList defaultImageList;
        private VODM636281 nodeRenderer;
        private bool ownerDraw;
        private Timer tooltipTimer;
        private Rectangle editBounds;
        private bool isEditing;
        private bool editCancelled;
        private bool keyboardNavigation;
        private bool multiSelect;
        private TextBox editTextBox;
        private TreeControlNode firstSelectedNode;
        private TreeControlNode lastSelectedNode;
        private Color multiSelectColor;
        private VODM708844 nodeTheme;
        private VODM725762 hotNodeStyle;
        private int maxLabelWidth;
        private int totalHeight;
        private int totalWidth;
        private TreeControlNode topNode;
        private Point lastMousePoint;
        private int verticalOffset;
        private int horizontalOffset;
        private bool needsLayout;
        private Hashtable fontCache;
        private bool showImages;
        private bool useGradient;
        private VODM810728 dragInfo;
        private Point dragStartPoint;
        private string pathSeparator;
        private VODM133781 nodeComparer;
        private bool caseSensitive;
        private Hashtable brushCache;
        private Color linkForeColor;
        private FontStyle linkFontStyle;
        private Color linkBackColor;
        private int linkIndent;
        private Color highlightColor;
        private VODM189506 highlightMode;
        private bool highlightEnabled;
        private TextRenderingHint editTextRenderingHint;
        private MMLxKuWscAuNJy8TqYe.yBVQ7DWjwH4K7Kg4C6Q primaryEffect;
        private MMLxKuWscAuNJy8TqYe.yBVQ7DWjwH4K7Kg4C6Q secondaryEffect;
        private TooltipForm scrollSettings;
        private TreeControlNode lastExpandedNode;
        private bool autoExpand;
        private bool autoCollapse;
        private bool verticalScrollVisible;
        private VScrollBar verticalScrollBar;
        private int scrollStep;
        private VODM985997 nodeFilter;
        private VODM518115 labelProvider;
        private ImageList stateImageList;

        /// <summary>
        /// Backing fields for the events declared below. Each holds a multicast delegate that is
        /// null while nothing is subscribed and is changed by the matching add and remove
        /// accessors.
        /// </summary>
        private NodeEventHandler onVODM025721;
        private NodeEventHandler onVODM883221;
        private NodeEventHandler onVODM546217;
        private NodeEventHandler onVODM102847;
        private LabelEditEventHandler onVODM637455;
        private NodeEventHandler onAfterSelect;
        private EventHandler onVODM955623;
        private EventHandler onVODM161865;
        private EventHandler onVODM962832;
        private VODM940295 onVODM612058;
        private VODM940295 onVODM979405;
        private NodeEventHandler onVODM402524;
        private VODM940295 onVODM002829;
        private LabelEditEventHandler onVODM518215;
        private VODM940295 onVODM882022;
        private EventHandler onVODM238219;
        private EventHandler onVODM322748;
        private EventHandler onVODM283671;
        private EventHandler onVODM281487;
        private EventHandler onVODM516638;
        private EventHandler onVODM439591;
        private EventHandler onVODM465047;
        private EventHandler onVODM266900;
        private EventHandler onVODM706848;
        private EventHandler onVODM173389;
        private EventHandler onVODM667998;
        private EventHandler onVODM912967;
        private EventHandler onVODM020238;
        private EventHandler onVODM132295;
        private EventHandler onVODM106697;
        private EventHandler onVODM867694;
        private EventHandler onVODM362775;
        private EventHandler onVODM914030;
        private EventHandler onVODM942840;
        private EventHandler onVODM255614;
        private EventHandler eventHandler01;
        private EventHandler eventHandler02;
        private EventHandler eventHandler03;
        private EventHandler eventHandler04;
        private EventHandler eventHandler05;
        private DragEventHandler dragHandler1;
        private DragEventHandler dragHandler2;
        private EventHandler eventHandler06;
        private DragEventHandler dragHandler3;
        private EventHandler eventHandler07;
        private EventHandler eventHandler08;
        private EventHandler eventHandler09;
        private EventHandler eventHandler10;
        private EventHandler eventHandler11;
        private EventHandler eventHandler12;
        private EventHandler eventHandler13;
        private EventHandler eventHandler14;
        private EventHandler eventHandler15;
        private EventHandler eventHandler16;
        private EventHandler eventHandler17;
        private EventHandler eventHandler18;
        private EventHandler eventHandler19;
        private EventHandler eventHandler20;
        private EventHandler eventHandler21;
        private EventHandler eventHandler22;
        private NodeDragDropEventHandler nodeDragDropHandler1;
        private NodeDragDropEventHandler nodeDragDropHandler2;
        private NodeEventHandler nodeHandler1;
        private NodeDragDropEventHandler nodeDragDropHandler3;
        private EventHandler eventHandler23;
        private EventHandler eventHandler24;
        private EventHandler eventHandler25;
        private EventHandler eventHandler26;
        private EventHandler eventHandler27;
        private EventHandler eventHandler28;
        private EventHandler eventHandler29;
        private EventHandler eventHandler30;
        private EventHandler eventHandler31;
        private EventHandler eventHandler32;
        private EventHandler eventHandler33;
        private EventHandler eventHandler34;
        private EventHandler eventHandler35;
        private EventHandler eventHandler36;
        private EventHandler eventHandler37;
        private EventHandler eventHandler38;
        private EventHandler eventHandler39;
        private EventHandler eventHandler40;
        private EventHandler eventHandler41;
        private EventHandler eventHandler42;
        private EventHandler eventHandler43;
        private EventHandler eventHandler44;
        private EventHandler eventHandler45;
        private EventHandler eventHandler46;
        private EventHandler eventHandler47;
        private EventHandler eventHandler48;
        private EventHandler eventHandler49;
        private EventHandler eventHandler50;
        private EventHandler eventHandler51;
        private EventHandler eventHandler52;
        private EventHandler eventHandler53;
        private EventHandler eventHandler54;
        private EventHandler eventHandler55;
        private EventHandler eventHandler56;
        private EventHandler eventHandler57;
        private EventHandler eventHandler58;
        private EventHandler eventHandler59;
        private EventHandler eventHandler60;
        private EventHandler eventHandler61;
        private EventHandler eventHandler62;
        private EventHandler eventHandler63;
        private EventHandler eventHandler64;
        private EventHandler eventHandler65;
        private EventHandler eventHandler66;
        private EventHandler eventHandler67;
        private EventHandler eventHandler68;
        private EventHandler eventHandler69;
        private LabelControlEventHandler labelControlHandler;
        private EventHandler eventHandler70;
        private EventHandler eventHandler71;
        private EventHandler eventHandler72;
        private EventHandler eventHandler73;
        private EventHandler eventHandler74;
        private EventHandler eventHandler75;
        private EventHandler eventHandler76;
        /// <summary>
        /// Delegate called by VODM063866 with a child collection and a name; its int result is used
        /// directly as an index into that collection. It is invoked without a null check, so it
        /// must be set before VODM063866 is given a parent whose Nodes is non-null.
        /// </summary>
        private VODM129240 nodeIndexFinder;
        private NodeDragDropEventHandler nodeDragDropHandler4;
        private NodeDragDropEventHandler nodeDragDropHandler5;
        private NodeEventHandler nodeHandler2;
        private NodeDragDropEventHandler nodeDragDropHandler6;
        private EventHandler eventHandler77;
        private EventHandler eventHandler78;
        private EventHandler eventHandler79;
        private EventHandler eventHandler80;
        private EventHandler eventHandler81;
        private EventHandler eventHandler82;
        private EventHandler eventHandler83;
        private EventHandler eventHandler84;
        private VODM940295 vodm940295Handler;
        private CancelEventHandler cancelHandler;
        private EventHandler eventHandler85;
        private EventHandler eventHandler86;
        private EventHandler eventHandler87;
        private EventHandler eventHandler88;
        private EventHandler eventHandler89;
        private EventHandler eventHandler90;
        private EventHandler eventHandler91;
        private EventHandler eventHandler92;
        private bool suspendRedraw;
        private float zoomFactor;
        private TreeControl.VODM431729 nodeSearchMode;

        /// <summary>
        /// Maps a point in screen coordinates to a node and the part of it that was hit, and
        /// returns null when anything along the way throws. The embedded tree decides when the
        /// point falls inside its client area; otherwise this control's own NodeAt decides. A miss
        /// is not null: it still yields an info object whose node may be null, so callers should
        /// read a null result as a failed test.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TreeHitTestInfo HitTest(Point point)
        {
            // The catch below swallows every exception from either branch and turns it into the
            // null return at the end.
            try
            {
                if (this.innerTree != null)
                {
                    TreeView treeView = this.innerTree;
                    // PointToClient converts from screen coordinates to the embedded tree's client
                    // coordinates. For example, a screen point (500, 300) with that tree's client
                    // origin at screen (400, 200) becomes (100, 100).
                    Point point2 = treeView.PointToClient(point);
                    // ClientRectangle starts at (0, 0). In the example, a 200 by 150 client area
                    // contains (100, 100), while (250, 100) would fall through to the outer lookup
                    // below.
                    if (treeView.ClientRectangle.Contains(point2))
                    {
                        // TreeView.HitTest expects client coordinates, which is why point2 and not
                        // the raw screen point is passed.
                        TreeViewHitTestInfo hit = treeView.HitTest(point2);
                        // The TreeNode is mapped back to the control's own node through its Tag.
                        // The as cast yields null instead of throwing when Tag holds something
                        // else, and the location flags are passed on unchanged.
                        return new TreeHitTestInfo(hit.Node == null ? null : hit.Node.Tag as TreeControlNode, hit.Location);
                    }
                }
                // Fallback for a point outside the embedded tree, or when there is no embedded
                // tree. The same screen point is converted to this control's client coordinates
                // before NodeAt resolves it and reports where the hit landed.
                TreeViewHitTestLocations where;
                TreeControlNode node = NodeAt(PointToClient(point), out where);
                return new TreeHitTestInfo(node, where);
            }
            catch
            {
            }
            // Reached only after an exception, since both successful paths return inside the try.
            return null;
        }

        /// <summary>
        /// Finds a direct child of VODM357191 by name through nodeIndexFinder. It returns null for
        /// a null parent, for a parent whose Nodes is null, or when the lookup raises an
        /// ArgumentException. Grandchildren are not searched here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TreeControlNode VODM063866(TreeControlNode VODM357191, string strName)
        {
            if (VODM357191 != null)
            {
                TreeControlNodeCollection collections = VODM357191.Nodes;
                if (collections != null)
                {
                    TreeControlNode treeNode;
                    try
                    {
                        // The finder's result indexes the collection directly, and the cast
                        // assumes the stored item is a TreeControlNode. If the indexer rejects an
                        // index with ArgumentOutOfRangeException, which derives from
                        // ArgumentException, that case also ends in null.
                        treeNode = (TreeControlNode)collections[this.nodeIndexFinder(collections, strName)];
                    }
                    catch (ArgumentException)
                    {
                        // Only ArgumentException and types derived from it end here. Any other
                        // exception from the finder, the indexer or the cast, such as
                        // InvalidCastException, propagates to the caller.
                        return null;
                    }
                    return treeNode;
                }
            }
            return null;
        }

        /// <summary>
        /// Image list used by the control, resolved lazily. A read with no list assigned runs the
        /// static VODM582764 and then adopts defaultImageList, storing it in the instance field so
        /// later reads skip the check.
        /// </summary>
        public ImageList VODM535608
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (imageList == null)
                {
                    // Must run before the next line reads defaultImageList; swapping the two lines
                    // would read the static field before this call has had a chance to change it.
                    TreeControl.VODM582764();
                    // After this assignment the instance shares the static list, so changes made
                    // through it are seen by every other instance using the default. If the static
                    // field is still null, the getter returns null and repeats the setup call on
                    // every read.
                    imageList = defaultImageList;
                }
                return imageList;
            }
            // Accepts null, which sends the next read back through the default path above.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { imageList = value; }
        }

        /// <summary>
        /// Explicit accessors are used here and for every event below. Add calls Delegate.Combine,
        /// which appends the handler so subscribers run in the order they attached. Remove calls
        /// Delegate.Remove, which takes out the last matching occurrence and leaves the field
        /// unchanged when the handler was never added.
        /// </summary>
        [Category("")]
        public event NodeEventHandler VODM025721
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM025721 = (NodeEventHandler) Delegate.Combine(onVODM025721, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM025721 = (NodeEventHandler) Delegate.Remove(onVODM025721, value); }
        }

        [Category("")]
        public event NodeEventHandler VODM883221
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM883221 = (NodeEventHandler) Delegate.Combine(onVODM883221, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM883221 = (NodeEventHandler) Delegate.Remove(onVODM883221, value); }
        }

        [Category("")]
        public event NodeEventHandler VODM546217
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM546217 = (NodeEventHandler) Delegate.Combine(onVODM546217, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM546217 = (NodeEventHandler) Delegate.Remove(onVODM546217, value); }
        }

        [Category("")]
        public event NodeEventHandler VODM102847
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM102847 = (NodeEventHandler) Delegate.Combine(onVODM102847, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM102847 = (NodeEventHandler) Delegate.Remove(onVODM102847, value); }
        }

        /// <summary>
        /// Same accessor pattern, here with a LabelEditEventHandler field. Subscribing one handler
        /// twice registers it twice, and one removal takes out only one of the copies.
        /// </summary>
        [Category("")]
        public event LabelEditEventHandler VODM637455
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM637455 = (LabelEditEventHandler) Delegate.Combine(onVODM637455, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM637455 = (LabelEditEventHandler) Delegate.Remove(onVODM637455, value); }
        }

        /// <summary>
        /// Subscriptions accumulate in onAfterSelect. The accessors never invoke the handlers, so
        /// subscribing has no immediate effect on the selection.
        /// </summary>
        [Category("")]
        public event NodeEventHandler AfterSelect
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onAfterSelect = (NodeEventHandler) Delegate.Combine(onAfterSelect, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onAfterSelect = (NodeEventHandler) Delegate.Remove(onAfterSelect, value); }
        }

        /// <summary>
        /// From here on, many events use plain EventHandler delegates, which carry no node
        /// argument. Each backing field repeats the event's name with an on prefix.
        /// </summary>
        [Category("")]
        public event EventHandler VODM955623
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM955623 = (EventHandler) Delegate.Combine(onVODM955623, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM955623 = (EventHandler) Delegate.Remove(onVODM955623, value); }
        }

        [Category("")]
        public event EventHandler VODM161865
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM161865 = (EventHandler) Delegate.Combine(onVODM161865, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM161865 = (EventHandler) Delegate.Remove(onVODM161865, value); }
        }

        [Category("")]
        public event EventHandler VODM962832
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM962832 = (EventHandler) Delegate.Combine(onVODM962832, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM962832 = (EventHandler) Delegate.Remove(onVODM962832, value); }
        }

        /// <summary>
        /// Declared with the VODM940295 delegate type. The event's declared type keeps every
        /// handler in the field of that one type, which is what lets the casts after Combine and
        /// Remove succeed.
        /// </summary>
        [Category("")]
        public event VODM940295 VODM612058
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM612058 = (VODM940295) Delegate.Combine(onVODM612058, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM612058 = (VODM940295) Delegate.Remove(onVODM612058, value); }
        }

        [Category("")]
        public event VODM940295 VODM979405
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM979405 = (VODM940295) Delegate.Combine(onVODM979405, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM979405 = (VODM940295) Delegate.Remove(onVODM979405, value); }
        }

        /// <summary>
        /// Another node event whose handler list is kept apart from the others, so removing a
        /// handler here leaves the same method subscribed to any other event untouched.
        /// </summary>
        [Category("")]
        public event NodeEventHandler VODM402524
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM402524 = (NodeEventHandler) Delegate.Combine(onVODM402524, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM402524 = (NodeEventHandler) Delegate.Remove(onVODM402524, value); }
        }

        [Category("")]
        public event VODM940295 VODM002829
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM002829 = (VODM940295) Delegate.Combine(onVODM002829, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM002829 = (VODM940295) Delegate.Remove(onVODM002829, value); }
        }

        /// <summary>
        /// Second label-edit event, backed by onVODM518215, which is separate from onVODM637455
        /// above; a handler meant for both must be added to each.
        /// </summary>
        [Category("")]
        public event LabelEditEventHandler VODM518215
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM518215 = (LabelEditEventHandler) Delegate.Combine(onVODM518215, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM518215 = (LabelEditEventHandler) Delegate.Remove(onVODM518215, value); }
        }

        [Category("")]
        public event VODM940295 VODM882022
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM882022 = (VODM940295) Delegate.Combine(onVODM882022, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM882022 = (VODM940295) Delegate.Remove(onVODM882022, value); }
        }

        /// <summary>
        /// Remove given a null handler returns the field as it was, so unsubscribing with null
        /// changes nothing.
        /// </summary>
        [Category("")]
        public event EventHandler VODM238219
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM238219 = (EventHandler) Delegate.Combine(onVODM238219, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM238219 = (EventHandler) Delegate.Remove(onVODM238219, value); }
        }

        [Category("")]
        public event EventHandler VODM322748
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM322748 = (EventHandler) Delegate.Combine(onVODM322748, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM322748 = (EventHandler) Delegate.Remove(onVODM322748, value); }
        }

        [Category("")]
        public event EventHandler VODM283671
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM283671 = (EventHandler) Delegate.Combine(onVODM283671, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM283671 = (EventHandler) Delegate.Remove(onVODM283671, value); }
        }

        [Category("")]
        public event EventHandler VODM281487
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM281487 = (EventHandler) Delegate.Combine(onVODM281487, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM281487 = (EventHandler) Delegate.Remove(onVODM281487, value); }
        }

        /// <summary>
        /// Each method-group subscription creates a new delegate instance, but Remove matches by
        /// target and method. Unsubscribing with a freshly created delegate for the same method
        /// therefore still removes it.
        /// </summary>
        [Category("")]
        public event EventHandler VODM516638
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM516638 = (EventHandler) Delegate.Combine(onVODM516638, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM516638 = (EventHandler) Delegate.Remove(onVODM516638, value); }
        }

        [Category("")]
        public event EventHandler VODM439591
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM439591 = (EventHandler) Delegate.Combine(onVODM439591, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM439591 = (EventHandler) Delegate.Remove(onVODM439591, value); }
        }

        [Category("")]
        public event EventHandler VODM465047
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM465047 = (EventHandler) Delegate.Combine(onVODM465047, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM465047 = (EventHandler) Delegate.Remove(onVODM465047, value); }
        }

        [Category("")]
        public event EventHandler VODM266900
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM266900 = (EventHandler) Delegate.Combine(onVODM266900, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM266900 = (EventHandler) Delegate.Remove(onVODM266900, value); }
        }

        /// <summary>
        /// Delegates are immutable, so each add or remove builds a new delegate and replaces the
        /// field. Code that copied the field before a change keeps the old invocation list.
        /// </summary>
        [Category("")]
        public event EventHandler VODM706848
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM706848 = (EventHandler) Delegate.Combine(onVODM706848, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM706848 = (EventHandler) Delegate.Remove(onVODM706848, value); }
        }

        [Category("")]
        public event EventHandler VODM173389
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM173389 = (EventHandler) Delegate.Combine(onVODM173389, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM173389 = (EventHandler) Delegate.Remove(onVODM173389, value); }
        }

        [Category("")]
        public event EventHandler VODM667998
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM667998 = (EventHandler) Delegate.Combine(onVODM667998, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM667998 = (EventHandler) Delegate.Remove(onVODM667998, value); }
        }

        [Category("")]
        public event EventHandler VODM912967
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM912967 = (EventHandler) Delegate.Combine(onVODM912967, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM912967 = (EventHandler) Delegate.Remove(onVODM912967, value); }
        }

        /// <summary>
        /// Combining two non-null delegates builds an invocation list holding both. When the
        /// combined delegate is invoked directly and one handler throws, the handlers after it in
        /// the list do not run.
        /// </summary>
        [Category("")]
        public event EventHandler VODM020238
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM020238 = (EventHandler) Delegate.Combine(onVODM020238, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM020238 = (EventHandler) Delegate.Remove(onVODM020238, value); }
        }

        [Category("")]
        public event EventHandler VODM132295
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM132295 = (EventHandler) Delegate.Combine(onVODM132295, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM132295 = (EventHandler) Delegate.Remove(onVODM132295, value); }
        }

        [Category("")]
        public event EventHandler VODM106697
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM106697 = (EventHandler) Delegate.Combine(onVODM106697, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM106697 = (EventHandler) Delegate.Remove(onVODM106697, value); }
        }

        [Category("")]
        public event EventHandler VODM867694
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM867694 = (EventHandler) Delegate.Combine(onVODM867694, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM867694 = (EventHandler) Delegate.Remove(onVODM867694, value); }
        }

        /// <summary>
        /// NoInlining on these accessors keeps the JIT from inlining them, so each add and remove
        /// stays a real call and appears in stack traces.
        /// </summary>
        [Category("")]
        public event EventHandler VODM362775
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM362775 = (EventHandler) Delegate.Combine(onVODM362775, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM362775 = (EventHandler) Delegate.Remove(onVODM362775, value); }
        }

        [Category("")]
        public event EventHandler VODM914030
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM914030 = (EventHandler) Delegate.Combine(onVODM914030, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM914030 = (EventHandler) Delegate.Remove(onVODM914030, value); }
        }

        [Category("")]
        public event EventHandler VODM942840
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM942840 = (EventHandler) Delegate.Combine(onVODM942840, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM942840 = (EventHandler) Delegate.Remove(onVODM942840, value); }
        }

        /// <summary>
        /// Like the other backing fields, this one starts at null, so the first add stores the
        /// handler itself rather than a combined list.
        /// </summary>
        [Category("")]
        public event EventHandler VODM255614
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { onVODM255614 = (EventHandler) Delegate.Combine(onVODM255614, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { onVODM255614 = (EventHandler) Delegate.Remove(onVODM255614, value); }
        }
    }
}
