using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 修正申告データ作成画面。チェックしたデータから修正申告のデータを作る（変換は
    /// ConvertMain.Syusei）。準備データは対象にしない。
    /// </summary>
    public class FormSyusei : FormOpenBase
    {
        private System.ComponentModel.IContainer components = null;

        public FormSyusei()
        {
            InitializeComponent();

            this.userControlDataList1.Check.IsUse = true;
            FormOpen.DataColumnInitialize(this.userControlDataList1, false);
            userControlDataList1.ultraGridDataList.AfterCellUpdate += new CellEventHandler(ultraGridDataList_AfterCellUpdate);
            userControlFolderTree.AfterFolderSelected += new UserControlFolderTree.AfterFolderSelectedHandler(userControlFolderTree_AfterFolderSelected);
        }

        /// <summary> 開始ボタンは 1 件以上チェックされている時だけ使える </summary>
        void userControlFolderTree_AfterFolderSelected(object sender)
        {
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = userControlDataList1.SelectDatas.Count > 0;
        }

        void ultraGridDataList_AfterCellUpdate(object sender, CellEventArgs e)
        {
            userControlFolderTree_AfterFolderSelected(sender);
        }

        private void FormSyusei_Load(object sender, EventArgs e)
        {
            try
            {
                this.userControlDataList1.MultiSelect = true;
                this.userControlDataList1.PropertyPanelVisible = true;

                this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "修正申告データ作成(&O)";
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "修正申告データを作成します";

                FilterItem filter = this.userControlDataList1.SystemFilter["Base"];
                FilterDetail detail = new FilterDetail();
                detail.Enabled = true;
                detail.DataType = FilterDataType.DataString;
                detail.FilterType = StringFilterType.NotInclude;
                detail.ITTagName = "X_JUNBI";
                detail.CheckString = "準備";
                filter.FilterDetails.Add(detail);
                this.userControlDataList1.SystemFilter.Select(filter);
            }
            catch (Exception)
            {
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Name = "FormSyusei";
            this.Text = "修正申告データ作成";
            this.Load += new System.EventHandler(this.FormSyusei_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
