/*
 * A deletion data-list form built on FormDeleteBase. The constructor sets up the list columns with
 * FormOpen.DataColumnInitialize. The toolbar opens the Search and Option dialogs through the
 * inherited show procedures. The list preview prints the "DATLST" layout through PrintShotoku and
 * shows any error in a message box.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27 {
    public class FormDelete : FormDeleteBase {

        private System.ComponentModel.IContainer components;

        public FormDelete() {
            //
			// Windows フォーム デザイナ サポートに必要です。
			//
            InitializeComponent();
            // This runs after InitializeComponent so that the designer-created list exists. It
            // passes true, where FormConvert passes false.
            FormOpen.DataColumnInitialize(userControlDataList1, true);
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
            // Only Search and Option are handled. Any other tool key does nothing, and there is no
            // help case as there is in FormConvert.
            switch (e.Tool.Key) {
                case "Search": {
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
            }
        }

        protected override void DataListPreview(DataSet _dataSet) {
            try {
                //印刷設定画面付きのリスト出力
                PrintShotoku print = new PrintShotoku(_dataSet, MessageMan);
                // This uses the same "DATLST" layout as the FormConvert preview.
                print.Preview("DATLST", -1);
            }
            catch (Exception err) {
                // The error is reported here and not rethrown, so a failed preview leaves the form
                // usable.
                MessageBox.Show(string.Format("表示できません。\n{0}", err.Message),
                                "エラー《プレビュー》", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(36, 43, 36, 43);
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Size = new System.Drawing.Size(756, 602);
            // 
            // userControlFolderTree
            // 
            this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(36, 38, 36, 38);
            // 
            // FormDelete
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(36, 58, 36, 58);
            this.Name = "FormDelete";
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion

    }
}
