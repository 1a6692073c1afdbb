/*
 * Shows the Logger's system log and data log in two read-only grids on tabs. The save and clear
 * buttons act on the table of the visible tab, found each time through CurrentTable.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// デバッグ用：操作ログ（システムログ・データログ）の表示
    /// Logger が記録したログを一覧にし、クリアやファイルへの保存ができる。
    /// </summary>
    public class FormDebugLog : Form
    {
        private TabControl tabControl1;
        private DataGridView gridSystemLog;
        private DataGridView gridDataLog;
        private Button buttonSave;
        private Button buttonClear;
        private Button buttonClose;

        public FormDebugLog()
        {
            InitializeComponent();
            // Each grid is bound directly to the Logger's table, the same object CurrentTable
            // returns, so clearing or saving works on the logger's own rows.
            gridSystemLog.DataSource = Logger.dataSet.SYSTEMLOG;
            gridDataLog.DataSource = Logger.dataSet.DATALOG;
        }

        private DataTable CurrentTable
        {
            // Tab 0 is the system log, and any other index is the data log.
            get { return tabControl1.SelectedIndex == 0 ? (DataTable)Logger.dataSet.SYSTEMLOG : Logger.dataSet.DATALOG; }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "XMLファイル|*.xml";
                // The suggested file name is the table name plus .xml, and WriteXml with a file
                // name writes the rows without a schema.
                dialog.FileName = CurrentTable.TableName + ".xml";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    CurrentTable.WriteXml(dialog.FileName);
                }
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            CurrentTable.Clear();
        }

        private static DataGridView NewGrid()
        {
            return new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
            };
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.gridSystemLog = NewGrid();
            this.gridDataLog = NewGrid();
            this.buttonSave = new Button();
            this.buttonClear = new Button();
            this.buttonClose = new Button();
            this.SuspendLayout();
            TabPage pageSystem = new TabPage("システムログ");
            pageSystem.Controls.Add(this.gridSystemLog);
            TabPage pageData = new TabPage("データログ");
            pageData.Controls.Add(this.gridDataLog);
            this.tabControl1.TabPages.AddRange(new TabPage[] { pageSystem, pageData });
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Location = new Point(8, 8);
            this.tabControl1.Size = new Size(684, 400);
            this.buttonSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonSave.Location = new Point(8, 416);
            this.buttonSave.Size = new Size(100, 28);
            this.buttonSave.Text = "保存...";
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            this.buttonClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonClear.Location = new Point(114, 416);
            this.buttonClear.Size = new Size(100, 28);
            this.buttonClear.Text = "クリア";
            this.buttonClear.Click += new EventHandler(this.buttonClear_Click);
            this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(592, 416);
            this.buttonClose.Size = new Size(100, 28);
            this.buttonClose.Text = "閉じる";
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(700, 452);
            this.Controls.AddRange(new Control[] { this.tabControl1, this.buttonSave, this.buttonClear, this.buttonClose });
            this.Name = "FormDebugLog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ログ";
            this.ResumeLayout(false);
        }
    }
}
