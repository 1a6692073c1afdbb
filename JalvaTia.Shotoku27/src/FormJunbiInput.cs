/*
 * Shows a data list limited to records whose X_JUNBI tag contains "準備" and lets the user open them
 * for input. The constructor turns off the list's check column and button panel. The Load handler
 * then adds the tag condition to the "Base" system filter and selects it, and closes the form if
 * that fails. Search and Option run dialogs through the base form, Help and F1 both open help page
 * 76, and Preview hands the data set to PrintShotoku.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    public class FormJunbiInput : FormOpenBase
    {
        private System.ComponentModel.IContainer components = null;

        public FormJunbiInput()
        {
            // InitializeComponent runs first because it sizes the inherited list and tree and
            // attaches the Load, KeyDown and ToolClick handlers used by the rest of the form.
            InitializeComponent();

            // 個人情報入力の初期化
            this.userControlDataList1.Check.IsUse = false;
            this.userControlDataList1.IsUseButtonPanel = false;
            FormOpen.DataColumnInitialize(this.userControlDataList1, false);
        }

        #region コントロールイベント

        private void FormJunbiInput_Load(object sender, EventArgs e)
        {

            try
            {
                //プロパティパネル表示
                this.userControlDataList1.PropertyPanelVisible = true;

                //--------------------
                //開くボタンの表示設定
                //--------------------
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "準備入力(&O)";
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "準備データを開いて入力を行います";

                //---------------------
                //絞り込み（年度以外）
                //---------------------
                JalvaTia.Lambda.FilterItem filter = this.userControlDataList1.SystemFilter["Base"];

                // The condition keeps rows whose X_JUNBI string includes "準備". The detail is
                // appended to the existing "Base" item before that item is selected, so the
                // selection applies with the new condition in place.
                FilterDetail filderDatail = new FilterDetail();
                filderDatail.Enabled = true;
                filderDatail.DataType = FilterDataType.DataString;
                filderDatail.FilterType = StringFilterType.Include;
                filderDatail.ITTagName = "X_JUNBI";
                filderDatail.CheckString = "準備";
                filter.FilterDetails.Add(filderDatail);
                this.userControlDataList1.SystemFilter.Select(filter);
            }
            catch (Exception ex)
            {
                // A failure at any step above is reported with its message, and the form is closed
                // instead of being left open.
                MessageBox.Show(String.Format("絞り込みを設定できません。\n{0}", ex.Message), "エラー《絞り込み》",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }

        
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {

            // Only the Search, Option and Help keys are handled here, and any other tool key
            // passes through this method without action.
            switch (e.Tool.Key)
            {
                case "Search":      //絞込
                    // The using block disposes the search dialog once the base form's show
                    // procedure returns.
                    using (FormSearch frm = new FormSearch())
                    {
                        //親画面の絞り込み欄と連動
                        base.SearchFormShowProc(frm);                        
                    }
                    break;

                case "Option":      //オプション
                    using (FormOptionSetting frm = new FormOptionSetting())
                    {
                        //オプションフォームを開く
                        base.OptionFormShowProc(frm);
                    }

                    break;

                case "ヘルプ":
                    ShowHelp.ShowPDFHelp(76); 
                    break;
            }
        }


        /// <summary>
        /// プレビューボタンを押した際の処理
        /// </summary>
        /// <param name="_dataSet"></param>
        protected override void DataListPreview(DataSet _dataSet)
        {
            try
            {
                // Errors from building or showing the preview are caught and reported, and the
                // form stays open after a failed preview.
                PrintShotoku pShotoku = new PrintShotoku(_dataSet, this.MessageMan);          
                pShotoku.Preview("DATLST", -1);
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("表示できません。\n{0}", ex.Message), "エラー《プレビュー》",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        private void FormJunbiInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                // F1 opens the same help page, 76, as the toolbar's Help tool.
                ShowHelp.ShowPDFHelp(76);
            }
        }

        #region デザイナ

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, and base cleanup
            // runs in either case.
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
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.Size = new System.Drawing.Size(756, 601);
            // 
            // userControlFolderTree
            // 
            this.userControlFolderTree.Size = new System.Drawing.Size(223, 567);
            // 
            // FormJunbiInput
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(984, 664);
            this.IsStatusEditable = true;
            this.Name = "FormJunbiInput";
            this.Text = "翌年度準備処理－準備入力";
            this.Load += new System.EventHandler(this.FormJunbiInput_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormJunbiInput_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
