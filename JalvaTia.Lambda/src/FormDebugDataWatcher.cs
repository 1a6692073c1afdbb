/*
 * Shows one table at a time from the data manager's T data set in a read-only grid, chosen from a
 * drop-down list. The refresh button rebuilds the list of tables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// デバッグ用：データの中身の表示
    /// 編集中データのテーブルを選んで内容を表示する。「更新」で最新の内容を読み直す。
    /// </summary>
    public class FormDebugDataWatcher : Form
    {
        private readonly DataManager dataManager;
        private ComboBox comboTables;
        private DataGridView gridData;
        private Button buttonRefresh;

        public FormDebugDataWatcher(DataManager dataManager_)
        {
            dataManager = dataManager_;
            InitializeComponent();
            ListUpTables();
        }

        private void ListUpTables()
        {
            // The name is taken before Clear so a refresh can select the same table again. If that
            // table is gone, the first one is chosen, and an empty list leaves nothing selected.
            string current = comboTables.SelectedItem as string;
            comboTables.Items.Clear();
            if (dataManager.T != null)
            {
                foreach (DataTable table in dataManager.T.Tables)
                {
                    comboTables.Items.Add(table.TableName);
                }
            }
            int index = current == null ? -1 : comboTables.Items.IndexOf(current);
            if (comboTables.Items.Count > 0) comboTables.SelectedIndex = index < 0 ? 0 : index;
        }

        private void comboTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name = comboTables.SelectedItem as string;
            // With no selection or no T, the grid is unbound instead of looking the table up by
            // name.
            gridData.DataSource = name == null || dataManager.T == null ? null : dataManager.T.Tables[name];
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // The grid is unbound before the list is rebuilt and is bound again at the end to
            // whichever table is now selected.
            gridData.DataSource = null;
            ListUpTables();
            comboTables_SelectedIndexChanged(sender, e);
        }

        private void InitializeComponent()
        {
            this.comboTables = new ComboBox();
            this.gridData = new DataGridView();
            this.buttonRefresh = new Button();
            this.SuspendLayout();
            this.comboTables.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboTables.Location = new Point(8, 8);
            this.comboTables.Size = new Size(300, 24);
            this.comboTables.SelectedIndexChanged += new EventHandler(this.comboTables_SelectedIndexChanged);
            this.buttonRefresh.Location = new Point(316, 6);
            this.buttonRefresh.Size = new Size(80, 28);
            this.buttonRefresh.Text = "更新";
            this.buttonRefresh.Click += new EventHandler(this.buttonRefresh_Click);
            this.gridData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridData.Location = new Point(8, 40);
            this.gridData.Size = new Size(684, 412);
            this.gridData.ReadOnly = true;
            this.gridData.AllowUserToAddRows = false;
            this.gridData.AllowUserToDeleteRows = false;
            this.ClientSize = new Size(700, 460);
            this.Controls.AddRange(new Control[] { this.comboTables, this.buttonRefresh, this.gridData });
            this.Name = "FormDebugDataWatcher";
            this.Text = "データウォッチャー";
            this.ResumeLayout(false);
        }
    }
}
