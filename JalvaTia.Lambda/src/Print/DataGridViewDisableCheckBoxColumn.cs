/*
 * A DataGridView checkbox column whose cells can be drawn greyed out, with or without the box. The
 * column sets the custom cell as its template, and Clone carries each cell's two flags to copies.
 * Paint draws a disabled cell itself (grey fill, border, and a centered unchecked disabled box
 * whatever the value) and leaves all other cells to the base painting.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace JalvaTia.Lambda.Print
{
    public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewDisableCheckBoxColumn()
        {
            // 独自の DataGridViewDisableCheckBoxCell を CellTemplate に用いる
            this.CellTemplate = new DataGridViewDisableCheckBoxCell();
        }
    }
    /// <summary>
    /// 独自チェックボックスセルの実装
    /// </summary>
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {

        /// <summary>
        /// When false, Paint draws the cell as disabled instead of calling the base painting.
        /// </summary>
        private bool enabledCell;
        public bool EnabledCell
        {
            get { return this.enabledCell; }
            set { this.enabledCell = value; }
        }

        /// <summary>
        /// Read only while enabledCell is false, where it decides whether the greyed box is drawn
        /// at all.
        /// </summary>
        private bool visibleCell;
        public bool VisibleCell
        {
            get { return this.visibleCell; }
            set { this.visibleCell = value; }
        }
        protected override void OnEnter(int rowIndex, bool throughMouseClick)
        {
            base.OnEnter(rowIndex, throughMouseClick);
        }


        /// <summary>
        /// The base Clone makes the new cell, and the two flags are copied onto it so that cells
        /// made from this one keep its disabled and hidden state.
        /// </summary>
        public override object Clone()
        {
            DataGridViewDisableCheckBoxCell dgvcell =
                (DataGridViewDisableCheckBoxCell)base.Clone();
            dgvcell.EnabledCell = this.EnabledCell;
            dgvcell.VisibleCell = this.VisibleCell;
            return dgvcell;

        }


        public DataGridViewDisableCheckBoxCell()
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
            if (!this.enabledCell)
            {
                SolidBrush gridBrush;
                // Fill and border are each drawn only when the grid asks for that part.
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

                // ✓表示を行うかチェックする
                Size glyphSize = CheckBoxRenderer.GetGlyphSize(graphics,
                    System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedDisabled);

                Rectangle drawBounds = cellBounds;
                Rectangle internalBounds = this.BorderWidths(advancedBorderStyle);
                // The glyph is centered by halving the leftover space. For example, a 100x20 cell
                // with a 13x13 glyph and zero border insets puts the box 43 pixels right and 3
                // pixels down.
                drawBounds.X += internalBounds.X + (drawBounds.Width - glyphSize.Width) / 2;
                drawBounds.Y += internalBounds.Y + (drawBounds.Height - glyphSize.Height) / 2;
                drawBounds.Height -= internalBounds.Height;
                drawBounds.Width -= internalBounds.Width;
                if (this.visibleCell)
                {
                    // Only the location is passed, so the glyph is drawn at its own size from the
                    // centered corner.
                    CheckBoxRenderer.DrawCheckBox(graphics, drawBounds.Location,
                        System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedDisabled);
                }

                // Returning here keeps the base painting from drawing the normal checkbox and
                // value over the disabled look.
                return;
            }

            // Cell の描画は親にお任せ
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState,
            value, formattedValue, errorText, cellStyle,
            advancedBorderStyle, paintParts);
        }


    }
}
