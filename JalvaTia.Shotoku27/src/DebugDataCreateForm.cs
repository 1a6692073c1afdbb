/*
 * Development dialog that lists every table except MainMenu as a checkbox. Create grows each
 * checked table to the chosen row count, fills its empty cells in VIEWIDX order, then runs the
 * full calculation and marks the data modified. Event handling is switched off for the whole run
 * and restored afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 開発用のＤＢデータ作成。選んだ明細テーブルを指定の行数まで増やし、空の列に試験用の値
    /// （文字の列は「列名-行番号」、数値の列は行番号に応じた値）を入れてから全計算を行う。
    /// 入力済みの値は変えない。
    /// </summary>
    public class DebugDataCreateForm : Form
    {
        private readonly DataManager D;

        private CheckedListBox listTables;
        private NumericUpDown numericRows;
        private Label labelRows;
        private Panel panelButton;
        private Button buttonCreate;
        private Button buttonClose;

        public DebugDataCreateForm(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
            foreach (DataTable table in D.T.Tables)
            {
                if (table.TableName != "MainMenu")
                {
                    this.listTables.Items.Add(table.TableName);
                }
            }
            // Create stays disabled for read-only data or when no data is open.
            this.buttonCreate.Enabled = !D.IsReadOnly && D.IsDataAlive;
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            int count = (int)this.numericRows.Value;
            bool invokeEvent = D.InvokeEvent;
            // The earlier InvokeEvent setting is saved and restored in finally, so an exception
            // part-way through still re-enables events.
            D.InvokeEvent = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                foreach (object item in this.listTables.CheckedItems)
                {
                    string name = item.ToString();
                    D.CreateInitDBRows(name, count);
                    // An empty filter with a VIEWIDX sort returns every row in display order, so
                    // the row number i + 1 follows that order.
                    DataRow[] rows = D.T.Tables[name].Select("", "VIEWIDX");
                    for (int i = 0; i < rows.Length; i++)
                    {
                        FillRow(rows[i], i + 1);
                    }
                }
                CalculateMain.AllExecute(D, new EventArgs());
                D.Modified = true;
            }
            finally
            {
                D.InvokeEvent = invokeEvent;
                this.Cursor = Cursors.Default;
            }
            // This message appears only on success; an exception leaves the try block before
            // reaching it.
            MessageBox.Show(this, "データを作成しました。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary> 空の列に試験用の値を入れる（VIEWIDX と属性の A_ 列は除く） </summary>
        private static void FillRow(DataRow row_, int no_)
        {
            foreach (DataColumn column in row_.Table.Columns)
            {
                // Read-only columns, the row index column and the attribute columns are never
                // written.
                if (column.ReadOnly || column.ColumnName == "VIEWIDX" || column.ColumnName.StartsWith("A_"))
                {
                    continue;
                }
                object value = row_[column];
                Type t = column.DataType;
                if (t == typeof(string))
                {
                    if (value == DBNull.Value || (string)value == "")
                    {
                        row_[column] = column.ColumnName + "-" + no_;
                    }
                }
                else if (t == typeof(decimal) || t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(double))
                {
                    // A numeric zero counts as empty. For row 3, a decimal column gets 3000 and an
                    // int column gets 3.
                    if (value == DBNull.Value || Convert.ToDecimal(value) == 0m)
                    {
                        row_[column] = Convert.ChangeType(t == typeof(decimal) ? no_ * 1000 : no_, t);
                    }
                }
            }
        }

        private void InitializeComponent()
        {
            this.listTables = new CheckedListBox();
            this.numericRows = new NumericUpDown();
            this.labelRows = new Label();
            this.panelButton = new Panel();
            this.buttonCreate = new Button();
            this.buttonClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericRows)).BeginInit();
            this.panelButton.SuspendLayout();
            this.panelButton.Size = new System.Drawing.Size(424, 44);
            this.SuspendLayout();
            // 
            // listTables
            // 
            this.listTables.CheckOnClick = true;
            this.listTables.Dock = DockStyle.Fill;
            this.listTables.IntegralHeight = false;
            this.listTables.Name = "listTables";
            // 
            // labelRows
            // 
            this.labelRows.AutoSize = true;
            this.labelRows.Location = new System.Drawing.Point(10, 14);
            this.labelRows.Name = "labelRows";
            this.labelRows.Text = "行数";
            // 
            // numericRows
            // 
            this.numericRows.Location = new System.Drawing.Point(60, 10);
            this.numericRows.Minimum = 1;
            this.numericRows.Maximum = 999;
            this.numericRows.Value = 10;
            this.numericRows.Size = new System.Drawing.Size(80, 24);
            this.numericRows.Name = "numericRows";
            // 
            // buttonCreate
            // 
            this.buttonCreate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCreate.Location = new System.Drawing.Point(196, 8);
            this.buttonCreate.Size = new System.Drawing.Size(105, 28);
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Text = "作成(&C)";
            this.buttonCreate.Click += new EventHandler(this.buttonCreate_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(307, 8);
            this.buttonClose.Size = new System.Drawing.Size(105, 28);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Text = "閉じる";
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.labelRows);
            this.panelButton.Controls.Add(this.numericRows);
            this.panelButton.Controls.Add(this.buttonCreate);
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Dock = DockStyle.Bottom;
            this.panelButton.Name = "panelButton";
            // 
            // DebugDataCreateForm
            // 
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(424, 480);
            this.Controls.Add(this.listTables);
            this.Controls.Add(this.panelButton);
            this.Name = "DebugDataCreateForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ＤＢデータ作成";
            ((System.ComponentModel.ISupportInitialize)(this.numericRows)).EndInit();
            this.panelButton.ResumeLayout(false);
            this.panelButton.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
