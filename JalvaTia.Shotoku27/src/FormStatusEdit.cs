/*
 * Status change list for income-tax data that shares FormOpen's column setup with the accountant
 * name column turned on. The toolbar opens the search and option dialogs, and the list print goes
 * through PrintShotoku.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// ステータス変更画面（データ一覧から選んだデータの作成中・作成済を変更する）。
    /// </summary>
    public class FormStatusEdit : FormStatusEditBase
    {
        private System.ComponentModel.IContainer components = null;

        public FormStatusEdit()
        {
            InitializeComponent();

            // true means the tax accountant name column is used and shown here, unlike on the open
            // screen.
            FormOpen.DataColumnInitialize(this.userControlDataList1, true);
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Only Search and Option are handled; each dialog is disposed after its show procedure
            // returns.
            switch (e.Tool.Key)
            {
                case "Search":
                    using (FormSearch dialog = new FormSearch())
                    {
                        SearchFormShowProc(dialog);
                    }
                    break;
                case "Option":
                    using (FormOptionSetting dialog = new FormOptionSetting())
                    {
                        OptionFormShowProc(dialog);
                    }
                    break;
            }
        }

        /// <summary> 一覧表印刷 </summary>
        protected override void DataListPreview(DataSet _dataSet)
        {
            // A failed preview shows the error message and returns rather than throwing.
            try
            {
                PrintShotoku print = new PrintShotoku(_dataSet, MessageMan);
                print.Preview("DATLST", -1);
            }
            catch (Exception err)
            {
                MessageBox.Show(string.Format("表示できません。\n{0}", err.Message),
                                "エラー《プレビュー》", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region デザイナ

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.Name = "FormStatusEdit";
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
