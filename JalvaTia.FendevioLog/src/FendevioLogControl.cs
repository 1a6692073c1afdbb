//---------------------------------------------------------------
//    概　　要  ：マホウジンログＣＳＶClass。
//                 ログデータをＣＳＶ形式で保存する
//---------------------------------------------------------------

using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization; 
using Infragistics.Win.UltraWinDataSource;
using JalvaTia.VelsaLia;
using JalvaTia.ZendaTro;


namespace JalvaTia.FendevioLog
{
    public partial class FendevioLogControl
    {
        /// <summary>
        /// エラー発生デリゲート(通知ボタンのイベント)
        /// </summary>
        public delegate void onAcsessMessage(String[] value, int ErrorType_);
        /// <summary>
        /// エラー発生デリゲート　エラー発生時のイベント
        /// </summary>
        public event onAcsessMessage ExecAcsessMessage;

        /// <summary>　
        /// マホウジンログＣＳＶクラス
        /// </summary>
        static FendevioLogControl _fendevioLogControl;
        /// <summary>
        /// Process-wide slot for a single FendevioLogControl. The setter only stores the reference,
        /// so other code sees whichever instance was assigned last.
        /// </summary>
        public static FendevioLogControl IsFendevioLogControl
        {
            set
            {
                _fendevioLogControl = value;
            }
            get
            {
                return _fendevioLogControl;
            }
        }
        /// <summary>
        /// マイナンバーバックアップ・リストアログ
        /// </summary>
        static FendevioMyNumberBackupRestore _fendevioMyNumberBackupRestore;
        /// <summary>
        /// Static, so every FendevioLogControl shares one backup/restore log object. When it has
        /// been assigned, the IsMyNumberFolderPath setter forwards folder changes to it.
        /// </summary>
        public static FendevioMyNumberBackupRestore IsFendevioMyNumberBackupRestore 
        {
            set
            {
                _fendevioMyNumberBackupRestore = value;
            }
            get
            {
                return _fendevioMyNumberBackupRestore;
            }
        }
        /// <summary>
        /// マイナンバーリストログ
        /// </summary>
        static FendevioMyNumberLogList _fendevioMyNumberLogList;
        /// <summary>
        /// Static and shared across instances. When assigned, both the IsMyNumberFolderPath and
        /// IsDebug setters forward their values to it. While it is null, those updates skip it.
        /// </summary>
        public static FendevioMyNumberLogList IsFendevioMyNumberLogList
        {
            set
            {
                _fendevioMyNumberLogList = value;
            }
            get
            {
                return _fendevioMyNumberLogList;
            }
        }
        /// <summary>
        /// マイナンバー経過ログ
        /// </summary>
        FendevioMyNumberLog _fendevioMyNumberLog;

        #region<フィールド定型>

        /// <summary>
        /// ログ出力パス
        /// </summary>
        protected string _myNumberFolderPath;
        /// <summary>
        /// ログ設定ファイルパス
        /// </summary>
        protected string _commonFilePath;
        /// <summary>
        /// Size and last-write time of the config file as seen at the last check.
        /// BeforLogconfigCheck compares the file on disk against these two values and reloads only
        /// when either one differs.
        /// </summary>
        protected Int64 _commonFileSize;
        protected DateTime _commonFileLastWriteTime;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// The per-instance FendevioMyNumberLog is created first because almost every property and
        /// write path delegates to it. A call that reaches it before it exists would throw.
        /// </summary>
        public FendevioLogControl(Boolean UserControl_, int ZeihoType_, string Ban_)
        {
            _fendevioMyNumberLog = new FendevioMyNumberLog(UserControl_, ZeihoType_, Ban_);

            Setting();

        }

