using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaldeRel.Controls
{
    /// <summary>
    /// The program's text box: borderless, on white, in the program's text colour.
    /// </summary>
    public class TextboxControl : TextBox
    {
        public TextboxControl()
        {
            BorderStyle = BorderStyle.None;
            BackColor = Color.White;
            ForeColor = Color.FromArgb(50, 60, 71);
        }

        /// <summary>
        /// The background's opacity that the designers set. A text box cannot draw a see-through
        /// background, so it is only kept.
        /// </summary>
        [DefaultValue(10)]
        public int BackAlpha { get; set; } = 10;
    }
}
