/*
 * A data-list form that runs in one of two modes of ConvertType, 繰越 or 変換. The mode is fixed in
 * the constructor and chooses the form name and title, the Open tool's caption and tooltip, the
 * direction of the X_JUNBI filter added on Load, and the help page used by the toolbar and by F1.
 * The Open tool is enabled only while at least one data is selected, and this is checked again
 * after each folder selection and each cell edit. The list preview goes to PrintShotoku with the
 * "DATLST" layout.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Lambda;
using FendevioLambda22 = JalvaTia.Lambda;

namespace JalvaTia.Shotoku27 {
    public class FormConvert : FormOpenBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This default is used by the parameterless constructor. That constructor skips the mode
        /// switch and the handler wiring, so the designer's Name "FormConvert" and title stay
        /// unchanged.
        /// </summary>
        private ConvertType _type = ConvertType.変換;

        public FormConvert() {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// 繰越・データ変換フォーム
        /// </summary>
        /// <param name="type_">繰越か変換</param>
        public FormConvert(ConvertType type_) {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
            // InitializeComponent has already set Name and Text. The switch below must run after
            // it so that its values replace the designer's.
            _type = type_;
            // A value that matches neither case leaves the designer's name and title as they are.
            switch (_type) {
                case ConvertType.繰越: {
                    this.Name = "FormConvert0";
                    this.Text = "データの繰越";
                    this.IsOldWorkDirectory = false;
                    break;
                }
                case ConvertType.変換: {
                    this.Name = "FormConvert1";
                    this.Text = "準備入力データの読込";
                    this.IsOldWorkDirectory = false;
                    break;
                }
            }

            userControlDataList1.Check.IsUse = true;

            // The second argument is false here, while FormDelete passes true.
            FormOpen.DataColumnInitialize(userControlDataList1, false);

            // Both handlers are wired only in this constructor, so only a form built with a mode
            // updates the Open tool's enabled state.
            userControlDataList1.ultraGridDataList.AfterCellUpdate += new CellEventHandler(ultraGridDataList_AfterCellUpdate);
            userControlFolderTree.AfterFolderSelected += new global::JalvaTia.Lambda.UserControlFolderTree.AfterFolderSelectedHandler(userControlFolderTree_AfterFolderSelected);
        }

        void userControlFolderTree_AfterFolderSelected(object sender) {
            // The tool is enabled only when SelectDatas.Count is greater than zero. For example,
            // with 0 selected it is disabled, and with 1 or more it is enabled.
            ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = 0 < userControlDataList1.SelectDatas.Count;
        }

        void ultraGridDataList_AfterCellUpdate(object sender, CellEventArgs e) {
            // A cell edit can change SelectDatas, so this runs the same enablement check as a
            // folder change.
            userControlFolderTree_AfterFolderSelected(sender);
        }

        private void FormConvert_Load(object sender, EventArgs e) {
            // Any exception during setup is caught and dropped, so the form still opens with
            // whatever was applied before the failure.
            try {
                userControlDataList1.MultiSelect = true;
                userControlDataList1.PropertyPanelVisible = true;

                switch (_type) {
                    case ConvertType.繰越: {
                        ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "データ繰越開始(&O)";
                        ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "データを繰越します";
                        // The filter detail is added only when a filter item exists. It goes into
                        // the first item, and with no items the list stays unfiltered.
                        if (0 < userControlDataList1.SystemFilter.FilterItems.Count) {
                            FendevioLambda22.FilterDetail detail = new FilterDetail();
                            detail.Enabled = true;
                            detail.DataType = FilterDataType.汎用;
                            // This mode uses Not with "準備", while 変換 mode uses Equal with the same
                            // tag and string. That is the only difference between the two filters.
                            detail.FilterType = StringFilterType.Not;
                            detail.ITTagName = "X_JUNBI";
                            detail.CheckString = "準備";
                            userControlDataList1.SystemFilter.FilterItems[0].FilterDetails.Add(detail);

                            // The first item is selected after the detail is added, so the
                            // selection includes the new detail.
                            userControlDataList1.SystemFilter.Select(userControlDataList1.SystemFilter.FilterItems[0]);
                        }
                        break;
                    }
                    case ConvertType.変換: {
                        ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "データ読込開始(&O)";
                        ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "準備入力データを読込みます";
                        if (0 < userControlDataList1.SystemFilter.FilterItems.Count) {
                            FendevioLambda22.FilterDetail detail = new FilterDetail();
                            detail.Enabled = true;
                            detail.DataType = FilterDataType.汎用;
                            detail.FilterType = StringFilterType.Equal;
                            detail.ITTagName = "X_JUNBI";
                            detail.CheckString = "準備";
                            userControlDataList1.SystemFilter.FilterItems[0].FilterDetails.Add(detail);

                            userControlDataList1.SystemFilter.Select(userControlDataList1.SystemFilter.FilterItems[0]);
                        }
                        break;
                    }
                }
            }
            catch (Exception) {
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
            switch (e.Tool.Key) {
                case "Search": {
                    // The using block disposes the dialog once SearchFormShowProc returns.
                    using (FormSearch dialog = new global::JalvaTia.Shotoku27.FormSearch()) {
                        SearchFormShowProc(dialog);
                    }
                    break;
                }
                case "Option":
                    using (FormOptionSetting dialog = new FormOptionSetting()) {
                        OptionFormShowProc(dialog);
                    }
                    break;
                case "ヘルプ": {
                    // These help numbers must match the ones in the F1 handler below, so change
                    // both places together.
                    switch (_type) {
                        case ConvertType.繰越: {
                            ShowHelp.ShowPDFHelp(68);
                            break;
                        }
                        case ConvertType.変換: {
                            ShowHelp.ShowPDFHelp(70);
                            break;
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Preview errors are shown in a message box instead of passing to the caller.
        /// </summary>
        protected override void DataListPreview(DataSet _dataSet) {
            try {
                //印刷設定画面付きのリスト出力
                PrintShotoku print = new PrintShotoku(_dataSet, MessageMan);
                print.Preview("DATLST", -1);
            }
            catch (Exception err) {
                MessageBox.Show(string.Format("表示できません。\n{0}", err.Message),
                                "エラー《プレビュー》", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FormKurikoshi_KeyDown(object sender, KeyEventArgs e) {
            // Only F1 is handled here, and every other key is ignored.
            if (Keys.F1 == e.KeyCode) {
                switch (_type) {
                    case ConvertType.繰越: {
                        ShowHelp.ShowPDFHelp(68);
                        break;
                    }
                    case ConvertType.変換: {
                        ShowHelp.ShowPDFHelp(70);
                        break;
                    }
                }
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Size = new System.Drawing.Size(756, 611);
            // 
            // userControlFolderTree
            // 
            this.userControlFolderTree.Size = new System.Drawing.Size(223, 577);
            // 
            // FormConvert
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(984, 672);
            this.IsShowNewData = false;
            this.IsShowOldBanData = true;
            this.Name = "FormConvert";
            this.Text = "データの繰越";
            this.Load += new System.EventHandler(this.FormConvert_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKurikoshi_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
