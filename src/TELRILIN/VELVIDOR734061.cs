using System.Windows.Forms;

namespace TELRILIN
{
    /// <summary>
    /// 日历控件(CalendarTextBox的日历)
    /// </summary>
    public class VELVIDOR734061 : MonthCalendar
    {
    }
}
