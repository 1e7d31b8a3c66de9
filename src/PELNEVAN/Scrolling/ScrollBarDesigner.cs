using System.Windows.Forms.Design;

namespace PELNEVAN.Scrolling
{
    /// <summary>
    /// 滚动条设计器...竖向只能改高度, 横向只能改宽度
    /// </summary>
    internal class ScrollBarDesigner : ControlDesigner
    {
        public override SelectionRules SelectionRules
        {
            get
            {
                SkinScrollBar bar = Control as SkinScrollBar;
                if (bar == null)
                {
                    return base.SelectionRules;
                }
                SelectionRules rules = SelectionRules.Moveable | SelectionRules.Visible;
                return rules | ((bar.Orientation == ScrollBarOrientation.Vertical) ? (SelectionRules.TopSizeable | SelectionRules.BottomSizeable) : (SelectionRules.LeftSizeable | SelectionRules.RightSizeable));
            }
        }
    }
}
