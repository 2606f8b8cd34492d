using System.Drawing;
using System.Windows.Forms;

namespace TaldeRel.Controls
{
    /// <summary>
    /// The program's check box: flat, in the program's text colour. Shown as a button, its
    /// checked state is filled.
    /// </summary>
    public class CheckBoxControl : CheckBox
    {
        public CheckBoxControl()
        {
            FlatStyle = FlatStyle.Flat;
            ForeColor = Color.FromArgb(50, 60, 71);
            FlatAppearance.CheckedBackColor = Color.FromArgb(159, 176, 194);
        }
    }
}
