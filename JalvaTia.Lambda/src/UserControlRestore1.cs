/*
 * A restore step screen: a folder list in a dockable left pane next to a multi-select data list,
 * with the chosen folder and files handed to the shared BackupManager. The two-argument
 * constructor sets up the data list, links the folder list to it and hooks the column chooser
 * popup. The dock layout is kept in XML files in the startup folder. Callers check the selection
 * with CheckInputData and then call SetNextControl, which writes it into backupManager;
 * RefreshDataList later reads it back. Only the two-argument constructor sets the managers that
 * these steps use.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Microsoft.Win32;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda {
    public class UserControlRestore1 : UserControl {
        /// <summary>
        /// File name of the working dock layout, joined with Application.StartupPath by both
        /// DockSettingLoad and DockSettingSave.
        /// </summary>
        private const string DOCKSETTING_REST = "DockSetting_Rest.xml";
        private BackupManager backupManager;
        private DataManager dataManager;

        /// <summary>
        /// Path of the default layout, a separate file from the working one; used only by
        /// DefaultSettingSave and DefaultSettingLoad.
        /// </summary>
        private string defaultSettingFileName = Path.Combine(Application.StartupPath, "ultraDockManagerDefault4.xml");
        private ConfigManager configManager;
        private MessageManager messageMan;

        private System.ComponentModel.IContainer components;
        private UltraPopupControlContainer ultraPopupControlContainer1;
        public UserControlDataList userControlDataList1;

        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _UserControlRestore1AutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _UserControlRestore1UnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _UserControlRestore1UnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _UserControlRestore1UnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _UserControlRestore1UnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;

        public UserControlBackupFolderList userControlBackupFolderList1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserControlRestore1() {
            // Builds the designer layout only; backupManager, dataManager and configManager stay
            // null.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserControlRestore1(BackupManager backupManager_, DataManager dataManager_) {
            InitializeComponent();

            backupManager = backupManager_;
            // The folder list is given the same BackupManager instance this control writes the
            // selection into.
            userControlBackupFolderList1.BackupManager = backupManager;
            dataManager = dataManager_;

            // Kept so SetNextControl can add the chosen folder to the favorites in the settings.
            configManager = ConfigManager.GetInstance();

            // システムフィルタをクリアする
            userControlDataList1.SystemFilter.FilterItems.Clear();

            // 初期化
            userControlDataList1.dataListColumnSettings1.Initialize();

            userControlDataList1.FileExtention = LambdaMainProperty.Extention;
            userControlDataList1.Check.IsUse = true;
            userControlDataList1.IsUseButtonPanel = true;
            userControlDataList1.MultiSelect = true;
            userControlDataList1.PropertyPanelVisible = false;
            // dataManager_ is read here, so it must be non-null when this constructor is used.
            userControlDataList1.Storage = this.dataManager.StorageForLoad;

            // MyDataSelectedEvent has an empty body, so a double-click adds no action from this
            // control.
            userControlDataList1.DoubleClickDataSelected += new UserControlDataList.DoubleClickDataSelectedHandler(this.MyDataSelectedEvent); // 項目ダブルクリック時

            // The folder list is told which data list to drive when a folder is chosen.
            userControlBackupFolderList1.DataListControl = userControlDataList1;

            // コラム表示用のポップアップコントロールの設定
            this.ultraPopupControlContainer1.PopupControl = userControlDataList1.ultraGridColumnChooser1;
            // The popup closes when focus leaves the chooser.
            userControlDataList1.ultraGridColumnChooser1.Leave += new System.EventHandler(ultraGridColumnChooser1_Leave);
        }

        private void UserControlRestore1_Load(object sender, EventArgs e) {
            try {
                // "FolderTree" is the pane key set in InitializeComponent; any exception from this
                // or from loading column settings is ignored, leaving the defaults.
                UtilityDockMan.DockPaneLimitSizeSet(this.ParentForm, this.ultraDockManager1.ControlPanes["FolderTree"].DockAreaPane);
                userControlDataList1.LoadColumnSetting();
            } catch {
            }
        }

        public void DockSettingLoad() {
            string fileName = Path.Combine(Application.StartupPath, DOCKSETTING_REST);

            try {
                System.IO.FileInfo fi = new System.IO.FileInfo(fileName);

                // A missing file or one under 100 bytes (a 0-byte file, for example) falls back to
                // the settings stored under the manager's SettingsKey instead of the XML file.
                if (!fi.Exists || fi.Length < 100) {
                    this.ultraDockManager1.LoadComponentSettings();
                } else {
                    this.ultraDockManager1.LoadFromXML(fileName);
                }

                // The configured tooltip flag is applied after whichever layout source was loaded.
                UtilityDockMan.SetTooltipEnable(ultraDockManager1, ConfigManager.GetInstance().Setting.IsTooltipShow);

            } catch {
            }
        }

        public void DockSettingSave() {
            try {
                // Save errors are ignored, so a failed write leaves the previous file as it was.
                this.ultraDockManager1.SaveAsXML(Path.Combine(Application.StartupPath, DOCKSETTING_REST));
            } catch {
            }
        }

        /// <summary>
        /// コラムコントローラの Leave イベント処理。
        /// </summary>
        private void ultraGridColumnChooser1_Leave(object sender, EventArgs e) {
            // Leave can arrive while the chooser still has focus; the popup stays open in that
            // case.
            if (userControlDataList1.ultraGridColumnChooser1.Focused)
                return;

            ultraPopupControlContainer1.Close();
        }

        /// <summary>
        /// コラム設定の保存
        /// </summary>
        public void SaveColumnSetting() {
            userControlDataList1.SaveColumnSetting();
        }

        /// <summary>
        /// メッセージマネージャ
        /// </summary>
        [Browsable(false)]
        public MessageManager MessageMan {
            get {
                return messageMan;
            }
            set {
                messageMan = value;
            }
        }

        private void MyDataSelectedEvent(object sender) {
        }

        /// <summary>
        /// ユーザーコントロールに入力されている情報が正しいか調べる
        /// 正しくない場合LambdaException例外を投げる
        /// </summary>
        /// <returns>結果 true...入力されている情報が正しい</returns>
        public bool CheckInputData() {
            // Never returns false: an empty selection throws with M55, and the first selected path
            // that is not an existing file throws with M57 and stops the loop.
            LambdaException ex;

            if (userControlDataList1.SelectDatas.Count <= 0) {
                ex = new LambdaException();
                ex.MessageIDAdd("M55");
                throw ex;
            }

            // リストに選択された情報のファイルが存在するか
            foreach (string fileSrc in userControlDataList1.SelectDatas) {
                if (!System.IO.File.Exists(fileSrc)) {
                    ex = new LambdaException();
                    ex.MessageIDAdd("M57");
                    throw ex;
                }
            }

            return true;
        }

        /// <summary>
        /// フォルダの選択を初期化する
        /// </summary>
        public void SelectDirectoryInitialize() {
            // SetNextControl treats an empty string as no folder chosen and adds nothing to the
            // favorites.
            userControlBackupFolderList1.SelectedListItem = "";
        }

        /// <summary>
        /// 次のコントロールにセットする
        /// </summary>
        public void SetNextControl() {
            backupManager.BackupSrcFolder = userControlBackupFolderList1.SelectedListItem;
            // Folder and file selection are written together so the next step reads both from
            // backupManager.
            backupManager.SelectDatas = userControlDataList1.SelectDatas;

            if (backupManager.BackupSrcFolder != "") {
                configManager.Setting.BackupFavoriteDirectoryAdd(backupManager.BackupSrcFolder);
            }
        }

        public void RefreshListView() {
            userControlBackupFolderList1.ReFreshListView();
        }

        public void RefreshDataList() {
            // The list is replaced only when backupManager holds at least one path; otherwise it
            // keeps its current contents.
            if (backupManager.SelectDatas != null && backupManager.SelectDatas.Count > 0) {
                userControlDataList1.Datas = backupManager.SelectDatas;
            }
        }

        /// <summary>
        /// カラムボタンをクリックした時の動作
        /// </summary>
        public void ClickChooser(Point p_, Control ParentControl_) {
            // The popup opens above the given point: for p_ = (100, 400) and a chooser 250 high it
            // is shown at (100, 150).
            ultraPopupControlContainer1.Show(ParentControl_, new Point(p_.X, p_.Y - this.userControlDataList1.ultraGridColumnChooser1.Height));
            ultraPopupControlContainer1.PopupControl.Focus();
        }

        /// <summary>
        /// フィルタメニュー呼出し
        /// </summary>
        /// <param name="searchForm_"></param>
        public void FormSearchLoad(FormSearchBase searchForm_) {
            searchForm_.Userfilter = userControlDataList1.UserFilter;
            searchForm_.MessageMan = MessageMan;

            // The active filter is noted before the dialog so that a cancel can restore it.
            FilterItem filterItem = userControlDataList1.UserFilter.CurrentFilterItem;
            if (searchForm_.ShowDialog() != DialogResult.OK) {
                // If the dialog removed the noted filter, no filter is selected; otherwise the
                // noted one is selected again.
                if (!userControlDataList1.UserFilter.FilterItems.Contains(filterItem)) {
                    userControlDataList1.UserFilter.Select(null);
                } else {
                    userControlDataList1.UserFilter.Select(filterItem);
                }
            }

            // The list is redrawn on both OK and cancel.
            userControlDataList1.Redraw();
        }

        private void UserControlRestore1_Enter(object sender, EventArgs e) {
            userControlDataList1.Focus();
        }

        public void DefaultSettingSave() {
            // No try block here, so write errors reach the caller.
            this.ultraDockManager1.SaveAsXML(defaultSettingFileName);
        }

        public void DefaultSettingLoad() {
            // Load errors are not caught here and reach the caller.
            this.ultraDockManager1.LoadFromXML(defaultSettingFileName);

            UtilityDockMan.DockPaneLimitSizeSet(this.ParentForm, this.ultraDockManager1.ControlPanes["FolderTree"].DockAreaPane);
            // The loaded default is also written as the working layout, so the next
            // DockSettingLoad picks it up.
            this.DockSettingSave();
        }

        private void ultraDockManager1_AfterDockChange(object sender, Infragistics.Win.UltraWinDock.PaneEventArgs e) {
            this.SuspendLayout();
            try {
                // Hiding and showing every pane forces a re-layout after a dock change; layout is
                // suspended around it, and the finally block resumes layout and repaints even if
                // this throws.
                this.ultraDockManager1.HideAll();
                this.ultraDockManager1.ShowAll();
            }
            finally {
                this.ResumeLayout();
                this.Refresh();
            }
        }

        private void userControlDataList1_Enter(object sender, EventArgs e) {
            try {
                // IME input is turned off each time the data list gets focus; errors doing so are
                // ignored.
                userControlDataList1.ImeMode = ImeMode.Disable;
            } catch { }
        }

        #region コンポーネント デザイナで生成されたコード 

        /// <summary> 
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the components container, which holds the popup container and the dock
            // manager.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up one left dock area with the folder list as pane "FolderTree", at least 200 by
        /// 300, with floating and top or bottom docking turned off; the data list fills the rest,
        /// and its Datas and SelectDatas lists come from the resource file.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockableGroupPane1;
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlRestore1));
            this.userControlBackupFolderList1 = new UserControlBackupFolderList();
            this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._UserControlRestore1UnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._UserControlRestore1UnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._UserControlRestore1UnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._UserControlRestore1UnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._UserControlRestore1AutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.userControlDataList1 = new UserControlDataList();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            dockableGroupPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("c4c7ec9a-088e-463b-8496-5bd7d06a49d8"));
            dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a7f55c5c-3b7b-4752-b8e3-0cf5dfd8533b"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c4c7ec9a-088e-463b-8496-5bd7d06a49d8"), -1);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // userControlBackupFolderList1
            // 
            this.userControlBackupFolderList1.BackColor = System.Drawing.Color.Transparent;
            this.userControlBackupFolderList1.BackupManager = null;
            this.userControlBackupFolderList1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.userControlBackupFolderList1.HeaderVisible = false;
            this.userControlBackupFolderList1.Location = new System.Drawing.Point(0, 32);
            this.userControlBackupFolderList1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlBackupFolderList1.Name = "userControlBackupFolderList1";
            this.userControlBackupFolderList1.SelectedListItem = null;
            this.userControlBackupFolderList1.Size = new System.Drawing.Size(251, 548);
            this.userControlBackupFolderList1.TabIndex = 1;
            // 
            // ultraPopupControlContainer1
            // 
            this.ultraPopupControlContainer1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.VisualStudio2008;
            this.ultraDockManager1.DefaultPaneSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager1.DefaultPaneSettings.DoubleClickAction = Infragistics.Win.UltraWinDock.PaneDoubleClickAction.None;
            dockableGroupPane1.DefaultPaneSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            dockableGroupPane1.DefaultPaneSettings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            dockableGroupPane1.MinimumSize = new System.Drawing.Size(200, 300);
            dockableControlPane1.Control = this.userControlBackupFolderList1;
            dockableControlPane1.Key = "FolderTree";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(3, 0, 292, 357);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "よく使うフォルダ";
            dockableGroupPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockableGroupPane1.Size = new System.Drawing.Size(251, 580);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockableGroupPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.Xml;
            this.ultraDockManager1.SettingsKey = "UserControlRestore1.ultraDockManager1";
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.ShowDisabledButtons = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio2008;
            this.ultraDockManager1.UseDefaultContextMenus = false;
            this.ultraDockManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.VisualStudio2008;
            this.ultraDockManager1.AfterDockChange += new Infragistics.Win.UltraWinDock.PaneEventHandler(this.ultraDockManager1_AfterDockChange);
            // 
            // _UserControlRestore1UnpinnedTabAreaLeft
            // 
            this._UserControlRestore1UnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._UserControlRestore1UnpinnedTabAreaLeft.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._UserControlRestore1UnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._UserControlRestore1UnpinnedTabAreaLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._UserControlRestore1UnpinnedTabAreaLeft.Name = "_UserControlRestore1UnpinnedTabAreaLeft";
            this._UserControlRestore1UnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._UserControlRestore1UnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 580);
            this._UserControlRestore1UnpinnedTabAreaLeft.TabIndex = 1;
            // 
            // _UserControlRestore1UnpinnedTabAreaRight
            // 
            this._UserControlRestore1UnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._UserControlRestore1UnpinnedTabAreaRight.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._UserControlRestore1UnpinnedTabAreaRight.Location = new System.Drawing.Point(780, 0);
            this._UserControlRestore1UnpinnedTabAreaRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._UserControlRestore1UnpinnedTabAreaRight.Name = "_UserControlRestore1UnpinnedTabAreaRight";
            this._UserControlRestore1UnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._UserControlRestore1UnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 580);
            this._UserControlRestore1UnpinnedTabAreaRight.TabIndex = 2;
            // 
            // _UserControlRestore1UnpinnedTabAreaTop
            // 
            this._UserControlRestore1UnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._UserControlRestore1UnpinnedTabAreaTop.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._UserControlRestore1UnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._UserControlRestore1UnpinnedTabAreaTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._UserControlRestore1UnpinnedTabAreaTop.Name = "_UserControlRestore1UnpinnedTabAreaTop";
            this._UserControlRestore1UnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._UserControlRestore1UnpinnedTabAreaTop.Size = new System.Drawing.Size(780, 0);
            this._UserControlRestore1UnpinnedTabAreaTop.TabIndex = 3;
            // 
            // _UserControlRestore1UnpinnedTabAreaBottom
            // 
            this._UserControlRestore1UnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._UserControlRestore1UnpinnedTabAreaBottom.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._UserControlRestore1UnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 580);
            this._UserControlRestore1UnpinnedTabAreaBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._UserControlRestore1UnpinnedTabAreaBottom.Name = "_UserControlRestore1UnpinnedTabAreaBottom";
            this._UserControlRestore1UnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._UserControlRestore1UnpinnedTabAreaBottom.Size = new System.Drawing.Size(780, 0);
            this._UserControlRestore1UnpinnedTabAreaBottom.TabIndex = 4;
            // 
            // _UserControlRestore1AutoHideControl
            // 
            this._UserControlRestore1AutoHideControl.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._UserControlRestore1AutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._UserControlRestore1AutoHideControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._UserControlRestore1AutoHideControl.Name = "_UserControlRestore1AutoHideControl";
            this._UserControlRestore1AutoHideControl.Owner = this.ultraDockManager1;
            this._UserControlRestore1AutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._UserControlRestore1AutoHideControl.TabIndex = 5;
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
            this.userControlDataList1.Location = new System.Drawing.Point(256, 0);
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Name = "userControlDataList1";
            this.userControlDataList1.PropertyPanelVisible = true;
            this.userControlDataList1.SelectDatas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.SelectDatas")));
            this.userControlDataList1.Size = new System.Drawing.Size(524, 580);
            this.userControlDataList1.TabIndex = 0;
            this.userControlDataList1.ToolTipVisible = true;
            this.userControlDataList1.Enter += new System.EventHandler(this.userControlDataList1_Enter);
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(256, 580);
            this.windowDockingArea1.TabIndex = 7;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.userControlBackupFolderList1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(251, 580);
            this.dockableWindow1.TabIndex = 8;
            // 
            // UserControlRestore1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._UserControlRestore1AutoHideControl);
            this.Controls.Add(this.userControlDataList1);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._UserControlRestore1UnpinnedTabAreaTop);
            this.Controls.Add(this._UserControlRestore1UnpinnedTabAreaBottom);
            this.Controls.Add(this._UserControlRestore1UnpinnedTabAreaLeft);
            this.Controls.Add(this._UserControlRestore1UnpinnedTabAreaRight);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UserControlRestore1";
            this.Size = new System.Drawing.Size(780, 580);
            this.Load += new System.EventHandler(this.UserControlRestore1_Load);
            this.Enter += new System.EventHandler(this.UserControlRestore1_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
