/*
 * Runs the data-list step of a backup screen. A folder tree sits in a left dock pane and a
 * multi-select data list fills the rest of the control. The three-argument constructor stores the
 * managers and work directory, and the Load handler then binds the list to the data manager's
 * storage and ties the tree to the list. Before moving on, a caller is expected to run
 * CheckInputData, which throws on a bad selection, and then SetNextControl, which hands the
 * selection and folder to the shared BackupManager. The dock layout is saved as XML next to the
 * executable, and a separate default layout file can be loaded back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// データバックアップ画面のデータリスト画面
    /// そのほかの画面は、UserControlMoveToBackup1を見てください。
    /// </summary>
    public class UserControlBackup1 : UserControl
    {
        /// <summary>
        /// Builds only the designer layout. The manager fields stay null until the three-argument
        /// constructor assigns them.
        /// </summary>
        public UserControlBackup1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hidden from the designer's property grid. The setter passes the same manager on to the
        /// folder tree, whose MessageMan InitializeComponent sets to null.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public JalvaTia.VelsaLia.MessageManager MessageMan
        {
            get { return messageMan; }
            set
            {
                messageMan = value;
                userControlFolderTree1.MessageMan = messageMan;
            }
        }

        /// <summary>
        /// Chains to this() so the child controls exist before userControlDataList1.Nendo is
        /// touched.
        /// </summary>
        public UserControlBackup1(BackupManager backupManager_
            ,DataManager dataManager_
            , string workDirectory_)
            : this()
        {
            backupManager = backupManager_;
            dataManager = dataManager_;
            workDirectory = workDirectory_;
            userControlDataList1.Nendo.IsUse = true;
        }
        /// <summary>
        /// User dock layout file, stored under Application.StartupPath.
        /// </summary>
        private const string DOCKSETTING_BACK = "DockSetting_Back.xml";
        private BackupManager backupManager;
        private DataManager dataManager;
        private JalvaTia.VelsaLia.MessageManager messageMan;

        public string WorkDirectory
        {
            get
            {
                return workDirectory;
            }
            set
            {
                workDirectory = value;
            }
        }
        private string workDirectory = "";
        //既定のUltraDockManagerの保存ファイル名
        string defaultSettingFileName = System.IO.Path.Combine(Application.StartupPath, "ultraDockManagerDefault3.xml");

        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControlBackup1_Load(object sender, EventArgs e)
        {
            try
            {
                // Setup is skipped when the control has no parent form. Any exception in the steps
                // below is swallowed, so setup may stop partway with no message.
                if (this.ParentForm == null) { return; }

                userControlDataList1.SystemFilter.FilterItems.Clear();

                userControlDataList1.dataListColumnSettings1.Initialize();

                userControlDataList1.FileExtention = LambdaMainProperty.Extention;
                userControlDataList1.Check.IsUse = true;
                userControlDataList1.IsUseButtonPanel = true;
                userControlDataList1.MultiSelect = true;
                userControlDataList1.PropertyPanelVisible = false;

                // Reads dataManager, which only the three-argument constructor sets.
                userControlDataList1.Storage = dataManager.StorageForLoad;

                userControlDataList1.DoubleClickDataSelected += new UserControlDataList.DoubleClickDataSelectedHandler(MyDataSelectedEvent);

                userControlDataList1.LoadColumnSetting();

                // A root reset in the tree is routed to the WorkDirectoryReset handler of the
                // singleton's Setting.
                userControlFolderTree1.RootDirectoryReset += new JalvaTia.Lambda.UserControlFolderTree.RootDirectoryResetHandler(ConfigManager.GetInstance().Setting.WorkDirectoryReset);

                // The list and work directory are assigned before SelectNodeInitialize runs, so
                // the initial node selection sees them.
                userControlFolderTree1.DataListControl = userControlDataList1;
                userControlFolderTree1.WorkDirectory = workDirectory;
                userControlFolderTree1.SelectNodeInitialize();

                // The list's column chooser becomes the popup content. Its Leave handler closes
                // the popup.
                ultraPopupControlContainer1.PopupControl = userControlDataList1.ultraGridColumnChooser1;
                userControlDataList1.ultraGridColumnChooser1.Leave += new System.EventHandler(this.ultraGridColumnChooser1_Leave);

                //フォルダ領域の大きさを作業域の半分に制限する。
                ultraDockManager1.DockAreas[0].MaximumSize = new System.Drawing.Size(Screen.GetWorkingArea(this).Width / 2, Screen.GetWorkingArea(this).Height);

            }
            catch (System.Exception)
            {
                //初期実行時などはエラーを無視
            }
        }

        /// <summary>
        /// ドックの設定を読込
        /// </summary>
        public void DockSettingLoad()
        {
            string xmlfilename = System.IO.Path.Combine(Application.StartupPath, DOCKSETTING_BACK);
            try
            {
                System.IO.FileInfo info = new System.IO.FileInfo(xmlfilename);
                // A missing file or one under 100 bytes is treated as unusable, and the dock
                // manager's component settings are loaded instead.
                if (!info.Exists || info.Length < 100)
                {
                    ultraDockManager1.LoadComponentSettings();
                }
                else
                {
                    ultraDockManager1.LoadFromXML(xmlfilename);
                }
                // Runs after whichever layout was loaded, using the configured tooltip flag.
                UtilityDockMan.SetTooltipEnable(ultraDockManager1, ConfigManager.GetInstance().Setting.IsTooltipShow);
            }
            catch (System.Exception)
            {
                //何もしない
            }
        }

        /// <summary>
        /// ドックの設定を保存
        /// </summary>
        public void DockSettingSave()
        {
            try
            {
                // Any failure is swallowed, so a failed save leaves the earlier file as it was.
                ultraDockManager1.SaveAsXML(Path.Combine(Application.StartupPath, DOCKSETTING_BACK));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// 一覧の設定を保存
        /// </summary>
        public void SaveColumnSetting()
        {
            userControlDataList1.SaveColumnSetting();
        }

        /// <summary>
        /// ColumnChooserから離れたら一時非表示にする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraGridColumnChooser1_Leave(object sender, System.EventArgs e)
        {
            //子にフォーカスがあればそのままにしておきます。
            if (userControlDataList1.ultraGridColumnChooser1.Focused)
            {
                // Keeps the popup open while the chooser itself still has focus.
                return;
            }
            ultraPopupControlContainer1.Close();
        }

        /// <summary>
        /// フォームのダブルクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        private void MyDataSelectedEvent(object sender)
        {
        }


        /// <summary>
        /// 入力エラーチェック
        /// </summary>
        /// <returns></returns>
        public bool CheckInputData()
        {
            // An empty selection fails first with M38. After that, the first selected path missing
            // on disk fails with M57. The method never returns false; it returns true or throws.
            if (userControlDataList1.SelectDatas.Count <= 0)
            {
                VelsaLia.LambdaException ex = new VelsaLia.LambdaException();
                ex.MessageIDAdd("M38");
                throw ex;
            }

            foreach (var item in userControlDataList1.SelectDatas)
            {
                if (!System.IO.File.Exists(item))
                {
                    VelsaLia.LambdaException ex = new VelsaLia.LambdaException();
                    ex.MessageIDAdd("M57");
                    throw ex;
                }
            }

            return true;
        }

        /// <summary>
        /// 保存先ツリーを初期化する
        /// </summary>
        public void SelectDirectoryInitialize()
        {
            userControlFolderTree1.SelectNodeInitialize();
        }

        /// <summary>
        /// コンテナにセットする。
        /// </summary>
        public void SetNextControl()
        {
            // Hands the list's selection and the tree's selected folder to backupManager. Callers
            // are expected to run CheckInputData first.
            backupManager.SelectDatas = userControlDataList1.SelectDatas;
            backupManager.BackupSrcFolder = userControlFolderTree1.SelectDirectory;
        }

        /// <summary>
        /// カラムチューザーを表示する
        /// </summary>
        public void ClickChooser(Point p_, Control ParentControl_)
        {
            // Raises the popup by the chooser's height so it opens above p_. For example, p_ at
            // (100,500) with a height of 300 shows it at (100,200).
            ultraPopupControlContainer1.Show(ParentControl_, new Point(p_.X, p_.Y - userControlDataList1.ultraGridColumnChooser1.Height));
            ultraPopupControlContainer1.PopupControl.Focus();
        }

        /// <summary>
        /// 検索をする時の処理
        /// </summary>
        public void FormSearchLoad(FormSearchBase searchForm_)
        {
            // The search form works directly on the list's UserFilter, and the current item is
            // saved first so it can be restored.
            searchForm_.Userfilter = this.userControlDataList1.UserFilter;
            searchForm_.MessageMan = this.MessageMan;

            //元に戻すときのためにカレントフィルタを退避
            FilterItem cF = userControlDataList1.UserFilter.CurrentFilterItem;
            // Any result other than OK restores the saved filter. If that item was removed while
            // the dialog was open, nothing is selected instead.
            if (searchForm_.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                //キャンセルされたらもとに戻す。
                //但し、システム側から追加したフィルタを削除していたら、
                //未選択に戻す。
                if (!userControlDataList1.UserFilter.FilterItems.Contains(cF))
                {
                    userControlDataList1.UserFilter.Select(null);
                }
                else
                {
                    userControlDataList1.UserFilter.Select(cF);
                }
            }
            // Runs whether or not the search was accepted.
            userControlDataList1.Redraw();
        }

        private void UserControlBackup1_Enter(object sender, System.EventArgs e)
        {
            userControlDataList1.Focus();
        }

        /// <summary>
        /// 既定のUltraDockManagerの設定を保存
        /// </summary>
        public void DefaultSettingSave()
        {
            // Unlike DockSettingSave, exceptions here reach the caller.
            ultraDockManager1.SaveAsXML(defaultSettingFileName);
        }

        /// <summary>
        /// 既定のUltraDockManagerの設定を読込、同時に保存
        /// </summary>
        public void DefaultSettingLoad()
        {
            ultraDockManager1.LoadFromXML(defaultSettingFileName);
            // Limits the FolderTree dock area against the parent form. The following save makes
            // the default layout the user layout as well.
            UtilityDockMan.DockPaneLimitSizeSet(this.ParentForm, ultraDockManager1.ControlPanes["FolderTree"].DockAreaPane);
            DockSettingSave();

        }


        /// <summary>
        /// ドックパネルの構成が変更されたイベント　表示がおかしい場合があるので、強制的に調整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraDockManager1_AfterDockChange(object sender, Infragistics.Win.UltraWinDock.PaneEventArgs e)
        {
            // Layout is suspended so that hiding and then showing every pane re-lays out only
            // once. The finally block resumes layout and repaints even if either call throws.
            this.SuspendLayout();
            try
            {
                ultraDockManager1.HideAll();
                ultraDockManager1.ShowAll();
            }
            finally
            {
                this.ResumeLayout();
                this.Refresh();
            }
        }

        /// <summary>
        /// UserControlDataListでEnterされたらIMEModeをDisableにする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userControlDataList1_Enter(object sender, EventArgs e)
        {
            try
            {
                if (this.ParentForm == null) { return; }

                // Disables the IME on the list whenever it gains focus inside a hosted form.
                // Errors are ignored.
                this.userControlDataList1.ImeMode = ImeMode.Disable;
            }
            catch
            { }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns the dock manager and popup container, so disposing it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        public UserControlDataList userControlDataList1;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private UserControlFolderTree userControlFolderTree1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _UserControlBackup1AutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _UserControlBackup1UnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _UserControlBackup1UnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _UserControlBackup1UnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _UserControlBackup1UnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        public Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;

        /// <summary>
        /// Designer layout with one left dock area holding the "FolderTree" pane, minimum 200x300.
        /// Floating, top and bottom docking, close buttons and default context menus are off. The
        /// data list fills the remaining space, and its Datas and SelectDatas lists are read from
        /// the resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("b164ed56-6e14-4f04-a534-8b5156b2195b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("00ee8d96-a003-412b-b21a-a48ee7388064"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("b164ed56-6e14-4f04-a534-8b5156b2195b"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlBackup1));
            this.userControlFolderTree1 = new UserControlFolderTree();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._UserControlBackup1UnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._UserControlBackup1UnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._UserControlBackup1UnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._UserControlBackup1UnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._UserControlBackup1AutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.userControlDataList1 = new UserControlDataList();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // userControlFolderTree1
            // 
            this.userControlFolderTree1.IsDeleteMode = false;
            this.userControlFolderTree1.IsDirectoryEditable = false;
            this.userControlFolderTree1.IsOldWorkDirectory = false;
            this.userControlFolderTree1.IsReadOnlyDirectory = false;
            this.userControlFolderTree1.Location = new System.Drawing.Point(0, 32);
            this.userControlFolderTree1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.userControlFolderTree1.MessageMan = null;
            this.userControlFolderTree1.Name = "userControlFolderTree1";
            this.userControlFolderTree1.RootNodeCaption = "作業フォルダ";
            this.userControlFolderTree1.SelectDirectory = "";
            this.userControlFolderTree1.Size = new System.Drawing.Size(249, 548);
            this.userControlFolderTree1.TabIndex = 0;
            this.userControlFolderTree1.WorkDirectory = "";
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Office2007;
            this.ultraDockManager1.DefaultPaneSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager1.DefaultPaneSettings.DoubleClickAction = Infragistics.Win.UltraWinDock.PaneDoubleClickAction.None;
            dockAreaPane1.DefaultPaneSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.DefaultPaneSettings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.MinimumSize = new System.Drawing.Size(200, 300);
            dockableControlPane1.Control = this.userControlFolderTree1;
            dockableControlPane1.Key = "FolderTree";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 283, 390);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "フォルダ";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(249, 580);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.Xml;
            this.ultraDockManager1.SettingsKey = "UserControlBackup1.ultraDockManager1";
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.ShowDisabledButtons = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Office2007;
            this.ultraDockManager1.UseDefaultContextMenus = false;
            this.ultraDockManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2007;
            this.ultraDockManager1.AfterDockChange += new Infragistics.Win.UltraWinDock.PaneEventHandler(this.ultraDockManager1_AfterDockChange);
            // 
            // _UserControlBackup1UnpinnedTabAreaLeft
            // 
            this._UserControlBackup1UnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._UserControlBackup1UnpinnedTabAreaLeft.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._UserControlBackup1UnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._UserControlBackup1UnpinnedTabAreaLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._UserControlBackup1UnpinnedTabAreaLeft.Name = "_UserControlBackup1UnpinnedTabAreaLeft";
            this._UserControlBackup1UnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._UserControlBackup1UnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 580);
            this._UserControlBackup1UnpinnedTabAreaLeft.TabIndex = 1;
            // 
            // _UserControlBackup1UnpinnedTabAreaRight
            // 
            this._UserControlBackup1UnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._UserControlBackup1UnpinnedTabAreaRight.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._UserControlBackup1UnpinnedTabAreaRight.Location = new System.Drawing.Point(780, 0);
            this._UserControlBackup1UnpinnedTabAreaRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._UserControlBackup1UnpinnedTabAreaRight.Name = "_UserControlBackup1UnpinnedTabAreaRight";
            this._UserControlBackup1UnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._UserControlBackup1UnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 580);
            this._UserControlBackup1UnpinnedTabAreaRight.TabIndex = 2;
            // 
            // _UserControlBackup1UnpinnedTabAreaTop
            // 
            this._UserControlBackup1UnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._UserControlBackup1UnpinnedTabAreaTop.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._UserControlBackup1UnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._UserControlBackup1UnpinnedTabAreaTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._UserControlBackup1UnpinnedTabAreaTop.Name = "_UserControlBackup1UnpinnedTabAreaTop";
            this._UserControlBackup1UnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._UserControlBackup1UnpinnedTabAreaTop.Size = new System.Drawing.Size(780, 0);
            this._UserControlBackup1UnpinnedTabAreaTop.TabIndex = 3;
            // 
            // _UserControlBackup1UnpinnedTabAreaBottom
            // 
            this._UserControlBackup1UnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._UserControlBackup1UnpinnedTabAreaBottom.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._UserControlBackup1UnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 580);
            this._UserControlBackup1UnpinnedTabAreaBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._UserControlBackup1UnpinnedTabAreaBottom.Name = "_UserControlBackup1UnpinnedTabAreaBottom";
            this._UserControlBackup1UnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._UserControlBackup1UnpinnedTabAreaBottom.Size = new System.Drawing.Size(780, 0);
            this._UserControlBackup1UnpinnedTabAreaBottom.TabIndex = 4;
            // 
            // _UserControlBackup1AutoHideControl
            // 
            this._UserControlBackup1AutoHideControl.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._UserControlBackup1AutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._UserControlBackup1AutoHideControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._UserControlBackup1AutoHideControl.Name = "_UserControlBackup1AutoHideControl";
            this._UserControlBackup1AutoHideControl.Owner = this.ultraDockManager1;
            this._UserControlBackup1AutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._UserControlBackup1AutoHideControl.TabIndex = 5;
            // 
            // ultraPopupControlContainer1
            // 
            this.ultraPopupControlContainer1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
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
            this.userControlDataList1.Location = new System.Drawing.Point(254, 0);
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Name = "userControlDataList1";
            this.userControlDataList1.PropertyPanelVisible = true;
            this.userControlDataList1.SelectDatas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.SelectDatas")));
            this.userControlDataList1.Size = new System.Drawing.Size(526, 580);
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
            this.windowDockingArea1.Size = new System.Drawing.Size(254, 580);
            this.windowDockingArea1.TabIndex = 7;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.userControlFolderTree1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(249, 580);
            this.dockableWindow1.TabIndex = 8;
            // 
            // UserControlBackup1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._UserControlBackup1AutoHideControl);
            this.Controls.Add(this.userControlDataList1);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._UserControlBackup1UnpinnedTabAreaTop);
            this.Controls.Add(this._UserControlBackup1UnpinnedTabAreaBottom);
            this.Controls.Add(this._UserControlBackup1UnpinnedTabAreaLeft);
            this.Controls.Add(this._UserControlBackup1UnpinnedTabAreaRight);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UserControlBackup1";
            this.Size = new System.Drawing.Size(780, 580);
            this.Load += new System.EventHandler(this.UserControlBackup1_Load);
            this.Enter += new System.EventHandler(this.UserControlBackup1_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
