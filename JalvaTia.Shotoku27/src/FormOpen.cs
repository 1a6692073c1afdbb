/*
 * Shows the income-tax data list for opening a file, with the year column shown as 年分 and
 * preparation data filtered out. DataColumnInitialize is shared with the other list screens. Load
 * adds the filter, the toolbar opens the search and option dialogs, and the list print goes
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
    /// データを開く画面。準備データ（準備入力で開く）は一覧に出さない。
    /// DataColumnInitialize は所得税のデータ一覧（開く・繰越・削除・最近使ったデータなど）の列を揃える。
    /// </summary>
    public class FormOpen : FormOpenBase
    {
        private System.ComponentModel.IContainer components = null;

        public FormOpen()
        {
            InitializeComponent();

            // false keeps the tax accountant name column out of this list.
            DataColumnInitialize(this.userControlDataList1, false);
        }

        /// <summary>
        /// 所得税のデータ一覧の列：年度の列は年分（X_NENBUNyy）を表示する。
        /// 税理士名の列は isZeirishiUse_ が true の一覧（削除・ステータス変更・税理士情報の一括変更）
        /// だけで使う。
        /// </summary>
        public static void DataColumnInitialize(UserControlDataList dataList_, bool isZeirishiUse_)
        {
            // Nendo is always used and shown, formatted as X_NENBUNyy and captioned 年分 rather than
            // as a fiscal year.
            dataList_.Nendo.Caption = "年分";
            dataList_.Nendo.Format = "<X_NENBUNyy>";
            dataList_.Nendo.IsUse = true;
            dataList_.Nendo.IsDefaultVisible = true;

            // The same flag drives both use and default visibility, so the column is either
            // offered and shown or absent altogether.
            dataList_.ZeirishiName.IsUse = isZeirishiUse_;
            dataList_.ZeirishiName.IsDefaultVisible = isZeirishiUse_;
        }

        private void FormOpen_Load(object sender, EventArgs e)
        {
            // Any failure while building the filter is swallowed, so the list opens unfiltered
            // rather than the form failing to load.
            try
            {
                // 準備データは準備入力（FormJunbiInput：X_JUNBI に「準備」を含む）で開く
                FilterItem filter = this.userControlDataList1.SystemFilter["Base"];
                FilterDetail detail = new FilterDetail();
                detail.Enabled = true;
                detail.DataType = FilterDataType.DataString;
                detail.FilterType = StringFilterType.NotInclude;
                detail.ITTagName = "X_JUNBI";
                detail.CheckString = "準備";
                filter.FilterDetails.Add(detail);
                // The detail is added to the Base filter item, and that item is then selected so
                // the list applies it.
                this.userControlDataList1.SystemFilter.Select(filter);
            }
            catch (Exception)
            {
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Each dialog is disposed when its show procedure returns; other tool keys are not
            // handled here.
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
                // Errors from building or previewing the report are shown as a message instead of
                // propagating.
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
            this.Name = "FormOpen";
            this.Text = "データを開く";
            this.Load += new System.EventHandler(this.FormOpen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
