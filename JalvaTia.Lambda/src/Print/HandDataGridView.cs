using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// Tabキーを押すと選択不可のセルをスルーするようにしたものです
    /// </summary>
    public class HandDataGridView : DataGridView
    {


        /// <summary>
        /// 判定モードならtrue
        /// テスト印刷モードならfalse
        /// </summary>
        [Browsable(true)]
        public bool isHotei
        {
            set { this.IsHotei = value; }
            get { return this.IsHotei; }
        }
        /// <summary>
        /// Default false: test-print mode, where a mouse click may select any enabled cell.
        /// </summary>
        private bool IsHotei = false;
        public HandDataGridView()
        {
            InitializeComponent();
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.RowHeadersVisible = false;        // ヘッダ行は非表示
            this.AllowUserToResizeRows = false;    // 行サイズは不変
        }
        /// <summary>
        /// フォーカスを得るとき、選択下能のセルはスルーする動作
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            //行・列がないときは、選択可能セルを示してもエラー
            if (this.ColumnCount > 0 && this.RowCount > 0)
            {
                // The base handler, and so the Enter event, runs only when the grid has at least
                // one row and one column.
                base.OnEnter(e);
                // The search starts at column 0 of the first displayed row and goes right, then
                // down. Rows above that row are never tried.
                int intCol = 0, intRow = this.FirstDisplayedScrollingRowIndex;
                if (intRow < 0)
                    return;
                while (IsCellEnabled(intCol, intRow) == false)
                {
                    if (intCol + 1 < this.ColumnCount)
                        intCol++;
                    else if (intRow + 1 < this.RowCount)
                    {
                        intRow++;
                        intCol = 0;
                    }
                    else
                    {
                        // No enabled cell from here to the end, so the current cell is left
                        // unchanged.
                        MessageBox.Show("フォーカスを受け取れません！", this.Name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                this.CurrentCell = this[intCol, intRow];
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // This is reset before every paint, so any SelectionForeColor set from outside is
            // overwritten with black.
            this.DefaultCellStyle.SelectionForeColor = Color.Black;
            base.OnPaint(pe);

        }

        /// <summary>
        /// マウスでクリックしたとき直接選択できるか
        /// これをしないと、選択中のセルが消えちゃう
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);   // under Mono the click on a check box ticks it here (its content click)
            // The walk starts at the current cell and goes right, then down. After the last cell
            // it wraps to row 0, column 0. An enabled current cell is kept as is.
            if (this.CurrentCell == null)
                return;
            int intCol = this.CurrentCell.ColumnIndex;
            int intRow = this.CurrentCell.RowIndex, intTried = 0;
            while (!IsCellEnabled(intCol, intRow))
            {
                if (++intTried > this.ColumnCount * this.RowCount)
                    return;
                if (intCol + 1 < this.ColumnCount)
                {
                    intCol++;
                }
                else
                {
                    intCol=0;
                    if (intRow + 1 < this.RowCount)
                    {
                        intRow++;

                    }
                    else 
                    {
                        intRow = 0;
                    }
                }
            }
            // IsCellEnabled checks only the column, so in judgement mode a hit in a hidden row
            // leaves the current cell unchanged.
            if (IsHotei == true)
            {
                if (this[intCol, intRow].Visible == true)
                {
                    this.CurrentCell = this[intCol, intRow];

                }
            }
            else
            {
                this.CurrentCell = this[intCol, intRow];
            }
        }

        /// <summary>
        /// A double click is handled like a single click, and base.OnMouseDoubleClick is not
        /// called.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            OnMouseClick(e);
        }

        /// <summary>
        /// Moves the current cell to the next enabled cell and consumes the key. Tab, Enter and
        /// Right go forward row by row, Left and Shift+Tab go backward, and Up and Down stay in the
        /// column.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (this.CurrentCell == null)
                return base.ProcessDialogKey(keyData);
            int intRow1 = this.CurrentCell.RowIndex;
            int intCol1 = this.CurrentCell.ColumnIndex;

            switch (keyData)
            {
                case Keys.Tab:
                case Keys.Return:
                case Keys.Right:
                    do
                    {
                        if (intCol1 + 1 < this.ColumnCount) 
                        {
                            intCol1++;
                        }
                        else if (intRow1 + 1 < this.Rows.Count)
                        {
                            intRow1++;
                            intCol1 = 0;
                        }
                        else
                        {
                            // Past the last cell the position falls back to the current cell. Only
                            // Tab is returned unconsumed; Enter and Right keep the current cell.
                            intRow1 = this.CurrentCell.RowIndex;
                            intCol1 = this.CurrentCell.ColumnIndex;
                            if (keyData == Keys.Tab)
                            {
                                return false;
                            }
                            if (IsCellEnabled(intCol1, intRow1) == false)
                                return true;
                        }
                    } while (IsCellEnabled(intCol1, intRow1) == false || this.Rows[intRow1].Visible == false);
                    this.CurrentCell = this[intCol1, intRow1];
                    return true;
                case Keys.Left:
                case Keys.Shift | Keys.Tab:
                    do
                    {
                        if (intCol1 > 0)
                        {
                            intCol1--;
                        }
                        else if (intRow1 > 0)
                        {
                            intRow1--;
                            intCol1 = this.ColumnCount - 1;
                        }
                        else
                        {
                            intRow1 = this.CurrentCell.RowIndex;
                            intCol1 = this.CurrentCell.ColumnIndex;
                            if (keyData == (Keys.Shift | Keys.Tab))
                            {
                                return false;
                            }
                            if (IsCellEnabled(intCol1, intRow1) == false)
                                return true;
                        }
                    } while (IsCellEnabled(intCol1, intRow1) == false || this.Rows[intRow1].Visible == false);
                    this.CurrentCell = this[intCol1, intRow1];
                    return true;
                case Keys.Up:
                    do
                    {
                        if (intRow1 > 0)
                        {
                            intRow1--;
                        }
                        else
                        {
                            intRow1 = this.CurrentCell.RowIndex;
                            if (IsCellEnabled(intCol1, intRow1) == false)
                                return true;
                        }
                    } while (IsCellEnabled(intCol1, intRow1) == false || this.Rows[intRow1].Visible == false);
                    this.CurrentCell = this[intCol1, intRow1];
                    return true;
                case Keys.Down:
                    do
                    {
                        if (intRow1 + 1 < this.RowCount)
                        {
                            intRow1++;
                        }
                        else
                        {
                            intRow1 = this.CurrentCell.RowIndex;
                            if (IsCellEnabled(intCol1, intRow1) == false)
                                return true;
                        }

                    } while (IsCellEnabled(intCol1, intRow1) == false || this.Rows[intRow1].Visible == false);
                    this.CurrentCell = this[intCol1, intRow1];
                    return true;
            }

            // Keys not listed are passed to base.ProcessDialogKey.
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Returning false keeps these keys out of normal input handling, so they reach
        /// ProcessDialogKey above.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Tab:
                case Keys.Return:
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                case Keys.Shift | Keys.Tab:
                    return false;


            }
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// A cell counts as enabled when its column is visible. For the disable cell types
        /// EnabledCell decides, and other cells count when they are not ReadOnly. Row visibility is
        /// not checked, and both indices must be in range.
        /// </summary>
        private bool IsCellEnabled(int col_, int row_)
        {
            if (this.Columns[col_].Visible == true) 
            {
                // This is an exact type match, so a subclass of these cells falls through to the
                // ReadOnly test.
                if (this[col_, row_].GetType() == typeof(DataGridViewDisableCheckBoxCell))
                {
                    return ((DataGridViewDisableCheckBoxCell)this[col_, row_]).EnabledCell;
                }
                else if (this[col_, row_].GetType() == typeof(DataGridViewDisableButtonCell))
                {
                    return ((DataGridViewDisableButtonCell)this[col_, row_]).EnabledCell;
                }
                else
                {
                    return !this[col_, row_].ReadOnly;
                }
            }
            else
            {
                return false;
            }
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
        }
        #region スケーリングをしても大きさを変えない方法

        #region ExdataGridView変数の定義
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView ExdataGridView;
        private void InitializeComponent()
        {
            ExdataGridView = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.ExdataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            //ExdataGridView
            // 
            this.ExdataGridView.BackgroundColor = SystemColors.Control;

            DataGridViewCellStyle dataGridViewCellStyleColLeft = new DataGridViewCellStyle();
            dataGridViewCellStyleColLeft.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleColLeft.BackColor = Color.CornflowerBlue;
            dataGridViewCellStyleColLeft.Font = new Font("メイリオ", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyleColLeft.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyleColLeft.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyleColLeft.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyleColLeft.WrapMode = DataGridViewTriState.True;
            ExdataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyleColLeft;


            DataGridViewCellStyle dataGridViewCellStyleLeft = new DataGridViewCellStyle();
            dataGridViewCellStyleLeft.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleLeft.BackColor = Color.AliceBlue;
            dataGridViewCellStyleLeft.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyleLeft.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyleLeft.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyleLeft.SelectionForeColor = Color.Black;
            dataGridViewCellStyleLeft.WrapMode = DataGridViewTriState.True;
            ExdataGridView.DefaultCellStyle = dataGridViewCellStyleLeft;

            ExdataGridView.GridColor = Color.AliceBlue;
            this.ExdataGridView.Location = new System.Drawing.Point(0, 0);

            this.ExdataGridView.Name = "ExdataGridView";
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.Red;
            dataGridViewCellStyle2.Font = new Font("メイリオ", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.ExdataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.ExdataGridView.RowTemplate.Height = 21;
            this.ExdataGridView.Size = new System.Drawing.Size(240, 150);
            this.ExdataGridView.TabIndex = 0;
            this.ExdataGridView.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(ExdataGridView_ColumnHeaderMouseClick);
            // 
            // HandDataGridView
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.RowTemplate.Height = 21;

            ((System.ComponentModel.ISupportInitialize)(this.ExdataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        private void ExdataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);

        }
        #endregion
    }
}
