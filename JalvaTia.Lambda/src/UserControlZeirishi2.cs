/*
 * Implements a wizard step that lets the user pick data files: a folder tree on the left feeds a
 * multi-select data list on the right, with a popup column chooser and a search form for
 * filtering. The detailed constructor stores the DataManager, work directory and owning
 * FormZeirishiIkkatu and configures list columns; the Load handler then installs a version filter
 * built from DataManager.Ban and wires the tree to the list. GridInitialize and SettingBeforeShow
 * load column settings before display, CheckInputData validates the selection by throwing
 * LambdaException, and SetNextControl hands the selected paths to the owning form and saves column
 * settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.Misc;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// Overrides the base hooks for this list step; ButtonLogSetting hides the log button, while
    /// ButtonBackSetting passes the same values as the base default.
    /// </summary>
    public class UserControlZeirishi2 : UserControlWizardBase
    {
        /// <summary>
        /// 作業ディレクトリのプロパティ
        /// </summary>
        public string WorkDirectory
        {
            get { return workDirectory; }
            set { workDirectory = value; }
        }
        /// <summary>
        /// Starts empty; the detailed constructor replaces it, and Load passes it to the folder
        /// tree as its work directory.
        /// </summary>
        private string workDirectory = "";
        /// <summary>
        /// Set only by the detailed constructor and read by the constructor's product check, by
        /// Load and by GridInitialize.
        /// </summary>
        DataManager dataManager;

        /// <summary>
        /// 作業フォーム
        /// </summary>
        FormZeirishiIkkatu zeirishiIkkatuForm;

        #region デリゲート

        /// <summary>
        /// 列設定フィルタの設定画面を設定するためのデリゲート
        /// </summary>
        public event FormZeirishiIkkatu.InvokeDataListColumnSet DataListColumnSet;

        #endregion デリゲート

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserControlZeirishi2()
        {
            // Builds the child controls only; dataManager, workDirectory and zeirishiIkkatuForm
            // keep their defaults.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">辞書データマネージャ</param>
        /// <param name="workDirectory_">ワークディレクトリ</param>
        /// <param name="zeirishiIkkatuForm_">作業フォーム</param>
        public UserControlZeirishi2(DataManager dataManager_, string workDirectory_, FormZeirishiIkkatu zeirishiIkkatuForm_)
        {
            // InitializeComponent must run first so that userControlDataList1 exists before its
            // columns are configured below.
            InitializeComponent();

            this.dataManager = dataManager_;
            this.workDirectory = workDirectory_;
            this.zeirishiIkkatuForm = zeirishiIkkatuForm_;
            // Turns on the check column and the button panel; CheckInputData later reads the Check
            // cell of each grid row.
            this.userControlDataList1.Check.IsUse = true;
            this.userControlDataList1.IsUseButtonPanel = true;

            // The ZeirishiName column is enabled, shown by default and placed at visible position
            // 5.
            this.userControlDataList1.ZeirishiName.IsDefaultVisible = true;
            this.userControlDataList1.ZeirishiName.IsUse = true;
            this.userControlDataList1.ZeirishiName.VisiblePosition = 5;

            // Tooltip visibility is copied from the shared configuration at construction time.
            this.userControlDataList1.ToolTipVisible = ConfigManager.GetInstance().Setting.IsTooltipShow;

            // Only for ProductType.加与のみ申告書 is the JigyoNendo column given a different format
            // template; other products keep its existing format.
            if (this.dataManager.Product == ProductType.加与のみ申告書)
            {
                this.userControlDataList1.JigyoNendo.Format = "<X_SOZOKUDAYyy;d2>.<X_SOZOKUDAYmm;d2>.<X_SOZOKUDAYdd;d2>";
            }

        }


        /// <summary>
        /// ロード
        /// </summary>
        private void UserControlZeirishi2_Load(object sender, EventArgs e)
        {
            // Any exception while wiring the filter, tree or popup is caught and only its message
            // is shown in a message box, so loading continues without it propagating.
            try
            {
                // 辞書でフィルターするコントロールがある時の定型処理
                this.userControlDataList1.SystemFilter.FilterItems.Clear();
                // The system filter list has just been cleared, so this item becomes the only one
                // and FilterItems[0] below selects it.
                FilterItem fi = new FilterItem();
                fi.Key = "zeirishiIkkatu";
                FilterDetail fd = new FilterDetail();
                fd.Key = "Version";
                fd.Enabled = true;
                fd.DataType = FilterDataType.Version;
                // Both bounds share the DataManager.Ban prefix and differ only in the suffix, ' -
                // 99.99' for the upper and ' - 0.0' for the lower, each converted by
                // Utility.VersionStringConvert into IntMax and IntMin.
                fd.IntMax = Utility.VersionStringConvert(this.dataManager.Ban + " - 99.99");
                fd.IntMin = Utility.VersionStringConvert(this.dataManager.Ban + " - 0.0");
                fi.FilterDetails.Add(fd);
                this.userControlDataList1.SystemFilter.FilterItems.Add(fi);
                this.userControlDataList1.SystemFilter.Select(this.userControlDataList1.SystemFilter.FilterItems[0]);

                // The tree's root-reset event is routed to the shared configuration's
                // WorkDirectoryReset; the tree is then linked to the data list, given the work
                // directory and reset to its initial selection.
                this.userControlFolderTree1.RootDirectoryReset += new UserControlFolderTree.RootDirectoryResetHandler(ConfigManager.GetInstance().Setting.WorkDirectoryReset);
                this.userControlFolderTree1.DataListControl = this.userControlDataList1;
                this.userControlFolderTree1.WorkDirectory = this.workDirectory;
                this.userControlFolderTree1.SelectNodeInitialize();
                // The tree gets the owning form's message manager, so zeirishiIkkatuForm must
                // already be set when Load runs.
                this.userControlFolderTree1.MessageMan = this.zeirishiIkkatuForm.MessageMan;

                // The popup container hosts the data list's column chooser; ClickChooser shows it
                // and the Leave handler closes it.
                this.ultraPopupControlContainer1.PopupControl = this.userControlDataList1.ultraGridColumnChooser1;

                this.userControlDataList1.ultraGridColumnChooser1.Leave += new EventHandler(ultraGridColumnChooser1_Leave);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 画面を初期化
        /// </summary>
        public void GridInitialize()
        {
            // Resets column settings and sets file extension, multi-select and load storage before
            // SettingBeforeShow(true) loads and redraws the columns.
            this.userControlDataList1.dataListColumnSettings1.Initialize();
            this.userControlDataList1.FileExtention = LambdaMainProperty.Extention;
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Storage = this.dataManager.StorageForLoad;

            this.SettingBeforeShow(true);
        }

        #region DataListControlイベント

        /// <summary>
        /// 列設定フィルタポップアップのLeaveイベント、列設定フィルタポップアップを閉じる
        /// </summary>
        private void ultraGridColumnChooser1_Leave(object sender, EventArgs e)
        {
            // Leave can be raised while the chooser still reports focus; in that case the popup
            // stays open.
            if (this.userControlDataList1.ultraGridColumnChooser1.Focused) return;
            this.ultraPopupControlContainer1.Close();
        }

        #endregion DataListControlイベント

        #region 画面遷移
        /// <summary>
        /// 画面表示前に、このコントロールに設定する値を親から取得する
        /// </summary>
        /// <param name="forward_">遷移の向き</param>
        public override void SettingBeforeShow(bool forward_)
        {
            // Only forward moves reload columns; going back leaves the list as it was.
            if (forward_)
            {
                // 列設定フィルタの設定を行う
                if (this.DataListColumnSet != null)
                {
                    // An attached handler applies its column setup to the data list first, and the
                    // column settings are re-initialized so LoadColumnSetting works from that
                    // setup.
                    this.DataListColumnSet(this.userControlDataList1, true);
                    this.userControlDataList1.dataListColumnSettings1.Initialize();
                }
                this.userControlDataList1.LoadColumnSetting();
                this.userControlDataList1.Redraw();
            }
        }

        #endregion 画面遷移

        #region ButtonSetting
        /// <summary>
        /// 「戻る」ボタンの文言とツールチップをステップごとにします
        /// </summary>
        /// <param name="button_">設定するボタン</param>
        /// <param name="toolTipInfo_">ツールチップ</param>
        public override void ButtonBackSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
        {
            this.ButtonSetting(button_, toolTipInfo_, true, "戻る(&B)", "戻る", "１つ前のステップに戻ります");
        }

        /// <summary>
        /// 「ログ表示」設定の表示はしない
        /// </summary>
        /// <param name="button_">設定するボタン</param>
        /// <param name="toolTipInfo_">ツールチップ</param>
        public override void ButtonLogSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
        {
            this.ButtonSetting(button_, toolTipInfo_, false, "ログ表示(&L)", "", "");
        }

        #endregion ButtonSetting

        /// <summary>
        /// 画面遷移によるコントロールの値の受け渡し
        /// </summary>
        /// <param name="forward_">遷移の向き</param>
        public override void SetNextControl(bool forward_)
        {
            // forward_ is not consulted: both directions copy the current selection to the owning
            // form and save the column settings.
            this.zeirishiIkkatuForm.SelectDatas = this.userControlDataList1.SelectDatas;
            this.SaveColumnSetting();
        }

        /// <summary>
        /// 画面の入力状態を確認する
        /// </summary>
        /// <returns>正しくセットされているかどうか</returns>
        public override bool CheckInputData()
        {
            // 選択したデータが無い
            if (this.userControlDataList1.SelectDatas.Count <= 0)
            {
                // Validation reports by throwing rather than returning false; the first failing
                // check wins, in this order: nothing selected (M112), a checked row whose status
                // is 編集不可 (M113), a selected path missing on disk (M57).
                LambdaException le = new LambdaException();
                le.MessageIDAdd("M112");
                throw le;
            }

            // 「編集不能」データが存在する
            foreach (UltraGridRow row in this.userControlDataList1.ultraGridDataList.Rows)
            {
                // Only rows whose Check cell is true count; the Status cell's displayed text is
                // compared with the enum name, so an unchecked row with that status passes.
                if (Convert.ToBoolean(row.Cells["Check"].Value) &&
                    row.Cells["Status"].Text == DataStatusTypeDisplay.編集不可.ToString())
                {
                    LambdaException le = new LambdaException();
                    le.MessageIDAdd("M113");
                    throw le;
                }
            }

            // 申告データが存在しない
            foreach (string filepath in this.userControlDataList1.SelectDatas)
            {
                // Each selected path is checked on disk at validation time, which catches files
                // removed after the list was loaded.
                if (!File.Exists(filepath))
                {
                    LambdaException le = new LambdaException();
                    le.MessageIDAdd("M57");
                    throw le;
                }
            }

            // Reached only when all three checks pass; this override never returns false.
            return true;
        }

        /// <summary>
        /// データリストの列設定を保存します
        /// </summary>
        public override void SaveColumnSetting()
        {
            this.userControlDataList1.SaveColumnSetting();
        }

        /// <summary>
        /// 列設定フィルタの設定画面を表示する
        /// </summary>
        /// <param name="searchForm_">データリストのフィルタフォーム</param>
        public override void FormSearchLoad(FormSearchBase searchForm_)
        {
            // The search form edits the data list's UserFilter object directly and reports through
            // this step's message manager.
            searchForm_.Userfilter = this.userControlDataList1.UserFilter;
            searchForm_.MessageMan = this.MessageMan;

            // 辞書のフィルターしか変更できないように、元に戻しておく
            FilterItem fi = this.userControlDataList1.UserFilter.CurrentFilterItem;

            // The filter item that was current before the dialog is kept; OK redraws the list with
            // the new filter, and any other result selects the saved item again.
            if (searchForm_.ShowDialog() == DialogResult.OK)
            {
                // 列設定を再描画する
                this.userControlDataList1.Redraw();
            }
            else
            {
                // 辞書のフィルターを持たせる
                this.userControlDataList1.UserFilter.Select(fi);
            }
        }

        /// <summary>
        /// 列設定ポップアップの表示
        /// </summary>
        /// <param name="p_">表示位置</param>
        /// <param name="ParentControl_">親コントロール</param>
        public override void ClickChooser(Point p_, Control ParentControl_)
        {

            // The popup opens above p_ by the chooser's height: with p_ = (100, 300) and a chooser
            // 200 high, it is shown at (100, 100) relative to ParentControl_.
            this.ultraPopupControlContainer1.Show(ParentControl_,
                new Point(p_.X, p_.Y - this.userControlDataList1.ultraGridColumnChooser1.Height));

            // Focusing the chooser lets its Leave event fire once focus moves away, which closes
            // the popup.
            this.ultraPopupControlContainer1.PopupControl.Focus();
        }

        /// <summary>
        /// ディレクトリの選択状態を初期化する
        /// </summary>
        public override void SelectDirectoryInitialize()
        {
            // Delegates to the folder tree, which also ran this during Load.
            this.userControlFolderTree1.SelectNodeInitialize();
        }

        private void UserControlZeirishi2_Enter(object sender, EventArgs e)
        {
            // Entering the step passes focus straight to the data list.
            this.userControlDataList1.Focus();
        }

        private void userControlDataList1_Enter(object sender, EventArgs e)
        {
            try
            {
                // The input method is disabled while the list has focus; any exception from
                // setting it is ignored.
                this.userControlDataList1.ImeMode = ImeMode.Disable;
            }
            catch { }
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private UserControlFolderTree userControlFolderTree1;
        public UserControlDataList userControlDataList1;
        public Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;

        protected override void Dispose(bool disposing)
        {
            // Same disposal rule as the base: the container is released only when disposing and
            // non-null, then the base Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlZeirishi2));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.userControlFolderTree1 = new UserControlFolderTree();
            this.userControlDataList1 = new UserControlDataList();
            this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(834, 573);
            this.splitContainer1.SplitterDistance = 258;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 1;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.userControlFolderTree1);
            this.splitContainer1.Panel1MinSize = 200;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.userControlDataList1);
            this.splitContainer1.Panel2MinSize = 200;
            // 
            // userControlFolderTree1
            // 
            this.userControlFolderTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlFolderTree1.IsDeleteMode = false;
            this.userControlFolderTree1.IsDirectoryEditable = false;
            this.userControlFolderTree1.IsOldWorkDirectory = false;
            this.userControlFolderTree1.IsReadOnlyDirectory = false;
            this.userControlFolderTree1.Location = new System.Drawing.Point(0, 0);
            this.userControlFolderTree1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.userControlFolderTree1.MessageMan = null;
            this.userControlFolderTree1.Name = "userControlFolderTree1";
            this.userControlFolderTree1.RootNodeCaption = "作業フォルダ";
            this.userControlFolderTree1.SelectDirectory = "";
            this.userControlFolderTree1.Size = new System.Drawing.Size(258, 573);
            this.userControlFolderTree1.TabIndex = 0;
            this.userControlFolderTree1.WorkDirectory = "";
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.CurrentDirectory = null;
            this.userControlDataList1.DataManager = null;
            this.userControlDataList1.Datas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.Datas")));
            this.userControlDataList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDataList1.FileExtention = null;
            this.userControlDataList1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.userControlDataList1.IsGenkaDataImport = false;
            this.userControlDataList1.IsInUseReadable = true;
            this.userControlDataList1.IsUseButtonPanel = true;
            this.userControlDataList1.IsUseContextMenu = true;
            this.userControlDataList1.Location = new System.Drawing.Point(0, 0);
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Name = "userControlDataList1";
            this.userControlDataList1.PropertyPanelVisible = false;
            this.userControlDataList1.SelectDatas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.SelectDatas")));
            this.userControlDataList1.Size = new System.Drawing.Size(570, 573);
            this.userControlDataList1.TabIndex = 0;
            this.userControlDataList1.ToolTipVisible = true;
            this.userControlDataList1.Enter += new System.EventHandler(this.userControlDataList1_Enter);
            // 
            // ultraPopupControlContainer1
            // 
            this.ultraPopupControlContainer1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            // 
            // UserControlZeirishi2
            // 
            this.Controls.Add(this.splitContainer1);
            this.MessageString = "変更するデータを選択してください";
            this.Name = "UserControlZeirishi2";
            this.Size = new System.Drawing.Size(834, 573);
            this.Load += new System.EventHandler(this.UserControlZeirishi2_Load);
            this.Enter += new System.EventHandler(this.UserControlZeirishi2_Enter);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
