using System.Windows.Forms;
using System.Drawing;

namespace JalvaTia.Lambda.Print
{
    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewDisableButtonColumn()
        {
            // 独自の DataGridViewButtonCell を CellTemplate に用いる
            this.CellTemplate = new DataGridViewDisableButtonCell();
            // Buttons show the column's Text instead of the cell value.
            this.UseColumnTextForButtonValue=true;
        }
    }
    /// <summary>
    /// CellTemplate に用いるボタンセルの実装
    /// </summary>
    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {

        private bool enabledCell;
        public bool EnabledCell
        {
            get { return this.enabledCell; }
            set { this.enabledCell = value; }
        }

        /// <summary>
        /// Only read when EnabledCell is false; then false leaves the cell as an empty grey box
        /// with no button or text.
        /// </summary>
        private bool visibleCell;
        public bool VisibleCell
        {
            get { return this.visibleCell; }
            set { this.visibleCell = value; }
        }

        /// <summary>
        /// Copies both flags so that cells cloned from the template keep them.
        /// </summary>
        public override object Clone()
        {
            DataGridViewDisableButtonCell dgvcell =
                (DataGridViewDisableButtonCell)base.Clone();
            dgvcell.EnabledCell = this.EnabledCell;
            dgvcell.VisibleCell = this.VisibleCell;
            return dgvcell;

        }


        public DataGridViewDisableButtonCell()
            : base()
        {
            this.enabledCell = true;
            this.visibleCell = true;
        }

        /// <summary>
        /// Cell の描画メソッド
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds,
            Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value,
            object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {


            // Disabled cells are drawn here and never by the base. Selection and the cell style's
            // colours and font are not used.
            if (!this.enabledCell)
            {
                SolidBrush gridBrush;
                if ((paintParts & DataGridViewPaintParts.Background) ==
                    DataGridViewPaintParts.Background)
                {
                    gridBrush = new SolidBrush(Color.FromArgb(255, 208, 208, 208));
                    graphics.FillRectangle(gridBrush, cellBounds);
                    gridBrush.Dispose();
                }

                if ((paintParts & DataGridViewPaintParts.Border) ==
                    DataGridViewPaintParts.Border)
                {
                    PaintBorder(graphics, clipBounds, cellBounds,
                        cellStyle, advancedBorderStyle);
                }

                Rectangle drawBounds = cellBounds;
                Rectangle internalBounds = this.BorderWidths(advancedBorderStyle);
                // The button fills the area inside the borders. BorderWidths gives the left, top,
                // right and bottom widths, so a 100×21 cell with 1-pixel right and bottom borders
                // yields 99×20.
                drawBounds.X += internalBounds.X;
                drawBounds.Y += internalBounds.Y;
                drawBounds.Height -= internalBounds.Height;
                drawBounds.Width -= internalBounds.Width;
                if (this.visibleCell) 
                {
                    ButtonRenderer.DrawButton(graphics, drawBounds,
                        System.Windows.Forms.VisualStyles.PushButtonState.Disabled);
                    // Text is drawn only when the formatted value is a string, in GrayText with
                    // the grid's font.
                    if (formattedValue is string)
                    {
                        TextRenderer.DrawText(graphics, (string)formattedValue,
                            this.DataGridView.Font, drawBounds, SystemColors.GrayText);
                    }
                }
                return;
            }

            // Cell の描画は親にお任せ
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState,
            value, formattedValue, errorText, cellStyle,
            advancedBorderStyle, paintParts);
        }
    }
}
