/*
 * Lists data files in an UltraGrid whose columns are described by dataListColumnSettings1, taking
 * them either from a folder (CurrentDirectory) or from an explicit path list (Datas). Each
 * non-null setter clears the other source, lazily creates one shared FendevioDataCollection
 * through EnsureDatas, passes it the source, and then calls AfterListUp to refresh the panels and
 * the property view. Every row is tied back to its file through the FullPathName cell, which
 * GetPath reads for selection, checking and the property panel. Captions and formats depend on
 * LambdaMainProperty, so callers set the product-dependent properties first and then call
 * InitializeProc before the control is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// データファイル一覧
    /// フォルダ内（CurrentDirectory）または指定したファイル（Datas）の魔法陣データを一覧にする。
    /// 列は dataListColumnSettings1 の設定で作り、システムフィルタとユーザーフィルタで絞り込む。
    /// 右側に選択中データのプロパティ、下にチェック操作のボタンを表示できる。
    /// </summary>
    public class UserControlDataList : UserControl
    {
        /// <summary> 列設定ファイル </summary>
        public const string COLUMNSETTING_FILENAME = "DataListColumnSetting.xml";
        /// <summary> ユーザーフィルタ設定ファイル </summary>
        public const string FILTERSETTING_FILENAME = "DataListFilterSetting.xml";

        /// <summary>
        /// Handlers receive this control rather than the grid as sender; they can read SelectDatas
        /// to get the file or files involved.
        /// </summary>
        public delegate void DoubleClickDataSelectedHandler(object sender);
        /// <summary> データ行のダブルクリック </summary>
        public event DoubleClickDataSelectedHandler DoubleClickDataSelected;

        /// <summary>
        /// Holds the ColumnSetting entries built in InitializeColumns. The typed accessors further
        /// down look entries up here by key, so renaming a key in InitializeColumns means renaming
        /// it in those accessors and in GetPath and IsChecked as well.
        /// </summary>
        public DataListColumnSettings dataListColumnSettings1;
        public UltraGrid ultraGridDataList;
        /// <summary>
        /// The constructor binds it to the grid, but it is never added to this control's Controls;
        /// the caller places it in its own popup.
        /// </summary>
        public UltraGridColumnChooser ultraGridColumnChooser1;

        private Panel panelButton;
        private Button buttonAllCheck;
        private Button buttonAllUncheck;
        private Splitter splitterProperty;
        private UserControlDataProperty userControlDataProperty1;
        private ContextMenuStrip contextMenuCheck;
        private ToolTip toolTip1;
        private IContainer components;

        /// <summary>
        /// Created once by EnsureDatas and reused afterwards. Setters forward to it only after it
        /// exists, and EnsureDatas copies the extension, storage and in-use flag when it creates
        /// it, so those settings reach it whether they are made before or after creation.
        /// </summary>
        private FendevioDataCollection datas;
        /// <summary>
        /// dataFiles and currentDirectory select the list source. Redraw prefers currentDirectory
        /// when both are non-null.
        /// </summary>
        private List<string> dataFiles;
        private string currentDirectory;
        private string fileExtention;
        private IStorage storage;
        private DataManager dataManager;
        private FilterManager systemFilter = new FilterManager();
        private FilterManager userFilter = new FilterManager();
        private bool multiSelect = true;
        private bool isUseButtonPanel;
        private bool isUseContextMenu;
        private bool isInUseReadable = true;
        private bool isGenkaDataImport;
        private bool propertyPanelVisible;
        private bool toolTipVisible = true;

        /// <summary>
        /// The order matters: InitializeColumns fills the settings object that InitializeComponent
        /// creates, and the grid links depend on both.
        /// </summary>
        public UserControlDataList()
        {
            InitializeComponent();
            InitializeColumns();
            this.dataListColumnSettings1.Grid = this.ultraGridDataList;
            this.ultraGridColumnChooser1.SourceGrid = this.ultraGridDataList;

            this.userFilter.FileName = Path.Combine(Application.StartupPath, FILTERSETTING_FILENAME);
            try
            {
                // Load can replace the object through ref. A missing or unreadable file throws,
                // and the exception is ignored here, which leaves the empty FilterManager in
                // place.
                this.userFilter.Load<FilterManager>(ref this.userFilter);
            }
            catch (Exception)
            {
            }
            // FileName is assigned again because Load may have swapped in a different object, so
            // whichever object is now held still names the file in the startup folder.
            this.userFilter.FileName = Path.Combine(Application.StartupPath, FILTERSETTING_FILENAME);
            // Applies the default multiSelect value of true, which gives Extended row selection.
            ApplySelectType();
        }

        #region 列

        /// <summary> 既定の列を用意する。製品側で表示・書式を変更する。 </summary>
        private void InitializeColumns()
        {
            // Each NewColumn call passes key, caption, format, character width, IsUse and
            // IsDefaultVisible, in that order. The empty captions and formats for HojinNo,
            // HojinName, NameKana and JigyoNendo are filled in by ApplyProductColumns.
            this.dataListColumnSettings1.Items.AddRange(new ColumnSetting[] {
                NewColumn("Check", "選択", "", 2, false, false, c => { c.IsCheckBox = true; c.ExcludeFromColumnChooser = true; }),
                NewColumn("HojinNo", "", "<X_Number>", 6, true, true, c => c.DefaultSort = SortIndicator.Ascending),
                NewColumn("HojinName", "", "", 20, true, true, c => { c.IsParticularSort = true; c.ExcludeFromColumnChooser = true; }),
                NewColumn("NameKana", "フリガナ", "", 20, true, false, null),
                NewColumn("Nendo", "年度", "<X_Nendo>", 4, false, true, c => c.IsParticularSort = true),
                NewColumn("JigyoNendo", "", "", 16, true, true, null),
                NewColumn("ZeirishiName", "税理士名", "<X_ZEIRISHINM>", 12, false, true, null),
                NewColumn("STATUS", "ステータス", "<X_STATUS>", 5, true, true, null),
                NewColumn("Memo", "メモ", "<X_MEMO>", 15, true, false, null),
                NewColumn("DataVersion", "データバージョン", "<X_Ban> - <X_Version>", 7, true, false, c => c.IsParticularSort = true),
                NewColumn("FileSize", "サイズ", "<FileSize>", 6, true, false, c => { c.IsParticularSort = true; c.TextHAlign = HAlign.Right; }),
                NewColumn("CreationTime", "作成日時", "<CreationTime>", 10, true, false, null),
                NewColumn("LastWriteTime", "更新日時", "<LastWriteTime>", 10, true, true, null),
                NewColumn("LastAccessTime", "アクセス日時", "<LastAccessTime>", 10, true, false, null),
                // 行とファイルを結び付けるので常に作る（表示は既定で隠す）
                NewColumn("FullPathName", "ファイルの場所", "<FullPathName>", 30, true, false, null),
            });
            // Also called from InitializeProc, because the product type in LambdaMainProperty may
            // not yet be known when the designer constructs the control.
            ApplyProductColumns();
        }

        /// <summary> 製品ごとの見出しと書式（製品の種類が決まってから取り直せるように分けてある） </summary>
        private void ApplyProductColumns()
        {
            // HojinName and NameKana have no typed accessor, so they are looked up by key; HojinNo
            // and JigyoNendo go through their properties.
            ColumnSetting name = dataListColumnSettings1.Items["HojinName"];
            HojinNo.Caption = LambdaMainProperty.NumberCaption;
            name.Caption = LambdaMainProperty.NameCaption;
            name.Format = "<" + LambdaMainProperty.NameField + ">";
            dataListColumnSettings1.Items["NameKana"].Format = "<" + LambdaMainProperty.NameKanaField + ">";
            JigyoNendo.Caption = LambdaMainProperty.JigyoNendoCaption;
            JigyoNendo.Format = JigyoNendoFormat();
        }

        /// <summary>
        /// more_ runs last, so it can override any field that was set from the arguments.
        /// </summary>
        private static ColumnSetting NewColumn(string key_, string caption_, string format_, int strCount_, bool isUse_, bool isVisible_, Action<ColumnSetting> more_)
        {
            ColumnSetting cs = new ColumnSetting();
            cs.Key = key_;
            cs.Caption = caption_;
            cs.Format = format_;
            cs.StrCount = strCount_;
            cs.IsUse = isUse_;
            cs.IsDefaultVisible = isVisible_;
            if (more_ != null) more_(cs);
            return cs;
        }

        /// <summary> 事業年度（製品ごとの日付項目）の書式 </summary>
        private static string JigyoNendoFormat()
        {
            // The product's base field name gets yy, mm and dd suffixes, each with ;d2. For a base
            // name F, income or inheritance products produce <Fyy;d2>.<Fmm;d2>.<Fdd;d2>, and the
            // Hotei type produces just <F>.
            string f = LambdaMainProperty.GetJigyoNendoFieldName(1);
            switch (LambdaMainProperty.ProductType)
            {
                case ProductType.ptShotoku:
                case ProductType.ptSozoku:
                    return "<" + f + "yy;d2>.<" + f + "mm;d2>.<" + f + "dd;d2>";
                case ProductType.ptHotei:
                    return "<" + f + ">";
            }
            // Any other product type shows a period from F with FROMyy/FROMmm/FROMdd to F with
            // TOyy/TOmm/TOdd, separated by ～.
            return "<" + f + "FROMyy;d2>.<" + f + "FROMmm;d2>.<" + f + "FROMdd;d2> ～ <" + f + "TOyy;d2>.<" + f + "TOmm;d2>.<" + f + "TOdd;d2>";
        }

        /// <summary>
        /// These accessors are hidden from the designer and from serialization because they only
        /// look up dataListColumnSettings1 by key and have no state of their own to save.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnSetting Check { get { return dataListColumnSettings1.Items["Check"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnSetting HojinNo { get { return dataListColumnSettings1.Items["HojinNo"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnSetting Nendo { get { return dataListColumnSettings1.Items["Nendo"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnSetting JigyoNendo { get { return dataListColumnSettings1.Items["JigyoNendo"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnSetting ZeirishiName { get { return dataListColumnSettings1.Items["ZeirishiName"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnSetting Status { get { return dataListColumnSettings1.Items["STATUS"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnSetting Memo { get { return dataListColumnSettings1.Items["Memo"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnSetting DataVersion { get { return dataListColumnSettings1.Items["DataVersion"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnSetting FileSize { get { return dataListColumnSettings1.Items["FileSize"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnSetting CreationTime { get { return dataListColumnSettings1.Items["CreationTime"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnSetting LastWriteTime { get { return dataListColumnSettings1.Items["LastWriteTime"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnSetting LastAccessTime { get { return dataListColumnSettings1.Items["LastAccessTime"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnSetting FullPathName { get { return dataListColumnSettings1.Items["FullPathName"]; } }

        /// <summary>
        /// 列設定ファイルの2つの列キーを入れ替える（旧版の設定ファイルの修正）
        /// </summary>
        public static void GridSettingFileFix(string key1_, string key2_)
        {
            ColumnSettingForSave setting = new ColumnSettingForSave();
            setting.FileName = Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME);
            // Returns without changes if the file does not exist or if Load reports failure.
            if (!File.Exists(setting.FileName) || !setting.Load<ColumnSettingForSave>(ref setting))
            {
                return;
            }
            // The keys are swapped, not renamed: with key1_ = A and key2_ = B, an item keyed A
            // becomes B and one keyed B becomes A. The else keeps an item that was just renamed
            // from being swapped back in the same pass.
            foreach (ColumnSettingForSaveItem item in setting.Items)
            {
                if (item.Key == key1_) item.Key = key2_;
                else if (item.Key == key2_) item.Key = key1_;
            }
            // Writes back to the FileName set above, in the startup folder.
            setting.Save<ColumnSettingForSave>();
        }

        /// <summary> 列設定ファイルを読み込んで一覧に適用する </summary>
        public void LoadColumnSetting()
        {
            // Both this method and SaveColumnSetting use the file next to the executable, so every
            // user of this control shares one column layout.
            dataListColumnSettings1.LoadColumnSetting(Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME));
        }

        /// <summary> 一覧の列の状態を列設定ファイルへ保存する </summary>
        public void SaveColumnSetting()
        {
            dataListColumnSettings1.SaveColumnSetting(Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME));
        }

        /// <summary> 列を作り直し、列設定と一覧を読み込む（画面の表示前に呼ぶ） </summary>
        public void InitializeProc()
        {
            // 設計時コードで作られる一覧では製品の種類がまだ決まっていないので、製品ごとの見出しと書式は製品が決まった後のここで取り直す
            ApplyProductColumns();
            // The columns are prepared before LoadColumnSetting applies the saved file.
            dataListColumnSettings1.Initialize();
            LoadColumnSetting();
            ApplyPanels();
            // Only a file-list source is redrawn here. A folder list was already built when
            // CurrentDirectory was set, and with neither source set there is nothing to show.
            if (dataFiles != null)
            {
                Redraw();
            }
        }

        #endregion

        #region プロパティ

        [Browsable(false)]
        public DataManager DataManager
        {
            get { return dataManager; }
            // The value is forwarded to the collection only if the collection already exists.
            set
            {
                dataManager = value;
                if (datas != null) datas.DataManager = value;
            }
        }

        /// <summary> データの読み込み方 </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IStorage Storage
        {
            get { return storage; }
            set
            {
                storage = value;
                // Forwards StorageForList rather than value, so the Lambda storage stays in force
                // while IsGenkaDataImport is true.
                if (datas != null) datas.Storage = StorageForList;
            }
        }

        /// <summary> 常設版で作成した減価償却データの取込み（データはラムダ形式で読む） </summary>
        public bool IsGenkaDataImport
        {
            get { return isGenkaDataImport; }
            set
            {
                isGenkaDataImport = value;
                if (datas != null) datas.Storage = StorageForList;
            }
        }

        private IStorage StorageForList
        {
            // Returns a new LambdaStorage on every read while import mode is on; otherwise it
            // returns the storage that was set.
            get { return isGenkaDataImport ? new LambdaStorage() : storage; }
        }

        /// <summary> 一覧にするファイルの拡張子 </summary>
        public string FileExtention
        {
            get { return fileExtention; }
            set
            {
                fileExtention = value;
                if (datas != null) datas.FileExtention = value;
            }
        }

        /// <summary> 使用中のデータも一覧に含める </summary>
        public bool IsInUseReadable
        {
            get { return isInUseReadable; }
            set
            {
                isInUseReadable = value;
                if (datas != null) datas.IsInUseReadable = value;
            }
        }

        /// <summary>
        /// 一覧にするフォルダ。設定すると一覧を作り直す。
        /// </summary>
        public string CurrentDirectory
        {
            get { return currentDirectory; }
            set
            {
                currentDirectory = value;
                // Assigning null only clears the field. The current list and dataFiles stay as
                // they are.
                if (value == null) return;
                // Clearing dataFiles makes the folder the source for later Redraw and
                // InitializeProc calls.
                dataFiles = null;
                EnsureDatas();
                datas.CurrentDirectory = value;
                AfterListUp();
            }
        }

        /// <summary>
        /// 一覧にするファイル（最近開いたデータなど）。設定するとフィルタなしで一覧を作り直す。
        /// </summary>
        [Browsable(false)]
        public List<string> Datas
        {
            get { return dataFiles; }
            set
            {
                // Null is ignored completely, unlike CurrentDirectory, which still stores it.
                if (value == null) return;
                dataFiles = value;
                // Clears the folder so that Redraw reloads this list instead of rescanning a
                // directory.
                currentDirectory = null;
                EnsureDatas();
                datas.SelectDatas = value;
                AfterListUp();
            }
        }

        /// <summary>
        /// 選択中のデータ（チェック列を使う時はチェックしたデータ）のファイル名。
        /// 設定すると、そのファイルの行を選択する。
        /// </summary>
        [Browsable(false)]
        public List<string> SelectDatas
        {
            get
            {
                List<string> list = new List<string>();
                // When the check column is used, the result is the visible checked rows in grid
                // order; otherwise it is the rows in Selected.Rows. For rows A (checked), B
                // (hidden and checked) and C (unchecked), the result is [A's path].
                if (Check.IsUse)
                {
                    foreach (UltraGridRow row in ultraGridDataList.Rows)
                    {
                        if (!row.Hidden && IsChecked(row)) list.Add(GetPath(row));
                    }
                }
                else
                {
                    foreach (UltraGridRow row in ultraGridDataList.Selected.Rows)
                    {
                        list.Add(GetPath(row));
                    }
                }
                // Rows without a FullPathName give "" from GetPath and are removed here.
                list.RemoveAll(s => string.IsNullOrEmpty(s));
                return list;
            }
            set
            {
                // Null leaves the selection unchanged. Any other list clears the selection first,
                // so an empty list deselects everything.
                if (value == null) return;
                ultraGridDataList.Selected.Rows.Clear();
                bool first = true;
                foreach (UltraGridRow row in ultraGridDataList.Rows)
                {
                    // Matching is an exact, case-sensitive comparison with the FullPathName text;
                    // hidden rows can match too.
                    if (value.Contains(GetPath(row)))
                    {
                        row.Selected = true;
                        // Only the first match becomes the active row, and the active row is the
                        // one ShowProperty reads.
                        if (first) row.Activate();
                        first = false;
                    }
                }
            }
        }

        /// <summary> 一覧にデータがない </summary>
        [Browsable(false)]
        public bool IsEmpty
        {
            // Counts every row, including hidden ones.
            get { return ultraGridDataList.Rows.Count == 0; }
        }

        /// <summary> 複数行を選択できる </summary>
        public bool MultiSelect
        {
            get { return multiSelect; }
            set { multiSelect = value; ApplySelectType(); }
        }

        /// <summary> チェック操作のボタンを表示する（チェック列を使う時） </summary>
        public bool IsUseButtonPanel
        {
            get { return isUseButtonPanel; }
            // ApplyPanels still shows the buttons only while the Check column's IsUse is true.
            set { isUseButtonPanel = value; ApplyPanels(); }
        }

        /// <summary> チェック操作の右クリックメニューを使う（チェック列を使う時） </summary>
        public bool IsUseContextMenu
        {
            get { return isUseContextMenu; }
            set { isUseContextMenu = value; ApplyPanels(); }
        }

        /// <summary> 選択中データのプロパティを右側に表示する </summary>
        public bool PropertyPanelVisible
        {
            get { return propertyPanelVisible; }
            set { propertyPanelVisible = value; ApplyPanels(); }
        }

        /// <summary> ツールチップを表示する（SetTooltipEnabled で反映） </summary>
        public bool ToolTipVisible
        {
            get { return toolTipVisible; }
            set { toolTipVisible = value; SetTooltipEnabled(); }
        }

        /// <summary> 製品・機能が決める絞込み（利用者には見えない） </summary>
        [Browsable(false)]
        public FilterManager SystemFilter
        {
            get { return systemFilter; }
        }

        /// <summary> 利用者が作る絞込み（FILTERSETTING_FILENAME に保存） </summary>
        [Browsable(false)]
        public FilterManager UserFilter
        {
            get { return userFilter; }
        }

        #endregion

        #region 操作

        /// <summary> 一覧を作り直す </summary>
        public void Redraw()
        {
            EnsureDatas();
            if (currentDirectory != null)
            {
                // A folder source is rescanned with ReDrawList. A file list is reassigned to
                // SelectDatas to reload it.
                datas.ReDrawList();
            }
            else if (dataFiles != null)
            {
                datas.SelectDatas = dataFiles;
            }
            AfterListUp();
        }

        /// <summary> ファイル名（フルパス）でデータを取り出す </summary>
        public FendevioData GetFendevioData(string fileName_)
        {
            // Returns null if no list has been built yet.
            return datas == null ? null : datas[fileName_];
        }

        /// <summary> すべての行のチェックを付ける・外す </summary>
        public void AllCheck(bool check_)
        {
            foreach (UltraGridRow row in ultraGridDataList.Rows)
            {
                // Hidden rows keep their current value.
                if (!row.Hidden) row.Cells["Check"].Value = check_;
            }
        }

        /// <summary> すべての行を選択する・選択を外す </summary>
        public void AllRowSelect(bool select_)
        {
            foreach (UltraGridRow row in ultraGridDataList.Rows)
            {
                // Hidden rows are always deselected, even when select_ is true.
                row.Selected = select_ && !row.Hidden;
            }
        }

        /// <summary> 選択中の行のチェックを付ける・外す </summary>
        public void AllSelectedRowCheckChange(bool check_)
        {
            // Works on whatever is in Selected.Rows without checking Hidden or Check.IsUse.
            foreach (UltraGridRow row in ultraGridDataList.Selected.Rows)
            {
                row.Cells["Check"].Value = check_;
            }
        }

        /// <summary> ツールチップの表示を ToolTipVisible に合わせる </summary>
        public void SetTooltipEnabled()
        {
            toolTip1.Active = toolTipVisible;
        }

        #endregion

        #region 内部処理

        private void EnsureDatas()
        {
            if (datas != null) return;
            // The stored settings are copied in here because the property setters forward only
            // once datas exists.
            datas = new FendevioDataCollection(this, null);
            datas.FileExtention = fileExtention;
            datas.Storage = StorageForList;
            datas.IsInUseReadable = isInUseReadable;
        }

        private void AfterListUp()
        {
            ApplyPanels();
            ShowProperty();
        }

        private static string GetPath(UltraGridRow row_)
        {
            object v = row_.Cells["FullPathName"].Value;
            // Both null and DBNull become "", so callers can test for a path with a plain string
            // comparison.
            return v == null || v == DBNull.Value ? "" : v.ToString();
        }

        private static bool IsChecked(UltraGridRow row_)
        {
            object v = row_.Cells["Check"].Value;
            // Anything other than a boxed true, such as null, DBNull or false, counts as
            // unchecked.
            return v is bool && (bool)v;
        }

        private void ApplySelectType()
        {
            // Extended allows selecting several rows with Ctrl and Shift; Single allows only one
            // row.
            ultraGridDataList.DisplayLayout.Override.SelectTypeRow = multiSelect ? SelectType.Extended : SelectType.Single;
        }

        private void ApplyPanels()
        {
            // The button panel and the context menu are offered only when their own flag and the
            // Check column's IsUse are both true.
            bool check = Check != null && Check.IsUse;
            panelButton.Visible = isUseButtonPanel && check;
            ultraGridDataList.ContextMenuStrip = isUseContextMenu && check ? contextMenuCheck : null;
            // The property panel is created the first time it is shown and kept after that; later
            // changes only toggle Visible.
            if (propertyPanelVisible && userControlDataProperty1 == null)
            {
                userControlDataProperty1 = new UserControlDataProperty();
                userControlDataProperty1.Dock = DockStyle.Right;
                userControlDataProperty1.Width = 260;
                userControlDataProperty1.IsStatusPanelVisible = false;
                this.Controls.Add(userControlDataProperty1);
                // Placing it at the last child index makes it dock first, so it takes the right
                // edge and the fill-docked grid gets the remaining space.
                this.Controls.SetChildIndex(userControlDataProperty1, this.Controls.Count - 1);
            }
            if (userControlDataProperty1 != null) userControlDataProperty1.Visible = propertyPanelVisible;
            splitterProperty.Visible = propertyPanelVisible;
        }

        /// <summary> 選択中のデータのプロパティを表示する </summary>
        private void ShowProperty()
        {
            // Does nothing while the panel is hidden or has not been created.
            if (!propertyPanelVisible || userControlDataProperty1 == null) return;
            try
            {
                UltraGridRow row = ultraGridDataList.ActiveRow;
                string path = row == null ? "" : GetPath(row);
                // A row with no path, or one whose file no longer exists, leaves the previously
                // shown properties in place.
                if (path != "" && File.Exists(path))
                {
                    userControlDataProperty1.FileName = path;
                    userControlDataProperty1.PropertySet();
                }
            }
            catch (Exception)
            {
            }
        }

        private void ultraGridDataList_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            ShowProperty();
        }

        private void ultraGridDataList_ClickCell(object sender, ClickCellEventArgs e)
        {
            // チェック列はクリックで切り替える
            if (e.Cell.Column.Key == "Check" && Check.IsUse)
            {
                e.Cell.Value = !IsChecked(e.Cell.Row);
            }
        }

        private void ultraGridDataList_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Raised only when the event args carry a row and at least one handler is subscribed.
            if (e.Row != null && DoubleClickDataSelected != null)
            {
                DoubleClickDataSelected(this);
            }
        }

        private void buttonAllCheck_Click(object sender, EventArgs e)
        {
            AllCheck(true);
        }

        private void buttonAllUncheck_Click(object sender, EventArgs e)
        {
            AllCheck(false);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns the column settings, context menu and tool tip, so disposing it
            // releases them; base.Dispose handles the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's MouseClick, MouseDoubleClick and KeyDown are re-raised as this control's own
        /// events, so callers can subscribe on the UserControl. The controls are added as grid,
        /// splitter, then panel; docking starts from the last one added, so the panel takes the
        /// bottom, the splitter the right, and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dataListColumnSettings1 = new DataListColumnSettings(this.components);
            this.ultraGridDataList = new UltraGrid();
            this.ultraGridColumnChooser1 = new UltraGridColumnChooser();
            this.panelButton = new Panel();
            this.buttonAllCheck = new Button();
            this.buttonAllUncheck = new Button();
            this.splitterProperty = new Splitter();
            this.contextMenuCheck = new ContextMenuStrip(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGridDataList
            // 
            this.ultraGridDataList.Dock = DockStyle.Fill;
            this.ultraGridDataList.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.ultraGridDataList.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.ultraGridDataList.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ultraGridDataList.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.ultraGridDataList.Name = "ultraGridDataList";
            this.ultraGridDataList.AfterSelectChange += new AfterSelectChangeEventHandler(this.ultraGridDataList_AfterSelectChange);
            this.ultraGridDataList.ClickCell += new ClickCellEventHandler(this.ultraGridDataList_ClickCell);
            this.ultraGridDataList.DoubleClickRow += new DoubleClickRowEventHandler(this.ultraGridDataList_DoubleClickRow);
            this.ultraGridDataList.MouseClick += (s, e) => this.OnMouseClick(e);
            this.ultraGridDataList.MouseDoubleClick += (s, e) => this.OnMouseDoubleClick(e);
            this.ultraGridDataList.KeyDown += (s, e) => this.OnKeyDown(e);
            // 
            // ultraGridColumnChooser1 (呼び出し側のポップアップに載せる)
            // 
            this.ultraGridColumnChooser1.Name = "ultraGridColumnChooser1";
            this.ultraGridColumnChooser1.Size = new Size(180, 240);
            // 
            // panelButton
            // 
            this.panelButton.Dock = DockStyle.Bottom;
            this.panelButton.Height = 34;
            this.panelButton.Controls.AddRange(new Control[] { this.buttonAllCheck, this.buttonAllUncheck });
            this.panelButton.Visible = false;
            this.buttonAllCheck.Location = new Point(4, 4);
            this.buttonAllCheck.Size = new Size(130, 26);
            this.buttonAllCheck.Text = "すべてチェック";
            this.buttonAllCheck.Click += new EventHandler(this.buttonAllCheck_Click);
            this.buttonAllUncheck.Location = new Point(140, 4);
            this.buttonAllUncheck.Size = new Size(130, 26);
            this.buttonAllUncheck.Text = "すべてチェックを外す";
            this.buttonAllUncheck.Click += new EventHandler(this.buttonAllUncheck_Click);
            this.toolTip1.SetToolTip(this.buttonAllCheck, "一覧のすべてのデータにチェックを付けます");
            this.toolTip1.SetToolTip(this.buttonAllUncheck, "一覧のすべてのデータのチェックを外します");
            // 
            // contextMenuCheck
            // 
            this.contextMenuCheck.Items.Add("すべてチェック", null, (s, e) => AllCheck(true));
            this.contextMenuCheck.Items.Add("すべてチェックを外す", null, (s, e) => AllCheck(false));
            this.contextMenuCheck.Items.Add("選択したデータをチェック", null, (s, e) => AllSelectedRowCheckChange(true));
            this.contextMenuCheck.Items.Add("選択したデータのチェックを外す", null, (s, e) => AllSelectedRowCheckChange(false));
            // 
            // splitterProperty
            // 
            this.splitterProperty.Dock = DockStyle.Right;
            this.splitterProperty.Visible = false;
            // 
            // UserControlDataList
            // 
            this.Controls.Add(this.ultraGridDataList);
            this.Controls.Add(this.splitterProperty);
            this.Controls.Add(this.panelButton);
            this.Name = "UserControlDataList";
            this.Size = new Size(600, 400);
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
