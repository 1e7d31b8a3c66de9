/*
 * A TextBox that keeps the calendar object passed to its constructor and exposes it read-only, so
 * code holding the text box can reach its calendar.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace TELRILIN
{
    public class CalendarTextBox : TextBox
    {
        private VELVIDOR734061 calendar;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CalendarTextBox(VELVIDOR734061 calendar)
        {
            this.calendar = calendar;
        }

        public VELVIDOR734061 Calendar
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return calendar;
            }
        }

        static CalendarTextBox()
        {
            global::sudGnjR4vVC50YZvnmj.T7thBFRicBYFelPOwRk.u8KAikGkDr2();
        }
    }
}
