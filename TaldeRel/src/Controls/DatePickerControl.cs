using System.Drawing;
using System.Windows.Forms;

namespace TaldeRel.Controls
{
    /// <summary>
    /// The program's date and time picker, in the program's colours.
    /// </summary>
    public class DatePickerControl : DateTimePicker
    {
        public DatePickerControl()
        {
            CalendarTitleBackColor = Color.FromArgb(68, 79, 88);
            CalendarTitleForeColor = Color.White;
            CalendarForeColor = Color.FromArgb(50, 60, 71);
        }
    }
}
