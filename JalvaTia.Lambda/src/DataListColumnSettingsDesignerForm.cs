/*
 * Each line of the list box stands for the column at the same index in Items, as "Key  Caption",
 * so every handler uses the list's SelectedIndex as an index into Items. Changing the selection
 * shows that column in the property grid; an edit there rewrites its line, and adding or removing
 * changes Items and then rebuilds the list. The close button is both accept and cancel button, so
 * Enter and Esc also close with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// DataListColumnSettings の列設定を編集するデザイナー画面
    /// 左の一覧で列を選び、右で列の設定を変更する。閉じると一覧（グリッド）へ反映する。
    /// </summary>
    public class DataListColumnSettingsDesignerForm : Form
    {
        private DataListColumnSettings dataListColumnSettings1;
        private ListBox listColumns;
        private PropertyGrid propertyGrid1;
        private Button buttonAdd, buttonRemove, buttonClose;

        public DataListColumnSettingsDesignerForm()
        {
            InitializeComponent();
        }

        /// <summary> 編集する列設定 </summary>
        public DataListColumnSettings DataListColumnSettings1
        {
            get { return dataListColumnSettings1; }
            // Assigning the settings rebuilds the list and selects the first column.
            set { dataListColumnSettings1 = value; RefreshList(0); }
        }

        private void RefreshList(int select_)
        {
            listColumns.Items.Clear();
            bool has = dataListColumnSettings1 != null;
            // With no settings both buttons are disabled and the list stays empty, so the click
            // handlers never index a null Items.
            buttonAdd.Enabled = buttonRemove.Enabled = has;
            if (!has) return;
            foreach (ColumnSetting cs in dataListColumnSettings1.Items)
            {
                listColumns.Items.Add(cs.Key + "  " + cs.Caption);
            }
            if (listColumns.Items.Count > 0)
            {
                // Clamps the wanted index: after removing index 2 of 3 columns, RefreshList(2)
                // selects index 1, the new last one.
                listColumns.SelectedIndex = Math.Max(0, Math.Min(select_, listColumns.Items.Count - 1));
            }
            else
            {
                // With nothing selected the grid would keep the removed column, so it is cleared
                // here.
                propertyGrid1.SelectedObject = null;
            }
        }

        private void listColumns_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = listColumns.SelectedIndex;
            propertyGrid1.SelectedObject = i < 0 ? null : dataListColumnSettings1.Items[i];
        }

        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            int i = listColumns.SelectedIndex;
            // Only the text of the line is replaced, so the selection and the grid stay on the
            // same column.
            if (i >= 0) listColumns.Items[i] = dataListColumnSettings1.Items[i].Key + "  " + dataListColumnSettings1.Items[i].Caption;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            ColumnSetting cs = new ColumnSetting();
            // The key comes from the count: with 3 columns the new one is "Column4".
            cs.Key = "Column" + (dataListColumnSettings1.Items.Count + 1);
            cs.Caption = cs.Key;
            dataListColumnSettings1.Items.Add(cs);
            RefreshList(dataListColumnSettings1.Items.Count - 1);
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            int i = listColumns.SelectedIndex;
            if (i < 0) return;
            dataListColumnSettings1.Items.RemoveAt(i);
            // Selects the column that moved into the removed slot, or the last one when the
            // removed column was last.
            RefreshList(i);
        }

        private void DataListColumnSettingsDesignerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs however the form is closed, so ItemAdd follows every editing session.
            if (dataListColumnSettings1 != null) dataListColumnSettings1.ItemAdd();
        }

        private void InitializeComponent()
        {
            this.listColumns = new ListBox();
            this.propertyGrid1 = new PropertyGrid();
            this.buttonAdd = new Button();
            this.buttonRemove = new Button();
            this.buttonClose = new Button();
            this.SuspendLayout();
            this.listColumns.Location = new Point(12, 12);
            this.listColumns.Size = new Size(220, 380);
            this.listColumns.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.listColumns.SelectedIndexChanged += new EventHandler(this.listColumns_SelectedIndexChanged);
            this.propertyGrid1.Location = new Point(240, 12);
            this.propertyGrid1.Size = new Size(340, 380);
            this.propertyGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.propertyGrid1.PropertyValueChanged += new PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
            this.buttonAdd.Location = new Point(12, 402);
            this.buttonAdd.Size = new Size(80, 28);
            this.buttonAdd.Text = "追加";
            this.buttonAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            this.buttonRemove.Location = new Point(98, 402);
            this.buttonRemove.Size = new Size(80, 28);
            this.buttonRemove.Text = "削除";
            this.buttonRemove.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonRemove.Click += new EventHandler(this.buttonRemove_Click);
            this.buttonClose.DialogResult = DialogResult.OK;
            this.buttonClose.Location = new Point(500, 402);
            this.buttonClose.Size = new Size(80, 28);
            this.buttonClose.Text = "閉じる";
            this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.AcceptButton = this.buttonClose;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(592, 442);
            this.Controls.AddRange(new Control[] { this.listColumns, this.propertyGrid1, this.buttonAdd, this.buttonRemove, this.buttonClose });
            this.Name = "DataListColumnSettingsDesignerForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "DataListColumnSettings デザイナー";
            this.FormClosed += new FormClosedEventHandler(this.DataListColumnSettingsDesignerForm_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
