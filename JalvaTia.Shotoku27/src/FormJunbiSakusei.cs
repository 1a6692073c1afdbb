/*
 * Lists records whose X_JUNBI tag does not contain "準備" and lets the user tick and select several
 * of them to create preparation data. The constructor enables the check column and sets up the
 * columns. It also subscribes to grid cell updates and folder-tree selection changes, and both
 * events recompute whether the Open tool is enabled from the count of selected data. The Load
 * handler turns on multi-select, relabels Open and adds the tag condition to the "Base" filter,
 * closing the form on failure. Search and Option run dialogs through the base form, Help and F1
 * open help page 74, and Preview passes the data set to PrintShotoku.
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
    public class FormJunbiSakusei : FormOpenBase
    {
        private System.ComponentModel.IContainer components = null;

        public FormJunbiSakusei()
        {
            InitializeComponent();

            // 個人情報入力の初期化
            this.userControlDataList1.Check.IsUse = true;
            FormOpen.DataColumnInitialize(this.userControlDataList1, false);
            // Both subscriptions are made after column setup and feed the same enable check, so
            // Open follows the selection whether it changes through the tree or through the grid.
            userControlDataList1.ultraGridDataList.AfterCellUpdate += new CellEventHandler(ultraGridDataList_AfterCellUpdate);
            userControlFolderTree.AfterFolderSelected += new UserControlFolderTree.AfterFolderSelectedHandler(userControlFolderTree_AfterFolderSelected);
        }

        #region コントロールイベント

        /// <summary>
        /// フォルダーツリーでツリーの選択要素が移動した際に開くボタンの有効無効を制御します。
        /// </summary>
        void userControlFolderTree_AfterFolderSelected(object sender)
        {
            // Open is enabled only while SelectDatas holds at least one entry. With three records
            // selected the count is 3 and Open is enabled. With none the count is 0 and Open is
            // disabled.
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = userControlDataList1.SelectDatas.Count > 0;
        }

        /// <summary>
        /// グリッドのチェックボックス値が更新された際に開くボタンの有効無効を制御します。
        /// </summary>
        void ultraGridDataList_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // The sender is passed through unchanged, and the folder handler ignores it, reading
            // only the selection count.
            userControlFolderTree_AfterFolderSelected(sender);
        }

        private void FormJunbiSakusei_Load(object sender, EventArgs e)
        {

            // Multi-select lets SelectDatas hold several records at once, and the Open enable
            // check counts them.
            try
            {
                //複数選択
                this.userControlDataList1.MultiSelect = true;
                //プロパティパネル表示
                this.userControlDataList1.PropertyPanelVisible = true;

                //--------------------
                //開くボタンの表示設定
                //--------------------
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "準備データ作成(&O)";
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "準備データを作成します";

                //---------------------
                //絞り込み（年度以外,チェックボックス考慮済み）
                //---------------------
                JalvaTia.Lambda.FilterItem filter = this.userControlDataList1.SystemFilter["Base"];

                FilterDetail filderDatail = new FilterDetail();
                filderDatail.Enabled = true;
                filderDatail.DataType = FilterDataType.DataString;
                // NotInclude is the opposite of the input screen's Include. Rows whose X_JUNBI
                // string already contains "準備" are hidden, so records that have been prepared are
                // not offered again.
                filderDatail.FilterType = StringFilterType.NotInclude;
                filderDatail.ITTagName = "X_JUNBI";
                filderDatail.CheckString = "準備";
                filter.FilterDetails.Add(filderDatail);
                // Selecting the "Base" item after appending the detail applies the combined
                // condition to the list.
                this.userControlDataList1.SystemFilter.Select(filter);
            }
            catch (Exception ex)
            {
                // The Base filter could not be set, so the list cannot be limited to
                // unprepared records; report it and close the screen.
                MessageBox.Show(String.Format("絞り込みを設定できません。\n{0}", ex.Message), "エラー《準備データ作成》",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }

        }


        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {

            // Keys other than Search, Option and Help, Open among them, are not handled in this
            // switch.
            switch (e.Tool.Key)
            {
                case "Search":      //絞込
                    // The using block disposes the search dialog after the base form's show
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
                    ShowHelp.ShowPDFHelp(74); 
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
                // PrintShotoku gets the data set passed in here together with the form's
                // MessageMan. A failed preview is reported, but it does not close the form.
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

        private void FormJunbiSakusei_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                // F1 opens help page 74, the same page as the toolbar's Help tool.
                ShowHelp.ShowPDFHelp(74);
            }
        }

        #region デザイナ

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when disposing explicitly, and base cleanup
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
            this.userControlDataList1.Size = new System.Drawing.Size(756, 602);
            // 
            // FormJunbiSakusei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Name = "FormJunbiSakusei";
            this.Text = "翌年度準備処理－準備データ作成";
            this.Load += new System.EventHandler(this.FormJunbiSakusei_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormJunbiSakusei_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
