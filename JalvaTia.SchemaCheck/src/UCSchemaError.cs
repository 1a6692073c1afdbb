/*
 * Hosts a panel of tabbed error grids for schema-check errors, in one of three layouts: the
 * default one, the _Genka one and the _Sozok one. A caller first builds tabs with the matching
 * SetTabPageSetting method, which pairs each new tab with a grid in that layout's map and routes
 * the grid's callbacks back through this control. It then passes an error array to the matching
 * SetErrorList method, which hides every mapped tab, empties its grid and shows only the tabs that
 * receive an error. The same maps drive CSV export, the saving and loading of grid layouts to XML
 * files beside the executable, and the re-check button, with camelProductType choosing the path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.SchemaCheck
{
    public class UCSchemaError : UserControl
    {
        /// <summary>
        /// Every load, save and reset method combines these names with Application.StartupPath.
        /// GridSettingSave, GridSettingSave_Genka, GridSettingLoad and GridSettingLoad_Genka all
        /// use this first file, so the default and _Genka layouts share it and the last save
        /// replaces the other's settings.
        /// </summary>
        public const string DENSHI_GRID_SETTINGFILE = "GridSettingDenshi.xml";// フォームのグリッド エラー情報を保存するファイル名
        /// <summary>
        /// Read and written only by GridSettingLoad_Sozok, GridSettingSave_Sozok and
        /// SettingReset_Sozok.
        /// </summary>
        public const string DENSHI_GRID_SETTINGFILE_SOZOK = "GridSettingDenshi_Sozok.xml";// フォームのグリッド エラー情報を保存するファイル名

        /// <summary>
        /// Maps an error's ID to the key of the tab it belongs on. When no handler is set, the
        /// SetErrorList methods use the error's Kubun as the tab key.
        /// </summary>
        public delegate string InvokeGetTabPageKey(string ID_);
        /// <summary>
        /// Supplies the text of one grid cell. The grids reach it through SetCellValueProc, which
        /// returns an empty string when no handler is set.
        /// </summary>
        public delegate string InvokeSetCellValue(string columnName_, string ID_, DataRow dr_);
        /// <summary>
        /// Receives the request to open a form after TyohyoOpenProc has cut text_ down to its last
        /// " - " segment.
        /// </summary>
        public delegate void InvokeTyohyoOpen(string ID_ ,string kubun_ ,string text_,string fieldNo_,int viewidx_);
        public delegate void InvokeSchemaErrorDockClose();
        /// <summary>
        /// Same as InvokeTyohyoOpen, but also passes the grid row and C2_ through from the _Genka
        /// grids.
        /// </summary>
        public delegate void InvokeTyohyoOpen_Genka(string ID_, string kubun_, string text_, string fieldNo_, int viewidx_, object row_ ,int C2_);

        /// <summary>
        /// Picks the CSV export and re-check path. SetTabPageSetting_Sozok sets it to malbec,
        /// syonzui selects CSVExport_Genka, and any other value uses the default export and
        /// Execute.
        /// </summary>
        public ProductType camelProductType;
        /// <summary>
        /// These four handlers are added to each _Sozok grid's events when SetTabPageSetting_Sozok
        /// runs, so they must be assigned before that call. Delegates are immutable, so a later
        /// assignment here does not reach grids that were already built.
        /// </summary>
        public UCErrorList_Sozok.InvokeGetNo onGetNo;
        public UCErrorList_Sozok.InvokeGetName onGetName;
        public UCErrorList_Sozok.InvokeGetName onGetTName;
        public UCErrorList_Sozok.InvokeTyohyoOpen onTyohyoOpen_Sozok;

        /// <summary>
        /// Used only by the re-check button and written only through IkkatsuCheck. A click before
        /// it is set throws NullReferenceException.
        /// </summary>
        private SchemaIkkatsuCheck _ikkatsu;

        public SchemaIkkatsuCheck IkkatsuCheck
        {
            set { _ikkatsu = value; }
        }

        /// <summary>
        /// Unlike the on... fields, these are read each time a grid calls back through the ...Proc
        /// methods. They can therefore be assigned or changed at any time after the tabs are built.
        /// </summary>
        public InvokeTyohyoOpen_Genka TyohyoOpen_Genka;
        public InvokeGetTabPageKey GetTabPageKey;
        public InvokeSetCellValue SetCellValue;
        public InvokeTyohyoOpen TyohyoOpen;

        /// <summary>
        /// Each map pairs a tab with the grid hosted on its page. The SetErrorList, CSV export and
        /// grid-setting methods of a layout walk only that layout's own map.
        /// </summary>
        private Dictionary<UltraTab, UCErrorList_Sozok> _errorMap_Sozok = new Dictionary<UltraTab, UCErrorList_Sozok>();
        private Dictionary<UltraTab, UCErrorList> ucErrorMap = new Dictionary<UltraTab, UCErrorList>();
        private Dictionary<UltraTab, UCErrorList_Genka> ucErrorMap_Genka = new Dictionary<UltraTab, UCErrorList_Genka>();

        /// <summary>
        /// アクティブタブの背景色
        /// </summary>
        public Color SetActiveTabAppearance_BackColor
        {
            set { this.tabControlSchema.ActiveTabAppearance.BackColor = value; }
        }

        /// <summary>
        /// アクティブタブの背景色2
        /// </summary>
        public Color SetActiveTabAppearance_BackColor2
        {
            set { this.tabControlSchema.ActiveTabAppearance.BackColor2 = value; }
        }

        /// <summary>
        /// タブの背景色
        /// </summary>
        public Color SetAppearance_BackColor
        {
            set { this.tabControlSchema.Appearance.BackColor = value; }
        }

        /// <summary>
        /// タブの背景色2
        /// </summary>
        public Color SetAppearance_BackColor2
        {
            set { this.tabControlSchema.Appearance.BackColor2 = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UCSchemaError()
        {
            InitializeComponent();
        }
        /// <summary>
        /// MessageManager
        /// </summary>
        public MessageManager MessageMan { get; set; }

        /// <summary>
        /// 生成するカテゴリPageを設定します。
        /// </summary>
        /// <param name="tabPageSettings_"></param>
        public void SetTabPageSetting( TabPageSetting[] tabPageSettings_)
        {
            // Layout is suspended while tabs are rebuilt and resumed in finally, even when
            // building a grid throws.
            this.tabControlSchema.SuspendLayout();
            try
            {
                // Clearing also removes the two placeholder tabs created in InitializeComponent.
                this.tabControlSchema.Tabs.Clear();
                foreach(TabPageSetting tabPageSetting in tabPageSettings_)
                {
                    // The setting's Key becomes the tab key that SetErrorList and GridSettingLoad
                    // look up. DspText is the caption, which CSV export passes to each grid.
                    UltraTab ultraTab
                        = this.tabControlSchema.Tabs.Add(tabPageSetting.Key, tabPageSetting.DspText);
                    UCErrorList ucErrorList = new UCErrorList(tabPageSetting.ColumnNames.ToArray());
                    
                    // Both events go through this control's Proc methods, so the outer handlers
                    // are read at call time instead of being captured now.
                    ucErrorList.SetCellValue += SetCellValueProc;
                    ucErrorList.TyohyoOpen += TyohyoOpenProc;
                    ultraTab.TabPage.Controls.Add(ucErrorList);
                    ucErrorMap.Add(ultraTab,ucErrorList);
                }
            }
            finally
            {
                this.tabControlSchema.ResumeLayout();
            }
        }
        /// <summary>
        /// 構築　経過導入用　Grid構築
        /// </summary>
        /// <param name="tabPageSettings_"></param>
        public void SetTabPageSetting_Genka(TabPageSetting[] tabPageSettings_)
        {
            this.tabControlSchema.SuspendLayout();
            try
            {
                this.tabControlSchema.Tabs.Clear();
                foreach (TabPageSetting tabPageSetting in tabPageSettings_)
                {
                    UltraTab ultraTab
                        = this.tabControlSchema.Tabs.Add(tabPageSetting.Key, tabPageSetting.DspText);
                    // _Genka grids get their own open handler, which also carries the row and C2_.
                    UCErrorList_Genka ucErrorList_Genka = new UCErrorList_Genka(tabPageSetting.ColumnNames.ToArray());
                    ucErrorList_Genka.SetCellValue += SetCellValueProc;
                    ucErrorList_Genka.TyohyoOpen += TyohyoOpen_GenkaProc;
                    ultraTab.TabPage.Controls.Add(ucErrorList_Genka);

                    ucErrorMap_Genka.Add(ultraTab, ucErrorList_Genka);
                }
            }
            finally
            {
                this.tabControlSchema.ResumeLayout();
            }
        }
        /// <summary>
        /// 帳票出力　経過導入用
        /// </summary>
        public void TyohyoOpen_GenkaProc(string ID_ , string kubun_, string text_, string fieldNo_, int viewidx_, object row_ , int C2_)
        {
            // Does nothing when no handler is set. Only the last " - " segment of text_ is
            // forwarded: "A - B - C" splits into A, B and C and forwards C, while text with no
            // separator is forwarded whole. With RemoveEmptyEntries, an empty text_ gives an empty
            // array, and strArray1[-1] then throws IndexOutOfRangeException.
            if (TyohyoOpen_Genka != null)
            {
                string[] strArray1 = text_.Split(new string[] { " - " }, StringSplitOptions.RemoveEmptyEntries);
                TyohyoOpen_Genka.Invoke(ID_, kubun_, strArray1[strArray1.Length - 1], fieldNo_, viewidx_, row_ , C2_);
            }
        }
        /// <summary>
        /// Shows a new set of errors in the _Genka grids. It takes the same steps as SetErrorList,
        /// but over ucErrorMap_Genka.
        /// </summary>
        public void SetErrorList_Genka(SchemaErrorClass[] errorList_)
        {
            this.SuspendLayout();
            try
            {
                foreach (UltraTab key in ucErrorMap_Genka.Keys)
                {
                    key.Visible = false;
                    ucErrorMap_Genka[key].ErrorClear();
                }

                UltraTab tab;
                UCErrorList_Genka errorList;

                foreach (SchemaErrorClass @class in errorList_)
                {
                    // An error whose tab key does not lead to a tab in this layout's map is
                    // skipped.
                    string kubun_ = GetTabPageKey == null ? @class.Kubun : GetTabPageKey(@class.ID);
                    tab = tabControlSchema.Tabs[kubun_];
                    if (ucErrorMap_Genka.TryGetValue(tab, out errorList))
                    {
                        tab.Visible = true;
                        errorList.SetErrorList(@class);
                    }
                }

                // Selects the first visible tab in tab order, not the tab of the first error.
                for (int i = 0; i < tabControlSchema.Tabs.Count; i++)
                {
                    if (tabControlSchema.Tabs[i].Visible) 
                    {
                        tabControlSchema.SelectedTab = tabControlSchema.Tabs[i];
                        break;
                    }
                }
            }
            finally
            {
                this.ResumeLayout();
            }
        }
        /// <summary>
        /// 再チェックボタンの表示
        /// </summary>
        public bool IsReCheck { set { this.buttonReCheck.Visible = value; } }

        /// <summary>
        /// 構築　総組用
        /// </summary>
        /// <param name="tabPageSettings_"></param>
        public void SetTabPageSetting_Sozok(TabPageSetting[] tabPageSettings_)
        {
            // The product type is set first, so after this call CSV export and re-check take the
            // _Sozok paths.
            this.tabControlSchema.SuspendLayout();
            try
            {
                this.camelProductType = ProductType.malbec;
                this.tabControlSchema.Tabs.Clear();
                foreach (TabPageSetting tabPageSetting in tabPageSettings_)
                {
                    UltraTab ultraTab
                        = this.tabControlSchema.Tabs.Add(tabPageSetting.Key, tabPageSetting.DspText);
                    // _Sozok grids are built from the tab key instead of a column name list.
                    UCErrorList_Sozok ucErrorList = new UCErrorList_Sozok(tabPageSetting.Key);
                    ucErrorList.SetCellValue += SetCellValueProc;
                    // The current field values are combined into the grid events. A null field
                    // adds nothing, because combining a delegate with null leaves it unchanged.
                    ucErrorList.TyohyoOpen += this.onTyohyoOpen_Sozok;
                    ucErrorList.onGetName += this.onGetName;
                    ucErrorList.onGetTName += this.onGetTName;
                    ucErrorList.onGetNo += this.onGetNo;
                    ultraTab.TabPage.Controls.Add(ucErrorList);
                    _errorMap_Sozok.Add(ultraTab, ucErrorList);
                }
            }
            finally
            {
                this.tabControlSchema.ResumeLayout();
            }
        }
        /// <summary>
        /// 総組グリッド表示情報の読み込み
        /// </summary>
        public void GridSettingLoad_Sozok()
        {
            // Reads only column layouts. Sort orders for _Sozok grids are applied by
            // GridSettingSortExec in SetErrorList_Sozok.
            string fileName = Path.Combine(Application.StartupPath, DENSHI_GRID_SETTINGFILE_SOZOK);
            try
            {
                ColumnSettingForSave columnSetting = new ColumnSettingForSave();
                columnSetting.FileName = fileName;
                // Load fills the object passed by ref from FileName. Any exception from here on is
                // swallowed: the grids stay as they are, including items already applied.
                columnSetting.Load(ref columnSetting);

                // Re-keys the map by its tab key string, so saved items, whose keys begin with the
                // tab key, can find their grid.
                Dictionary<String, UCErrorList_Sozok> dictionary = new Dictionary<String, UCErrorList_Sozok>();
                foreach (KeyValuePair<UltraTab, UCErrorList_Sozok> pair in _errorMap_Sozok)
                {
                    dictionary.Add(pair.Key.Key, pair.Value);
                }

                foreach (ColumnSettingForSaveItem saveItem in columnSetting.Items)
                {
                    // Item keys have the form tabKey-column: "T1-Name" gives tab T1 and column
                    // Name. A key with no dash, or with more than one dash, is skipped.
                    String[] keys = saveItem.Key.Split('-');
                    if (keys.Length == 2)
                    {
                        UCErrorList_Sozok errorList;
                        if (dictionary.TryGetValue(keys[0], out errorList))
                        {
                            errorList.GridSettingLoad(saveItem, keys[1]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 総組用
        /// </summary>
        /// <param name="errorList_"></param>
        public void SetErrorList_Sozok(SchemaErrorClass[] errorList_)
        {
            this.SuspendLayout();
            try
            {
                // index keeps the tab of the first error that has a mapped tab. The selected tab
                // therefore follows error order, not tab order: errors for tab C and then tab B
                // select C.
                int index = -1;
                foreach (UltraTab key in _errorMap_Sozok.Keys)
                {
                    key.Visible = false;
                    _errorMap_Sozok[key].ErrorClear();
                }

                UltraTab tab;
                UCErrorList_Sozok errorList;

                // Any exception while filling stops the remaining errors and the tab selection,
                // with no message shown. Layout is still resumed in finally.
                foreach (SchemaErrorClass @class in errorList_)
                {
                    tab = tabControlSchema.Tabs[GetTabPageKey == null ? @class.Kubun : GetTabPageKey(@class.ID)];
                    if (_errorMap_Sozok.TryGetValue(tab, out errorList))
                    {
                        tab.Visible = true;
                        if (index < 0)
                        {
                            index = tab.Index;
                        }
                        errorList.SetErrorList(@class);
                        // Runs after every error, so a grid that receives several errors is
                        // re-sorted each time.
                        errorList.GridSettingSortExec();
                    }
                }

                // An empty array, or one with no mapped tab, leaves index at -1 and changes no
                // selection.
                if (0 <= index)
                {
                    tabControlSchema.SelectedTab = tabControlSchema.Tabs[index];
                }
            }
            catch
            {
            }
            finally
            {
                this.ResumeLayout();
            }
        }
         /// <summary>
        /// スキーマエラーを該当カテゴリにセットします。
        /// </summary>
        /// <param name="errorList_"></param>
        public void SetErrorList(SchemaErrorClass[] errorList_)
        {
            this.SuspendLayout();

            try
            {
                // Every mapped tab is hidden and its grid emptied first, so only the categories
                // that receive an error in this call stay visible. An empty array leaves all tabs
                // hidden and selects none.
                foreach (UltraTab key in ucErrorMap.Keys)
                {
                    key.Visible = false;
                    ucErrorMap[key].ErrorClear();
                }

                UltraTab tab;
                UCErrorList errorList;

                foreach (SchemaErrorClass @class in errorList_)
                {
                    // The tab key comes from GetTabPageKey when that handler is set, and from
                    // Kubun otherwise.
                    string tabkey_ = GetTabPageKey == null ? @class.Kubun : GetTabPageKey(@class.ID);
                    tab = tabControlSchema.Tabs[tabkey_];
                    // Errors whose tab is not in ucErrorMap are skipped, and their tab stays
                    // hidden.
                    if (ucErrorMap.TryGetValue(tab, out errorList))
                    {
                        tab.Visible = true;
                        errorList.SetErrorList(@class);
                    }
                }

                // Picks the first visible tab in tab order. With tabs A, B and C and errors for C
                // and then B, B is selected, which differs from SetErrorList_Sozok.
                for (int i = 0; i < tabControlSchema.Tabs.Count; i++)
                {
                    if (tabControlSchema.Tabs[i].Visible) 
                    {
                        tabControlSchema.SelectedTab = tabControlSchema.Tabs[i];
                        break;
                    }
                }
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// セルの値取得。
        /// </summary>
        /// <param name="columnName_"></param>
        /// <param name="ID_"></param>
        /// <param name="dr_"></param>
        /// <returns></returns>
        private string SetCellValueProc(string columnName_, string ID_, DataRow dr_)
        {
            // Without an outer handler, each cell gets an empty string.
            if (SetCellValue != null)
                return SetCellValue(columnName_, ID_, dr_);
            return "";
        }

        /// <summary>
        /// 帳票出力
        /// </summary>
        /// <param name="ID_"></param>
        /// <param name="kubun_"></param>
        public void TyohyoOpenProc(string ID_, string kubun_,string text_,string fieldNo_, int viewidx_)
        {            
            if (TyohyoOpen != null)
            {
                // Forwards only the last " - " segment, as TyohyoOpen_GenkaProc does. An empty
                // text_ leaves no element, and the index access throws.
                string[] strArray1 = text_.Split(new string[] { " - " }, StringSplitOptions.RemoveEmptyEntries);
                TyohyoOpen(ID_, kubun_, strArray1[strArray1.Length - 1], fieldNo_, viewidx_);
            }
        }

        /// <summary>
        /// Invoked by the close button. With no handler set, the click does nothing.
        /// </summary>
        public InvokeSchemaErrorDockClose SchemaErrorDockClose;


        /// <summary>
        /// CSV出力ボタンの押下
        /// </summary>
        private void buttonOutput_Click(object sender, EventArgs e)
        {
            // The switch follows camelProductType, not the application-wide product type used by
            // the help button.
            switch (this.camelProductType)
            {
                case ProductType.malbec:
                    this.CSVExport_Sozok();
                    break;
                case ProductType.syonzui:
                    this.CSVExport_Genka();
                    break;
                default:
                    this.CSVExport();
                    break;
            }
        }

        /// <summary>
        /// 閉じるボタンの押下
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (SchemaErrorDockClose != null)
                SchemaErrorDockClose();
        }

        /// <summary>
        /// Turns every button tooltip on or off at once, because each one is registered with
        /// ultraToolTipManagerBase.
        /// </summary>
        public void SetTooltipEnable(bool enable_)
        {
            ultraToolTipManagerBase.Enabled = enable_;
        }

        /// <summary>
        /// CSV出力
        /// </summary>
        private void CSVExport()
        {
            // fileName stays empty until a folder is chosen, so an error before that point reports
            // an empty name.
            string fileName = "";
            try
            {
                using (DialogSelectFolder frm = new DialogSelectFolder())
                {
                    frm.MessageMan = MessageMan;
                    frm.WorkDirectory = ConfigManager.GetInstance().Setting.WorkDirectory;
                    frm.IsSaveSameDirectory = CurrentDirecotryConfirmType.visible_no;
                    // Cancelling the dialog writes nothing and shows no message.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        StringBuilder stb = new StringBuilder();
                        // Each grid appends its rows to one shared builder, given its tab caption,
                        // in the map's enumeration order.
                        foreach (KeyValuePair<UltraTab, UCErrorList> pair in ucErrorMap)
                        {
                            pair.Value.CSVExport(pair.Key.Text, stb);
                        }
                        // The name carries the product name and a timestamp down to the second. A
                        // second export to the same folder within the same second replaces the
                        // first, because the writer is opened with append false.
                        fileName = Path.Combine(frm.SelectDirectory, "電子申告データエラーチェックエラー一覧(" + LambdaMainProperty.ProductName + ")" + DateTime.Now.ToString("_yyyy_MM_dd_HH_mm_ss") + ".csv");
                        // The UTF-8 byte order mark is written only when the builder holds text,
                        // so an empty export gives a zero-byte file.
                        using (StreamWriter sw = new StreamWriter(fileName, false, new UTF8Encoding(stb.ToString() != "")))
                        {
                            sw.Write(stb);
                            // M128 receives the file name and its folder as separate arguments.
                            MessageMan.MessageShow("M128", new string[] { Path.GetFileName(fileName), Path.GetDirectoryName(fileName) });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the dialog to the write, is shown through M28 with the file
                // name and the exception detail text.
                MessageMan.MessageShow("M28", new string[] { fileName, new LambdaException("", ex).GetExceptionDetailString() });
            }
        }

        /// <summary>
        /// CSV出力　経過導入用
        /// </summary>
        private void CSVExport_Genka()
        {
            string fileName = "";
            try
            {
                // Same steps as CSVExport, over the _Genka grids and with the same file name
                // pattern.
                using (DialogSelectFolder frm = new DialogSelectFolder())
                {
                    frm.MessageMan = MessageMan;
                    frm.WorkDirectory = ConfigManager.GetInstance().Setting.WorkDirectory;
                    frm.IsSaveSameDirectory = CurrentDirecotryConfirmType.visible_no;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        StringBuilder stb = new StringBuilder();
                        foreach (KeyValuePair<UltraTab, UCErrorList_Genka> pair in ucErrorMap_Genka)
                        {
                            pair.Value.CSVExport(pair.Key.Text, stb);
                        }
                        fileName = Path.Combine(frm.SelectDirectory, "電子申告データエラーチェックエラー一覧(" + LambdaMainProperty.ProductName + ")" + DateTime.Now.ToString("_yyyy_MM_dd_HH_mm_ss") + ".csv");
                        using (StreamWriter sw = new StreamWriter(fileName, false, new UTF8Encoding(stb.ToString() != "")))
                        {
                            sw.Write(stb);
                            MessageMan.MessageShow("M128", new string[] { Path.GetFileName(fileName), Path.GetDirectoryName(fileName) });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageMan.MessageShow("M28", new string[] { fileName, new LambdaException("", ex).GetExceptionDetailString() });
            }
        }

        /// <summary>
        /// CSV出力　総組用
        /// </summary>
        private void CSVExport_Sozok()
        {
            string fileName = "";
            try
            {
                // Same steps as CSVExport, over the _Sozok grids.
                using (DialogSelectFolder frm = new DialogSelectFolder())
                {
                    frm.MessageMan = MessageMan;
                    frm.WorkDirectory = ConfigManager.GetInstance().Setting.WorkDirectory;
                    frm.IsSaveSameDirectory = CurrentDirecotryConfirmType.visible_no;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        StringBuilder stb = new StringBuilder();
                        foreach (KeyValuePair<UltraTab, UCErrorList_Sozok> pair in _errorMap_Sozok)
                        {
                            pair.Value.CSVExport(pair.Key.Text, stb);
                        }
                        fileName = Path.Combine(frm.SelectDirectory, "電子申告データエラーチェックエラー一覧(" + LambdaMainProperty.ProductName + ")" + DateTime.Now.ToString("_yyyy_MM_dd_HH_mm_ss") + ".csv");
                        using (StreamWriter sw = new StreamWriter(fileName, false, new UTF8Encoding(stb.ToString() != "")))
                        {
                            sw.Write(stb);
                            MessageMan.MessageShow("M128", new string[] { Path.GetFileName(fileName), Path.GetDirectoryName(fileName) });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageMan.MessageShow("M28", new string[] { fileName, new LambdaException("", ex).GetExceptionDetailString() });
            }
        }

        /// <summary>
        /// テーブル表示情報の保存ファイルを初期化
        /// </summary>
        public static void SettingReset()
        {
            // This path is combined with Application.StartupPath, as it is in the load and
            // save methods.
            using (StreamWriter stb = new StreamWriter(Path.Combine(Application.StartupPath, DENSHI_GRID_SETTINGFILE), false))
            {
                // Writing an empty string with append false truncates the file to zero bytes,
                // which drops the saved layouts of both the default and the _Genka grids, since
                // they share this file.
                stb.Write("");
            }
        }
        /// <summary>
        /// テーブル表示情報の保存ファイルを初期化　総組用
        /// </summary>
        public static void SettingReset_Sozok()
        {
            // Same as SettingReset: the path is combined with Application.StartupPath.
            using (StreamWriter stb = new StreamWriter(Path.Combine(Application.StartupPath, DENSHI_GRID_SETTINGFILE_SOZOK), false))
            {
                // Truncates only the _Sozok settings file. The shared default file is left as it
                // is.
                stb.Write("");
            }
        }

        /// <summary>
        /// テーブル表示情報のENUMを保存用クラスへ変換
        /// </summary>
        public void GridSettingSave()
        {
            string fileName = Path.Combine(Application.StartupPath, DENSHI_GRID_SETTINGFILE);
            try
            {
                ColumnSettingForSave columnSetting = new ColumnSettingForSave();
                columnSetting.FileName = fileName;

                foreach (KeyValuePair<UltraTab, UCErrorList> pair in ucErrorMap)
                {
                    // Each grid adds its own column items to the shared settings object. It is
                    // given its tab key so that GridSettingLoad can match the items back to the
                    // grid.
                    pair.Value.GridSettingSave(columnSetting, pair.Key.Key);
                }

                columnSetting.Save<ColumnSettingForSave>();
            }
            catch (Exception ex)
            {
                // On any failure the settings file is deleted, so the next load finds no saved
                // layout.
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
            }
        }
        /// <summary>
        /// テーブル表示情報のENUMを保存用クラスへ変換
        /// </summary>
        public void GridSettingSave_Sozok()
        {
            string fileName = Path.Combine(Application.StartupPath, DENSHI_GRID_SETTINGFILE_SOZOK);
            try
            {
                ColumnSettingForSave columnSetting = new ColumnSettingForSave();
                columnSetting.FileName = fileName;

                foreach (KeyValuePair<UltraTab, UCErrorList_Sozok> pair in _errorMap_Sozok)
                {
                    // Same save as GridSettingSave, but over the _Sozok grids and into their own
                    // file.
                    pair.Value.GridSettingSave(columnSetting, pair.Key.Key);
                }

                columnSetting.Save<ColumnSettingForSave>();
            }
            catch (Exception ex)
            {
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
            }
        }

        /// <summary>
        /// テーブル表示情報のENUMを保存用クラスへ変換　経過導入用
        /// </summary>
        public void GridSettingSave_Genka()
        {
            // Writes the same file as GridSettingSave, so whichever of the two layouts saves last
            // replaces the other's settings.
            string fileName = Path.Combine(Application.StartupPath, DENSHI_GRID_SETTINGFILE);
            try
            {
                ColumnSettingForSave columnSetting = new ColumnSettingForSave();
                columnSetting.FileName = fileName;

                foreach (KeyValuePair<UltraTab, UCErrorList_Genka> pair in ucErrorMap_Genka)
                {
                    pair.Value.GridSettingSave(columnSetting, pair.Key.Key);
                }

                columnSetting.Save<ColumnSettingForSave>();
            }
            catch (Exception ex)
            {
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
            }
        }

        /// <summary>
        /// テーブル表示情報のロード
        /// </summary>
        public void GridSettingLoad()
        {
            string fileName = Path.Combine(Application.StartupPath, DENSHI_GRID_SETTINGFILE);
            try
            {
                ColumnSettingForSave columnSetting = new ColumnSettingForSave();
                columnSetting.FileName = fileName;
                columnSetting.Load(ref columnSetting);

                Dictionary<string, UCErrorList> dictionary = new Dictionary<string, UCErrorList>();
                foreach (KeyValuePair<UltraTab, UCErrorList> pair in ucErrorMap)
                {
                    dictionary.Add(pair.Key.Key,pair.Value);
                }

                // errorList is declared outside the loop. A failed TryGetValue sets it to null,
                // and the SortOrder check below relies on that to skip items for unknown tabs.
                UCErrorList errorList = null;
                Dictionary<UCErrorList, Dictionary<int, ColumnSettingForSaveItem>> sortedHashes = new Dictionary<UCErrorList, Dictionary<int, ColumnSettingForSaveItem>>();
                foreach (ColumnSettingForSaveItem saveItem in columnSetting.Items)
                {
                    // Same key format as GridSettingLoad_Sozok: "T1-Name" targets column Name of
                    // tab T1, and any other number of dashes skips the item.
                    string[] keys = saveItem.Key.Split('-');
                    if (keys.Length == 2)
                    {
                        if (dictionary.TryGetValue(keys[0], out errorList))
                        {
                            errorList.GridSettingLoad(saveItem, keys[1]);
                        }
                        // SortOrder -1 marks an unsorted column. Other sort orders are used as
                        // keys in a per-grid dictionary, so a value repeated within one grid throws
                        // on Add. The catch below then ends the load, and later items are not applied.
                        if (saveItem.SortOrder != -1 && errorList != null)
                        {
                            Dictionary<int, ColumnSettingForSaveItem> sortedHash;
                            if (!sortedHashes.TryGetValue(errorList, out sortedHash))
                            {
                                sortedHash = new Dictionary<int, ColumnSettingForSaveItem>();
                                sortedHashes.Add(errorList, sortedHash);
                            }
                            sortedHash.Add(saveItem.SortOrder, saveItem);
                        }
                    }
                }
                // The sort orders collected for each grid are applied to that grid.
                foreach (KeyValuePair<UCErrorList, Dictionary<int, ColumnSettingForSaveItem>> pair in sortedHashes)
                {
                    // Each grid receives its sort orders keyed by their saved value. Two items
                    // with SortOrder 0 and 1 for one grid arrive as one dictionary with two
                    // entries.
                    pair.Key.GridSettingSort(pair.Value);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// テーブル表示情報のロード　経過措置用
        /// </summary>
        public void GridSettingLoad_Genka()
        {
            // Reads the file shared with GridSettingLoad. Items whose tab key belongs to no _Genka
            // tab are skipped, and no sort orders are collected here.
            string fileName = Path.Combine(Application.StartupPath, DENSHI_GRID_SETTINGFILE);
            try
            {
                ColumnSettingForSave columnSetting = new ColumnSettingForSave();
                columnSetting.FileName = fileName;
                columnSetting.Load(ref columnSetting);

                Dictionary<string, UCErrorList_Genka> dictionary = new Dictionary<string, UCErrorList_Genka>();
                foreach (KeyValuePair<UltraTab, UCErrorList_Genka> pair in ucErrorMap_Genka)
                {
                    dictionary.Add(pair.Key.Key, pair.Value);
                }

                foreach (ColumnSettingForSaveItem saveItem in columnSetting.Items)
                {
                    string[] keys = saveItem.Key.Split('-');
                    if (keys.Length == 2)
                    {
                        UCErrorList_Genka errorList;
                        // The lookup variable is local to each pass. An unknown tab key simply
                        // skips the item.
                        if (dictionary.TryGetValue(keys[0], out errorList))
                        {
                            errorList.GridSettingLoad(saveItem, keys[1]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 再検査ボタンを押された
        /// </summary>
        private void buttonReCheck_Click(object sender, EventArgs e)
        {
            // Only malbec runs Execute_Sozok, and every other type runs Execute. Both go through
            // the object set via IkkatsuCheck.
            if (this.camelProductType == ProductType.malbec)
            {
                _ikkatsu.Execute_Sozok();
            }
            else
            {
                _ikkatsu.Execute();
            }
        }
        

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Uses the application-wide product type, not camelProductType. A product type not
            // listed opens no help.
            switch (LambdaMainProperty.ProductType)
            {
                case ProductType.consolidating_tax:
                    ShowHelp.ShowPDFHelp(145);
                    break;
                case ProductType.kyosai_tax:
                    ShowHelp.ShowPDFHelp(93);
                    break;
                case ProductType.individual_tax:
                    ShowHelp.ShowPDFHelp(107);
                    break;
                case ProductType.junzai_tax:
                    ShowHelp.ShowPDFHelp(143);
                    break;
                case ProductType.zeirishi_syotoku:
                    ShowHelp.ShowPDFHelp(149);
                    break;
                case ProductType.syonzui:
                    ShowHelp.ShowPDFHelp(102);
                    break;
                case ProductType.malbec:
                    ShowHelp.ShowPDFHelp(60);
                    break;
            }
        }

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton buttonOutput;
        private Infragistics.Win.Misc.UltraButton buttonClose;
        private Infragistics.Win.Misc.UltraButton buttonHelp;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        /// <summary>
        /// Every button tooltip is registered with this manager, and SetTooltipEnable switches it
        /// as a whole.
        /// </summary>
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManagerBase;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraButton buttonReCheck;
        /// <summary>
        /// Public, so callers can reach the tab control directly. The Set...BackColor properties
        /// write into its ActiveTabAppearance and Appearance objects.
        /// </summary>
        public Infragistics.Win.UltraWinTabControl.UltraTabControl tabControlSchema;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip manager, which was created with it in
            // InitializeComponent. Disposing the container therefore releases the manager too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("スキーマの再チェックを行います", Infragistics.Win.ToolTipImage.Default, "再チェック", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("電子申告データエラーチェックパネルを閉じます", Infragistics.Win.ToolTipImage.Default, "閉じる", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("エラー一覧をCSV形式で保存します", Infragistics.Win.ToolTipImage.Default, "CSV出力", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSchemaError));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonReCheck = new Infragistics.Win.Misc.UltraButton();
            this.buttonClose = new Infragistics.Win.Misc.UltraButton();
            this.buttonOutput = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.tabControlSchema = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraToolTipManagerBase = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSchema)).BeginInit();
            this.tabControlSchema.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 26);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(793, 430);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(793, 430);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Controls.Add(this.panel2);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 457);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(795, 50);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(56, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(374, 47);
            this.label1.TabIndex = 19;
            this.label1.Text = "エラー内容をダブルクリックすると該当フィールドへ移動します";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.buttonReCheck);
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Controls.Add(this.buttonOutput);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(430, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(362, 47);
            this.panel1.TabIndex = 20;
            // 
            // buttonReCheck
            // 
            this.buttonReCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReCheck.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.buttonReCheck.Location = new System.Drawing.Point(27, 9);
            this.buttonReCheck.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.buttonReCheck.Name = "buttonReCheck";
            this.buttonReCheck.Size = new System.Drawing.Size(105, 30);
            this.buttonReCheck.TabIndex = 18;
            this.buttonReCheck.Text = "再チェック";
            ultraToolTipInfo1.ToolTipText = "スキーマの再チェックを行います";
            ultraToolTipInfo1.ToolTipTitle = "再チェック";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonReCheck, ultraToolTipInfo1);
            this.buttonReCheck.Click += new System.EventHandler(this.buttonReCheck_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.buttonClose.Location = new System.Drawing.Point(253, 9);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(105, 30);
            this.buttonClose.TabIndex = 17;
            this.buttonClose.Text = "閉じる";
            ultraToolTipInfo2.ToolTipText = "電子申告データエラーチェックパネルを閉じます";
            ultraToolTipInfo2.ToolTipTitle = "閉じる";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonClose, ultraToolTipInfo2);
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOutput
            // 
            this.buttonOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOutput.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.buttonOutput.Location = new System.Drawing.Point(140, 9);
            this.buttonOutput.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.buttonOutput.Name = "buttonOutput";
            this.buttonOutput.Size = new System.Drawing.Size(105, 30);
            this.buttonOutput.TabIndex = 16;
            this.buttonOutput.Text = "CSV出力";
            ultraToolTipInfo3.ToolTipText = "エラー一覧をCSV形式で保存します";
            ultraToolTipInfo3.ToolTipTitle = "CSV出力";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonOutput, ultraToolTipInfo3);
            this.buttonOutput.Click += new System.EventHandler(this.buttonOutput_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.buttonHelp);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(3, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(53, 47);
            this.panel2.TabIndex = 21;
            // 
            // buttonHelp
            // 
            appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
            this.buttonHelp.Appearance = appearance1;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.buttonHelp.Font = new System.Drawing.Font("メイリオ", 9.75F);
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            this.buttonHelp.HotTrackAppearance = appearance2;
            this.buttonHelp.Location = new System.Drawing.Point(4, 5);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = ((System.Drawing.Image)(resources.GetObject("buttonHelp.ShapeImage")));
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 18;
            ultraToolTipInfo4.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo4.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo4);
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // tabControlSchema
            // 
            appearance3.BackColor = System.Drawing.Color.Navy;
            appearance3.BackColor2 = System.Drawing.Color.CornflowerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithGlassTop50;
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.White;
            this.tabControlSchema.ActiveTabAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.PowderBlue;
            appearance4.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithGlassTop50;
            this.tabControlSchema.Appearance = appearance4;
            this.tabControlSchema.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabControlSchema.Controls.Add(this.ultraTabPageControl1);
            this.tabControlSchema.Controls.Add(this.ultraTabPageControl2);
            this.tabControlSchema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSchema.Location = new System.Drawing.Point(0, 0);
            this.tabControlSchema.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabControlSchema.Name = "tabControlSchema";
            this.tabControlSchema.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabControlSchema.Size = new System.Drawing.Size(795, 457);
            this.tabControlSchema.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            this.tabControlSchema.TabIndex = 2;
            this.tabControlSchema.TabPadding = new System.Drawing.Size(6, 0);
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "あ";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "タブ2";
            this.tabControlSchema.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tabControlSchema.UseAppStyling = false;
            this.tabControlSchema.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(793, 430);
            // 
            // ultraToolTipManagerBase
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.PowderBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraToolTipManagerBase.Appearance = appearance5;
            this.ultraToolTipManagerBase.ContainingControl = this;
            this.ultraToolTipManagerBase.InitialDelay = 300;
            appearance6.FontData.SizeInPoints = 12F;
            this.ultraToolTipManagerBase.ToolTipTitleAppearance = appearance6;
            // 
            // UCSchemaError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControlSchema);
            this.Controls.Add(this.ultraGroupBox1);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "UCSchemaError";
            this.Size = new System.Drawing.Size(795, 507);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSchema)).EndInit();
            this.tabControlSchema.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