        /// <summary>
        /// カルチャ設定
        /// </summary>
        private void Setting()
        {
            // Affects only the calling thread. Other threads keep their own culture, and so does
            // the later DateTime.Parse in ExecWriteLogs when it runs on another thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP", false);
            // A clone is taken so that swapping its calendar below does not change the thread's
            // current culture. The static copy is overwritten each time a new control is
            // constructed.
            FendevioLogCommon.camelCultureInfo = (CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();

            // A Gregorian calendar with the Localized type is attached to the shared culture copy.
            // Code that formats dates through FendevioLogCommon.camelCultureInfo uses this
            // calendar.
            GregorianCalendar gc = new GregorianCalendar();
            gc.CalendarType = GregorianCalendarTypes.Localized;
            FendevioLogCommon.camelCultureInfo.DateTimeFormat.Calendar = gc;
        }

        /// <summary>
        /// ログクラスのデストラクタ
        /// </summary>
        ~FendevioLogControl()
        {
            _fendevioMyNumberLog = null;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// ログ出力パス
        /// </summary>
        public String IsMyNumberFolderPath
        {
            set
            {
                try
                {
                    // The local copy is stored first. The value is then pushed to the static list
                    // log and the backup/restore log, when each is assigned, and finally to the
                    // per-instance log. If a forwarded setter throws, the targets already updated
                    // keep the new value and the exception reaches the caller.
                    _myNumberFolderPath = value;
                    if (IsFendevioMyNumberLogList != null)
                    {
                        IsFendevioMyNumberLogList.IsMyNumberFolderPath = value;
                    }
                    if (IsFendevioMyNumberBackupRestore != null)
                    {
                        IsFendevioMyNumberBackupRestore.IsMyNumberFolderPath = value;
                    }
                    _fendevioMyNumberLog.IsMyNumberFolderPath = value;
                }
                catch
                {
                    throw;
                }
            }
            // Returns this instance's copy of the last assigned value. It does not read the folder
            // back from the log objects.
            get { return _myNumberFolderPath; }
        }
        /// <summary>
        /// Pure pass-through with no local copy. The user name lives only in the per-instance log.
        /// </summary>
        public String IsUserName
        {
            set { _fendevioMyNumberLog.IsUserName = value; }
            get { return _fendevioMyNumberLog.IsUserName; }
        }
        public int IsZeihoType
        {
            set { _fendevioMyNumberLog.IsZeihoType = value; }
            get { return _fendevioMyNumberLog.IsZeihoType; }
        }
        /// <summary>
        /// Write-only. The value goes straight to the per-instance log and cannot be read back
        /// through this class.
        /// </summary>
        public String SetBan
        {
            set { _fendevioMyNumberLog.SetBan = value; }
        }
        /// <summary>
        /// The getter reads only the per-instance log. The setter also updates the static list log
        /// when it is assigned, so a list log assigned later does not receive the current value.
        /// </summary>
        public Boolean IsDebug
        {
            set 
            { 
                _fendevioMyNumberLog.IsDebug = value;
                if (_fendevioMyNumberLogList != null)
                {
                    _fendevioMyNumberLogList.IsDebug = value;
                }
            }
            get { return _fendevioMyNumberLog.IsDebug; }
        }
        /// <summary>
        /// ログ出力フラグ 
        /// </summary>
        public Boolean IsLogWrite
        {

            // The flag lives in the per-instance log. The folder check, the free-space check and a
            // failed write clear it. BeforeWriteLog sets it back to true once both checks pass
            // again.
            set { _fendevioMyNumberLog.IsLogWrite = value; }
            get { return _fendevioMyNumberLog.IsLogWrite; }
        }
        #endregion

        #region Logconfig監視

        /// <summary>
        /// ログ監視初期化
        /// </summary>
        public String SetMyNumberConfigFilePath
        {
            // The path is stored before the file is read. If reading fails, for example because
            // the file is missing, the size and time keep their previous values (zero and the
            // default DateTime at first). The first check after the file appears then sees a
            // difference and reloads.
            set
            {
                try
                {
                    _commonFilePath = value;
                    FileInfo fi = new FileInfo(value);
                    _commonFileSize = fi.Length;
                    _commonFileLastWriteTime = fi.LastWriteTime;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// ログ監視
        /// </summary>
        public void BeforLogconfigCheck()
        {
            // Runs at the start of every WriteLogData. The baseline is updated only after a
            // successful reload, so a failed Load or folder update is retried on the next write.
            // Every error is swallowed and logging continues with the current folder.
            try
            {
                if (File.Exists(_commonFilePath))
                {
                    FileInfo fi = new FileInfo(_commonFilePath);
                    if (fi.Length != _commonFileSize || fi.LastWriteTime != _commonFileLastWriteTime)
                    {
                        MynumberConfigManager MynumberConfigManager_ = MynumberConfigManager.GetInstance();
                        MynumberConfigManager_.Load();

                        // Comparing first avoids re-pushing an unchanged folder to all the log
                        // objects. When the directory in the reloaded settings differs, the setter
                        // sends it to every log object at once.
                        if (!(IsMyNumberFolderPath == MynumberConfigManager_.Setting.LogDirectory))
                        {
                            IsMyNumberFolderPath = MynumberConfigManager_.Setting.LogDirectory;
                        }

                        _commonFileSize = fi.Length;
                        _commonFileLastWriteTime = fi.LastWriteTime;
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// ログ出力サブルーチン
        /// </summary>
        /// <param name="IsPrint_">見読ログ作成フラグ</param>
        /// <returns></returns>
        public Boolean BeforeWriteLog(Boolean IsPrint_)
        {
            //書き込みフォルダパスの存在チェック
            if (!(WriteLogFolderCheck(IsPrint_)))
            {
                // WriteLogFolderCheck has already cleared IsLogWrite and, where allowed, raised
                // the notification.
                return false;
            }
            //書き込みフォルダの容量チェック
            if (!(WriteLogFolderSize(IsPrint_)))
            {
                // Not enough free space. The size check has already turned logging off.
                return false;
            }

            //書き込みフォルダの再チェック（２回目の書き込みが出来ているか）
            if (!IsLogWrite)
            {
                // Both checks passed while logging was off, so a previous failure has now cleared.
                // This call passes a null array, whereas the failure paths pass the folder path
                // and a message. In print mode no notification is raised.
                if (ExecAcsessMessage != null && !IsPrint_)
                {
                    //通知ボタンチェック 
                    ExecAcsessMessage(null, 0);
                }

                // Logging is re-enabled before the per-instance log re-evaluates its user folder
                // with SetUserMyNumberFolderPath(false).
                IsLogWrite = true;

                //書き込みパスチェック
                _fendevioMyNumberLog.SetUserMyNumberFolderPath(false);
            }
            // Also returns true when logging was already on and nothing needed recovery.
            return true;
        }

        /// <summary>
        /// ログ出力チェック
        /// </summary>
        /// <param name="IsPrint_">見読ログ作成フラグ</param>
        /// <returns></returns>
        private Boolean WriteLogFolderCheck(Boolean IsPrint_)
        {
            FileSystemError fError = FileSystemError.NONE;

            try
            {
                // FolderCheck reports a problem as an error code rather than an exception. A
                // non-NONE code is turned into a LambdaException with readable text so it shares
                // the catch below with failures from CheckUserMyNumberFolderPath.
                fError = FSManager.FolderCheck(_myNumberFolderPath);
                if (fError != FileSystemError.NONE)
                {
                    throw (new LambdaException("【エラー内容】" + FSManager.GetFileSystemErrorString(fError)));
                }

                //マイナンバー
                _fendevioMyNumberLog.CheckUserMyNumberFolderPath();
            }
            catch (LambdaException ex)
            {
                // The IsLogWrite condition limits the event to the moment logging switches from on
                // to off. Repeated failures while logging is already off raise nothing. Exceptions
                // of other types are not caught here and leave BeforeWriteLog.
                if (ExecAcsessMessage != null && !IsPrint_ && IsLogWrite)
                {
                    //通知ボタンチェック
                    ExecAcsessMessage(new String[] { _myNumberFolderPath, ex.Message }, 0);
                }
                //ログ出力OFF
                IsLogWrite = false;
                //書き込みエラー
                return false;
            }
            return true; ;
        }

        /// <summary>
        /// ログフォルダ容量チェック
        /// </summary>
        /// <param name="IsPrint_">見読ログ作成フラグ</param>
        /// <returns></returns>
        private Boolean WriteLogFolderSize(Boolean IsPrint_)
        {
            // The free-space test runs against the drive that holds the per-instance log's folder.
            DirectoryInfo di;
            DriveInfo di_drive;

            //drive容量チェック 
            try
            {
                // The folder comes from the per-instance log object, while the notification below
                // reports _myNumberFolderPath.
                di = new DirectoryInfo(_fendevioMyNumberLog.IsMyNumberFolderPath);
                // Only the root of the path is used. For example, a folder under C:\ gives the
                // root name "C:\", and DriveInfo then reports that whole drive.
                di_drive = new DriveInfo(di.Root.Name);
                // TotalFreeSpace is in bytes and is compared directly with the threshold. A value
                // equal to the threshold already counts as too little.
                if (di_drive.TotalFreeSpace <= 914)
                {
                    // As in the folder check, the event fires only on the switch from on to off
                    // and never in print mode. Type 1 separates this case from type 0 errors. The
                    // format groups digits, so 1234567 becomes "1,234,567" and 0 becomes "0".
                    if (ExecAcsessMessage != null && !IsPrint_ && IsLogWrite)
                    {
                        //通知ボタンチェック
                        ExecAcsessMessage(new String[] { _myNumberFolderPath, di_drive.TotalFreeSpace.ToString("###,###,###,##0") }, 1);
                    }
                    //ログ出力OFF
                    IsLogWrite = false;
                    //処理しない
                    return false;
                }
            }
            catch
            {
            }
            // Any exception while reading the folder or drive is swallowed, and the check then
            // counts as passed.
            return true;
        }

        /// <summary>
        /// ログデータ出力（マイナンバー見読ログ作成）
        /// </summary>
        /// <param name="FendevioMyNumberLogType_">ログ種類(マイナンバー）</param>
        /// <param name="DataID_">対象データＩＤ</param>
        /// <param name="Details_">出力項目</param>
        public void ExecWriteMLog_Print(FendevioMyNumberLogType FendevioMyNumberLogType_, string DataID_, string[] Details_)
        {
            // Builds one record stamped with the current time and writes it in print mode. Failed
            // checks then turn logging off without raising the notification. The Details_ array is
            // stored by reference, not copied. Any exception is swallowed, so the caller cannot
            // tell whether anything was written.
            CsvLogMyNumberObjctClass csv_MyNumber = new CsvLogMyNumberObjctClass();
            try
            {
                csv_MyNumber.camelFendevioMyNumberLogType = (int)FendevioMyNumberLogType_;
                csv_MyNumber.camelDataID = DataID_;
                csv_MyNumber.camelExecDateTime = System.DateTime.Now;
                csv_MyNumber.camelDatails = Details_;

                WriteLogData(csv_MyNumber, true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// ログデータ出力（マイナンバー）
        /// </summary>
        /// <param name="FendevioMyNumberLogType_">ログ種類(マイナンバー）</param>
        /// <param name="DataID_">対象データＩＤ</param>
        /// <param name="Details_">出力項目</param>
        public void ExecWriteMLog(FendevioMyNumberLogType FendevioMyNumberLogType_, string DataID_, string[] Details_ )
        {
            
            // Same as the print variant, except that checks run with IsPrint_ false, so folder,
            // space and write failures can raise ExecAcsessMessage.
            CsvLogMyNumberObjctClass csv_MyNumber = new CsvLogMyNumberObjctClass();
            try
            {
                csv_MyNumber.camelFendevioMyNumberLogType = (int)FendevioMyNumberLogType_;
                csv_MyNumber.camelDataID = DataID_;
                csv_MyNumber.camelExecDateTime = System.DateTime.Now;
                csv_MyNumber.camelDatails = Details_;

                WriteLogData(csv_MyNumber, false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 開始、終了のログ出力
        /// </summary>
        /// <param name="InCsvLogMyNumberObjctClass_">CSVログ出力クラス</param>
        public void ExecWriteMLogs(List<CsvLogMyNumberObjctClass> InCsvLogMyNumberObjctClass_)
        {
            // The caller's list is passed on unchanged. This overload has no try/catch, so
            // exceptions other than LambdaException raised by the checks or the write reach the
            // caller.
            WriteLogData(InCsvLogMyNumberObjctClass_, false);
        }
        /// <summary>
        /// ログデータ出力（マイナンバー）
        /// </summary>
        /// <param name="FendevioMyNumberLogType_">ログ種類(マイナンバー）</param>
        /// <param name="DataID_">対象データＩＤ</param>
        /// <param name="Details_">出力項目</param>
        public void ExecWriteMLogs(FendevioMyNumberLogType FendevioMyNumberLogType_, string DataID_, List<String[]> Details_)
        {
            
            // Each detail array becomes its own record with the same type and DataID. DateTime.Now
            // is read on every iteration, so records in one call can carry slightly different
            // times. An empty list still runs all checks and passes an empty list to the writer.
            CsvLogMyNumberObjctClass csv_MyNumber;
            List<CsvLogMyNumberObjctClass> lstCsvLogMyNumberObjctClass = new List<CsvLogMyNumberObjctClass>();
            try
            {
                foreach (String[] Detils in Details_)
                {
                    csv_MyNumber = new CsvLogMyNumberObjctClass();
                    csv_MyNumber.camelFendevioMyNumberLogType = (int)FendevioMyNumberLogType_;
                    csv_MyNumber.camelExecDateTime = System.DateTime.Now;
                    csv_MyNumber.camelDataID = DataID_;
                    csv_MyNumber.camelDatails = Detils;
                    lstCsvLogMyNumberObjctClass.Add(csv_MyNumber);
                }
                WriteLogData(lstCsvLogMyNumberObjctClass, false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// バックアップ・リストア処理「バックアップOK」ログ出力
        /// </summary>
        /// <param name="uds_">データーソース</param>
        /// <param name="FolderPath_">対象フォルダ</param>
        /// <param name="FolderPath1_">cfファイル</param>
        /// <param name="IsBackup_">バックアップの有無</param>
        public void ExecWriteMyNumberBackupRestoreLog(UltraDataSource uds_, String FolderPath_, String FolderPath1_, Boolean IsBackup_)
        {
            CsvLogMyNumberObjctClass csv_MyNumber;
            List<CsvLogMyNumberObjctClass> lstCsvLogMyNumberObjctClass = new List<CsvLogMyNumberObjctClass>();
            // Count is the number of rows included so far. It decides whether a separator goes
            // before the next value and whether any record is produced.
            int Count = 0;
            // A single char parsed from the hex text. It is placed between the values of
            // consecutive included rows so that all rows fit into one field per column.
            char CONVERT_NEW_LINE = Convert.ToChar(Convert.ToInt32("0xFFDC", 16));

            // One array is shared by all rows. Only slots 7 to 14 are filled here, and the rest
            // stay null.
            String[] Details = new String[15];

            //出力内容を生成
            try
            {
                // Each included row appends its Result, Zeimoku, NozeishaNo, NozeishaName (after
                // RemoveAttentionString), FileName and TourokuSu to slots 9 to 14. Appending to a
                // null slot yields just the value. For example, Result values "A", "", "B" give
                // Details[9] = "A", separator, "B", with Count 2. A missing column, or a value
                // that is neither DBNull nor string, throws, and the catch below then drops the
                // whole log.
                for (int i = 0; i < uds_.Rows.Count; i++)
                {
                    // Rows with an empty Result are skipped. A DBNull Result counts as empty,
                    // so that row is skipped as well.
                    if (!(uds_.Rows[i]["Result"] is System.DBNull) && (String)uds_.Rows[i]["Result"] != "")
                    {
                        /* 結果 */
                        Details[9] += ((Count == 0) ? ((uds_.Rows[i]["Result"] is System.DBNull) ? string.Empty : (String)uds_.Rows[i]["Result"]) : CONVERT_NEW_LINE + ((uds_.Rows[i]["Result"] is System.DBNull) ? string.Empty : (String)uds_.Rows[i]["Result"]));
                        /* 税目 */
                        Details[10] += ((Count == 0) ? ((uds_.Rows[i]["Zeimoku"] is System.DBNull) ? string.Empty : (String)uds_.Rows[i]["Zeimoku"]) : CONVERT_NEW_LINE + ((uds_.Rows[i]["Zeimoku"] is System.DBNull) ? string.Empty : (String)uds_.Rows[i]["Zeimoku"]));
                        /* 納税者番号 */
                        Details[11] += ((Count == 0) ? ((uds_.Rows[i]["NozeishaNo"] is System.DBNull) ? string.Empty : (String)uds_.Rows[i]["NozeishaNo"]) : CONVERT_NEW_LINE + ((uds_.Rows[i]["NozeishaNo"] is System.DBNull) ? string.Empty : (String)uds_.Rows[i]["NozeishaNo"]));
                        /* 納税者名 */
                        Details[12] += ((Count == 0) ? ((uds_.Rows[i]["NozeishaName"] is System.DBNull) ? string.Empty : FendevioLogCommon.RemoveAttentionString((String)uds_.Rows[i]["NozeishaName"])) : CONVERT_NEW_LINE + ((uds_.Rows[i]["NozeishaName"] is System.DBNull) ? string.Empty : FendevioLogCommon.RemoveAttentionString((String)uds_.Rows[i]["NozeishaName"])));
                        /* ファイル名 */
                        Details[13] += ((Count == 0) ? ((uds_.Rows[i]["FileName"] is System.DBNull) ? string.Empty : (String)uds_.Rows[i]["FileName"]) : CONVERT_NEW_LINE + ((uds_.Rows[i]["FileName"] is System.DBNull) ? string.Empty : (String)uds_.Rows[i]["FileName"]));
                        /* 登録数 */
                        Details[14] += ((Count == 0) ? ((uds_.Rows[i]["TourokuSu"] is System.DBNull) ? string.Empty : (String)uds_.Rows[i]["TourokuSu"]) : CONVERT_NEW_LINE + ((uds_.Rows[i]["TourokuSu"] is System.DBNull) ? string.Empty : (String)uds_.Rows[i]["TourokuSu"]));

                        // Counts only rows that passed the Result filter.
                        Count++;
                    }
                }

                // Every included row is merged into this one record. No DataID is set on it.
                if (Count != 0)
                {
                    csv_MyNumber = new CsvLogMyNumberObjctClass();
                    // The flag alone chooses between the MyNumberBackup and MyNumberRestore log
                    // types.
                    if (IsBackup_)
                    {
                        csv_MyNumber.camelFendevioMyNumberLogType = (int)FendevioMyNumberLogType.MyNumberBackup;
                    }
                    else
                    {                    
                        csv_MyNumber.camelFendevioMyNumberLogType = (int)FendevioMyNumberLogType.MyNumberRestore;
                    }
                    csv_MyNumber.camelExecDateTime = System.DateTime.Now;
                    // The two folder arguments go into the fixed slots 7 and 8 after the row loop,
                    // so rows never touch them.
                    Details[7] = FolderPath_;
                    Details[8] = FolderPath1_;
                    csv_MyNumber.camelDatails = Details;
                    lstCsvLogMyNumberObjctClass.Add(csv_MyNumber);
                }

                // The list holds at most one record, and only when Count was non-zero. With no
                // included rows, nothing is checked or written.
                if (lstCsvLogMyNumberObjctClass.Count != 0)
                {
                    WriteLogData(lstCsvLogMyNumberObjctClass, false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 文字出力チェック
        /// </summary>
        /// <param name="udr_"></param>
        /// <param name="Key_"></param>
        /// <returns></returns>
        private String MojiHantei(UltraDataRow udr_, String Key_)
        {
            // Converts a row cell to text. DateTime values become year/month/day with two-digit
            // month and day. Strings are returned unchanged. Any other value uses its ToString, so
            // a DBNull gives an empty string.
            object obj = udr_[Key_];
            if (obj is DateTime)
            {
                // The DateTime is printed and parsed back under the current thread culture. If
                // that culture cannot read its own output, the result is an empty string rather
                // than an exception.
                if (DateTime.TryParse(obj.ToString(), out DateTime TryResult))
                {
                    return TryResult.ToString("yyyy/MM/dd");
                }
                else
                {
                    return string.Empty;
                }
            }
            else if (obj is string)
            {
                return (string)obj;
            }
            return obj.ToString();
        }

        /// <summary>
        /// 文字出力チェック(プレビュー編集)
        /// </summary>
        /// <param name="uds_"></param>
        /// <param name="Row_"></param>
        /// <param name="Key_"></param>
        /// <returns></returns>
        private String MojiHantei(UltraDataSource uds_, int Row_, String Key_)
        {
            object obj = null;

            // A missing column gives an empty string instead of an exception. A Row_ outside the
            // row range still throws.
            if (uds_.Band.Columns.Exists(Key_))
            {
                obj = uds_.Rows[Row_][Key_];
            }
            else
            {
                return string.Empty;
            }

            // Same conversion as the row-based overload: dates become year/month/day text, strings
            // pass through, and everything else uses ToString.
            if (obj is DateTime)
            {
                if (DateTime.TryParse(obj.ToString(), out DateTime TryResult))
                {
                    return TryResult.ToString("yyyy/MM/dd");
                }
                else
                {
                    return string.Empty;
                }
            }
            else if (obj is string)
            {
                return (string)obj;
            }
            return obj.ToString();
        }

        #region<参照可能プロパティ/メソッド>

        /// <summary>
        /// CSVログ出力メイン処理
        /// </summary>
        /// <param name="LogClass_">出力オブジェクト</param>
        /// <param name="IsPrint_">見読ログ作成フラグ</param>
        private void WriteLogData(Object LogClass_, Boolean IsPrint_)
        {
            // The config check runs first so that a changed log directory is applied before the
            // folder and free-space checks look at it.
            BeforLogconfigCheck();

            // When this returns false, both the config check and a failed folder or space check
            // have already run and logging is off. The record is dropped, not queued.
            if (!BeforeWriteLog(IsPrint_))
            {
                return;
            }

            //ログ出力チェック
            if (!IsLogWrite)
            {
                return;
            }

            //SPOOLログ出力
            Write_SPOOL_Log(LogClass_, IsPrint_);
            return;
        }

        /// <summary>
        /// チェック完了後にファイル出力
        /// </summary>
        /// <param name="obj_">出力オブジェクト</param>
        /// <param name="IsPrint_">見読ログ作成フラグ</param>
        private void Write_SPOOL_Log(Object obj_, Boolean IsPrint_)
        {
            // Dispatches on the runtime type of obj_. Objects of any other type fall through both
            // branches and nothing is written.
            try
            {
                //Webサービス側「WebCommonLog.cs」にてFendevioActionTypeログ作成
                if (obj_ is CsvLogObjctClass || obj_ is List<CsvLogObjctClass>)
                {
                    List<CsvLogObjctClass> CsvLogObjctClassList = new List<CsvLogObjctClass>();
                    if (obj_ is CsvLogObjctClass)
                    {
                        CsvLogObjctClassList.Add((CsvLogObjctClass)obj_);
                    }
                    else
                    {
                        CsvLogObjctClassList = (List<CsvLogObjctClass>)obj_;
                    }

                    FendevioActionType ActionType = (FendevioActionType)CsvLogObjctClassList[0].camelActionType;
                    DateTime ExecDateTime = CsvLogObjctClassList[0].camelExecDateTime;
                }
                else if (obj_ is CsvLogMyNumberObjctClass || obj_ is List<CsvLogMyNumberObjctClass>)
                {
                    // A single record is wrapped in a new list so that WriteMyNumberLog always
                    // receives a list. A list argument is passed on as the same instance.
                    List<CsvLogMyNumberObjctClass> CsvLogObjctClassList = new List<CsvLogMyNumberObjctClass>();
                    if (obj_ is CsvLogMyNumberObjctClass)
                    {
                        CsvLogObjctClassList.Add((CsvLogMyNumberObjctClass)obj_);
                    }
                    else
                    {
                        CsvLogObjctClassList = (List<CsvLogMyNumberObjctClass>)obj_;
                    }
                    
                    //マイナンバー関連ログ出力
                    _fendevioMyNumberLog.WriteMyNumberLog(CsvLogObjctClassList);
                }
            }
            catch (LambdaException ex)
            {
                // Unlike the folder and space checks, a write failure notifies even if logging was
                // already off, though still never in print mode. Turning logging off sends the
                // next write through the recovery path in BeforeWriteLog.
                if (ExecAcsessMessage != null && !IsPrint_)
                {
                    //通知ボタンチェック
                    ExecAcsessMessage(new String[] { _myNumberFolderPath, ex.Message }, 0);
                }
                //ログ出力OFF
                IsLogWrite = false;
                return;
            }
        }

        #endregion

        #region<参照可能プロパティ/メソッド>

        /// <summary>
        /// 行動ログ
        /// （注意）マイナンバーの使用に関わる操作は出力しません
        /// </summary>
        /// <param name="ActionType_"></param>
        /// <param name="Details_"></param>
        public void ExecWriteLog(FendevioActionType ActionType_, String[] Details_)
        {
            // Maps the first ten entries of Details_ to Detail1 to Detail10 in order. A null
            // array, or missing positions, give empty strings. For example, {"a","b"} fills
            // Detail1 "a" and Detail2 "b", and Detail3 to Detail10 are empty. Entries beyond the
            // tenth are ignored.
            CsvLogObjctClass csv = new CsvLogObjctClass();

            try
            {
                csv.camelActionType = (int)ActionType_;
                csv.camelExecDateTime = System.DateTime.Now;
                csv.camelDetail1 = Details_ == null ? string.Empty : Details_.Length >= 1 ? Details_[0] : string.Empty;
                csv.camelDetail2 = Details_ == null ? string.Empty : Details_.Length >= 2 ? Details_[1] : string.Empty;
                csv.camelDetail3 = Details_ == null ? string.Empty : Details_.Length >= 3 ? Details_[2] : string.Empty;
                csv.camelDetail4 = Details_ == null ? string.Empty : Details_.Length >= 4 ? Details_[3] : string.Empty;
                csv.camelDetail5 = Details_ == null ? string.Empty : Details_.Length >= 5 ? Details_[4] : string.Empty;
                csv.camelDetail6 = Details_ == null ? string.Empty : Details_.Length >= 6 ? Details_[5] : string.Empty;
                csv.camelDetail7 = Details_ == null ? string.Empty : Details_.Length >= 7 ? Details_[6] : string.Empty;
                csv.camelDetail8 = Details_ == null ? string.Empty : Details_.Length >= 8 ? Details_[7] : string.Empty;
                csv.camelDetail9 = Details_ == null ? string.Empty : Details_.Length >= 9 ? Details_[8] : string.Empty;
                csv.camelDetail10 = Details_ == null ? string.Empty : Details_.Length >= 10 ? Details_[9] : string.Empty;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 行動ログ
        /// （注意）マイナンバーの使用に関わる操作は出力しません
        /// </summary>
        /// <param name="ActionType_"></param>
        /// <param name="Details_"></param>
        public void ExecWriteLogs(FendevioActionType ActionType_, List<String[]> Details_)
        {
            // Unlike ExecWriteLog, element 0 of each array is the timestamp and the details shift
            // by one. detail[1] becomes Detail1 and detail[10] becomes Detail10. An empty array
            // gets DateTime.Now.
            CsvLogObjctClass csv;
            List<CsvLogObjctClass> lstCsvLogObjctClass = new List<CsvLogObjctClass>();
            try
            {
                foreach (String[] detail in Details_)
                {
                    csv = new CsvLogObjctClass();
                    csv.camelActionType = (int)ActionType_;
                    // DateTime.Parse uses the current thread culture. Text it cannot parse throws
                    // FormatException, which the catch below swallows, so the loop stops and later
                    // arrays are not converted.
                    csv.camelExecDateTime = Details_ == null ? System.DateTime.Now : detail.Length >= 1 ? System.DateTime.Parse(detail[0]) : System.DateTime.Now;
                    csv.camelDetail1 = Details_ == null ? string.Empty : detail.Length >= 2 ? detail[1] : string.Empty;
                    csv.camelDetail2 = Details_ == null ? string.Empty : detail.Length >= 3 ? detail[2] : string.Empty;
                    csv.camelDetail3 = Details_ == null ? string.Empty : detail.Length >= 4 ? detail[3] : string.Empty;
                    csv.camelDetail4 = Details_ == null ? string.Empty : detail.Length >= 5 ? detail[4] : string.Empty;
                    csv.camelDetail5 = Details_ == null ? string.Empty : detail.Length >= 6 ? detail[5] : string.Empty;
                    csv.camelDetail6 = Details_ == null ? string.Empty : detail.Length >= 7 ? detail[6] : string.Empty;
                    csv.camelDetail7 = Details_ == null ? string.Empty : detail.Length >= 8 ? detail[7] : string.Empty;
                    csv.camelDetail8 = Details_ == null ? string.Empty : detail.Length >= 9 ? detail[8] : string.Empty;
                    csv.camelDetail9 = Details_ == null ? string.Empty : detail.Length >= 10 ? detail[9] : string.Empty;
                    csv.camelDetail10 = Details_ == null ? string.Empty : detail.Length >= 11 ? detail[10] : string.Empty;
                    // Records are collected in input order, one per array.
                    lstCsvLogObjctClass.Add(csv);
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
