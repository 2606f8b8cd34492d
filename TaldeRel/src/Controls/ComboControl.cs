using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaldeRel.Controls
{
    /// <summary>
    /// The program's drop-down list: flat, on white, in the program's text colour.
    /// </summary>
    public class ComboControl : ComboBox
    {
        public ComboControl()
        {
            FlatStyle = FlatStyle.Flat;
            BackColor = Color.White;
            ForeColor = Color.FromArgb(50, 60, 71);
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// The frame colours that the designers set (all four the same grey there); the flat combo
        /// draws its own frame, so they are only kept.
        /// </summary>
        public Color Color1 { get; set; } = Color.FromArgb(230, 233, 235);
        public Color Color2 { get; set; } = Color.FromArgb(230, 233, 235);
        public Color Color3 { get; set; } = Color.FromArgb(230, 233, 235);
        public Color Color4 { get; set; } = Color.FromArgb(230, 233, 235);

        /// <summary>
        /// Whether the list is open. Before the control has a window it is closed and stays so.
        /// </summary>
        [Browsable(false)]
        public bool IsDroppedDown
        {
            get { return IsHandleCreated && DroppedDown; }
            set
            {
                if (IsHandleCreated)
                    DroppedDown = value;
            }
        }

        /// <summary>
        /// Sorted, under the name the designers use.
        /// </summary>
        [DefaultValue(false)]
        public bool Soreted
        {
            get { return Sorted; }
            set { Sorted = value; }
        }
    }
}
