/*
 * Base form for choosing a data file: a folder tree docked on the left fills a data list, and an
 * Infragistics toolbar runs the commands for open, cancel, filters, column display, folder create
 * and delete, trash box delete, restore and empty, properties, printing and CSV export. Load
 * connects the tree to the list, gives the list DataManager's load storage, creates the trash box
 * when deletion is allowed and builds a version-range system filter from DataManager's Ban. Shown
 * then loads the saved dock layout and sets tool visibility from CanFileDelete, CanFolderCreate
 * and IsStatusEditable, so DataManager and these flags must be set before the form loads. The
 * owner hooks in through the delegate fields and the RootDirectoryReset event. After most commands
 * Open, StatusEdit and Delete are enabled again according to whether anything is selected, and on
 * close the column settings, trash box, owner options and dock layout are saved in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;

using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars; // アルトラのツールバー使用

namespace JalvaTia.Lambda
{
    public partial class FormOpenBase : FormBase
    {
        /// <summary>
        /// File name of the user's dock layout, combined with the application's startup folder by
        /// DockSettingLoad and DockSettingSave.
        /// </summary>
        private const string DOCKSETTING_OPEN = "DockSetting_Open.xml";

        /// <summary>
        /// Delegate types for the hooks below; each delegate field stays null until the owner
        /// assigns it.
        /// </summary>
        public delegate void InvokeOptionSet();
        public delegate void InvokeSearchFormShow();
        public delegate void InvokeOptionFormShow();
        public delegate string RootDirectoryResetHandler();
        public delegate bool InvokeUltraSettingReset();
        public delegate bool InvokeDockPaneReset(FormOpenBase openForm_);

        /// <summary>
        /// OptionSet runs when the form closes, SearchFormShow on the Search tool and
        /// OptionFormShow on the Option tool; each call is skipped while the field is null.
        /// </summary>
        public InvokeOptionSet OptionSet;
        public InvokeSearchFormShow SearchFormShow;
        public InvokeOptionFormShow OptionFormShow;
        /// <summary>
        /// Called by UltraSettingResetProc when the options dialog asks for a full reset; only a
        /// true result starts the form-wide reset.
        /// </summary>
        public InvokeUltraSettingReset UltraSettingReset;
        /// <summary>
        /// Called through DockPaneResetProc, which passes this form as the argument.
        /// </summary>
        public InvokeDockPaneReset DockPaneReset;

        /// <summary>
        /// Backing field of IsTrashBoxVisible; Open does nothing while it is true.
        /// </summary>
        private bool isTrashBoxVisible = false; // ゴミ箱表示中かどうか
        /// <summary>
        /// Backing field of CanFileDelete, read at Load, at Shown and by the delete and dropdown
        /// handlers.
        /// </summary>
        private bool canFileDelete = false;  // ファイルの削除ボタンが使用可能かどうか
        /// <summary>
        /// Backing field of CanFolderCreate, read at Shown and when the folder menus drop down.
        /// </summary>
        private bool canFolderCreate = false;  // フォルダの作成ボタンが使用可能かどうか

        #region プロパティ

        // Lambda Original タグでまとめて表示させる

        [Category("Lambda Original")]
        public bool IsTrashBoxVisible
        {
            get { return this.isTrashBoxVisible; }
            set
            {
                this.isTrashBoxVisible = value;
                // The folder tree mirrors this flag as its delete mode, so both must always change
                // together.
                this.userControlFolderTree.IsDeleteMode = value;
            }
        }

        /// <summary>
        /// Must be set before Load: Load creates the trash box only when this is true, and Shown
        /// sets the Delete tool's visibility from it once.
        /// </summary>
        [Category("Lambda Original")]
        public bool CanFileDelete
        {
            get { return this.canFileDelete; }
            set { this.canFileDelete = value; }
        }

        /// <summary>
        /// Shown shows the Folder and tree menus when this or CanFileDelete is true; the dropdown
        /// handler then enables CreateFolder only when this is true and the trash box is not
        /// selected.
        /// </summary>
        [Category("Lambda Original")]
        public bool CanFolderCreate
        {
            get { return this.canFolderCreate; }
            set { this.canFolderCreate = value; }
        }

        /// <summary>
        /// The list's selected files, read from the data list on each access; handlers that change
        /// the selection while looping copy it first.
        /// </summary>
        [Browsable(false)]
        public List<string> SelectDatas
        {
            get { return this.userControlDataList1.SelectDatas; }
        }

        /// <summary>
        /// Same lookup that CurrentRow uses to fill its Tag.
        /// </summary>
        public FendevioData GetFendevioData(string fileName_)
        {
            return this.userControlDataList1.GetFendevioData(fileName_);
        }




        // 作業フォルダ-----
        private string workDirectory; // メモリにのっている、作業フォルダ

        // クラスごみ箱
        private TrashBoxClass trashBox;

        // propertyダイアログを使用するかの判定
        private DialogPropertyEditBase propertyDialog;

        // DataManagerのクラス これさえあれば何とかなる
        private DataManager dataManager;


        /// <summary>
        /// Gives the folder tree the form's own MessageMan, so messages raised by the tree go
        /// through the same manager.
        /// </summary>
        protected override void MessageManagerSet()
        {
            this.userControlFolderTree.MessageMan = this.MessageMan;
        }
        /// <summary>
        /// 作業フォルダのパス
        /// </summary>
        [Browsable(false)]
        public string WorkDirectory
        {
            // Reads back the last value passed to the setter, even if the tree has changed its own
            // root since.
            get { return this.workDirectory; }
            set
            {
                try
                {
                    if (this.RootDirectoryReset != null)
                    {
                        // The folder tree's reset request is forwarded only if a handler is
                        // already attached to RootDirectoryReset when the path is set.
                        this.userControlFolderTree.RootDirectoryReset -= new UserControlFolderTree.RootDirectoryResetHandler(this.RootDirectoryResetProc);
                        // Removing before adding keeps a single subscription no matter how often
                        // the path is set.
                        this.userControlFolderTree.RootDirectoryReset += new UserControlFolderTree.RootDirectoryResetHandler(this.RootDirectoryResetProc);
                    }

                    // The field is stored before the tree is told, so the tree is handed exactly
                    // this value.
                    this.workDirectory = value;
                    this.userControlFolderTree.WorkDirectory = this.workDirectory;
                }
                catch (Exception)
                {
                    // The catch only rethrows, so any exception from the tree reaches the caller
                    // unchanged.
                    throw;
                }
            }
        }

        /// <summary>
        /// DataManagerを使う
        /// </summary>
        [Browsable(false)]
        public DataManager DataManager
        {
            // Must be assigned before Load, which reads StorageForLoad and Ban from it; Open's
            // version check and the options dialog's folder lock also read it.
            get { return this.dataManager; }
            set { this.dataManager = value; }
        }

        [Browsable(false)]
        public TrashBoxClass TrashBox
        {
            // Null unless Load ran with CanFileDelete true; FormClosed checks for null before
            // saving it.
            get { return this.trashBox; }
            set { this.trashBox = value; }
        }

        [Browsable(false)]
        public DialogPropertyEditBase PropertyDialog
        {
            // Used by the property and StatusEdit tools; UltraSettingResetProc resets it only when
            // it is not null.
            get { return this.propertyDialog; }
            set { this.propertyDialog = value; }
        }

        [Browsable(false)]
        public bool IsReadOnlyDirectory
        {
            // Read-only view of the folder tree's flag.
            get { return this.userControlFolderTree.IsReadOnlyDirectory; }
        }

        // 旧データフォルダを開く
        private bool isOldWorkDirectory = false;
        [Category("Lambda Original")]
        public bool IsOldWorkDirectory
        {
            get { return this.isOldWorkDirectory; }
            set
            {
                // The flag is also read by Load's version filter, Open's name and version checks,
                // the CSV file name and every re-rooting of the tree, so it should be set before
                // the form loads.
                this.isOldWorkDirectory = value;

                // The root node caption matches the name CSVExport uses when the root folder is
                // exported.
                this.userControlFolderTree.RootNodeCaption = this.isOldWorkDirectory ? "旧データフォルダ" : "作業フォルダ";
                this.userControlFolderTree.IsOldWorkDirectory = value;

                // The old data folder has no status, memo, version, size or time columns, so they
                // are hidden whenever the flag is on.
                this.userControlDataList1.Status.IsUse = !value;
                this.userControlDataList1.Memo.IsUse = !value;
                this.userControlDataList1.DataVersion.IsUse = !value;
                this.userControlDataList1.FileSize.IsUse = !value;

                this.userControlDataList1.LastAccessTime.IsUse = !value;
                this.userControlDataList1.LastWriteTime.IsUse = !value;
                this.userControlDataList1.CreationTime.IsUse = !value;
            }
        }

        // 旧バン登録母体表示しますか
        private bool isShowOldBanData = false;
        [Category("Lambda Original")]
        public bool IsShowOldBanData
        {
            // Read only by Load when it picks the lower bound of the version filter.
            get { return this.isShowOldBanData; }
            set { this.isShowOldBanData = value; }
        }
        private bool  isShowNewData = true;
        [Category("Lambda Original")]
        public bool IsShowNewData
        {
            // Read only by Load; false pins the upper bound of the version filter to Ban - 0.0.
            get { return this.isShowNewData; }
            set { this.isShowNewData = value; }
        }
        // フィルタを無効にしてすべて表示する
        private bool isAllDataShow = false;

        /// <summary>
        /// フィルタを無効にしてすべて表示したい時にはtrue
        /// 開く、選択しない etc
        /// 初期値 false
        /// </summary>
        [Category("Lambda Original")]
        public bool IsAllDataShow
        {
            get { return this.isAllDataShow; }
            // Read only by Load, so a change after loading has no effect on the list.
            set { this.isAllDataShow = value; }
        }



        // 2018/05/05 IsStatusEditable プロパティ追加
        private bool isStatusEditable = false;
        [Category("Lambda Original")]
        public bool IsStatusEditable
        {
            // Shown picks between the property and StatusEdit tools from this, and
            // PropertyDialogShowProc passes it to the dialog.
            get { return this.isStatusEditable; }
            set { this.isStatusEditable = value; }
        }


        #endregion


        // イベント 親フォームから子フォーム？へ
        public event RootDirectoryResetHandler RootDirectoryReset;
        /// <summary>
        /// Without a subscriber an empty string is returned, and the folder tree receives that as
        /// the new root.
        /// </summary>
        private string RootDirectoryResetProc()
        {
            if (this.RootDirectoryReset != null)
            {
                return this.RootDirectoryReset();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Path of the default dock layout, kept apart from the user's layout: DefaultSettingSave
        /// writes it and DefaultSettingLoad reads it.
        /// </summary>
        private string defaultSettingFileName = Path.Combine(Application.StartupPath, "ultraDockManagerDefault2.xml");


        public FormOpenBase()
        {
            // The designer builds the tree, list, dock manager and toolbar first; everything after
            // this line works on those instances.
            InitializeComponent();

            // Open accepts only one selected file here, which overrides the designer's MultiSelect
            // value.
            this.userControlDataList1.MultiSelect = false;

            // The column chooser closes its popup when focus leaves it, and an edited grid cell
            // refreshes the tool states just as a folder change does.
            this.userControlDataList1.ultraGridColumnChooser1.Leave += new EventHandler(this.ultraGridColumnChooser1_Leave);
            this.userControlDataList1.ultraGridDataList.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(ultraGridDataList_AfterCellUpdate);

            // Tooltips follow the configured setting from construction, before any saved layout is
            // loaded.
            this.SetTooltipEnabled();
        }

        /// <summary>
        /// The sender is passed on but the folder-selected handler never reads it.
        /// </summary>
        private void ultraGridDataList_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            this.userControlFolderTree_AfterFolderSelected(sender);
        }

        private void ultraGridColumnChooser1_Leave(object sender, EventArgs e)
        {
            // Leave fires when focus moves inside the chooser too, so the popup is closed only
            // when focus has really gone.
            if (this.userControlDataList1.ultraGridColumnChooser1.Focused)
            {
                return;
            }

            this.ultraPopupControlContainer1.Close();
        }

        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            // The base step runs first, then Utility applies its minimum size and size changes to
            // this form.
            Utility.FormMinimumSizeChange(this);
            Utility.FormSizeChange(this);
        }

        private void FormOpen_Load(object sender, EventArgs e)
        {
            try
            {
                // ここは画面表示前に実行することで、画面表示が速くなる
                this.ultraDockManager1.BeginInit();
                this.windowDockingArea2.SuspendLayout();
                this.dockableWindow1.SuspendLayout();
                this.ultraToolbarsManager1.BeginInit();
                this.Form1_Fill_Panel.SuspendLayout();
                this.SuspendLayout();

                // The filter combo's width is scaled for DPI inside this block: a width of 150 at
                // 144 DPI becomes 150 × 144 / 96 = 225.
                try
                {
                    // ツールバーのフィルタ選択の幅を変更する
                    this.ultraToolbarsManager1.Tools["フィルタ選択"].SharedProps.Width = (int)(this.ultraToolbarsManager1.Tools["フィルタ選択"].SharedProps.Width * Utility.GetDpiX(this.Handle) / 96.0f);

                    // The tree gets the list control before the list's storage, columns and
                    // filters are set up below.
                    this.userControlFolderTree.DataListControl = this.userControlDataList1;


                    // The file extension is set only for LambdaStorage. Other storages keep the
                    // list's own extension.
                    if (this.dataManager.StorageForLoad is LambdaStorage)
                    {
                        this.userControlDataList1.FileExtention = LambdaMainProperty.Extention;
                    }

                    // datalist
                    this.userControlDataList1.dataListColumnSettings1.Initialize();
                    this.userControlDataList1.PropertyPanelVisible = true;
                    // The list reads files through the same storage DataManager loads with, and
                    // keeps DataManager for its own lookups.
                    this.userControlDataList1.Storage = this.dataManager.StorageForLoad;
                    this.userControlDataList1.DataManager = this.dataManager;

                    // The trash box exists only when deletion is allowed. Delete, recycle and
                    // empty all assume it is loaded.
                    if (this.canFileDelete)
                    {
                        // Load takes the field by ref, so it can replace the instance; later code
                        // always reads this.trashBox again instead of keeping a local copy.
                        this.trashBox = new TrashBoxClass();
                        this.trashBox.Load(ref this.trashBox);
                    }

                    // 列設定
                    this.userControlDataList1.LoadColumnSetting();

                    // フィルタ
                    // システムフィルタ
                    this.userControlDataList1.SystemFilter.FilterItems.Clear();
                    // The system filter is rebuilt from scratch on every Load: cleared, then a
                    // single Base item added.
                    FilterItem baseFilter = new FilterItem();
                    baseFilter.Caption = "Base";
                    baseFilter.Key = "Base";

                    // With IsAllDataShow the Base filter is still added, but it has no details, so
                    // the system filter restricts nothing.
                    if (!this.isAllDataShow)
                    {
                        // The Version detail restricts the list to data whose version falls
                        // between IntMin and IntMax.
                        FilterDetail baseFilterDetailVersion = new FilterDetail();
                        baseFilterDetailVersion.Key = "Version";
                        baseFilterDetailVersion.Enabled = true;
                        baseFilterDetailVersion.DataType = FilterDataType.Version;
                        // The upper bound pins the major part to the current Ban. The minor part
                        // is "0.0" for an old data folder or when IsShowNewData is false, and
                        // "99.99" otherwise. So with Ban "4" the list normally shows "4 - 0.0" up
                        // to "4 - 99.99".
                        baseFilterDetailVersion.IntMax = Utility.VersionStringConvert(this.dataManager.Ban + " - " + (this.isOldWorkDirectory || this.isShowNewData == false ? "0.0" : "99.99")); 
                        // The lower bound drops back to the previous Ban only when
                        // IsShowOldBanData is set. For example, with Ban "4" that ban is "4" and
                        // the range starts at its "- 0.0"; otherwise the range starts at "4 - 0.0"
                        // for the current Ban.
                        baseFilterDetailVersion.IntMin = Utility.VersionStringConvert(this.isShowOldBanData ? Utility.GetBeforeBanString(this.dataManager.Ban) + " - 0.0" : this.dataManager.Ban + " - 0.0");
                        baseFilter.FilterDetails.Add(baseFilterDetailVersion);
                    }
                    // The Base item is added in every case, with or without its Version detail.
                    this.userControlDataList1.SystemFilter.FilterItems.Add(baseFilter);

                    // ユーザーフィルタ
                    this.FilterComboSet();
                }
                finally
                {
                    // ここは画面表示前に実行することで、画面表示が速くなる
                    this.ultraDockManager1.EndInit();
                    this.windowDockingArea2.ResumeLayout(false);
                    this.dockableWindow1.ResumeLayout(false);
                    this.ultraToolbarsManager1.EndInit();
                    this.Form1_Fill_Panel.ResumeLayout(false);
                    // Every BeginInit and SuspendLayout above is matched here even when setup
                    // fails; the outer catch then ignores the failure and the form still shows.
                    this.ResumeLayout(false);
                }
            }
            catch (Exception)
            {
            }

            /// 1.0のとき、高さの微妙な差異により、ステータスバーが見えないことがあるのを修正
            /// 2.0のとき、管理者でログインした場合、正しく表示されない場合がある事象を修正
            /// 更に1行追加し、下部が正常に処理行えるように改修
            /// バグの原因はDeginInit + SuspendLayoutの制御によって表示時にサイズ調整が行われないこと 
            /// 暫定対応のため1を足しています
            this.Refresh();
            // Design mode is skipped so the designer's stored size is left alone.
            if (!this.DesignMode)
                this.Height += 1;
        }

        /// <summary>
        /// Runs after Load, so the trash box, filters and list storage are already set up when
        /// tools and the first folder are prepared here.
        /// </summary>
        private void FormOpenBase_Shown(object sender, EventArgs e)
        {
            try
            {
                this.ultraDockManager1.BeginInit();
                this.windowDockingArea2.SuspendLayout();
                this.dockableWindow1.SuspendLayout();
                this.ultraToolbarsManager1.BeginInit();
                this.Form1_Fill_Panel.SuspendLayout();
                this.SuspendLayout();

                try
                {
                    // Dock settings are loaded on Shown rather than on Load, so the saved layout
                    // applies to the handle already sized for the screen.
                    this.DockSettingLoad();

                    // The Delete tool's visibility is set only here, so a later change to
                    // CanFileDelete does not show or hide it.
                    this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Visible = this.canFileDelete;
                    // Delete starts disabled even when visible, because nothing is selected yet.
                    this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = false;
                    // The Folder dropdown narrows this again, disabling it for the work folder
                    // root and the trash box.
                    this.ultraToolbarsManager1.Tools["DeleteFolder"].SharedProps.Enabled = this.canFileDelete;
                    // The folder menu and the tree's right-click menu appear if either folder
                    // creation or deletion is allowed.
                    this.ultraToolbarsManager1.Tools["Folder"].SharedProps.Visible = this.canFolderCreate || this.canFileDelete;
                    this.ultraToolbarsManager1.Tools["TreePop"].SharedProps.Visible = this.canFolderCreate || this.canFileDelete;

                    // Check tools are shown only when the list's check column is in use.
                    this.ultraToolbarsManager1.Tools["全てチェックON"].SharedProps.Visible = this.userControlDataList1.Check.IsUse;
                    this.ultraToolbarsManager1.Tools["全てチェックOFF"].SharedProps.Visible = this.userControlDataList1.Check.IsUse;
                    this.ultraToolbarsManager1.Tools["選択データチェックON"].SharedProps.Visible = this.userControlDataList1.Check.IsUse;

                    // ノードを選択するのはここで
                    this.userControlFolderTree.SelectNodeInitialize();

                    // Property and StatusEdit are shown one at a time, and both open the same
                    // dialog.
                    this.ultraToolbarsManager1.Tools["property"].SharedProps.Visible = !this.isStatusEditable;
                    this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Visible = this.isStatusEditable;

                    // This runs the folder-selected refresh once, because selecting the initial
                    // node above may not raise it.
                    this.userControlFolderTree_AfterFolderSelected(null);
                    // Focus goes to the list so keyboard use starts there after the first folder
                    // is selected.
                    this.userControlDataList1.Focus();

                    // Deginateメソッドで中の部品とかの位置が変になる事象を対応
                    this.ultraDockManager1.HideAll();
                    this.ultraDockManager1.ShowAll();
                }
                finally
                {
                    this.ultraDockManager1.EndInit();
                    this.windowDockingArea2.ResumeLayout(false);
                    this.dockableWindow1.ResumeLayout(false);
                    this.ultraToolbarsManager1.EndInit();
                    this.Form1_Fill_Panel.ResumeLayout(false);
                    this.ResumeLayout(false);

                    // Invalidate and Refresh repaint once the suspended layouts have resumed.
                    this.Invalidate();
                    this.Refresh();
                }
            }
            catch (Exception)
            {
            }

            /// 1.0のとき、高さの微妙な差異により、ステータスバーが見えないことがあるのを修正
            /// 2.0のとき、管理者でログインした場合、正しく表示されない場合がある事象を修正
            /// 更に1行追加し、下部が正常に処理行えるように改修
            /// バグの原因はDeginInit + SuspendLayoutの制御によって表示時にサイズ調整が行われないこと 
            /// 暫定対応のため1を足しています
            if (!this.DesignMode)
                this.Height += 1;

            // This is repeated after the height change so the panes follow the final size.
            this.ultraDockManager1.HideAll();
            this.ultraDockManager1.ShowAll();
        }

        /// <summary>
        /// Each save step reads state the user may have changed during the session, and the outer
        /// catch silently ends the sequence at the first failure.
        /// </summary>
        private void FormOpenBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The popup is closed before the column settings are saved so the chooser is no
                // longer live.
                this.ultraPopupControlContainer1.Close();

                // Column settings are saved whether or not a trash box exists.
                this.userControlDataList1.SaveColumnSetting();

                if (this.trashBox != null)
                {
                    // Saved only when Load created the trash box.
                    this.trashBox.Save();
                }

                // The caller's option save runs before the dock layout is saved. An exception in
                // any step skips the ones after it.
                if (this.OptionSet != null)
                {
                    this.OptionSet();
                }

                // 保存
                this.DockSettingSave();
            }
            catch (Exception)
            {
            }
        }

        private void DockSettingLoad()
        {
            // Same path that DockSettingSave writes on close, so the layout from the last session
            // is restored here.
            string file = Path.Combine(Application.StartupPath, DOCKSETTING_OPEN);
            try
            {
                FileInfo fi = new FileInfo(file);
                // A file that is missing or shorter than 100 bytes is treated as unusable, and the
                // designer layout is loaded instead.
                if (!fi.Exists || fi.Length < 100)
                {
                    // Falls back to the designer's settings stored under the dock manager's
                    // SettingsKey.
                    this.ultraDockManager1.LoadComponentSettings();
                }
                else
                {
                    // Any failure while reading the file is swallowed below, which skips the pane
                    // size limits and tooltip setting as well.
                    this.ultraDockManager1.LoadFromXML(file);
                }

                // 読み込み後の画面初期化を行う
                UtilityDockMan.DockPaneLimitSizeSet(this, this.ultraDockManager1.ControlPanes["FolderTree"].DockAreaPane);

                // ツールチップの有効性は設定値から上書きする
                UtilityDockMan.SetTooltipEnable(this.ultraDockManager1, Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow);
            }
            catch (Exception)
            {
                // マネージャのメッセージは出さない、ログも出さない
            }
        }


        /// <summary>
        /// Called on close and after DefaultSettingLoad, so a reset layout is saved as the user's
        /// layout too.
        /// </summary>
        private void DockSettingSave()
        {
            try
            {
                // Overwrites the file read by DockSettingLoad on the next Shown.
                this.ultraDockManager1.SaveAsXML(Path.Combine(Application.StartupPath, DOCKSETTING_OPEN));
            }
            catch (Exception)
            {
                // マネージャのメッセージは出さない、ログも出さない
            }
        }

        // 呼び出し側でオーバーライド推奨
        protected virtual void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Grid tooltips are hidden while a command runs, and the finally block restores the
            // saved state. Option updates the saved value so the new setting is not overwritten.
            bool tooltipEnable = this.userControlDataList1.ToolTipVisible;
            // The saved value is put back in the finally block even when a case returns early.
            this.userControlDataList1.ToolTipVisible = false; // 画面OPEN中は非表示にしておく

            try
            {
                // ViewSet toggles the popup itself, so it must not be closed here first.
                if (e.Tool.Key != "ViewSet")
                {
                    // Any other tool closes the column chooser popup before running.
                    this.ultraPopupControlContainer1.Close();
                }

                #region 開く、キャンセル、列の表示、訂正選択などのボタンが押された処理

                // A key with no case here only falls through to the tool state refresh below.
                switch (e.Tool.Key)
                {
                    case "Cancel":

                        // When the form is shown with ShowDialog, setting DialogResult closes it.
                        this.DialogResult = DialogResult.Cancel;
                        break;

                    // Open needs at least one selected file, does nothing in the trash box, and
                    // must pass the name and version checks before the form closes with OK.
                    case "Open":
                        {
                            // ゴミ箱を開いている時には、この開くを無効にする
                            if (this.IsTrashBoxVisible)
                            {
                                // Returning here skips the tool state refresh, though the finally
                                // block still restores tooltips.
                                return;
                            }

                            // ここにNAMECHECKを入れる
                            if (this.userControlDataList1.SelectDatas.Count > 0)
                            {
                                // The name check runs only for the old data folder. The version
                                // check below skips that folder on its own.
                                if (this.isOldWorkDirectory)
                                {
                                    if (!this.NameCheck())
                                    {
                                        return;
                                    }
                                }

                                // v4.3.0 データチェック追加
                                if (!CheckVersion())
                                {
                                    return;
                                }

                                // OK is set before Close so the caller of ShowDialog gets OK as
                                // the result.
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                        }
                        break;

                    case "ViewSet":

                        // ViewSet toggles the popup: shown when closed, closed when shown.
                        if (!this.ultraPopupControlContainer1.IsDisplayed)
                        {
                            this.ultraPopupControlContainer1.PopupControl = this.userControlDataList1.ultraGridColumnChooser1;
                            // The popup opens just below the tool, so a tool at (100, 20) with
                            // height 30 puts it at (100, 50).
                            this.ultraPopupControlContainer1.Show(new Point(e.Tool.Bounds.Location.X, e.Tool.Bounds.Location.Y + e.Tool.Bounds.Height));

                            // Focus moves into the chooser so its Leave handler can close the
                            // popup once focus goes elsewhere.
                            this.userControlDataList1.ultraGridColumnChooser1.Focus();
                        }
                        else
                        {
                            this.ultraPopupControlContainer1.Close();
                        }
                        break;

                    // 新規フォルダ追加
                    case "CreateFolder": 
                        try
                        {
                            // The tree creates the folder under its selected directory; a failure
                            // is reported with M26 and that directory.
                            this.userControlFolderTree.NewFolderAdd();
                        }
                        catch (Exception ex)
                        {
                            this.MessageMan.MessageShow("M26", this.userControlFolderTree.SelectDirectory, new LambdaException("", ex).GetExceptionDetailString());
                        }
                        break;

                    case "DeleteFolder":
                        // FolderDeleteProc checks CanFileDelete and the trash box itself.
                        this.FolderDeleteProc();
                        break;


                    case "Search":

                        if (this.SearchFormShow != null)
                        {
                            // A derived form can call SearchFormShowProc from this handler to show
                            // its search form against this list's filter.
                            this.SearchFormShow();
                        }

                        break;


                    case "Option":

                        if (this.OptionFormShow != null)
                        {
                            // A derived form can call OptionFormShowProc from this handler to show
                            // its options dialog.
                            this.OptionFormShow();
                            // Tooltip settings are read again because the options dialog may have
                            // changed them.
                            this.SetTooltipEnabled();
                            tooltipEnable = this.userControlDataList1.ToolTipVisible;
                        }

                        break;

                    case "Delete":

                        // Runs both for the toolbar button and for the Delete key routed from
                        // KeyDown.
                        this.FileDeleteProc();
                        break;

                    case "Recycle":

                        // Recycle is offered only in the list's context menu while the trash box
                        // is shown.
                        this.FileRecycleProc();
                        break;

                    case "MakeEmpty":

                        // TrashBoxEmpty asks for confirmation itself and acts only when the trash
                        // box is selected.
                        this.TrashBoxEmpty();
                        break;


                    case "property":
                    case "StatusEdit":
                        // Both keys run the same procedure; IsStatusEditable tells the dialog
                        // which mode to use.
                        this.PropertyDialogShowProc();
                        break;

                    case "ListPrint": // 一覧表印刷
                        {
                            // A fresh DataSet is built from the grid on each print, so it reflects
                            // the current columns and rows.
                            System.Data.DataSet ds = new System.Data.DataSet();

                            // The wait cursor is restored in the finally block even when building
                            // or printing throws.
                            this.Cursor = Cursors.WaitCursor;

                            try
                            {
                                // MakeDataSet fills a DATLST table that DataListPreview receives
                                // through the DataSet.
                                this.MakeDataSet(ds);

                                this.DataListPreview(ds);
                            }
                            finally
                            {
                                this.Cursor = Cursors.Default;
                            }
                        }
                        break;
                    case "CSVExport": // 一覧表出力
                        // CSVExport reports its own success and errors.
                        this.CSVExport();
                        break;
                    case "全てチェックON":
                        // Checks or clears every row the list shows; the check tools are visible
                        // only with the check column.
                        this.userControlDataList1.AllCheck(true);
                        break;
                    case "全てチェックOFF":
                        this.userControlDataList1.AllCheck(false);
                        break;
                    case "選択データチェックON":
                        // Only the rows currently selected get their check turned on.
                        this.userControlDataList1.AllSelectedRowCheckChange(true);
                        break;
                }
                #endregion

                // After any command the selection may have changed, so Open, StatusEdit and Delete
                // are re-enabled only when at least one file is selected. Hidden tools are left
                // alone.
                if (this.ultraToolbarsManager1.Tools["Open"].SharedProps.Visible)
                {
                    this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count > 0;
                }
                if (this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Visible)
                {
                    this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count > 0;
                }

                if (this.canFileDelete)
                {
                    this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count > 0;
                }
            }
            finally
            {
                // Restores the tooltip state saved at entry, or the value taken after the options
                // dialog.
                this.userControlDataList1.ToolTipVisible = tooltipEnable;
            }
        }

        /// <summary>
        /// 開く処理が行われた時、
        /// 選択中の対象すべてにて
        /// 法人個人名称がブランクCLEARであれば、
        /// 入力を促すメッセージを表示させる
        /// </summary>
        /// <returns></returns>
        private bool NameCheck()
        {
            try
            {
                // The check walks the grid's selected rows, not SelectDatas, and reads the
                // HojinName cell of each.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in userControlDataList1.ultraGridDataList.Selected.Rows)
                {
                    // Marker text is stripped first, so a name made only of markers counts as
                    // blank.
                    string Temp = Utility.RemoveAttentionString(row.Cells["HojinName"].Text);

                    if (string.IsNullOrEmpty(Temp))
                    {
                        // The 参照用 product fills the message with its own field and action names;
                        // other products use the configured name caption and this form's title.
                        if (this.dataManager.Product == ProductType.参照用)
                        {
                            this.MessageMan.MessageShow("M96", "被相続人の「氏名」", "前年度データの読込");
                        }
                        else
                        {
                            this.MessageMan.MessageShow("M96", LambdaMainProperty.NameCaption, this.Text);
                        }
                        // The first blank name stops the check and cancels Open. Exceptions let
                        // Open continue.
                        return false;
                    }
                }
            }
            catch (Exception)
            {
            }

            return true;
        }

        /// <summary>
        /// Any failure while checking counts as a failed check and blocks Open.
        /// </summary>
        private bool CheckVersion()
        {
            // Starts true, so an old data folder passes without a check.
            bool ret = true;

            // 旧バンの時はバージョンチェックを行わない
            if (this.isOldWorkDirectory)
            {
                return ret;
            }

            try
            {
                // MessageMan is passed so the check can report problems to the user itself.
                ret = Utility.CheckVersion(this.dataManager, this.MessageMan, this.SelectDatas);
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }

        private void ultraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            try
            {
                // Only the filter combo is handled; other tools' value changes are ignored.
                if (e.Tool.Key == "フィルタ選択")
                {
                    ComboBoxTool tool = (ComboBoxTool)e.Tool;

                    // The combo index picks from UserFilter.FilterItems. The placeholder entry has
                    // no item behind it.
                    this.userControlDataList1.UserFilter.Select(this.userControlDataList1.UserFilter.FilterItems[tool.SelectedIndex]);
                    // The list is redrawn with the chosen filter before the tool states below are
                    // worked out from its selection.
                    this.userControlDataList1.Redraw();

                    // ツールのボタン走査　開くとか
                    if (this.ultraToolbarsManager1.Tools["Open"].SharedProps.Visible)
                    {
                        this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count > 0;
                    }
                    if (this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Visible)
                    {
                        this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count > 0;
                    }

                    if (this.canFileDelete)
                    {
                        this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count > 0;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void FilterComboSet()
        {
            try
            {
                // Rebuilds the filter combo from UserFilter.FilterItems and selects the entry of
                // the current filter.
                ComboBoxTool tool = (ComboBoxTool)this.ultraToolbarsManager1.Tools["フィルタ選択"];

                // Items are cleared and the selection reset to -1 before refilling, so no stale
                // entry stays selected.
                tool.ValueList.ValueListItems.Clear();
                int index = -1;
                tool.SelectedIndex = index;

                // The Graphics object measures captions in the form's font; it is disposed right
                // after the loop.
                Graphics gs = this.CreateGraphics();
                // The drop-down starts at the tool's own width and only grows: with a width of 150
                // and captions measuring 120 and 180, the width becomes 180.
                int itemWidth = tool.WidthResolved;

                // Captions are added in FilterItems order, so a combo index maps straight back to
                // FilterItems[index] in ToolValueChanged.
                for (int filtIndex = 0; filtIndex < this.userControlDataList1.UserFilter.FilterItems.Count; filtIndex++)
                {
                    FilterItem item = this.userControlDataList1.UserFilter.FilterItems[filtIndex];
                    tool.ValueList.ValueListItems.Add(item.Caption);

                    // MeasureString returns a float width, rounded to an int here.
                    int width = Convert.ToInt32(gs.MeasureString(item.Caption, this.Font).Width);
                    if (width > itemWidth)
                    {
                        itemWidth = width;
                    }

                    // フィルタ選択は、名前で行う
                    if (this.userControlDataList1.UserFilter.CurrentFilterItem != null &&
                        this.userControlDataList1.UserFilter.CurrentFilterItem.Key == item.Key)
                    {
                        // A later item with the same key overrides an earlier match, so the last
                        // match is selected.
                        index = filtIndex;
                    }
                }
                gs.Dispose();
                // The matched index, or -1, is applied once all captions are in the list.
                tool.SelectedIndex = index;

                // ドロップダウンの幅 文字数 + 文字列前後の余白 + ボーダ？の幅
                tool.ValueList.DropDownListWidth = itemWidth + 5 + SystemInformation.VerticalScrollBarWidth;

                // リストが0件の場合は、「フィルタなし」 を入れる
                if (tool.ValueList.ValueListItems.Count == 0)
                {
                    tool.ValueList.ValueListItems.Add("フィルタなし");
                }

                // When no filter matched, the first entry is shown. SelectedIndex is only
                // reassigned when it differs, to avoid raising another value change.
                if (index < 0)
                {
                    tool.SelectedIndex = 0;
                }
                else if (tool.SelectedIndex != index)
                {
                    tool.SelectedIndex = index;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows a derived form's search dialog against this list's UserFilter, then rebuilds the
        /// combo and refreshes the list and tool states.
        /// </summary>
        protected void SearchFormShowProc(FormSearchBase searchForm_)
        {
            // The dialog gets the live UserFilter and the form's MessageMan.
            searchForm_.Userfilter = this.userControlDataList1.UserFilter;
            searchForm_.MessageMan = this.MessageMan;

            // The filter active before the dialog is kept so a cancel can return to it.
            FilterItem currentFilter = this.userControlDataList1.UserFilter.CurrentFilterItem;

            // When the search dialog is cancelled, the filter active before it is reselected,
            // because the dialog works on the live UserFilter.
            if (searchForm_.ShowDialog() != DialogResult.OK)
            {
                this.userControlDataList1.UserFilter.Select(currentFilter);
            }

            // The combo is rebuilt after either result, so filters added or changed in the dialog
            // appear.
            this.FilterComboSet();

            // The list is redrawn before the tool states are worked out from its selection.
            this.userControlDataList1.Redraw();
            // ツールのボタン走査　開くとか
            if (this.ultraToolbarsManager1.Tools["Open"].SharedProps.Visible)
            {
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count > 0;
            }
            if (this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Visible)
            {
                this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count > 0;
            }

            if (this.canFileDelete)
            {
                this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count > 0;
            }


        }

        /// <summary>
        /// Shows a derived form's options dialog, wired to this form's reset procedures, and
        /// re-roots the tree when the dialog returns OK.
        /// </summary>
        protected void OptionFormShowProc(FormOptionSettingBase optionSetting_)
        {
            // The dialog's full reset runs UltraSettingResetProc, which in turn calls the owner's
            // UltraSettingReset.
            optionSetting_.UltraSettingReset = this.UltraSettingResetProc;
            optionSetting_.MessageMan = this.MessageMan;
            // The work folder can't be changed from options while a data file is open in the
            // DataManager.
            optionSetting_.WorkDirectoryLock = !string.IsNullOrEmpty(this.dataManager.FilePath);
            // The dialog's dock reset goes through DockPaneResetProc, which passes this form to
            // the owner's handler.
            optionSetting_.DockPaneReset = this.DockPaneResetProc;

            // Cancel leaves the folder and tooltips as they were.
            if (optionSetting_.ShowDialog() == DialogResult.OK)
            {
                // After options are accepted the folder tree is re-rooted from the saved setting,
                // either the old data folder or the work folder.
                this.WorkDirectory = this.isOldWorkDirectory
                                       ? this.ConfigManager.Setting.OldFendevioDataDirectory
                                       : this.ConfigManager.Setting.WorkDirectory;
                // Tooltips are reapplied in case the dialog changed the setting.
                this.SetTooltipEnabled();
            }
        }

        /// <summary>
        /// This is left empty for derived forms to print the DATLST table.
        /// </summary>
        protected virtual void DataListPreview(System.Data.DataSet _dataSet)
        {
        }

        /// <summary>
        /// A double-click opens the file only where the Open tool is offered.
        /// </summary>
        private void userControlDataList1_DataSelected(object sender)
        {
            if (!this.ultraToolbarsManager1.Tools["Open"].SharedProps.Visible)
            {
                return;
            }

            // A click event is made for the Open tool and sent through the same handler, so a
            // double-click gets the same trash box, name and version checks.
            this.ultraToolbarsManager1_ToolClick(sender, new ToolClickEventArgs(this.ultraToolbarsManager1.Tools["Open"], null));
        }

        private void FormOpenBase_KeyDown(object sender, KeyEventArgs e)
        {
            // ノード名の変更中にエンターキーを押したときの事象に対する対処
            if (this.userControlFolderTree.IsNodeEditing)
            {
                return;
            }

            // Escape and Delete are sent through ToolClick as if their tools had been clicked;
            // other keys are ignored.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    /// 選択状態ではノードの編集を抜けたくなる要望があるので除外する
                    /// ごみ箱の選択で編集している場合に「Trashbox」を選択するロジック実行で落ちる
                    this.ultraToolbarsManager1_ToolClick(sender, new ToolClickEventArgs(this.ultraToolbarsManager1.Tools["Cancel"], null));
                    // The Cancel case sets DialogResult, which closes a form shown with
                    // ShowDialog.
                    break;
                case Keys.Delete:
                    // Runs even when the Delete tool is hidden; FileDeleteProc then returns unless
                    // CanFileDelete is true and something is selected.
                    this.ultraToolbarsManager1_ToolClick(sender, new ToolClickEventArgs(this.ultraToolbarsManager1.Tools["Delete"], null));
                    break;
                default:
                    break;
            }
        }

        private void ultraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            // Any dropdown closes the column chooser popup first.
            this.ultraPopupControlContainer1.Close();

            // ごみ箱ならごみ箱
            bool isTrashBox = this.userControlFolderTree.IsTrashBox();
            bool isSelectDatas = this.userControlDataList1.SelectDatas.Count > 0;
            bool isWorkDirectory = this.userControlFolderTree.IsWorkDirectory();

            switch (e.Tool.Key)
            {
                case "DataListPop":
                    // Item states are worked out just before the menu opens, because the selection
                    // and the current folder can change at any time.
                    int selectDataCount = this.userControlDataList1.SelectDatas.Count;
                    // Recycle and MakeEmpty appear only while the trash box is shown; Recycle also
                    // needs a selection.
                    this.ultraToolbarsManager1.Tools["Recycle"].SharedProps.Visible = isTrashBox;
                    this.ultraToolbarsManager1.Tools["Recycle"].SharedProps.Enabled = isSelectDatas;
                    this.ultraToolbarsManager1.Tools["MakeEmpty"].SharedProps.Visible = isTrashBox;
                    // Emptying is possible only when the list shows at least one entry.
                    this.ultraToolbarsManager1.Tools["MakeEmpty"].SharedProps.Enabled = !this.userControlDataList1.IsEmpty;

                    // Properties need exactly one file.
                    this.ultraToolbarsManager1.Tools["property"].SharedProps.Enabled = selectDataCount == 1;

                    if (this.canFileDelete)
                    {
                        // Without deletion rights the Delete tool's state is left as it was.
                        this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = selectDataCount > 0;
                    }
                    break;

                case "Folder":
                    // Folders can't be created inside the trash box.
                    this.ultraToolbarsManager1.Tools["CreateFolder"].SharedProps.Enabled = !isTrashBox && this.canFolderCreate;
                    // The work folder root and the trash box can never be deleted as folders.
                    this.ultraToolbarsManager1.Tools["DeleteFolder"].SharedProps.Enabled = !isWorkDirectory && !isTrashBox && this.canFileDelete;
                    break;

                case "TreePop":
                    // The tree's menu follows the same rules as the Folder menu, plus the trash
                    // box's MakeEmpty.
                    this.ultraToolbarsManager1.Tools["CreateFolder"].SharedProps.Enabled = !isTrashBox && this.canFolderCreate;
                    this.ultraToolbarsManager1.Tools["DeleteFolder"].SharedProps.Enabled = !isWorkDirectory && !isTrashBox && this.canFileDelete;
                    this.ultraToolbarsManager1.Tools["MakeEmpty"].SharedProps.Visible = isTrashBox;
                    this.ultraToolbarsManager1.Tools["MakeEmpty"].SharedProps.Enabled = !this.userControlDataList1.IsEmpty;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// ファイル削除 所属するフォルダ以下のファイル削除
        /// ゴミ箱に入れる
        /// </summary>
        private void FileDeleteInSelectFolder()
        {
            // ゴミ箱に入れる
            try
            {
                // The trash box is reloaded from storage before each change, so changes made
                // elsewhere are not lost when it is saved.
                this.trashBox.Load(ref this.trashBox);

                // The check uses the configured CurrentDirectory, not the tree's selected folder.
                FileSystemError fsErr = FSManager.FolderCheck(this.ConfigManager.Setting.CurrentDirectory);

                // If the current folder is locked, unreadable or missing, nothing is moved and the
                // tree goes back to the work folder.
                if ((fsErr & (FileSystemError.Permission | FileSystemError.FileLock | FileSystemError.FolderLock | FileSystemError.NotExists)) != FileSystemError.None)
                {
                    // The finally block still rebuilds, saves and redraws after this early return.
                    this.MessageMan.MessageShow("M62");
                    
                    // エクスプローラで作業フォルダを選択
                    this.userControlFolderTree.SelectDirectory = this.ConfigManager.Setting.WorkDirectory;

                    return;
                }

                // Only a marker: it is non-null once any LambdaException has been caught, which
                // decides whether M50 is shown.
                LambdaException trashMoveError = null;
                string deleteMessage = "";
                string accessErrorMessage = "";

                foreach (string fileName in this.userControlDataList1.SelectDatas)
                {
                    try
                    {
                        // Each file is moved on its own, so one failure does not stop the rest.
                        // M50_1 means the file is already gone and M50_2 means it could not be
                        // moved. Other exceptions are not reported.
                        this.trashBox.TrashIn(fileName);
                    }
                    catch (LambdaException oe)
                    {
                        if (trashMoveError == null)
                        {
                            trashMoveError = new LambdaException();
                        }

                        if (oe.Message == "M50_1")
                        {
                            deleteMessage += "　　" + Path.GetFileName(fileName) + Environment.NewLine;
                        }
                        if (oe.Message == "M50_2")
                        {
                            accessErrorMessage += "　　" + Path.GetFileName(fileName) + Environment.NewLine;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                if (trashMoveError != null)
                {
                    if (deleteMessage != "")
                    {
                        // A heading is put above each non-empty list; the first list also gets a
                        // trailing blank line to separate it from the second.
                        deleteMessage = "【すでに存在しないファイル】" + Environment.NewLine + deleteMessage + Environment.NewLine;
                    }

                    if (accessErrorMessage != "")
                    {
                        accessErrorMessage = "【エラーにより削除できなかったファイル】" + Environment.NewLine + accessErrorMessage;
                    }

                    // M50 receives both lists, one of which may be empty.
                    this.MessageMan.MessageShow("M50", deleteMessage, accessErrorMessage);
                }
            }
            finally
            {
                // The trash box's info is rebuilt, saved and the list redrawn on every path,
                // including the locked-folder return.
                this.trashBox.RemakeTrashInfomation();
                this.trashBox.Save();
                this.userControlDataList1.Redraw();
            }
        }

        /// <summary>
        /// フォルダ削除ボタンのプロシージャ
        /// </summary>
        private void FolderDeleteProc()
        {
            // Does nothing without deletion rights or while the trash box is selected.
            if (!this.canFileDelete)
            {
                return;
            }

            if (this.userControlFolderTree.IsTrashBox())
            {
                return;
            }

            try
            {
                // 全てチェックする
                if (this.MessageMan.MessageShow("M41") == "M41OK")
                {
                    // ファイル削除のみにおいてフォルダを利用した画面や機能はないため表示されているデータだけ削除してしまう
                    this.userControlDataList1.AllRowSelect(true);

                    // Every file in the folder is counted, including any the list does not show,
                    // and subfolders are added in.
                    string[] selectDirectoryFiles = Directory.GetFiles(this.userControlFolderTree.SelectDirectory);

                    // フォルダ数
                    int dirCount = Directory.GetDirectories(this.userControlFolderTree.SelectDirectory).Length;

                    // 選択ファイルの数
                    int selectCount = this.userControlDataList1.SelectDatas.Count;

                    // 実ファイルの数
                    int allCount = selectDirectoryFiles.Length + dirCount - selectCount;


                    // 残りのファイルが存在する場合、
                    if (allCount > 0)
                    {
                        if (this.MessageMan.MessageShow("M42") == "M42OK")
                        {
                            // Only the listed files go to the trash box; the folder stays because
                            // other entries remain in it.
                            this.FileDeleteInSelectFolder();
                        }
                    }
                    // 一覧に表示されているファイルだけだったら
                    else if (selectCount == 0)
                    {
                        this.userControlFolderTree.FolderDelete();
                    }
                    // 全てのファイルでチェックが入っている場合,
                    else
                    {
                        this.FileDeleteInSelectFolder();
                        // The listed files are moved to the trash box before the tree deletes the
                        // folder.
                        this.userControlFolderTree.FolderDelete();
                    }
                }
            }
            catch (Exception exp)
            {
                // Any failure in the steps above is reported with M27 and the selected folder.
                this.MessageMan.MessageShow("M27", this.userControlFolderTree.SelectDirectory, new LambdaException("", exp).GetExceptionDetailString());
            }
        }


        /// <summary>
        /// ファイル削除ボタンのプロシージャ
        /// </summary>
        private void FileDeleteProc()
        {
            // Returns unless deletion is allowed and at least one file is selected.
            if (!this.canFileDelete)
            {
                return;
            }

            if (this.userControlDataList1.SelectDatas.Count < 1)
            {
                return;
            }

            // The list is redrawn and reselected only when the user confirmed, so a declined
            // prompt leaves the view untouched.
            bool deleteCancel = true;

            try
            {
                // Reloaded by ref before any change, as in the other trash box procedures.
                this.trashBox.Load(ref this.trashBox);

                bool isTrashBox = this.userControlFolderTree.IsTrashBox();

                // In the trash box files are removed for good after M23; elsewhere they go into
                // the trash box after M24.
                if (isTrashBox)
                {
                    if (this.MessageMan.MessageShow("M23") == "M23OK")
                    {
                        deleteCancel = false;

                        List<string> deleteFiles = new List<string>();
                        // The targets are copied first, because deleting and clearing the
                        // selection change SelectDatas during the loop.
                        deleteFiles.AddRange(this.userControlDataList1.SelectDatas.GetRange(0, this.userControlDataList1.SelectDatas.Count));

                        foreach (string target in deleteFiles)
                        {
                            try
                            {
                                this.trashBox.Delete(target);
                                // The list's selection is cleared after each file removed.
                                this.userControlDataList1.AllRowSelect(false);
                            }
                            catch (Exception err)
                            {
                                this.MessageMan.MessageShow("M30", Path.GetFileName(target), target, new LambdaException("", err).GetExceptionDetailString());
                                // The first failed permanent delete stops the loop. Files already
                                // deleted stay deleted.
                                return;
                            }
                        }
                    }
                }
                else
                {
                    if (this.MessageMan.MessageShow("M24") == "M24OK")
                    {
                        deleteCancel = false;

                        try
                        {
                            // FileDeleteInSelectFolder shows its own per-file messages, so
                            // failures caught here are not reported again.
                            this.FileDeleteInSelectFolder();
                            this.userControlDataList1.AllRowSelect(false);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            finally
            {
                // Also runs after the early return on a failed delete, so the trash box state
                // written reflects the files already removed.
                this.trashBox.RemakeTrashInfomation();

                try
                {
                    // A failed save is ignored, so the redraw and reselect below still run.
                    this.trashBox.Save();
                }
                catch (Exception)
                {
                }

                if (!deleteCancel)
                {
                    this.userControlDataList1.Redraw();
                    this.ReSelectData();
                }
            }
        }

        /// <summary>
        /// After a removal the first remaining row is selected. An empty list makes the tree
        /// reselect its node so the view refreshes.
        /// </summary>
        private void ReSelectData()
        {
            // 行の再選択
            try
            {
                // The grid's selection is cleared before the first row is picked.
                this.userControlDataList1.ultraGridDataList.Selected.Rows.Clear();
                if (this.userControlDataList1.ultraGridDataList.Rows.Count > 0)
                {
                    this.userControlDataList1.ultraGridDataList.Rows[0].Selected = true;
                    this.userControlDataList1.ultraGridDataList.Rows[0].Activated = true;
                }
                else
                {
                    // The tree reselects its node to refresh the list when no rows are left.
                    this.userControlFolderTree.ForceReSelect();
                }
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Copies the grid's visible columns and every row's display text into a new DATLST table
        /// of the given DataSet.
        /// </summary>
        private void MakeDataSet(DataSet dataSet_)
        {
            // The table is named DATLST. CSVExport and DataListPreview look it up by that name.
            DataTable dt = dataSet_.Tables.Add("DATLST");

            // Only the first band's columns are read; each key must exist in the column settings.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in this.userControlDataList1.ultraGridDataList.DisplayLayout.Bands[0].Columns)
            {
                // Only columns marked IsUse are copied, so hidden columns never reach the print or
                // the CSV.
                if (this.userControlDataList1.dataListColumnSettings1.Items[col.Key].IsUse)
                {
                    // Each column keeps the grid column's key and data type.
                    dt.Columns.Add(col.Key, col.DataType);
                }
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridRow in this.userControlDataList1.ultraGridDataList.Rows)
            {
                DataRow row = dt.NewRow();

                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in this.userControlDataList1.ultraGridDataList.DisplayLayout.Bands[0].Columns)
                {
                    if (this.userControlDataList1.dataListColumnSettings1.Items[col.Key].IsUse)
                    {
                        // The in-use and currently-open markers are cell text only, so they are
                        // removed from the output.
                        string text = gridRow.Cells[col.Key].Text;
                        // Both marker texts are removed wherever they appear in a cell.
                        text = text.Replace("【他のユーザーが使用中です】", "");
                        text = text.Replace("【現在開いているデータです】", "");

                        row[col.Key] = text;
                    }
                }

                dt.Rows.Add(row);
            }
        }


        /// <summary>
        /// Asks for a folder and writes the listed columns and rows there as a CSV file named after
        /// the selected folder and the current time, then reports the result and re-roots the tree.
        /// </summary>
        private void CSVExport()
        {
            string fileName = "";
            // The folder dialog may change SelectDirectory, so its value is kept here and put back
            // afterwards.
            string lastDir = ConfigManager.GetInstance().Setting.SelectDirectory;
            bool isSuccess = false;

            try
            {
                // The folder dialog is disposed when the using block ends.
                using (DialogSelectFolder folderDialog = new DialogSelectFolder())
                {
                    folderDialog.MessageMan = this.MessageMan;
                    folderDialog.WorkDirectory = ConfigManager.GetInstance().Setting.WorkDirectory;

                    // 確認なし is passed for IsSaveSameDirectory.
                    folderDialog.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;

                    if (folderDialog.ShowDialog() == DialogResult.OK)
                    {
                        System.Data.DataSet ds = new System.Data.DataSet();

                        this.MakeDataSet(ds);

                        // The table built by MakeDataSet under the DATLST name.
                        DataTable dt = ds.Tables["DATLST"];

                        StringBuilder dataTable = new StringBuilder();
                        // データ列
                        foreach (DataColumn column in dt.Columns)
                        {
                            // The header uses the caption from the column settings in table column
                            // order, so headers and values stay aligned. Every field is quoted and
                            // followed by a comma, including the last.
                            foreach (ColumnSetting columnSetting in this.userControlDataList1.dataListColumnSettings1.Items)
                            {
                                // A column with no matching setting gets no header field, and the
                                // first matching setting wins.
                                if (column.ColumnName == columnSetting.Key)
                                {
                                    dataTable.Append("\"");
                                    dataTable.Append(columnSetting.Caption);
                                    dataTable.Append("\",");
                                    break;
                                }
                            }
                        }


                        // Rows end with CRLF, the header row included.
                        dataTable.Append("\r\n");

                        // データ本体
                        foreach (DataRow row in dt.Rows)
                        {
                            foreach (object item in row.ItemArray)
                            {
                                dataTable.Append("\"");
                                // Inner quotes are doubled, so a value He said "hi" is written as
                                // "He said ""hi""",.
                                dataTable.Append(item.ToString().Replace("\"", "\"\""));
                                dataTable.Append("\",");
                            }

                            dataTable.Append("\r\n");
                        }

                        // The name is the selected folder relative to the work folder. For
                        // example, "\A\B" becomes "A_B" and the file becomes
                        // "データ一覧(product)_A_B_yyyy_MM_dd_HH_mm_ss.csv".
                        fileName = this.userControlFolderTree.SelectDirectory.Replace(this.userControlFolderTree.WorkDirectory, "");

                        // In the trash box the fixed name ごみ箱 replaces the relative path.
                        if (this.userControlFolderTree.IsTrashBox())
                        {
                            fileName = "ごみ箱";
                        }

                        // At the root the relative path is empty, so the root caption is used.
                        if (string.IsNullOrEmpty(fileName))
                        {
                            fileName = this.isOldWorkDirectory ? "旧データフォルダ" : "作業フォルダ";
                        }


                        // The leading separator left by the relative path is dropped before
                        // separators become underscores.
                        if (fileName.StartsWith("\\"))
                        {
                            fileName = fileName.Remove(0, 1);
                        }

                        fileName = fileName.Replace("\\", "_");
                        // Utility.ValidateFileName is applied after separators become underscores.
                        fileName = Utility.ValidateFileName(fileName);

                        // The product name is put in front, so the name reads データ一覧(product)_
                        // followed by the folder part.
                        fileName = "データ一覧(" + LambdaMainProperty.ProductName + ")_" + fileName;

                        // The file goes in the folder picked in the dialog, with the current time
                        // appended before the .csv extension.
                        fileName = Path.Combine(folderDialog.SelectDirectory,
                                                      fileName + DateTime.Now.ToString("_yyyy_MM_dd_HH_mm_ss") + ".csv");

                        // CSV保存
                        using (StreamWriter sw = new StreamWriter(fileName, false, System.Text.Encoding.UTF8))
                        {
                            sw.Write(dataTable);
                            sw.Close();
                        }

                        // Success is reported only when the file can be found afterwards.
                        if (File.Exists(fileName))
                        {
                            isSuccess = true;
                        }
                        else
                        {
                            throw new LambdaException("CSVファイルが作成できませんでした。(file not exist)");
                        }
                    }

                    // Runs when the dialog is cancelled as well, but an exception above skips it.
                    ConfigManager.GetInstance().Setting.SelectDirectory = lastDir;
                }
            }
            catch (Exception e)
            {
                isSuccess = false;

                // fileName is still empty when the failure happens before the name is built.
                this.MessageMan.MessageShow("M28", fileName, new LambdaException("", e).GetExceptionDetailString());
            }

            if (isSuccess)
            {
                // M29 gets the selected folder, the file's name and the folder it was written to.
                this.MessageMan.MessageShow("M29", this.userControlFolderTree.SelectDirectory, Path.GetFileName(fileName), Path.GetDirectoryName(fileName));
            }

            // 作業フォルダを開いておく
            this.userControlFolderTree.WorkDirectory = this.isOldWorkDirectory
                                             ? this.ConfigManager.Setting.OldFendevioDataDirectory
                                             : this.ConfigManager.Setting.WorkDirectory;
        }

        /// <summary>
        /// プロパティ表示、ステータス編集　ボタンプロシージャ
        /// </summary>
        private void PropertyDialogShowProc()
        {
            // The selection is copied so it can be restored after the dialog changes the list.
            List<string> fileName = new List<string>();
            fileName.AddRange(this.SelectDatas);

            // 選択無い
            if (fileName.Count != 1)
            {
                return;
            }

            try
            {
                // プロパティに選択中データを指定
                this.PropertyDialog.IsStatusEditable = isStatusEditable;
                // Setting FileName may throw; then M32 is shown, the tree goes back to its initial
                // node and the list is redrawn.
                this.PropertyDialog.FileName = fileName[0];
            }
            catch (Exception e)
            {
                this.MessageMan.MessageShow("M32", fileName[0], new LambdaException("", e).GetExceptionDetailString());
                this.userControlFolderTree.SelectNodeInitialize();
                this.userControlDataList1.Redraw();
                return;
            }

            // プロパティ表示
            try
            {
                // Any exception while the dialog is shown is ignored.
                if (this.PropertyDialog.ShowDialog() == DialogResult.OK)
                {
                    // On OK the list is redrawn and the same file is reselected.
                    this.userControlDataList1.Redraw();
                    // The copied list is assigned back, so the file selected before the dialog is
                    // selected again.
                    this.userControlDataList1.SelectDatas = fileName;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 元に戻す　ボタンのプロシージャ
        /// </summary>
        private void FileRecycleProc()
        {
            // Restores the selected trash box files, reporting those already gone, those put back
            // in the work folder and those that failed.
            if (this.userControlDataList1.SelectDatas.Count < 1)
            {
                return;
            }

            try
            {
                // Reloaded by ref before any change, as in the other trash box procedures.
                this.trashBox.Load(ref this.trashBox);

                // Files can't be restored without a usable work folder, so the folder is reset and
                // nothing is restored.
                if (!FormMainBase.CheckWorkDirectory(ConfigManager.GetInstance().Setting.WorkDirectory, MessageMan))
                {
                    // WorkDirectoryReset's returned path is assigned through the WorkDirectory
                    // setter, which re-roots the tree.
                    this.WorkDirectory = ConfigManager.GetInstance().Setting.WorkDirectoryReset();
                    return;
                }

                LambdaException trashMoveError = null;
                string deleteMessage = "";
                string workECheck = "";
                string accessErrorMessage = "";

                // Each file is restored on its own, so one failure does not stop the rest.
                foreach (string targetName in this.userControlDataList1.SelectDatas)
                {
                    try
                    {
                        // M51_1 means the file is already gone. M51_2 means it went to the work
                        // folder instead of its original place. Any other exception counts as an
                        // access error.
                        this.trashBox.Recycle(targetName);
                    }
                    catch (LambdaException oe)
                    {
                        if (trashMoveError == null)
                        {
                            trashMoveError = new LambdaException();
                        }

                        if (oe.Message == "M51_1")
                        {
                            deleteMessage += "　　" + Path.GetFileName(targetName) + Environment.NewLine;
                        }
                        if (oe.Message == "M51_2")
                        {
                            workECheck += "　　" + Path.GetFileName(targetName) + Environment.NewLine;
                        }
                    }
                    catch (Exception)
                    {
                        if (trashMoveError == null)
                        {
                            trashMoveError = new LambdaException();
                        }

                        // Unlike the delete loop, any other exception is collected and reported as
                        // an access error.
                        accessErrorMessage += "　　" + Path.GetFileName(targetName) + Environment.NewLine;
                    }
                }

                if (trashMoveError != null)
                {
                    if (deleteMessage != "")
                    {
                        deleteMessage = "【すでに存在しないファイル】" + Environment.NewLine + deleteMessage + Environment.NewLine;
                    }

                    if (workECheck != "")
                    {
                        // Each non-empty list gets a heading; the first two also get a trailing
                        // blank line.
                        workECheck = "【元の場所に戻せなかったファイル（作業フォルダに戻したファイル）】" + Environment.NewLine + workECheck +Environment.NewLine ;
                    }

                    if (accessErrorMessage != "")
                    {
                        accessErrorMessage = "【エラーにより元に戻すことができなかったファイル】" + Environment.NewLine + accessErrorMessage;
                    }

                    // M51 receives all three lists, any of which may be empty.
                    this.MessageMan.MessageShow("M51", deleteMessage,  workECheck, accessErrorMessage);
                }
            }
            finally
            {
                // The rebuild, save and redraw also run after the early return for an unusable
                // work folder.
                this.trashBox.RemakeTrashInfomation();
                this.trashBox.Save();
                // 一覧だけ
                this.userControlDataList1.Redraw();
            }

            // Not reached after that early return, or if an exception leaves the method.
            this.ReSelectData();
        }

        /// <summary>
        /// ゴミ箱を空に
        /// </summary>
        private void TrashBoxEmpty()
        {
            try
            {
                // The tree's selection decides whether the trash box is being shown.
                bool trashBox = this.userControlFolderTree.IsTrashBox();

                // The trash is emptied only when the trash box is shown and the user confirms. The
                // info is still rebuilt and saved afterwards.
                if (trashBox && this.MessageMan.MessageShow("M124") == "M124OK")
                {
                    this.trashBox.Load(ref this.trashBox);
                    // AllDelete runs only after the trash box is reloaded.
                    this.trashBox.AllDelete();
                }
            }
            catch (LambdaException err)
            {
                // Only LambdaException is caught here; other exception types leave the method.
                this.MessageMan.MessageShow("M34", err.GetExceptionDetailString());
            }

            try
            {
                // Runs whether the trash box was emptied, declined or failed; errors here are
                // ignored.
                this.trashBox.RemakeTrashInfomation();
                this.trashBox.Save();
            }
            catch (Exception)
            {

            }

            // The list is redrawn and its first row reselected in every case.
            this.userControlDataList1.Redraw();
            this.ReSelectData();
        }

        /// <summary>
        /// A failed or declined reset returns false and changes nothing here.
        /// </summary>
        protected bool UltraSettingResetProc()
        {
            // The reset handler is called without a null check, so a caller that uses this method
            // must have set UltraSettingReset.
            bool ret = this.UltraSettingReset();

            if (ret)
            {
                // Size, folder, columns, filters, dock layout and property dialog are all reset
                // together so none keeps old state.
                Utility.FormSizeReset(this);
                JalvaTia.VelsaLia.CommonUtility.FormSizeAdjust(this);
                this.CenterToScreen();

                // The WorkDirectory setter re-roots the tree from the saved setting.
                this.WorkDirectory = this.isOldWorkDirectory ? this.ConfigManager.Setting.OldFendevioDataDirectory : this.ConfigManager.Setting.WorkDirectory;

                // GridLayout込み。
                this.userControlDataList1.dataListColumnSettings1.Initialize();
                this.userControlDataList1.LoadColumnSetting();

                // The current filter is deselected before the items are cleared, so it never
                // points at a removed item.
                this.userControlDataList1.UserFilter.Select(null);
                this.userControlDataList1.UserFilter.FilterItems.Clear();

                this.userControlDataList1.Redraw();

                // The tree is moved to the root that was just set.
                this.userControlFolderTree.SelectDirectory = this.WorkDirectory;
                // With no user filters left, the combo gets only フィルタなし.
                this.FilterComboSet();

                // Loading the default dock layout also saves it as the current one.
                this.DefaultSettingLoad();

                if (this.PropertyDialog != null)
                {
                    // The property dialog's own settings are reset only if one has been assigned.
                    this.PropertyDialog.SettingReset();
                }
            }

            return ret;
        }

        private void userControlFolderTree_MouseClick(object sender, MouseEventArgs e)
        {
            // The tree's context menu appears only when folder commands are offered.
            if (e.Button == MouseButtons.Right && this.ultraToolbarsManager1.Tools["TreePop"].SharedProps.Visible)
            {
                (this.ultraToolbarsManager1.Tools["TreePop"] as PopupMenuTool).ShowPopup(this.userControlFolderTree.PointToScreen(e.Location), this.userControlFolderTree);
            }
        }

        /// <summary>
        /// Writes the current dock layout as the default that DefaultSettingLoad reads.
        /// </summary>
        public void DefaultSettingSave()
        {
            this.ultraDockManager1.SaveAsXML(this.defaultSettingFileName);
        }

        public void DefaultSettingLoad()
        {
            // The default layout replaces the current one.
            this.ultraDockManager1.LoadFromXML(this.defaultSettingFileName);
            // Pane size limits are applied again after loading, as in DockSettingLoad.
            UtilityDockMan.DockPaneLimitSizeSet(this, this.ultraDockManager1.ControlPanes["FolderTree"].DockAreaPane);

            this.DockSettingSave();
        }

        /// <summary>
        /// After docking the pane is hidden, clamped to its size limits and shown again, so it is
        /// not left outside the form.
        /// </summary>
        private void ultraDockManager1_AfterDockChange(object sender, Infragistics.Win.UltraWinDock.PaneEventArgs e)
        {
            // Layout is suspended while the panes are hidden, limited and shown again, then
            // resumed and repainted in the finally block.
            this.SuspendLayout();

            try
            {
                // 位置落ち対応のための非表示処理
                this.ultraDockManager1.HideAll();

                // 位置落ち対応（自分コントロールがあれば）
                if (this.ultraDockManager1.ControlPanes.Exists("FolderTree"))
                {
                    UtilityDockMan.DockPaneLimitSizeSet(this, this.ultraDockManager1.ControlPanes["FolderTree"].DockAreaPane);
                }

                // 位置落ち対応のための再表示処理
                this.ultraDockManager1.ShowAll();
            }
            finally
            {
                this.ResumeLayout();
                this.Refresh();
            }
        }

        /// <summary>
        /// The grid, toolbar and dock tooltips all follow the one configured setting.
        /// </summary>
        private void SetTooltipEnabled()
        {
            // The setting is read from ConfigManager on each call, so a change made in the options
            // dialog is picked up.
            this.userControlDataList1.ToolTipVisible = ConfigManager.GetInstance().Setting.IsTooltipShow;

            UtilityToolbar.SetTooltipEnable(this.ultraToolbarsManager1, ConfigManager.GetInstance().Setting.IsTooltipShow);
            UtilityDockMan.SetTooltipEnable(this.ultraDockManager1, ConfigManager.GetInstance().Setting.IsTooltipShow);
            // The list then applies the new state to its own parts.
            this.userControlDataList1.SetTooltipEnabled();
        }

        /// <summary>
        /// Called with a null sender from Shown and with the grid as sender from AfterCellUpdate,
        /// as well as by the tree; the sender is not used.
        /// </summary>
        private void userControlFolderTree_AfterFolderSelected(object sender)
        {
            if(this.ultraToolbarsManager1.Tools["Open"].SharedProps.Visible) {
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count > 0;
            }
            if (this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Visible)
            {
                this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Enabled = this.userControlDataList1.SelectDatas.Count > 0;
            }

            // Folder commands and list output are unavailable inside the trash box.
            bool isTrashBox = this.userControlFolderTree.IsTrashBox();
            // Folder commands and the list output menu are enabled again as soon as a folder other
            // than the trash box is selected.
            this.ultraToolbarsManager1.Tools["Folder"].SharedProps.Enabled = !isTrashBox;
            // This menu holds both ListPrint and CSVExport.
            this.ultraToolbarsManager1.Tools["一覧表出力"].SharedProps.Enabled = !isTrashBox;
        }

        private bool DockPaneResetProc()
        {
            try
            {
                // With no handler, or if the handler throws, the dock reset counts as successful.
                if (this.DockPaneReset != null)
                {
                    // The owner's handler receives this form and decides the result.
                    return this.DockPaneReset(this);
                }
            }
            catch (Exception)
            {
            }

            return true;
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _Form1AutoHideControl;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Form1UnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Form1UnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Form1UnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Form1UnpinnedTabAreaRight;
        private System.Windows.Forms.Panel Form1_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Left;
        /// <summary>
        /// Public, so owners and derived forms can reach tools by key.
        /// </summary>
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.ImageList imageList1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;
        /// <summary>
        /// Public; the selection members read its grid, check column and SelectDatas.
        /// </summary>
        public UserControlDataList userControlDataList1;
        /// <summary>
        /// Public; owners can reach the tree's folder state through it.
        /// </summary>
        public UserControlFolderTree userControlFolderTree;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only on an explicit dispose, then lets
            // the base form dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナサポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOpenBase));
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("b6519849-4f43-4a88-8a85-1fd26a2a0c1e"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("3f45d309-b360-4435-a2e7-0066237640c9"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("b6519849-4f43-4a88-8a85-1fd26a2a0c1e"), -1);
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Folder");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StatusEdit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Search");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool coboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("フィルタ選択");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewSet");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("一覧表出力");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Option");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ヘルプ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Search");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewSet");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Option");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Folder");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateFolder");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteFolder");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DataListPop");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StatusEdit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("property");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recycle");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MakeEmpty");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("全てチェックON");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("全てチェックOFF");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("選択データチェックON");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recycle");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MakeEmpty");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("property");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StatusEdit");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("一覧表出力");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ListPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CSVExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ListPrint");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CSVExport");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TreePop");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MakeEmpty");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool coboBoxTool4 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("フィルタ選択");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ヘルプ");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("全てチェックON");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("全てチェックOFF");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("選択データチェックON");
            this.userControlFolderTree = new JalvaTia.Lambda.UserControlFolderTree();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._Form1UnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Form1UnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Form1UnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Form1UnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Form1AutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.userControlDataList1 = new JalvaTia.Lambda.UserControlDataList();
            this.Form1_Fill_Panel = new System.Windows.Forms.Panel();
            this._Form1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.Form1_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // userControlFolderTree
            // 
            this.userControlFolderTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlFolderTree.IsDeleteMode = false;
            this.userControlFolderTree.IsDirectoryEditable = true;
            this.userControlFolderTree.IsOldWorkDirectory = false;
            this.userControlFolderTree.IsReadOnlyDirectory = false;
            this.userControlFolderTree.Location = new System.Drawing.Point(0, 34);
            this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlFolderTree.MessageMan = null;
            this.userControlFolderTree.Name = "userControlFolderTree";
            this.userControlFolderTree.RootNodeCaption = "作業フォルダ";
            this.userControlFolderTree.SelectDirectory = "";
            this.userControlFolderTree.Size = new System.Drawing.Size(223, 569);
            this.userControlFolderTree.TabIndex = 5;
            this.userControlFolderTree.WorkDirectory = "";
            this.userControlFolderTree.AfterFolderSelected += new JalvaTia.Lambda.UserControlFolderTree.AfterFolderSelectedHandler(this.userControlFolderTree_AfterFolderSelected);
            this.userControlFolderTree.MouseClick += new System.Windows.Forms.MouseEventHandler(this.userControlFolderTree_MouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "データを開く.png");
            this.imageList1.Images.SetKeyName(1, "データを削除.png");
            this.imageList1.Images.SetKeyName(2, "データリスト表示にフィルタをかける.png");
            this.imageList1.Images.SetKeyName(3, "列の表示ｵﾝｵﾌ.png");
            this.imageList1.Images.SetKeyName(4, "一覧表出力.png");
            this.imageList1.Images.SetKeyName(5, "現在表示されているデータ一覧のＣＳＶ保存.png");
            this.imageList1.Images.SetKeyName(6, "現在表示されているデータ一覧の印刷.png");
            this.imageList1.Images.SetKeyName(7, "新規フォルダ作成.png");
            this.imageList1.Images.SetKeyName(8, "選択しているフォルダを削除.png");
            this.imageList1.Images.SetKeyName(9, "画面を閉じる.png");
            this.imageList1.Images.SetKeyName(10, "作業フォルダ.png");
            this.imageList1.Images.SetKeyName(11, "そのほかのフォルダ.png");
            this.imageList1.Images.SetKeyName(12, "ゴミ箱.png");
            this.imageList1.Images.SetKeyName(13, "データを削除.png");
            this.imageList1.Images.SetKeyName(14, "データを開く.png");
            this.imageList1.Images.SetKeyName(15, "データのプロパティを表示.png");
            this.imageList1.Images.SetKeyName(16, "データのステータス編集.png");
            this.imageList1.Images.SetKeyName(17, "ゴミ箱を空にする.png");
            this.imageList1.Images.SetKeyName(18, "ゴミ箱のデータを元の場所に戻す.png");
            this.imageList1.Images.SetKeyName(19, "プログラムの各種設定.png");
            this.imageList1.Images.SetKeyName(20, "ヘルプを開く48.png");
            this.imageList1.Images.SetKeyName(21, "help.gif");
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Tabbed;
            dockAreaPane1.MinimumSize = new System.Drawing.Size(200, 300);
            dockableControlPane1.Control = this.userControlFolderTree;
            dockableControlPane1.FlyoutSize = new System.Drawing.Size(300, -1);
            dockableControlPane1.Key = "FolderTree";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(38, 129, 283, 390);
            dockableControlPane1.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "フォルダ";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(223, 603);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.XML;
            this.ultraDockManager1.SettingsKey = "FormOpenBase.ultraDockManager1";
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.ShowDisabledButtons = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio2005;
            this.ultraDockManager1.UseDefaultContextMenus = false;
            this.ultraDockManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.AutoHideFlyout;
            this.ultraDockManager1.AfterDockChange += new Infragistics.Win.UltraWinDock.PaneEventHandler(this.ultraDockManager1_AfterDockChange);
            // 
            // _Form1UnpinnedTabAreaLeft
            // 
            this._Form1UnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._Form1UnpinnedTabAreaLeft.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._Form1UnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 60);
            this._Form1UnpinnedTabAreaLeft.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1UnpinnedTabAreaLeft.Name = "_Form1UnpinnedTabAreaLeft";
            this._Form1UnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._Form1UnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 603);
            this._Form1UnpinnedTabAreaLeft.TabIndex = 8;
            // 
            // _Form1UnpinnedTabAreaRight
            // 
            this._Form1UnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._Form1UnpinnedTabAreaRight.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._Form1UnpinnedTabAreaRight.Location = new System.Drawing.Point(984, 60);
            this._Form1UnpinnedTabAreaRight.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1UnpinnedTabAreaRight.Name = "_Form1UnpinnedTabAreaRight";
            this._Form1UnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._Form1UnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 603);
            this._Form1UnpinnedTabAreaRight.TabIndex = 9;
            // 
            // _Form1UnpinnedTabAreaTop
            // 
            this._Form1UnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._Form1UnpinnedTabAreaTop.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._Form1UnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 60);
            this._Form1UnpinnedTabAreaTop.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1UnpinnedTabAreaTop.Name = "_Form1UnpinnedTabAreaTop";
            this._Form1UnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._Form1UnpinnedTabAreaTop.Size = new System.Drawing.Size(984, 0);
            this._Form1UnpinnedTabAreaTop.TabIndex = 10;
            // 
            // _Form1UnpinnedTabAreaBottom
            // 
            this._Form1UnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Form1UnpinnedTabAreaBottom.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._Form1UnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 663);
            this._Form1UnpinnedTabAreaBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1UnpinnedTabAreaBottom.Name = "_Form1UnpinnedTabAreaBottom";
            this._Form1UnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._Form1UnpinnedTabAreaBottom.Size = new System.Drawing.Size(984, 0);
            this._Form1UnpinnedTabAreaBottom.TabIndex = 11;
            // 
            // _Form1AutoHideControl
            // 
            this._Form1AutoHideControl.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._Form1AutoHideControl.Location = new System.Drawing.Point(0, 94);
            this._Form1AutoHideControl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1AutoHideControl.Name = "_Form1AutoHideControl";
            this._Form1AutoHideControl.Owner = this.ultraDockManager1;
            this._Form1AutoHideControl.Size = new System.Drawing.Size(319, 586);
            this._Form1AutoHideControl.TabIndex = 12;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow1);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 60);
            this.windowDockingArea2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.ultraDockManager1;
            this.windowDockingArea2.Size = new System.Drawing.Size(228, 603);
            this.windowDockingArea2.TabIndex = 14;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.userControlFolderTree);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(223, 603);
            this.dockableWindow1.TabIndex = 20;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(JalvaTia.Lambda.FormBase);
            this.ultraToolbarsManager1.ImageListLarge = this.imageList1;
            this.ultraToolbarsManager1.ImageListSmall = this.imageList1;
            this.ultraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraToolbarsManager1.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.XML;
            this.ultraToolbarsManager1.SettingsKey = "FormOpenBase.ultraToolbarsManager1";
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.WindowsXP;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsMainMenuBar = true;
            buttonTool11.InstanceProps.IsFirstInGroup = true;
            buttonTool12.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            popupMenuTool1,
            buttonTool4,
            buttonTool11,
            coboBoxTool2,
            buttonTool12,
            popupMenuTool2,
            buttonTool18,
            buttonTool19,
            buttonTool20});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.Left;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ultraToolbar1.ShowInToolbarList = false;
            ultraToolbar1.Text = "Main";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            appearance1.Image = 0;
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool21.SharedPropsInternal.Caption = "データを開く(&O)";
            buttonTool21.SharedPropsInternal.ToolTipText = "データを開きます";
            appearance3.Image = "データリスト表示にフィルタをかける.png";
            buttonTool22.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool22.SharedPropsInternal.Caption = "フィルタ(&I)";
            buttonTool22.SharedPropsInternal.ToolTipText = "データリスト表示にフィルタを適用します";
            appearance5.Image = 3;
            buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 3;
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool23.SharedPropsInternal.Caption = "表示設定(&V)";
            buttonTool23.SharedPropsInternal.ToolTipText = "列の表示のON/OFF設定を行います";
            appearance7.Image = "プログラムの各種設定.png";
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 19;
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool24.SharedPropsInternal.Caption = "設定(&Z)";
            buttonTool24.SharedPropsInternal.ToolTipText = "オプション設定画面を表示します";
            appearance9.Image = "画面を閉じる.png";
            buttonTool25.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 9;
            buttonTool25.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            buttonTool25.SharedPropsInternal.Caption = "キャンセル";
            buttonTool25.SharedPropsInternal.ToolTipText = "画面を閉じます";
            popupMenuTool3.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            appearance11.Image = "新規フォルダ作成.png";
            popupMenuTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 7;
            popupMenuTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            popupMenuTool3.SharedPropsInternal.Caption = "フォルダ(&F)";
            popupMenuTool3.SharedPropsInternal.ToolTipText = "フォルダの作成・削除を行います";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool26,
            buttonTool27});
            appearance13.Image = "新規フォルダ作成.png";
            buttonTool28.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 7;
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            buttonTool28.SharedPropsInternal.Caption = "フォルダ作成(&N)";
            buttonTool28.SharedPropsInternal.ToolTipText = "新しいフォルダを作成します";
            appearance15.Image = "選択しているフォルダを削除.png";
            buttonTool29.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 8;
            buttonTool29.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool29.SharedPropsInternal.Caption = "フォルダ削除(&D)";
            buttonTool29.SharedPropsInternal.ToolTipText = "選択しているフォルダを削除します";
            popupMenuTool4.SharedPropsInternal.Caption = "データリスト右クリックPop";
            buttonTool33.InstanceProps.IsFirstInGroup = true;
            buttonTool36.InstanceProps.IsFirstInGroup = true;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38});
            appearance17.Image = 1;
            buttonTool39.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
            appearance18.Image = 1;
            buttonTool39.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool39.SharedPropsInternal.Caption = "削除(&D)";
            buttonTool39.SharedPropsInternal.ToolTipText = "データを削除します";
            appearance19.Image = 18;
            buttonTool40.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            buttonTool40.SharedPropsInternal.Caption = "元に戻す(&E)";
            buttonTool40.SharedPropsInternal.ToolTipText = "ごみ箱にあるデータを元の場所に戻します";
            appearance20.Image = 17;
            buttonTool41.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool41.SharedPropsInternal.Caption = "ごみ箱を空にする(&A)";
            buttonTool41.SharedPropsInternal.ToolTipText = "ごみ箱を空にします";
            appearance21.Image = 5;
            buttonTool42.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
            appearance22.Image = 15;
            buttonTool42.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            buttonTool42.SharedPropsInternal.Caption = "プロパティ(&R)";
            buttonTool42.SharedPropsInternal.ToolTipText = "データのプロパティを表示します";
            appearance23.Image = 16;
            buttonTool43.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            buttonTool43.SharedPropsInternal.Caption = "ステータス編集(&S)";
            buttonTool43.SharedPropsInternal.ToolTipText = "データのステータス編集画面を開きます";
            buttonTool43.SharedPropsInternal.Visible = false;
            popupMenuTool5.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            appearance24.Image = "一覧表出力.png";
            popupMenuTool5.SharedPropsInternal.AppearancesLarge.Appearance = appearance24;
            appearance25.Image = 4;
            popupMenuTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
            popupMenuTool5.SharedPropsInternal.Caption = "一覧表出力(&L)";
            popupMenuTool5.SharedPropsInternal.ToolTipText = "データの一覧表を出力します";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool44,
            buttonTool45});
            appearance26.Image = 9;
            buttonTool46.SharedPropsInternal.AppearancesLarge.Appearance = appearance26;
            appearance27.Image = 6;
            buttonTool46.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
            buttonTool46.SharedPropsInternal.Caption = "一覧表印刷(&V)";
            buttonTool46.SharedPropsInternal.ToolTipText = "現在表示されているデータ一覧を印刷します";
            appearance28.Image = 8;
            buttonTool47.SharedPropsInternal.AppearancesLarge.Appearance = appearance28;
            appearance29.Image = 5;
            buttonTool47.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
            buttonTool47.SharedPropsInternal.Caption = "CSV保存(&C)";
            buttonTool47.SharedPropsInternal.ToolTipText = "現在表示されているデータ一覧をCSV形式で保存します";
            popupMenuTool6.SharedPropsInternal.Caption = "ツリー右クリックPop";
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool48,
            buttonTool49,
            buttonTool50});
            coboBoxTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            coboBoxTool4.SharedPropsInternal.Width = 150;
            valueList1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            coboBoxTool4.ValueList = valueList1;
            appearance30.Image = "help.gif";
            buttonTool51.SharedPropsInternal.AppearancesLarge.Appearance = appearance30;
            buttonTool51.SharedPropsInternal.Caption = "ヘルプ(&H)";
            buttonTool51.SharedPropsInternal.ToolTipText = "ヘルプを表示します";
            buttonTool52.SharedPropsInternal.Caption = "全てチェックON";
            buttonTool52.SharedPropsInternal.ToolTipText = "表示されている全てのデータのチェックをONにします";
            buttonTool53.SharedPropsInternal.Caption = "全てチェックOFF";
            buttonTool53.SharedPropsInternal.ToolTipText = "表示されている全てのデータのチェックをOFFにします";
            buttonTool54.SharedPropsInternal.Caption = "選択データチェックON";
            buttonTool54.SharedPropsInternal.ToolTipText = "現在選択されているデータのチェックをONにします";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            popupMenuTool3,
            buttonTool28,
            buttonTool29,
            popupMenuTool4,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            popupMenuTool5,
            buttonTool46,
            buttonTool47,
            popupMenuTool6,
            coboBoxTool4,
            buttonTool51,
            buttonTool52,
            buttonTool53,
            buttonTool54});
            this.ultraToolbarsManager1.UseLargeImagesOnToolbar = true;
            this.ultraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ultraToolbarsManager1_BeforeToolDropdown);
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_ToolValueChanged);
            this.ultraToolbarsManager1.SetContextMenuUltra(this.userControlDataList1, "DataListPop");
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
            this.userControlDataList1.IsUseContextMenu = false;
            this.userControlDataList1.Location = new System.Drawing.Point(0, 0);
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Name = "userControlDataList1";
            this.userControlDataList1.PropertyPanelVisible = true;
            this.userControlDataList1.SelectDatas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.SelectDatas")));
            this.userControlDataList1.Size = new System.Drawing.Size(756, 603);
            this.userControlDataList1.TabIndex = 0;
            this.userControlDataList1.ToolTipVisible = true;
            this.userControlDataList1.DoubleClickDataSelected += new JalvaTia.Lambda.UserControlDataList.DoubleClickDataSelectedHandler(this.userControlDataList1_DataSelected);
            // 
            // Form1_Fill_Panel
            // 
            this.Form1_Fill_Panel.Controls.Add(this.userControlDataList1);
            this.Form1_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.Form1_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Form1_Fill_Panel.Location = new System.Drawing.Point(228, 60);
            this.Form1_Fill_Panel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Form1_Fill_Panel.Name = "Form1_Fill_Panel";
            this.Form1_Fill_Panel.Size = new System.Drawing.Size(756, 603);
            this.Form1_Fill_Panel.TabIndex = 15;
            // 
            // _Form1_Toolbars_Dock_Area_Left
            // 
            this._Form1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Form1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 60);
            this._Form1_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1_Toolbars_Dock_Area_Left.Name = "_Form1_Toolbars_Dock_Area_Left";
            this._Form1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 603);
            this._Form1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Right
            // 
            this._Form1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Form1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(984, 60);
            this._Form1_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1_Toolbars_Dock_Area_Right.Name = "_Form1_Toolbars_Dock_Area_Right";
            this._Form1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 603);
            this._Form1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Top
            // 
            this._Form1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Form1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Form1_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1_Toolbars_Dock_Area_Top.Name = "_Form1_Toolbars_Dock_Area_Top";
            this._Form1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(984, 60);
            this._Form1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Bottom
            // 
            this._Form1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Form1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 663);
            this._Form1_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1_Toolbars_Dock_Area_Bottom.Name = "_Form1_Toolbars_Dock_Area_Bottom";
            this._Form1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(984, 0);
            this._Form1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraPopupControlContainer1
            // 
            this.ultraPopupControlContainer1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            // 
            // FormOpenBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Controls.Add(this._Form1AutoHideControl);
            this.Controls.Add(this.Form1_Fill_Panel);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this._Form1UnpinnedTabAreaTop);
            this.Controls.Add(this._Form1UnpinnedTabAreaBottom);
            this.Controls.Add(this._Form1UnpinnedTabAreaLeft);
            this.Controls.Add(this._Form1UnpinnedTabAreaRight);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Bottom);
            this.IsAddProductNameInTitle = true;
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Name = "FormOpenBase";
            this.Text = "データの読込";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOpenBase_FormClosed);
            this.Load += new System.EventHandler(this.FormOpen_Load);
            this.Shown += new System.EventHandler(this.FormOpenBase_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOpenBase_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.Form1_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
