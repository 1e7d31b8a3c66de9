using System.Windows.Forms.Design;

namespace PELNEVAN.VODM960380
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
                VODM517943 bar = Control as VODM517943;
                if (bar == null)
                {
                    return base.SelectionRules;
                }
                SelectionRules rules = SelectionRules.Moveable | SelectionRules.Visible;
                return rules | ((bar.Orientation == VODM112132.Vertical) ? (SelectionRules.TopSizeable | SelectionRules.BottomSizeable) : (SelectionRules.LeftSizeable | SelectionRules.RightSizeable));
            }
        }
    }
}
