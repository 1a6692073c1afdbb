/*
 * Lists, for the MDI form it is given, each input row's cells with field name, attribute and value
 * in a read-only grid. The list is built in the constructor and rebuilt on Refresh. For a detail
 * row (a Rows with DataRows), each data row gives one grid line per cell, read from the data row's
 * own columns. Any other row reads attribute and value from the form's DataManager, or shows the
 * cell's attribute and an empty value when that is null. Nothing is written back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 開発用の行データモニタ（RowDataMonitor）。アクティブな帳票の入力行（Row）ごとに、セルの
    /// 項目番号・属性・値を一覧にする。明細の行（Rows）は明細の各データ行の列の値を出す。
    /// </summary>
    public class RowDebugForm : Form
    {
        /// <summary>
        /// Read again on every rebuild, so the list shows the form's current rows and values.
        /// </summary>
        private readonly FormMDIBase mdi;

        private DataGridView gridRows;
        private Panel panelButton;
        private Button buttonRefresh;
        private Button buttonClose;

        public RowDebugForm(FormMDIBase mdi_)
        {
            InitializeComponent();
            this.mdi = mdi_;
            this.Text = "RowDataMonitor - " + mdi_.Text + "（" + mdi_.Name + "）";
            // Must follow InitializeComponent and the mdi assignment, since RowListUp uses both
            // gridRows and mdi.
            RowListUp();
        }

        /// <summary> 一覧を作り直す </summary>
        private void RowListUp()
        {
            // Clearing first makes Refresh replace the list rather than append to it.
            this.gridRows.Rows.Clear();
            DataManager D = this.mdi.D;
            foreach (object o in this.mdi.RowList)
            {
                Row row = o as Row;
                // Entries of RowList that are not a Row are skipped.
                if (row == null)
                {
                    continue;
                }
                Rows rows = row as Rows;
                if (rows != null && rows.DataRows != null)
                {
                    for (int i = 0; i < rows.DataRows.Length; i++)
                    {
                        DataRow dataRow = rows.DataRows[i];
                        foreach (Cell cell in row.Cells)
                        {
                            // The column is the part after the last '_', e.g. "KOA021_T_2_1_6"
                            // gives "6"; a name with no '_' is used whole.
                            string column = cell.FieldName.Substring(cell.FieldName.LastIndexOf('_') + 1);
                            bool has = dataRow.Table.Columns.Contains(column);
                            bool hasAttribute = dataRow.Table.Columns.Contains("A_" + column);
                            // Labels are 1-based, so the second data row shows as "name[2]"; a
                            // missing value column shows empty.
                            this.gridRows.Rows.Add(row.Name + "[" + (i + 1) + "]", cell.FieldName,
                                hasAttribute ? AttributeName(dataRow["A_" + column]) : cell.Attribute.ToString(),
                                has ? Convert.ToString(dataRow[column]) : "");
                        }
                    }
                }
                else
                {
                    foreach (Cell cell in row.Cells)
                    {
                        this.gridRows.Rows.Add(row.Name, cell.FieldName,
                            D == null ? cell.Attribute.ToString() : D[cell.FieldName].A.ToString(),
                            D == null ? "" : D[cell.FieldName].S);
                    }
                }
            }
        }

        /// <summary> 明細の属性列（A_）の値を属性名にする（未設定は空） </summary>
        private static string AttributeName(object value_)
        {
            // DBNull gives an empty string; otherwise the integer becomes its FieldAttribute name,
            // or just the number when no member matches.
            return value_ == DBNull.Value ? "" : Enum.ToObject(typeof(FieldAttribute), Convert.ToInt32(value_)).ToString();
        }

        /// <summary>
        /// Values are read live, so this picks up any edits made since the list was opened.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            RowListUp();
        }

        private void InitializeComponent()
        {
            this.gridRows = new DataGridView();
            this.panelButton = new Panel();
            this.buttonRefresh = new Button();
            this.buttonClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridRows)).BeginInit();
            this.panelButton.SuspendLayout();
            this.panelButton.Size = new System.Drawing.Size(714, 44);
            this.SuspendLayout();
            // 
            // gridRows
            // 
            this.gridRows.AllowUserToAddRows = false;
            this.gridRows.AllowUserToDeleteRows = false;
            this.gridRows.ReadOnly = true;
            this.gridRows.RowHeadersVisible = false;
            this.gridRows.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridRows.Columns.Add("Row", "行");
            this.gridRows.Columns.Add("FieldName", "項目番号");
            this.gridRows.Columns.Add("Attribute", "属性");
            this.gridRows.Columns.Add("Value", "値");
            this.gridRows.Dock = DockStyle.Fill;
            this.gridRows.Name = "gridRows";
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.buttonRefresh);
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Dock = DockStyle.Bottom;
            this.panelButton.Name = "panelButton";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonRefresh.Location = new System.Drawing.Point(486, 8);
            this.buttonRefresh.Size = new System.Drawing.Size(105, 28);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Text = "更新(&R)";
            this.buttonRefresh.Click += new EventHandler(this.buttonRefresh_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(597, 8);
            this.buttonClose.Size = new System.Drawing.Size(105, 28);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Text = "閉じる";
            // 
            // RowDebugForm
            // 
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(714, 560);
            this.Controls.Add(this.gridRows);
            this.Controls.Add(this.panelButton);
            this.Name = "RowDebugForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.gridRows)).EndInit();
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
