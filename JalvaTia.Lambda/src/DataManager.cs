using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using JalvaTia.ZendaTro;
using JalvaTia.MyNumberAPI;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// Holds the open data file in memory: its fields, keyed by field name and created on first
    /// read, and its tables (T). It locks the file while it is open, saves through a temporary copy
    /// that is read back before it replaces the file, and raises DataChange when a field or a table
    /// of T changes, which drives the calculation (CalcManager) and the screens.
    /// </summary>
    public partial class DataManager
    {
        #region デリゲート

        public delegate void DataItemCallBackProc(string key_, DataItem dataItem_);
        public delegate void AutoSaveProc(object state_, ElapsedEventArgs e_);
        public delegate void InvokeChangeSaveState();
        public delegate void InvokeChangeRecalcState(bool recalcButtonVisible_);
        public delegate string GetListNameProc(DataManager D, string fieldName_, DataRow row_, ref bool isDenshi_);

        #endregion

        #region 製品から設定される処理

        /// <summary> リスト名の取得（電子リストかどうかも返す） </summary>
        public GetListNameProc getListNameProc;
        /// <summary> 電子リストの内容 </summary>
        public Func<DataManager, string, DataRow, string[,]> getDenshiListProc;
        /// <summary> 電子リストの表示値 </summary>
        public Func<DataManager, string, DataRow, string> getDenshiListViewProc;
        /// <summary> 削除できないリスト項目 </summary>
        public Func<string, List<string>> notDeleteListItems;
        /// <summary> リスト項目削除後の処理 </summary>
        public Func<DataManager, string, string, bool> listDeleteClickAfter;
        /// <summary> 全帳票の計算 </summary>
        public Action<DataManager, EventArgs> calculateAllExecute;
        /// <summary> 税理士記録だけの計算 </summary>
        public Action<DataManager, EventArgs> calculatePartExecute;
        /// <summary> 読込後の変換処理 </summary>
        public Action<DataManager> afterLoadProc;
        /// <summary> 旧iniの設定移行（null なら共通の移行） </summary>
        public Action<ConfigManager, string, string> iniMoveProc;

        #endregion

        #region イベント

        /// <summary> A field (DataItemEventArgs) or a table of T (DataColumnChangeEventArgs, DataRowChangeEventArgs) changed. </summary>
        public event EventHandler<EventArgs> DataChange;
        public event InvokeChangeSaveState ChangeSaveState;
        public event InvokeChangeRecalcState ChangeRecalcState;
        public AutoSaveProc AutoSaveProcedure;

        #endregion

        #region フィールド

        private SortedDictionary<string, DataItem> hash = new SortedDictionary<string, DataItem>();
        private DataSet dataSet = new DataSet();
        private DataSet oldDataSet = new DataSet();
        private string filePath = "";
        private bool modified = false;
        private bool isReadOnly = false;
        private bool isReadOnlyTemp = false;
        private bool recalculateFlag = false;
        private bool allCalculate = true;
        private bool loading = false;
        private FileStream dataFileStream = null;
        private System.Timers.Timer autoSaveTimer = null;
        private readonly string mutexName = "JalvaTia.Lambda.DataManager." + Guid.NewGuid().ToString("N");

        #endregion

        #region プロパティ

        public ProductType Product { get; set; }
        public int Edition { get; set; }
        public string Version { get; set; }
        public string Ban { get; set; }
        public string FileEdition { get; set; }
        public string FileVersion { get; set; }
        public string ProductID { get; set; }
        public OldTSetVersionUpType OldTSetVersionUpType { get; set; }
        public CipherDataManager CipherD { get; set; }
        public LinkDataManager LinkD { get; set; }
        public MessageManager MessageMan { get; set; }
        public MessageManager MessageManKobetu { get; set; }
        public DialogProgress2 ProgressDialog2 { get; set; }
        public IStorage StorageForLoad { get; set; }
        public IStorage StorageForSave { get; set; }
        public DBType LoadDBType { get; set; }
        public DBType SaveDBType { get; set; }
        public FendevioOperationType Operation { get; set; }
        public CurrentDirecotryConfirmType IsSaveSameDirectory { get; set; }
        public Win32ErrorCode ReadOnlyErrorMode { get; set; }
        public bool IsInUse { get; set; }
        public bool IsCompress { get; set; }
        public bool IsHenkanMode { get; set; }
        public bool IsOldEdition { get; set; }
        public bool IsExistCloudData { get; set; }
        public bool IsCautionAccessAuthority { get; set; }
        public bool IsCautionCloudPrint { get; set; }
        public bool IsCautionMynumberPreview { get; set; }
        public bool IsCautionMynumberPreview2 { get; set; }
        public bool IsCautionMynumberPrint { get; set; }
        public bool IsCautionMynumberPrint2 { get; set; }
        /// <summary> 開いた時の申告区分（X_SHINKOKUKBNkubunCD） </summary>
        public string InitialShinkokuKubun { get; set; }
        /// <summary> マイナンバーの保存先 "0":ローカル "1":クラウド </summary>
        public string ModeSettei { get; set; }
        public List<string[]> ListAuthorityErr { get; set; }
        public List<string[]> ListNotExistMynumber { get; set; }
        public Dictionary<string, string[]> myHash { get; set; }
        /// <summary> 保存時に読み戻して空でないことを確かめる項目（null なら確かめない） </summary>
        public List<string> CheckSaveFileTreeList { get; set; }
        /// <summary> 保存時に読み戻して存在を確かめるテーブル（null なら確かめない） </summary>
        public List<string> CheckSaveFileDBList { get; set; }
        /// <summary> false の間は DataChange を起こさない </summary>
        public bool InvokeEvent { get; set; }
        /// <summary> true の間の変更は再計算待ちにしない（画面の再描画中など） </summary>
        public bool ExcludeReCalcChange { get; set; }

        public DataManager()
        {
            Version = Ban = FileEdition = FileVersion = InitialShinkokuKubun = "";
            ModeSettei = "0";
            OldTSetVersionUpType = OldTSetVersionUpType.NotExistTsetFile;
            IsSaveSameDirectory = CurrentDirecotryConfirmType.NotDefined;
            ReadOnlyErrorMode = Win32ErrorCode.NO_ERROR;
            LoadDBType = SaveDBType = DBType.dbXML;
            InvokeEvent = IsCompress = true;
            IsCautionAccessAuthority = IsCautionCloudPrint = true;
            IsCautionMynumberPreview = IsCautionMynumberPreview2 = IsCautionMynumberPrint = IsCautionMynumberPrint2 = true;
            ListAuthorityErr = new List<string[]>();
            ListNotExistMynumber = new List<string[]>();
            myHash = new Dictionary<string, string[]>();
            CipherD = new CipherDataManager();
            LinkD = new LinkDataManager();
        }

        /// <summary>
        /// Reading a field that does not exist creates and stores an empty item, as in
        /// CipherDataManager. Any key is used through its ToString (string, int, FieldNameClass).
        /// </summary>
        public DataItem this[object fieldName_]
        {
            get
            {
                string key = fieldName_.ToString();
                DataItem dataItem;
                if (!hash.TryGetValue(key, out dataItem))
                {
                    dataItem = new DataItem(this, key);
                    hash.Add(key, dataItem);
                }
                return dataItem;
            }
        }

        /// <summary> テーブルデータ。スキーマは製品の xsd から読み込まれ、Clear しても残る。 </summary>
        public DataSet T
        {
            get { return dataSet; }
            set { dataSet = value; }
        }

        /// <summary> 型付きデータセットを T として使う（原価データなど） </summary>
        public DataSet DataSet
        {
            get { return dataSet; }
            set { dataSet = value; }
        }

        /// <summary> 別の年度・版のファイルから読み込んだテーブル（移行元） </summary>
        public DataSet OldT
        {
            get { return oldDataSet; }
        }

        public int ItemCount
        {
            get { return hash.Count; }
        }

        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        /// <summary> 自動保存・回復用ファイルのパス（拡張子なし） </summary>
        public string TempFilePath
        {
            get { return Path.Combine(Application.StartupPath, "Recovery"); }
        }

        /// <summary> 計算と自動保存のコピーを排他する名前付きミューテックス </summary>
        public string MutexName
        {
            get { return mutexName; }
        }

        /// <summary> 読み取り専用の時は変更があっても false を返す </summary>
        public bool Modified
        {
            get { return modified && !isReadOnly; }
            set
            {
                modified = value;
                if (ChangeSaveState != null)
                    ChangeSaveState();
            }
        }

        public bool IsReadOnly
        {
            get { return isReadOnly; }
            set { isReadOnly = value; }
        }

        public bool IsDataAlive
        {
            get { return filePath != ""; }
        }

        /// <summary> 初期化済み（テーブルのスキーマを読み込み済み） </summary>
        public bool IsInit
        {
            get { return dataSet.Tables.Count > 0; }
        }

        public FileStream DataFile
        {
            get { return dataFileStream; }
            set { dataFileStream = value; }
        }

        /// <summary>
        /// リアルタイム計算。Switching it back on while changes wait for recalculation runs the
        /// full calculation once.
        /// </summary>
        public bool AllCalculate
        {
            get { return allCalculate; }
            set
            {
                allCalculate = value;
                if (value && recalculateFlag)
                {
                    Recalculate();
                }
            }
        }

        /// <summary> 再計算: runs the full calculation and clears the wait for recalculation. </summary>
        public void Recalculate()
        {
            RunCalculation(calculateAllExecute);
            RecalculateFlag = false;
        }

        /// <summary> 再計算待ち。変わると ChangeRecalcState で再計算ボタンを出し入れする。 </summary>
        public bool RecalculateFlag
        {
            get { return recalculateFlag; }
            set
            {
                bool changed = recalculateFlag != value;
                recalculateFlag = value;
                if (changed && ChangeRecalcState != null)
                    ChangeRecalcState(value);
            }
        }

        #endregion

        #region 変更通知

        /// <summary>
        /// Called by DataItem after its value or attribute changed. Without real-time calculation
        /// the change only marks the data as waiting for recalculation.
        /// </summary>
        public void OnDataItemChange(DataItem sender_, DataItemEventArgs e_)
        {
            RaiseDataChange(sender_, e_);
        }

        private void RaiseDataChange(object sender_, EventArgs e_)
        {
            if (!allCalculate)
            {
                if (!ExcludeReCalcChange)
                    RecalculateFlag = true;
                return;
            }
            if (InvokeEvent && DataChange != null)
                DataChange(sender_, e_);
        }

        /// <summary>
        /// Hooks the column, row and delete events of the tables T holds now, so that editing them
        /// marks the data modified and raises DataChange. Tables added later (MainMenu) stay
        /// unhooked.
        /// </summary>
        public void DBChangeEventEntry()
        {
            foreach (DataTable table in dataSet.Tables)
            {
                table.ColumnChanged -= Table_ColumnChanged;
                table.RowChanged -= Table_RowChanged;
                table.RowDeleted -= Table_RowChanged;
                table.ColumnChanged += Table_ColumnChanged;
                table.RowChanged += Table_RowChanged;
                table.RowDeleted += Table_RowChanged;
            }
        }

        private void Table_ColumnChanged(object sender_, DataColumnChangeEventArgs e_)
        {
            if (loading)
                return;
            Modified = true;
            RaiseDataChange(sender_, e_);
        }

        private void Table_RowChanged(object sender_, DataRowChangeEventArgs e_)
        {
            // AcceptChanges and RejectChanges change no data.
            if (loading || e_.Action == DataRowAction.Commit || e_.Action == DataRowAction.Rollback || e_.Action == DataRowAction.Nothing)
                return;
            Modified = true;
            RaiseDataChange(sender_, e_);
        }

        /// <summary>
        /// 帳票の計算を強制的に起こす: the change of formId_ + "_T_0_0_CALC" is raised whatever
        /// InvokeEvent and AllCalculate say.
        /// </summary>
        public void ForcedInvokeCalculate(string formId_)
        {
            string fieldName = formId_ + "_T_0_0_CALC";
            if (DataChange != null)
                DataChange(this[fieldName], new DataItemEventArgs(EventType.値, fieldName, this[fieldName].S));
        }

        /// <summary> Runs a calculation the way CalcManager does: under MutexName, with events off. </summary>
        private void RunCalculation(Action<DataManager, EventArgs> calculation_)
        {
            if (calculation_ == null)
                return;
            bool invokeEvent = InvokeEvent;
            using (Mutex mutex = new Mutex(false, mutexName))
            {
                mutex.WaitOne();
                try
                {
                    InvokeEvent = false;
                    calculation_(this, EventArgs.Empty);
                }
                finally
                {
                    InvokeEvent = invokeEvent;
                    mutex.ReleaseMutex();
                }
            }
        }

        #endregion

        #region 項目・テーブル

        public void DeleteField(string fieldName_)
        {
            hash.Remove(fieldName_);
        }

        public void DeleteValue(string fieldName_)
        {
            DataItem dataItem;
            if (hash.TryGetValue(fieldName_, out dataItem))
            {
                dataItem.S = String.Empty;
            }
        }

        /// <summary>
        /// Empties the forms: their fields ("FORMID_…") are removed and the rows of their tables
        /// ("FORMID" + number) deleted.
        /// </summary>
        public void DeleteFormIdDatas(List<string> formIds_)
        {
            foreach (string formId in formIds_)
            {
                foreach (string key in new List<string>(hash.Keys))
                {
                    if (key.StartsWith(formId + "_"))
                        hash.Remove(key);
                }
                foreach (DataTable table in dataSet.Tables)
                {
                    int no;
                    if (table.TableName.StartsWith(formId) && int.TryParse(table.TableName.Substring(formId.Length), out no))
                        table.Clear();
                }
            }
            Modified = true;
        }

        /// <summary>
        /// Makes sure the table has at least rowCount_ rows, numbered by VIEWIDX from 1, so a
        /// grid of that many design rows can bind to them. Blank rows change no value, so adding
        /// them raises no DataChange (no calculation).
        /// </summary>
        public void CreateInitDBRows(string tableName_, int rowCount_)
        {
            DataTable table = dataSet.Tables[tableName_];
            if (table == null)
                return;
            bool invokeEvent = InvokeEvent;
            InvokeEvent = false;
            try
            {
                for (int i = table.Rows.Count; i < rowCount_; i++)
                {
                    DataRow row = table.NewRow();
                    if (table.Columns.Contains("VIEWIDX"))
                        row["VIEWIDX"] = i + 1;
                    table.Rows.Add(row);
                }
            }
            finally
            {
                InvokeEvent = invokeEvent;
            }
        }

        /// <summary>
        /// A form has data when every field in mustEqual_ holds its value and every field in
        /// mustNotBlank_ is filled; with no conditions, when any of its fields ("FORMID_…") has a
        /// value. The recalculation trigger FORMID_T_0_0_CALC is not data.
        /// </summary>
        public bool IsExistHashData(string formId_, Dictionary<string, string> mustEqual_)
        {
            return IsExistHashData(formId_, mustEqual_, null);
        }

        public bool IsExistHashData(string formId_, Dictionary<string, string> mustEqual_, List<string> mustNotBlank_)
        {
            bool hasCondition = false;
            if (mustEqual_ != null)
            {
                foreach (KeyValuePair<string, string> pair in mustEqual_)
                {
                    hasCondition = true;
                    if (this[pair.Key].S != pair.Value)
                        return false;
                }
            }
            if (mustNotBlank_ != null)
            {
                foreach (string key in mustNotBlank_)
                {
                    hasCondition = true;
                    if (this[key].S == "")
                        return false;
                }
            }
            if (hasCondition)
                return true;
            foreach (KeyValuePair<string, DataItem> entry in hash)
            {
                if (entry.Key.StartsWith(formId_ + "_") && !entry.Key.EndsWith("_T_0_0_CALC") && entry.Value.S != "")
                    return true;
            }
            return false;
        }

        /// <summary> The table has a row with a value in a column other than VIEWIDX and the A_ attributes. </summary>
        public bool IsExistTableData(string tableName_)
        {
            DataTable table = dataSet.Tables[tableName_];
            if (table == null)
                return false;
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                foreach (DataColumn column in table.Columns)
                {
                    if (column.ColumnName == "VIEWIDX" || column.ColumnName.StartsWith("A_"))
                        continue;
                    object value = row[column];
                    if (value != DBNull.Value && value.ToString() != "" && !(value is decimal && (decimal)value == 0m))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 明細行の編集: copy keeps the row's values for a later paste, insert adds an empty row
        /// before it, delete removes it, and the moves swap it with the row above or below. Rows
        /// are ordered by VIEWIDX, which is renumbered from 1 afterwards. The edit raises one
        /// DataChange (one calculation) when done, not one for each column and row it changes.
        /// </summary>
        public void DBRowEdit(DataRow row_, DBEditType editType_)
        {
            DataTable table = row_.Table;
            List<DataRow> rows = new List<DataRow>(table.Select("", "VIEWIDX"));
            int index = rows.IndexOf(row_);
            bool invokeEvent = InvokeEvent;
            InvokeEvent = false;
            try
            {
                switch (editType_)
                {
                    case DBEditType.コピー:
                        copyRowValues = row_.ItemArray;
                        return;
                    case DBEditType.貼付け:
                        if (copyRowValues == null || copyRowValues.Length != table.Columns.Count)
                            return;
                        object viewIdx = row_["VIEWIDX"];
                        row_.ItemArray = copyRowValues;
                        row_["VIEWIDX"] = viewIdx;
                        break;
                    case DBEditType.挿入:
                        DataRow newRow = table.NewRow();
                        table.Rows.Add(newRow);
                        rows.Insert(index, newRow);
                        break;
                    case DBEditType.削除:
                        rows.Remove(row_);
                        row_.Delete();
                        break;
                    case DBEditType.上へ移動:
                        if (index <= 0)
                            return;
                        rows.Reverse(index - 1, 2);
                        break;
                    case DBEditType.下へ移動:
                        if (index < 0 || index >= rows.Count - 1)
                            return;
                        rows.Reverse(index, 2);
                        break;
                }
                for (int i = 0; i < rows.Count; i++)
                    rows[i]["VIEWIDX"] = i + 1;
            }
            finally
            {
                InvokeEvent = invokeEvent;
            }
            RaiseDataChange(table, new DataRowChangeEventArgs(row_, DataRowAction.Change));
        }

        private object[] copyRowValues;

        /// <summary>
        /// Entries are visited in key order. A callback that reads a missing field through the
        /// indexer adds an entry during enumeration, and enumeration then throws.
        /// </summary>
        public void EnumDataItemProc(DataItemCallBackProc callback_)
        {
            foreach (KeyValuePair<string, DataItem> entry in hash)
            {
                callback_(entry.Key, entry.Value);
            }
        }

        /// <summary> 自動保存用の写し: fields, tables and what XMLRW writes, without lock or events. </summary>
        public DataManager Copy()
        {
            DataManager copy = new DataManager();
            copy.Product = Product;
            copy.Edition = Edition;
            copy.Version = Version;
            copy.Ban = Ban;
            copy.IsCompress = IsCompress;
            copy.filePath = filePath;
            foreach (KeyValuePair<string, DataItem> entry in hash)
            {
                DataItem item = new DataItem(copy, entry.Key);
                entry.Value.CopyTo(item);
                copy.hash.Add(entry.Key, item);
            }
            copy.dataSet = dataSet.Copy();
            return copy;
        }

        #endregion
    }
}
