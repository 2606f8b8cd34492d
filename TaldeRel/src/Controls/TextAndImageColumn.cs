using System.Drawing;
using System.Windows.Forms;

namespace TaldeRel.Controls
{
    /// <summary>
    /// A text column whose cells also show an image before their text. The column's Image is
    /// what a cell shows until the cell is given its own.
    /// </summary>
    public class TextAndImageColumn : DataGridViewTextBoxColumn
    {
        private Image image;

        public TextAndImageColumn()
        {
            CellTemplate = new TextAndImageCell();
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                if (DataGridView != null)
                    DataGridView.InvalidateColumn(Index);
            }
        }

        public override object Clone()
        {
            var column = (TextAndImageColumn)base.Clone();
            column.image = image;
            return column;
        }
    }
}
