using System.Drawing;
using System.Windows.Forms;

namespace TaldeRel.Controls
{
    /// <summary>
    /// The program's radio button: flat, in the program's text colour.
    /// </summary>
    public class RadioControl : RadioButton
    {
        public RadioControl()
        {
            FlatStyle = FlatStyle.Flat;
            ForeColor = Color.FromArgb(50, 60, 71);
        }
    }
}
