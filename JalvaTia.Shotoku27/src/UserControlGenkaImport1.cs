/*
 * Lets the user pick one depreciation data file to import, using a folder tree on the left that
 * drives a data list on the right. When the list loads, userControlDataList1_Load does the setup:
 * it points the list at the owning form's load storage and file extension, restores the saved
 * column layout, registers the list with the tree and calls FilterSet. FilterSet builds a system
 * filter on version range and X_HOJINKUBUN, and adds fiscal-year checks when the settlement flag
 * is on. AddCheck adds a per-row taxpayer-name check when the name flag is on, and both flag
 * setters rebuild the filter and redraw. SetSelectFilePath and GetRendoVersion pass the chosen row
 * back to FormGenkaImport.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.IO;

using Infragistics.Win;

using JalvaTia.Lambda;
using JalvaTia.VelsaLia;



namespace JalvaTia.Shotoku27
{
    public class UserControlGenkaImport1 : UserControl
    {
        /// <summary>
        /// 減価償却データ読込遷移時の読込みフォーム
        /// </summary>
        private FormGenkaImport formGenkaImport;

        /// <summary>
        /// 減価償却データ読込み用の列設定ファイル名
        /// </summary>
        public static String COLUMNSETTING_FILENAME = "GridSettingGenka.xml";

        public delegate string RootDirectoryResetHandler();

        /// <summary>
        /// Raised through RootDirectoryResetProc when the folder tree asks for a root reset, and
        /// the subscriber's returned string goes back to the tree.
        /// </summary>
        public event RootDirectoryResetHandler RootDirectoryReset;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private JalvaTia.Lambda.UserControlFolderTree userControlFolderTree1;

        /// <summary>
        /// 決算絞込み
        /// </summary>
        private bool isKessanFilter = false;
        /// <summary>
        /// 決算絞込み
        /// </summary>
        public bool IsKessanFilter
        {
            // Stores the flag before FilterSet so the rebuilt filter reads the new value, then
            // redraws to apply it. Exceptions are swallowed, so a failure can leave the flag
            // changed without a redraw.
            set
            {
                try
                {
                    this.isKessanFilter = value;
                    FilterSet();
                    userControlDataList1.Redraw();
                }
                catch
                {
                    /* 原因不明のエラーが発生する為、かんきょうせってい。もありで何かできる状態でないのでここでは握りつぶす */
                }
            }
        }

        public JalvaTia.Lambda.UserControlDataList userControlDataList1;

        /// <summary>
        /// 名称絞込み
        /// </summary>
        private bool isNameFilter = false;
        /// <summary>
        /// 名称絞込み
        /// </summary>
        public bool IsNameFilter
        {
            // The name comparison runs in AddCheck, which reads isNameFilter while rows are
            // evaluated, so the filter is rebuilt and the list redrawn to re-run it.
            set
            {
                try
                {
                    this.isNameFilter = value;
                    FilterSet();
                    userControlDataList1.Redraw();
                }
                catch
                {
                    /* 原因不明のエラーが発生する為、かんきょうせってい。もありで何かできる状態でないのでここでは握りつぶす */
                }
            }
        }

        /// <summary>
        /// Sets the tree's root and its selected directory to the same path, then redraws the list.
        /// </summary>
        public string WorkDirectory
        {
            set
            {
                userControlFolderTree1.WorkDirectory = value;
                userControlFolderTree1.SelectDirectory = value;
                userControlDataList1.Redraw();
            }
        }

        /// <summary>
        /// Leaves formGenkaImport null, and the Load handler, FilterSet and AddCheck all read it.
        /// </summary>
        public UserControlGenkaImport1()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="formGenkaImport_"></param>
        public UserControlGenkaImport1(FormGenkaImport formGenkaImport_)
        {
            // Must run first, because the following lines configure controls it creates.
            this.InitializeComponent();

            this.formGenkaImport = formGenkaImport_;

            /* 常設で作成された減価償却データであることを表す。 */
            this.userControlDataList1.IsGenkaDataImport = true;

            /* チェックを非表示 */
            this.userControlDataList1.Check.IsUse = false;

            // Reuses the list's ZeirishiName column to show X_RENDO_VERSION as a centred,
            // six-character column titled 連動バージョン. GetRendoVersion later parses this cell.
            this.userControlDataList1.ZeirishiName.Format = "<X_RENDO_VERSION>";
            this.userControlDataList1.ZeirishiName.Caption = "連動バージョン";
            this.userControlDataList1.ZeirishiName.TextHAlign = Infragistics.Win.HAlign.Center;
            this.userControlDataList1.ZeirishiName.IsUse = true;
            this.userControlDataList1.ZeirishiName.IsDefaultVisible = true;
            this.userControlDataList1.ZeirishiName.StrCount = 6;
        }


        /// <summary>
        /// Forwards the tree's reset request to this control's RootDirectoryReset subscribers and
        /// returns an empty string when none is attached.
        /// </summary>
        private string RootDirectoryResetProc()
        {
            if (RootDirectoryReset != null)
            {
                return RootDirectoryReset();
            }
            return "";
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userControlDataList1_Load(object sender, EventArgs e)
        {
            // Runs when the list loads, not in the constructor, and reads formGenkaImport, so it
            // needs the form-taking constructor. The list is configured before it is handed to the
            // tree, and FilterSet comes last so the filter cleared below is rebuilt.
            this.userControlFolderTree1.MessageMan = this.formGenkaImport.MessageMan;
            this.userControlDataList1.Nendo.IsUse = true;

            // システムフィルタをクリア
            this.userControlDataList1.SystemFilter.FilterItems.Clear();

            // Initialises the column settings before LoadColumnSetting reads the saved layout from
            // GridSettingGenka.xml.
            this.userControlDataList1.dataListColumnSettings1.Initialize();

            // 拡張子指定
            this.userControlDataList1.FileExtention = LambdaMainProperty.GetExtention(ProductType.GenkaImport);

            // 複数選択処理
            this.userControlDataList1.MultiSelect = false;

            //使用中読込可能
            this.userControlDataList1.IsInUseReadable = true;
            // DataStorage
            this.userControlDataList1.Storage = this.formGenkaImport.GenkaDataManager.StorageForLoad;
            // 列設定リロード
            LoadColumnSetting();
            // フォルダツリーコンポーネントにリスト表示用のコンポーネント登録
            this.userControlFolderTree1.DataListControl = this.userControlDataList1;

            // Lets the tree get a root path from whoever subscribes to this control's
            // RootDirectoryReset.
            this.userControlFolderTree1.RootDirectoryReset += new UserControlFolderTree.RootDirectoryResetHandler(RootDirectoryResetProc);

            // カレントディレクトリセット
            try { this.userControlFolderTree1.WorkDirectory = this.formGenkaImport.FolderPath; }
            catch (Exception) { }

            // 選択されたノードを初期化
            this.userControlFolderTree1.SelectNodeInitialize();

            // フィルタセット
            FilterSet();
        }



        /// <summary>
        /// 初期設定の変更の場所を設定する。
        /// </summary>
        public void Init()
        {
            // Ignores redraw failures, so calling Init does not throw.
            try
            {
                this.userControlDataList1.Redraw();
            }
            catch (Exception) { }
        }


        /// <summary>
        /// 申告年度の文字列を作る。
        /// </summary>
        /// <param name="fieldName_"></param>
        /// <returns></returns>
        private string GetJigyoNendoCheckString(string fieldName_) {
            string ret;

            // 準備中
            if( formGenkaImport.DataManager["X_JUNBI"].S=="準備")
            {
                var ban = formGenkaImport.DataManager["KODE91_T_1_1_1"].I;
                ret = ban.ToString();
                // 決算データ
            }else{
                ret = formGenkaImport.DataManager["X_Ban"].I.ToString();
            }

            return ret;
        }


        /// <summary>
        /// フィルタセット
        /// </summary>
        private void FilterSet()
        {

            // Builds a fresh FilterItem on every call: it clears the system filter, adds details,
            // optionally adds the item to the collection, then selects it. Exceptions are
            // swallowed, leaving whatever state had been reached.
            try
            {
                // システムフィルタをクリア
                this.userControlDataList1.SystemFilter.FilterItems.Clear();

                // Two details are always added: a version range and X_HOJINKUBUN equal to "1".
                FilterItem filterItem = new FilterItem();

                var filterDetail = new FilterDetail();
                {
                    filterDetail = new FilterDetail();
                    filterDetail.Key = "Version";
                    filterDetail.Enabled = true;
                    filterDetail.DataType = FilterDataType.IntBetween;
                    // Both bounds are built as text of the form "<prefix> - <number>" and turned
                    // by Utility.VersionStringConvert into the integers that IntBetween compares.
                    // The lower prefix is GenkaDataManager.Ban.
                    filterDetail.IntMax = Utility.VersionStringConvert("十 - " + "99.9");
                    filterDetail.IntMin = Utility.VersionStringConvert(this.formGenkaImport.GenkaDataManager.Ban + " - 0.0");
                    filterItem.FilterDetails.Add(filterDetail);
                }

                {
                    filterDetail = new FilterDetail();
                    filterDetail.Enabled = true;
                    filterDetail.DataType = FilterDataType.StringEqual;
                    filterDetail.FilterType = StringFilterType.StringIgnore;
                    filterDetail.ITTagName = "X_HOJINKUBUN";
                    filterDetail.CheckString = "1";
                    filterItem.FilterDetails.Add(filterDetail);
                }

                // With the flag on, both the start and the end fiscal-year tags must equal the
                // value from GetJigyoNendoCheckString, and the item is added to the system
                // filter's collection.
                if (this.isKessanFilter==true) {
                    {
                        filterDetail = new FilterDetail();
                        filterDetail.Enabled = true;
                        filterDetail.DataType = FilterDataType.StringEqual;
                        filterDetail.FilterType = StringFilterType.StringIgnore;
                        filterDetail.ITTagName = "X_JIGYONENDOFROMyy";
                        filterDetail.CheckString = GetJigyoNendoCheckString("X_JIGYONENDOFROMyy");
                        filterItem.FilterDetails.Add(filterDetail);
                    }
                    {
                        filterDetail = new FilterDetail();
                        filterDetail.Enabled = true;
                        filterDetail.DataType = FilterDataType.StringEqual;
                        filterDetail.FilterType = StringFilterType.StringIgnore;
                        filterDetail.ITTagName = "X_JIGYONENDOTOyy";
                        filterDetail.CheckString = GetJigyoNendoCheckString("X_JIGYONENDOTOyy");
                        filterItem.FilterDetails.Add(filterDetail);
                    }

                    this.userControlDataList1.SystemFilter.FilterItems.Add(filterItem);
                }

                // Registers AddCheck as an extra per-row test. The item is new on each call, so
                // handlers do not pile up on it.
                filterItem.AddCheck += AddCheck;

                this.userControlDataList1.SystemFilter.Select(filterItem);


            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns true for every row unless the name filter is on. In that case it compares the
        /// DataManager's X_NOZEISHANM with the row's X_NOZEISHANM after
        /// Utility.RemoveAttentionString, both stripped of half-width and full-width spaces. A name
        /// split by a full-width space therefore matches the same name written with a half-width
        /// space or none.
        /// </summary>
        private bool AddCheck(FendevioData fendevioData_) {
            bool ret = true;
            if (this.isNameFilter == true)
            {
                string nozeishaName = formGenkaImport.DataManager["X_NOZEISHANM"].S.Replace(" ","");
                // 全角スペースを削除
                nozeishaName = nozeishaName.Replace("　", "");
                var rendoNozeishaNm = Utility.RemoveAttentionString(fendevioData_.ItItem("X_NOZEISHANM")).Replace(" ", "");
                // 全角スペースを削除
                rendoNozeishaNm = rendoNozeishaNm.Replace("　", "");

                ret = nozeishaName==rendoNozeishaNm;
            }
            return ret;
        }


        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public bool SetSelectFilePath()
        {
            // Copies the first selected path to the form. Returns false only when nothing is
            // selected; if reading the selection throws, the exception is swallowed and true is
            // returned.
            try
            {
                if(userControlDataList1.SelectDatas.Count>0){
                    formGenkaImport.FilePath = userControlDataList1.SelectDatas[0];
                }else{
                    return false;
                }
            }
            catch (Exception) { }
            return true;
        }


        /// <summary>
        /// 連動バージョンを取得する
        /// </summary>
        /// <returns></returns>
        public decimal GetRendoVersion()
        {
            // Parses the active row's ZeirishiName cell, which holds X_RENDO_VERSION, so text
            // "2.1" gives 2.1M. No selection, a null cell or unparsable text gives 0.0.
            try{
                if(userControlDataList1.SelectDatas.Count>0){

                    return decimal.Parse(userControlDataList1.ultraGridDataList.ActiveRow.Cells["ZeirishiName"].Value.ToString());
                }
            }catch(Exception){}

            return 0.0M;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userControlDataList1_Enter(object sender, EventArgs e)
        {
            try
            {
                    // Disables the IME when the list gains focus, so keys typed in the list skip
                    // Japanese input conversion.
                    userControlDataList1.ImeMode = ImeMode.Disable;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControlGenkaImport1_Enter(object sender, EventArgs e)
        {
            // Passes focus straight to the list, which raises the list's own Enter handler.
            userControlDataList1.Focus();
        }

        /// <summary>
        /// 列設定セーブ
        /// </summary>
        public void SaveColumnSetting()
        {
            // The layout is stored beside the executable, at the same path LoadColumnSetting and
            // SettingFileReset use.
            string fileName = Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME);
            userControlDataList1.dataListColumnSettings1.SaveColumnSetting(fileName);
        }


        /// <summary>
        /// 列設定ロード
        /// </summary>
        private void LoadColumnSetting()
        {
            string fileName = Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME);

            userControlDataList1.dataListColumnSettings1.LoadColumnSetting(fileName);
            // Redraws so the loaded layout shows at once.
            this.userControlDataList1.Redraw();
        }


        /// <summary>
        /// 
        /// </summary>
        public static void SettingFileReset()
        {
            // ファイル新規作成
            StreamWriter StreamWriter = new StreamWriter(Path.Combine(Application.StartupPath
                                                               , UserControlGenkaImport1.COLUMNSETTING_FILENAME));

            try
            {
                // The StreamWriter constructor has already created or truncated the file, so the
                // result is an empty GridSettingGenka.xml.
                StreamWriter.Write("");
            }
            finally
            {
                // Runs in finally, so the file handle is released even if Write throws.
                StreamWriter.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the folder tree sits in a fixed left panel of 200 pixels and the data
        /// list fills the right panel. The list's Load and Enter events and this control's Enter
        /// event are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlGenkaImport1));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.userControlFolderTree1 = new JalvaTia.Lambda.UserControlFolderTree();
            this.userControlDataList1 = new JalvaTia.Lambda.UserControlDataList();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(677, 462);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.SplitterWidth = 1;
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
            this.splitContainer1.TabIndex = 0;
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
            this.userControlFolderTree1.RootNodeCaption = "読込元フォルダ";
            this.userControlFolderTree1.SelectDirectory = "";
            this.userControlFolderTree1.Size = new System.Drawing.Size(196, 458);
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
            this.userControlDataList1.IsUseButtonPanel = false;
            this.userControlDataList1.IsUseContextMenu = false;
            this.userControlDataList1.Location = new System.Drawing.Point(0, 0);
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.userControlDataList1.MultiSelect = false;
            this.userControlDataList1.Name = "userControlDataList1";
            this.userControlDataList1.PropertyPanelVisible = true;
            this.userControlDataList1.SelectDatas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.SelectDatas")));
            this.userControlDataList1.Size = new System.Drawing.Size(472, 458);
            this.userControlDataList1.TabIndex = 0;
            this.userControlDataList1.ToolTipVisible = true;
            this.userControlDataList1.Load += new System.EventHandler(this.userControlDataList1_Load);
            this.userControlDataList1.Enter += new System.EventHandler(this.userControlDataList1_Enter);
            // 
            // UserControlGenkaImport1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "UserControlGenkaImport1";
            this.Size = new System.Drawing.Size(677, 462);
            this.Enter += new System.EventHandler(this.UserControlGenkaImport1_Enter);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
