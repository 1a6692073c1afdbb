/*
 * Shows schema-check errors in an UltraGrid bound to a DataTable, one row per error message, with
 * a hidden int No column that points back into the errors list so a double-click can hand the
 * stored error to the open callback. Column visibility, position, width and sort can be saved into
 * ColumnSettingForSave items keyed "tab-column"; GridSettingLoad gathers sort entries per column,
 * and GridSettingSortExec must run afterwards to apply them in order. The two subclasses change
 * which cells come from host callbacks and what the open callback receives.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.Lambda;

namespace JalvaTia.SchemaCheck
{
    /// <summary>
    /// エラー一覧（UCSchemaError の各タブのグリッド）
    /// One grid row per error message, with the tab's columns: 帳票名, 項目名 and エラー内容 come from
    /// the error, any other column from SetCellValue. Double-clicking a row opens the form at the
    /// field through TyohyoOpen.
    /// </summary>
    public class UCErrorList : UserControl
    {
        /// <summary>Hidden column holding the index of the row's error in errors.</summary>
        protected const string COLUMN_NO = "No";

        /// <summary>
        /// Supplies any column other than 帳票名, 項目名 and エラー内容; it gets the error's ID and table row,
        /// not the message, and a null delegate gives an empty cell.
        /// </summary>
        public UCSchemaError.InvokeSetCellValue SetCellValue;
        public UCSchemaError.InvokeTyohyoOpen TyohyoOpen;

        protected UltraGrid grid = new UltraGrid();
        protected DataTable table = new DataTable("ErrorList");
        protected List<SchemaErrorClass> errors = new List<SchemaErrorClass>();
        /// <summary>Saved sort, by sort order, re-applied by GridSettingSortExec.</summary>
        private Dictionary<int, ColumnSettingForSaveItem> sortItems = new Dictionary<int, ColumnSettingForSaveItem>();

        /// <summary>
        /// Column 0 is always the int No column and the given names follow as string columns, which
        /// is why the loops elsewhere start at index 1; a name repeated in columnNames_, or equal
        /// to No, makes DataTable throw.
        /// </summary>
        public UCErrorList(string[] columnNames_)
        {
            this.table.Columns.Add(COLUMN_NO, typeof(int));
            foreach (string column in columnNames_)
            {
                this.table.Columns.Add(column, typeof(string));
            }
            this.grid.Dock = DockStyle.Fill;
            this.grid.DataSource = this.table;
            this.grid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.grid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.grid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.grid.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            // Header clicks can build a multi-column sort, which GridSettingSave records through
            // band.SortedColumns.
            this.grid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.grid.DisplayLayout.Bands[0].Columns[COLUMN_NO].Hidden = true;
            this.grid.DoubleClickRow += new DoubleClickRowEventHandler(grid_DoubleClickRow);
            this.Dock = DockStyle.Fill;
            this.Controls.Add(this.grid);
        }

        /// <summary>
        /// エラーを追加する（メッセージごとに1行）
        /// </summary>
        public void SetErrorList(SchemaErrorClass error_)
        {
            // All rows of one error share its No, taken as errors.Count before the error is
            // stored: an error with two messages added first gives two rows with No 0 and sits at
            // errors[0]. An error with no messages adds no row but is still stored, so later
            // indexes stay aligned.
            foreach (string message in error_.Message)
            {
                DataRow row = this.table.NewRow();
                row[COLUMN_NO] = this.errors.Count;
                for (int i = 1; i < this.table.Columns.Count; i++)
                {
                    row[i] = GetCellValue(this.table.Columns[i].ColumnName, error_, message);
                }
                this.table.Rows.Add(row);
            }
            this.errors.Add(error_);
        }

        protected virtual string GetCellValue(string columnName_, SchemaErrorClass error_, string message_)
        {
            switch (columnName_)
            {
                case "帳票名": return error_.IDMei;
                case "項目名": return error_.Mei;
                case "エラー内容": return message_;
            }
            return this.SetCellValue == null ? "" : this.SetCellValue(columnName_, error_.ID, error_.DataRow);
        }

        /// <summary>
        /// エラーのクリア
        /// </summary>
        public void ErrorClear()
        {
            // Rows and errors are cleared together so that No values from new rows start again at
            // 0 and match errors.
            this.table.Rows.Clear();
            this.errors.Clear();
        }

        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // No travels with the row, so the lookup stays right after the grid is re-sorted.
            OnTyohyoOpen(this.errors[Convert.ToInt32(e.Row.Cells[COLUMN_NO].Value)]);
        }

        protected virtual void OnTyohyoOpen(SchemaErrorClass error_)
        {
            if (this.TyohyoOpen != null)
            {
                this.TyohyoOpen(error_.ID, error_.Kubun, error_.IDMei, error_.FieldNo, GetRowValue(error_, "VIEWIDX"));
            }
        }

        /// <summary>
        /// An int column of the error's table row; 0 for an error on a single field. VIEWIDX counts
        /// rows from 1, so 0 tells the receiver there is no row.
        /// </summary>
        protected static int GetRowValue(SchemaErrorClass error_, string columnName_)
        {
            DataRow row = error_.DataRow;
            // A missing row, a Detached or Deleted row, or a table without the column all give 0
            // instead of reading the row.
            if (row == null || row.RowState == DataRowState.Detached || row.RowState == DataRowState.Deleted || !row.Table.Columns.Contains(columnName_))
            {
                return 0;
            }
            return Convert.ToInt32(row[columnName_]);
        }

        /// <summary>
        /// CSV出力: a header line and one line per row, each led by the tab text; nothing when the
        /// list is empty.
        /// </summary>
        public void CSVExport(string tabText_, StringBuilder stb_)
        {
            // An empty list writes nothing, not even a header, so the caller can append every tab
            // into one builder.
            if (this.table.Rows.Count == 0) { return; }
            // The header starts with 区分 to match the tab text that leads each data line, e.g.
            // "区分","帳票名","項目名","エラー内容" then "Tab","Form","Field","message".
            stb_.Append(ToCsv("区分"));
            for (int i = 1; i < this.table.Columns.Count; i++)
            {
                stb_.Append(",").Append(ToCsv(this.table.Columns[i].ColumnName));
            }
            stb_.AppendLine();
            // Lines follow the table's insertion order, not the grid's current sort.
            foreach (DataRow row in this.table.Rows)
            {
                stb_.Append(ToCsv(tabText_));
                for (int i = 1; i < this.table.Columns.Count; i++)
                {
                    stb_.Append(",").Append(ToCsv(Convert.ToString(row[i])));
                }
                stb_.AppendLine();
            }
        }

        private static string ToCsv(string value_)
        {
            // Every field is quoted and embedded quotes are doubled, so a"b is written as "a""b".
            return "\"" + value_.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// 列の設定を保存用クラスへ追加する（キーは「タブキー-列キー」）
        /// </summary>
        public void GridSettingSave(ColumnSettingForSave setting_, string tabKey_)
        {
            UltraGridBand band = this.grid.DisplayLayout.Bands[0];
            foreach (UltraGridColumn column in band.Columns)
            {
                // The hidden No column is never saved, and GridSettingLoad skips it too.
                if (column.Key == COLUMN_NO) { continue; }
                ColumnSettingForSaveItem item = new ColumnSettingForSaveItem();
                // GridSettingSortExec recovers the column key from after the first '-', so the tab
                // key is expected to hold no '-'.
                item.Key = tabKey_ + "-" + column.Key;
                item.Visible = !column.Hidden;
                item.VisiblePosition = column.Header.VisiblePosition;
                item.SortType = column.SortIndicator;
                // IndexOf gives -1 for an unsorted column; GridSettingLoad uses that -1 to leave
                // the column out of the sort.
                item.SortOrder = band.SortedColumns.IndexOf(column.Key);
                item.Width = column.Width;
                setting_.Items.Add(item);
            }
        }

        /// <summary>
        /// 保存された列の設定を反映する
        /// </summary>
        public void GridSettingLoad(ColumnSettingForSaveItem item_, string columnKey_)
        {
            UltraGridBand band = this.grid.DisplayLayout.Bands[0];
            // Saved items for columns this grid does not have are ignored.
            if (columnKey_ == COLUMN_NO || !band.Columns.Exists(columnKey_)) { return; }
            UltraGridColumn column = band.Columns[columnKey_];
            column.Hidden = !item_.Visible;
            column.Header.VisiblePosition = item_.VisiblePosition;
            column.SortIndicator = item_.SortType;
            // A width of 0 or less keeps the grid's current width.
            if (item_.Width > 0) { column.Width = item_.Width; }
            // Entries are keyed by sort order, so a later item with the same order replaces the
            // earlier one; the sort itself waits for GridSettingSortExec.
            if (item_.SortOrder != -1) { this.sortItems[item_.SortOrder] = item_; }
        }

        /// <summary>
        /// 並び順を設定して反映する
        /// </summary>
        public void GridSettingSort(Dictionary<int, ColumnSettingForSaveItem> sortItems_)
        {
            // The caller's dictionary is kept by reference, so later changes to it affect the next
            // GridSettingSortExec.
            this.sortItems = sortItems_;
            GridSettingSortExec();
        }

        /// <summary>
        /// 保存された並び順を反映する（並び順 0, 1, 2… の順に）
        /// </summary>
        public void GridSettingSortExec()
        {
            UltraGridBand band = this.grid.DisplayLayout.Bands[0];
            band.SortedColumns.Clear();
            // Orders are applied from 0 upward and the loop stops at the first gap: saved orders
            // 0, 1 and 3 sort by the first two only.
            for (int i = 0; this.sortItems.ContainsKey(i); i++)
            {
                string key = this.sortItems[i].Key.Substring(this.sortItems[i].Key.IndexOf('-') + 1);
                if (band.Columns.Exists(key))
                {
                    // The second argument makes the column sort descending; any other saved
                    // indicator sorts ascending.
                    band.SortedColumns.Add(key, this.sortItems[i].SortType == SortIndicator.Descending);
                }
            }
        }
    }

    /// <summary>
    /// エラー一覧　経過導入用: its open callback also gets the error's table row and that row's C2.
    /// </summary>
    public class UCErrorList_Genka : UCErrorList
    {
        /// <summary>
        /// The base OnTyohyoOpen is overridden and never calls the base field, so the host must
        /// assign this field; through a UCErrorList reference the assignment reaches the base
        /// field, which is then not called.
        /// </summary>
        public new UCSchemaError.InvokeTyohyoOpen_Genka TyohyoOpen;

        public UCErrorList_Genka(string[] columnNames_) : base(columnNames_)
        {
        }

        protected override void OnTyohyoOpen(SchemaErrorClass error_)
        {
            if (this.TyohyoOpen != null)
            {
                // C2 is read like VIEWIDX, so a missing row or column gives 0.
                this.TyohyoOpen(error_.ID, error_.Kubun, error_.IDMei, error_.FieldNo, GetRowValue(error_, "VIEWIDX"), error_.DataRow, GetRowValue(error_, "C2"));
            }
        }
    }

    /// <summary>
    /// エラー一覧　総組用: the person's number and name and the form name come from the host.
    /// </summary>
    public class UCErrorList_Sozok : UCErrorList
    {
        public delegate string InvokeGetNo(string ID_, DataRow row_);
        public delegate string InvokeGetName(string ID_, DataRow row_);
        public delegate void InvokeTyohyoOpen(string ID_, string kubun_, string text_, string fieldNo_, DataRow row_);

        public new InvokeTyohyoOpen TyohyoOpen;
        public event InvokeGetNo onGetNo;
        public event InvokeGetName onGetName;
        public event InvokeGetName onGetTName;

        /// <summary>
        /// The five columns are fixed here regardless of the argument.
        /// </summary>
        public UCErrorList_Sozok(string key_) : base(new string[] { "番号", "氏名", "帳票名", "項目名", "エラー内容" })
        {
        }

        protected override string GetCellValue(string columnName_, SchemaErrorClass error_, string message_)
        {
            switch (columnName_)
            {
                case "番号": return this.onGetNo == null ? "" : this.onGetNo(error_.ID, error_.DataRow);
                case "氏名": return this.onGetName == null ? "" : this.onGetName(error_.ID, error_.DataRow);
                // Without a handler the form name falls back to the error's IDMei, as in the base
                // class.
                case "帳票名": return this.onGetTName == null ? error_.IDMei : this.onGetTName(error_.ID, error_.DataRow);
            }
            // 項目名 and エラー内容 come from the base switch.
            return base.GetCellValue(columnName_, error_, message_);
        }

        protected override void OnTyohyoOpen(SchemaErrorClass error_)
        {
            if (this.TyohyoOpen != null)
            {
                // Unlike the base class, the table row itself is passed instead of its VIEWIDX.
                this.TyohyoOpen(error_.ID, error_.Kubun, error_.IDMei, error_.FieldNo, error_.DataRow);
            }
        }
    }
}
