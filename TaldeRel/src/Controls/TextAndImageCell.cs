/*
 * Paints a text cell with an image at its left edge, scaled down to fit the cell's height, and
 * shifts the text right by widening the left padding of a copied style. The cell's own image wins
 * over the owning TextAndImageColumn's image; with neither, the cell paints as a plain text cell.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TaldeRel.Controls
{
    /// <summary>
    /// The cell of TextAndImageColumn: its image sits at the left, vertically centred, and the
    /// text follows it.
    /// </summary>
    public class TextAndImageCell : DataGridViewTextBoxCell
    {
        private Image image;

        public Image Image
        {
            // The column's image is used only while the cell has none of its own, so setting the
            // cell's image to null brings the column image back.
            get
            {
                if (image != null)
                    return image;
                var column = OwningColumn as TextAndImageColumn;
                return column == null ? null : column.Image;
            }
            set
            {
                image = value;
                // Repaints only when the cell sits in a grid at a real row and column, since a
                // template cell has index -1.
                if (DataGridView != null && RowIndex >= 0 && ColumnIndex >= 0)
                    DataGridView.InvalidateCell(this);
            }
        }

        public override object Clone()
        {
            var cell = (TextAndImageCell)base.Clone();
            // The cell's private image field has to be copied here by hand.
            cell.image = image;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            var cellImage = Image;
            if (cellImage == null)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }

            // The image keeps its size but never grows past the cell's height.
            int side = System.Math.Max(0, System.Math.Min(cellImage.Height, cellBounds.Height - 4));
            // The aspect ratio is kept: a 32×16 image in a 14-pixel-high cell gets side Min(16,
            // 10) = 10 and width 32 * 10 / 16 = 20.
            int width = cellImage.Height == 0 ? 0 : cellImage.Width * side / cellImage.Height;

            // The text is pushed right past the image.
            var style = new DataGridViewCellStyle(cellStyle);
            style.Padding = new Padding(cellStyle.Padding.Left + width + 4, cellStyle.Padding.Top, cellStyle.Padding.Right, cellStyle.Padding.Bottom);
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, style, advancedBorderStyle, paintParts);

            var state = graphics.Save();
            // Clipping keeps the image inside the cell, and Save/Restore puts back the caller's
            // clip afterwards.
            graphics.SetClip(cellBounds);
            graphics.DrawImage(cellImage, new Rectangle(cellBounds.Left + 2, cellBounds.Top + (cellBounds.Height - side) / 2, width, side));
            graphics.Restore(state);
        }
    }
}
