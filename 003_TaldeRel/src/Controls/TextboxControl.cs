using System;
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

        /// <summary>
        /// Under Mono, libgdiplus cannot measure a font of a PrivateFontCollection family (the
        /// program's Nunito in frmMainNew.pFont: "FontFamily could not be found"), as a text box
        /// does when its font is set and a check box when it paints. There these controls take the
        /// font of the same name from the system (fontconfig); on Windows the font stays as given.
        /// </summary>
        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = MeasurableFont(value); }
        }

        internal static Font MeasurableFont(Font font)
        {
            return font != null && Type.GetType("Mono.Runtime") != null ? new Font(font.Name, font.Size, font.Style, font.Unit) : font;
        }
    }
}
