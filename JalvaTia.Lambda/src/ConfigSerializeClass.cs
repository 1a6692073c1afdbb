/*
 * Holds the application's saved settings in one object. It mixes plain values with defaults,
 * folder paths that repair themselves when read, recent-file and favorite-folder lists capped at
 * 30 entries, per-form window geometry, print layout values and lazily created per-product
 * sub-settings. Properties marked XmlIgnore are runtime state and are left out of XML
 * serialization. The folder getters fall back in a chain: an unusable path becomes a default
 * folder, and from there the user's Personal folder. WorkDirectory and CurrentDirectory fill each
 * other in. ProductType must be assigned before the old data folder is first resolved, because
 * that folder is chosen by product.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalvaTia.VelsaLia;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace JalvaTia.Lambda
{
    public partial class ConfigSerializeClass : SerializableClass
    {
        /// <summary>
        /// Set only by GetCommandLineArg or the IsDebugMode setter. Because the property is
        /// XmlIgnore, the value is never saved, so each new instance recomputes it from the command
        /// line.
        /// </summary>
        bool isDebugMode;
        /// <summary>
        /// Drives the switch in GetDefaultOldDataDirectory. It is XmlIgnore, so every instance
        /// starts with the enum's default value. Callers must assign ProductType before
        /// OldFendevioDataDirectory is first read or reset, or the folder is resolved for the wrong
        /// product.
        /// </summary>
        ProductType productType;

        /// <summary>
        /// The three lists are created here, before anything else runs, so OpenFileLog,
        /// BackupFavoriteDirectory and FormSettings can be used right after construction. The
        /// WorkDirectory setter also depends on this, because it clears OpenFileLog. The
        /// command-line scan runs for every instance, including ones built by a serializer.
        /// </summary>
        public ConfigSerializeClass()
        {
            // FormSettings has a public setter, so this list can be replaced as a whole. The other
            // two lists are exposed without setters and are only changed in place.
            formSettings = new List<FormSettingItem>();
            openFileLog = new List<string>();
            backupFavoriteDirectory = new List<string>();

            GetCommandLineArg();
        }

        /// <summary>
        /// 起動引数等から各種情報を取得する
        /// </summary>
        private void GetCommandLineArg()
        {
            // The returned array includes the program's own path as its first element. The loop
            // compares that element too, which has no effect unless the path is literally the flag
            // text.
            string[] cs = System.Environment.GetCommandLineArgs();

            foreach (string s in cs)
            {
                // An exact, case-sensitive match on a whole argument, so a lower-case or prefixed
                // form of the flag leaves debug mode off. The early return stops at the first hit.
                // If the flag is absent, the field keeps its default of false.
                if (s == "DEBUGCHU")
                {
                    isDebugMode = true;
                    return;
                }
            }
        }

        /// <summary>
        /// デバッグ中モードか
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool IsDebugMode
        {
            get
            {
                return isDebugMode;
            }
            set
            {
                isDebugMode = value;
            }
        }

        /// <summary>
        /// 製品名を返す
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public ProductType ProductType
        {
            get
            {
                return productType;
            }
            set
            {
                productType = value;
            }
        }

        //番号
        string ban = "";
        public string Ban
        {
            set { ban = value; }
            get
            {
                return ban;
            }
        }

        // 消費税リスト年度
        string listVersion = "";
        public string ListVersion
        {
            set { listVersion = value; }
            get
            {
                return listVersion;
            }
        }

        // 自動書込オンオフ切り替え
        bool isAutoSave = true;
        public bool IsAutoSave
        {
            get
            {
                return isAutoSave;
            }
            set
            {
                isAutoSave = value;
            }
        }

        // 自動保存間隔
        int autoSaveInterval = 5;


        public int AutoSaveInterval
        {
            get
            {
                return autoSaveInterval;
            }
            set
            {
                autoSaveInterval = value;
            }
        }

        //データロック用パスワード
        private string password = "";

        /// <summary>
        /// データロック用パスワード
        /// </summary>
        public string Password
        {
            get { return password; }
            set { password = value; }
        }



        //リアルタイム計算 (ただし、Init計算以外))
        private bool isRealTimeCalc = true;

        ///<summary>リアルタイム計算 (ただし、Init計算以外)</summary>
        public bool IsRealTimeCalc
        {
            get { return isRealTimeCalc; }
            set { isRealTimeCalc = value; }
        }


        //テキストのエンコーディング
        private int textEncoding;

        public int TextEncoding
        {
            get { return textEncoding; }
            set { textEncoding = value; }
        }

        //起動時にスタートページを開くか
        private bool isStartPageShow = true;

        ///<summary>起動時にスタートページを開くか</summary>
        public bool IsStartPageShow
        {
            get { return isStartPageShow; }
            set { isStartPageShow = value; }
        }

        /// <summary>
        /// プロクシサーバを使用するか
        /// </summary>
        bool isUseProxyServer;
        public bool IsUseProxyServer
        {
            get
            {
                return isUseProxyServer;
            }
            set
            {
                isUseProxyServer = value;
            }
        }

        /// <summary>
        /// プロクシサーバを使用するか(納品用)
        /// </summary>
        bool isUserProxyServerN;
        public bool IsUserProxyServerN
        {
            get
            {
                return isUserProxyServerN;
            }
            set
            {
                isUserProxyServerN = value;
            }
        }

        //起動時にアップデートページを開くか
        private bool isUpdatePageShow = true;

        ///<summary>起動時にアップデートページを開くか</summary>
        public bool IsUpdatePageShow
        {
            get { return isUpdatePageShow; }
            set { isUpdatePageShow = value; }
        }

        /// <summary>
        /// ワーキングディレクトリ
        /// </summary>
        string workDirectory = "";

        public string WorkDirectory
        {
            get
            {
                // An empty value, including the initial "" field value, triggers
                // WorkDirectoryReset. That method also sets CurrentDirectory, so the first read of
                // either property settles both paths.
                if (string.IsNullOrEmpty(workDirectory))
                {
                    WorkDirectoryReset();
                }
                return workDirectory;
            }
            set
            {
                try
                {
                    // Assigning a different folder empties the recent-file list, while assigning
                    // the same string keeps it. Either way CurrentDirectory is moved to the new
                    // value. The comparison is ordinal and case-sensitive, so "C:\Data" versus
                    // "c:\data" counts as a change and clears the list.
                    if (workDirectory != value)
                    {
                        OpenFileLog.Clear();
                    }
                    workDirectory = value;
                    CurrentDirectory = value;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// ワーキングディレクトリをリセットする
        /// </summary>
        /// <returns></returns>
        public string WorkDirectoryReset()
        {
            // 前回の作業ディレクトリを戻した後に行う
            workDirectory = GetDefaultWorkDirectory();
            // FolderCheck returns flag bits. The AND with three combined flags is non-zero if any
            // one of them is set. For example, a result carrying only ERROR_PATH_NOT_FOUND still
            // gives a non-zero value, so the Personal folder replaces the default path. Other
            // flags in the result are ignored here.
            FileSystemError fe = FSManager.FolderCheck(workDirectory);
            if( ( fe & ( FileSystemError.ERROR_DIRECTORY_IS_ROOT | FileSystemError.ERROR_DIRECTORY_NOT_FOUND |
                FileSystemError.ERROR_PATH_NOT_FOUND ) )  != 0)
            {
                // 作業フォルダが使えないので、マイドキュメントを使う
                workDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            // カレントフォルダーもリセット
            CurrentDirectory = workDirectory;

            // The reset writes the field directly, so unlike the WorkDirectory setter it does not
            // clear OpenFileLog. It still moves CurrentDirectory to the same path, so both
            // properties agree afterwards.
            return workDirectory;
        }

        string GetDefaultWorkDirectory()
        {
            // The shell function writes the folder path into this buffer. The capacity of 4096
            // characters is the space it is given for that path.
            StringBuilder lpszPath = new StringBuilder(4096);

            string sPath;
            try
            {
                // The boolean result of the call is not examined. Only a thrown exception, such as
                // the DLL or its entry point not being found, switches to the Personal folder.
                SHGetSpecialFolderPath(new IntPtr(0), lpszPath, 46, false);
                sPath = lpszPath.ToString();
            }
            catch (Exception)
            {
                sPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            // Two fixed subfolder names are appended to the base path, and the whole chain is
            // created if it is missing. Errors from CreateDirectory, such as a lack of write
            // access, are not caught here. They reach whoever called WorkDirectoryReset, and
            // through it any getter that triggered the reset.
            sPath = Path.Combine(sPath, "魔法陣");
            sPath = Path.Combine(sPath, "魔法陣データ");
            if (!Directory.Exists(sPath))
            {
                Directory.CreateDirectory(sPath);
            }
            return sPath;
        }
        /// <summary>
        /// 指定したスペシャルフォルダーのパスを返す API
        /// </summary>
        /// <param name="hwndOwner"></param>
        /// <param name="lpszPath"></param>
        /// <param name="nFolder"></param>
        /// <param name="fCreate"></param>
        /// <returns></returns>
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner, StringBuilder lpszPath, int nFolder, bool fCreate);

        // カレントディレクトリ
        string currentDirectory = "";
        public string CurrentDirectory
        {
            get
            {
                // When empty, this falls back to WorkDirectory. That read may itself run
                // WorkDirectoryReset, which writes currentDirectory before this line stores the
                // same path again, so both end up equal.
                if (string.IsNullOrEmpty(currentDirectory))
                {
                    currentDirectory = WorkDirectory;
                }
                return currentDirectory;
            }
            set
            {
                currentDirectory = value;
            }
        }

        /// <summary>
        /// コピーやペーストのためのフォルダー
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string SelectDirectory
        {
            get
            {
                return selectDirectory;
            }
            set
            {
                selectDirectory = value;
            }
        }
        string selectDirectory = "";

        /// <summary>
        /// ごみ箱フォルダーを取得する
        /// </summary>
        /// <returns></returns>
        public string TrashDirectory
        {
            get
            {
                try
                {
                    // The path is rebuilt from Application.StartupPath on every read. A value
                    // stored through the setter is therefore replaced at the next read.
                    // CheckTrashDirectory then creates the folder if needed. Creation failures
                    // propagate to the caller, since the surrounding catch rethrows.
                    trashDirectory = Path.Combine(Application.StartupPath, "Trash");
                    CheckTrashDirectory();
                    return trashDirectory;
                }
                catch (Exception)
                {
                    throw;
                }
            }
            set
            {
                trashDirectory = value;
            }
        }
        string trashDirectory;


        /// <summary>
        /// データエクスポートのディレクトリ
        /// </summary>
        string dataExportDirectory = "";
        public string DataExportDirectory
        {
            get
            {
                // Directory.Exists returns false for "", null and deleted folders. An unset or
                // vanished export folder is therefore replaced by the Personal folder. The
                // replacement is kept in the field, so it is also the value serialized next.
                if (!Directory.Exists(dataExportDirectory))
                {
                    dataExportDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                return dataExportDirectory;
            }
            set
            {
                dataExportDirectory = value;
            }
        }
        /// <summary>
        /// 旧魔法陣のフォルダー
        /// </summary>
        /// <returns></returns>
        string oldFendevioDataDirectory = "";

        public string OldFendevioDataDirectory
        {
            get
            {
                // An empty path is rebuilt by OldFendevioDataDirectoryReset. That result depends
                // on productType, and possibly on WorkDirectory, so later reads return the stored
                // value until it is cleared again, for example by OldConfigFix.
                if (string.IsNullOrEmpty(oldFendevioDataDirectory))
                {
                    OldFendevioDataDirectoryReset();
                }
                return oldFendevioDataDirectory;
            }
            set
            {
                oldFendevioDataDirectory = value;
            }
        }

        public string OldFendevioDataDirectoryReset()
        {
            // 前回の作業ディレクトリを戻した後に行う
            oldFendevioDataDirectory = GetDefaultOldDataDirectory();
            // This mask adds ERROR_DIRECTORY_NOT_EMPTY to the three flags that WorkDirectoryReset
            // tests. A folder that FolderCheck reports as not empty is rejected here, even though
            // the work folder check would accept it.
            FileSystemError fe = FSManager.FolderCheck(oldFendevioDataDirectory);
            if ((fe & ( FileSystemError.ERROR_DIRECTORY_IS_ROOT | FileSystemError.ERROR_DIRECTORY_NOT_EMPTY | 
                FileSystemError.ERROR_DIRECTORY_NOT_FOUND | FileSystemError.ERROR_PATH_NOT_FOUND ) ) != 0)
            {
                // 旧データフォルダが使えないので、作業フォルダを使う
                oldFendevioDataDirectory = WorkDirectory;
            }
            // The same four-flag check is repeated on whichever path is now held. That is the
            // product folder if it passed the first check, or WorkDirectory if it did not. For
            // example, if the product folder is missing and the work folder is reported as not
            // empty, both checks fail and the work folder is rebuilt.
            fe = FSManager.FolderCheck(oldFendevioDataDirectory);
            if ((fe & (FileSystemError.ERROR_DIRECTORY_IS_ROOT | FileSystemError.ERROR_DIRECTORY_NOT_EMPTY |
                FileSystemError.ERROR_DIRECTORY_NOT_FOUND | FileSystemError.ERROR_PATH_NOT_FOUND)) != 0)
            {
                // 作業フォルダも使えないので、ほんとに作業フォルダをリセット
                WorkDirectoryReset();
                // After WorkDirectoryReset rebuilds the work folder, or falls back to Personal,
                // that path is taken without a third check. The method therefore always returns
                // some path rather than failing.
                oldFendevioDataDirectory = WorkDirectory;
            }
            return oldFendevioDataDirectory;
        }



        string inputDirectory = "";
        /// <summary>
        /// インポートのディレクトリ
        /// </summary>
        public string InputDirectory
        {
            get
            {
                // Same repair rule as DataExportDirectory: an empty, null or missing folder
                // becomes the Personal folder, and that replacement is stored.
                if (!Directory.Exists(inputDirectory))
                {
                    inputDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                return inputDirectory;
            }
            set
            {
                inputDirectory = value;
            }
        }

        string inputDirectory2 = "";
        /// <summary>
        /// インポートのディレクトリ(データ移行用)
        /// </summary>
        public string InputDirectory2
        {
            get
            {
                // Same repair rule, applied to the second import folder independently of
                // InputDirectory, so the two can point to different places.
                if (!Directory.Exists(inputDirectory2))
                {
                    inputDirectory2 = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                return inputDirectory2;
            }
            set
            {
                inputDirectory2 = value;
            }
        }
        string outputDirectory = "";
        /// <summary>
        /// エクスポートのディレクトリ
        /// </summary>
        public string OutputDirectory
        {
            get
            {
                // Same repair rule for the export folder. A deleted folder silently switches to
                // the Personal folder on the next read.
                if (!Directory.Exists(outputDirectory))
                {
                    outputDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                return outputDirectory;
            }
            set
            {
                outputDirectory = value;
            }
        }

        #region バックアップ保存の設定

        /// <summary>
        /// ログを残すか
        /// </summary>
        bool isBackupLog = true;
        public bool IsBackupLog
        {
            get { return isBackupLog; }
            set { isBackupLog = value; }
        }

        /// <summary>
        /// ログに残す最大数
        /// </summary>
        int backupLogMaxCount = 10000;

        public int BackupLogMaxCount
        {
            get { return backupLogMaxCount; }
            set { backupLogMaxCount = value; }
        }

        /// <summary>
        /// バックアップ時の上書き条件
        /// </summary>
        BackupType replaceType = BackupType.新しければ上書きする;

        public BackupType ReplaceType
        {
            get { return replaceType; }
            set { replaceType = value; }
        }

        /// <summary>
        /// バックアップ時のお気に入りフォルダ
        /// </summary>
        List<string> backupFavoriteDirectory;

        public List<string> BackupFavoriteDirectory
        {
            get
            {
                // Reading the property prunes the stored list in place, so a rejected folder is
                // dropped permanently, not just hidden. The loop walks from the end so that
                // RemoveAt never shifts an entry not yet visited. Example: for [A, B, C] with only
                // B rejected, i=2 keeps C, i=1 removes B and i=0 keeps A, leaving [A, C].
                for (int i = backupFavoriteDirectory.Count - 1; i >= 0; i--)
                {
                    if (!CheckFavoriteDirectory(backupFavoriteDirectory[i]))
                    {
                        backupFavoriteDirectory.RemoveAt(i);
                    }
                }
                return backupFavoriteDirectory;
            }
        }

        /// <summary>
        /// バックアップ時のお気に入りフォルダ
        /// </summary>
        /// <param name="directoryName_"></param>
        /// <returns></returns>
        public static bool CheckFavoriteDirectory(string directoryName_)
        {
            // システムフォルダーを排除する
            string system = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System);
            string programFiles = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
            string common = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            // Resolving "." against the system folder URI gives its parent folder, the Windows
            // folder. The trailing backslash is stripped so the later Contains test matches both
            // the folder itself and paths below it. A folder the host lacks (Mono gives "" for
            // System and ProgramFiles) rejects nothing.
            string windows = "";
            if (system != "")
            {
                System.Uri u = new System.Uri(system);
                System.Uri w = new System.Uri(u, @".");
                windows = w.LocalPath.EndsWith(@"\") ? w.LocalPath.Remove(
                    w.LocalPath.Length - 1) : w.LocalPath;
            }

            // Only the input is uppercased here. Each system folder is uppercased inside its own
            // test, so all comparisons ignore case. A null argument throws at this call.
            directoryName_ = directoryName_.ToUpper();

            // The first test is exact equality with the system drive root only. With the system
            // folder at "C:\Windows\System32", the input "C:\" is rejected while "C:\DATA" passes.
            // The other tests are substring matches anywhere in the input. So "C:\PROGRAM FILES
            // (X86)\APP" is rejected because it contains "C:\PROGRAM FILES", and "C:\WINDOWSDATA"
            // is rejected because it contains "C:\WINDOWS".
            if ((system != "" && directoryName_ == Path.GetPathRoot(system.ToUpper())) ||
                (programFiles != "" && directoryName_.Contains(programFiles.ToUpper())) ||
                directoryName_.Contains(common.ToUpper()) ||
                (windows != "" && directoryName_.Contains(windows.ToUpper())))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 指定の文字をお気に入りフォルダに登録する
        /// </summary>
        /// <param name="directoryName_">追加する文字</param>
        public void BackupFavoriteDirectoryAdd(string directoryName_)
        {
            // A move-to-front recent list. An existing equal entry is removed first, so re-adding
            // a folder promotes it without creating a duplicate. List.Contains compares strings
            // case-sensitively, so two spellings differing only in case are kept as separate
            // entries.
            if (backupFavoriteDirectory.Contains(directoryName_))
            {
                backupFavoriteDirectory.Remove(directoryName_);
            }
            backupFavoriteDirectory.Insert(0, directoryName_);
            // Caps the list at 30 entries. Example: a full list of 30 plus a new front entry has
            // 31, and RemoveRange(30, 1) drops the oldest one at the end.
            if (backupFavoriteDirectory.Count > 30)
            {
                backupFavoriteDirectory.RemoveRange(30, backupFavoriteDirectory.Count - 30);
            }
        }

        #endregion

        #region 画面保存の設定

        /// <summary>
        /// カラーインデックス
        /// </summary>
        Controls.LaColorIndex colorIndex = Controls.LaColorIndex.LightGray;

        public Controls.LaColorIndex ColorIndex
        {
            get { return colorIndex; }
            set { colorIndex = value; }
        }


        /// <summary>
        /// 見出しをツールバー併用にするか
        /// </summary>
        bool isTyouhyouTreeUse = true;
        public bool IsTyouhyouTreeUse
        {
            get { return isTyouhyouTreeUse; }
            set { isTyouhyouTreeUse = value; }
        }

        /// <summary>
        /// ツールバーのアイコンは小さいアイコンか
        /// </summary>
        bool isToolBarSmallIcon = true;
        public bool IsToolBarSmallIcon
        {
            get { return isToolBarSmallIcon; }
            set { isToolBarSmallIcon = value; }
        }

        /// <summary>
        /// ツールバーのツールチップを表示するか
        /// </summary>
        bool isTooltipShow = true;
        public bool IsTooltipShow
        {
            get { return isTooltipShow; }
            set { isTooltipShow = value; }
        }
        #endregion

        #region 開いたファイルの設定

        List<string> openFileLog;

        /// <summary>
        /// There is no setter. The list object is created once and only changed in place: by
        /// OpenFileLogAdd, by the WorkDirectory setter when the folder changes, and by
        /// OldConfigFix.
        /// </summary>
        public List<string> OpenFileLog
        {
            get { return openFileLog; }
        }

        /// <summary>
        /// 指定の文字を開いたファイルに登録する
        /// </summary>
        /// <param name="fileName_">追加する文字</param>
        public void OpenFileLogAdd(string fileName_)
        {
            // Moves the name to the front in the same way as BackupFavoriteDirectoryAdd. The
            // string comparison is exact and case-sensitive.
            if (openFileLog.Contains(fileName_))
            {
                openFileLog.Remove(fileName_);
            }
            openFileLog.Insert(0, fileName_);
            // さらに、ファイルが存在しないものを削除
            List<string> tmp = new List<string>();
            // Every entry is checked for existence, including the name just inserted, so a path
            // whose file does not exist is not kept. The survivors are collected in tmp because
            // removing items from openFileLog inside its own foreach would throw
            // InvalidOperationException. They are copied back so openFileLog stays the same list
            // object.
            foreach (string file in openFileLog)
            {
                if (File.Exists(file))
                {
                    tmp.Add(file);
                }
            }
            openFileLog.Clear();
            foreach (string file in tmp)
            {
                openFileLog.Add(file);
            }
            // ファイル個数制限を行います
            if (openFileLog.Count > 30)
            {
                // Trims to 30 entries after the existence pruning. Example: 31 existing files drop
                // the oldest one at index 30. If pruning already left 30 or fewer, nothing is
                // removed.
                openFileLog.RemoveRange(30, openFileLog.Count - 30);
            }

            // 開いたファイルリストビューが存在していれば、内容を更新する
            if (openFileLogDataListControl != null)
            {
                // The list view is refreshed only when one has been attached through
                // OpenFileLogDataListControl. Without a control, the stored list still changes.
                OpenFileLogListUp();
            }
        }

        /// <summary>
        /// オープンファイルを開きファイルログのリスト内容を更新
        /// </summary>
        public void OpenFileLogListUp()
        {
            // Requires openFileLogDataListControl to be set, because a null control throws here.
            // OpenFileLogAdd checks for that before calling. The list field itself is handed to
            // the control, then Invalidate requests a repaint so the view shows the new order.
            openFileLogDataListControl.Datas = openFileLog;
            openFileLogDataListControl.Invalidate();
        }

        UserControlDataList openFileLogDataListControl;
        /// <summary>
        /// The list view belongs to the running UI, so it is excluded from serialization and must
        /// be attached again on each run.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public UserControlDataList OpenFileLogDataListControl
        {
            get
            {
                return openFileLogDataListControl;
            }
            set
            {
                openFileLogDataListControl = value;
            }
        }

        #endregion

        #region フォルダーのチェック

        /// <summary>
        /// 指定のフォルダーが存在しなければ既定値を返す
        /// </summary>
        /// <param name="setValue_"></param>
        /// <param name="defaultValue_"></param>
        /// <returns></returns>
        private string CheckDirectory(string setValue_, string defaultValue_)
        {
            // An existing folder returns setValue_ and a missing one returns defaultValue_. If the
            // check throws, setValue_ is returned unchanged rather than the default.
            try
            {
                if (!Directory.Exists(setValue_))
                {
                    return defaultValue_;
                }
                return setValue_;
            }
            catch (Exception)
            {
                return setValue_;
            }
        }

        /// <summary>
        /// 製品ごとの旧データフォルダーを返す
        /// </summary>
        /// <returns></returns>
        private string GetDefaultOldDataDirectory()
        {
            try
            {
                string dataFolder = "";
                // Maps each listed product type to its data subfolder name. Any other value leaves
                // dataFolder as "", and Path.Combine with "" then yields the parent folder itself.
                switch (productType)
                {
                    case ProductType.Hojin:
                        dataFolder = "HOJINDAT";
                        break;
                    case ProductType.Uchiwake:
                        dataFolder = "UCHIDAT";
                        break;
                    case ProductType.Syotok:
                        dataFolder = "STKDAT";
                        break;
                    case ProductType.Sozok:
                        dataFolder = "SOZOKDAT";
                        break;
                    case ProductType.Hotei:
                        dataFolder = "HOTEIDAT";
                        break;
                    case ProductType.Shohi:
                        dataFolder = "SYODAT";
                        break;
                    case ProductType.Genka:
                        dataFolder = "GENKADAT";
                        break;
                }
                // Builds a path at the root of the drive holding the system directory: root, then
                // a fixed folder, then the product subfolder. Example: system directory on C: and
                // ProductType.Hojin give C:\, then the fixed folder, then HOJINDAT. Any exception
                // returns WorkDirectory instead.
                dataFolder = Path.Combine(Path.Combine(Directory.GetDirectoryRoot(Environment.SystemDirectory), "MahoWin"), dataFolder);
                return dataFolder;
            }
            catch (Exception)
            {
                return WorkDirectory;
            }
        }

        /// <summary>
        /// ごみ箱フォルダーがなければ作成する
        /// </summary>
        private void CheckTrashDirectory()
        {
            try
            {
                // Creates the folder only when it is missing. Failures such as access denied are
                // rethrown to the TrashDirectory getter and on to its caller.
                if (!Directory.Exists(trashDirectory))
                {
                    Directory.CreateDirectory(trashDirectory);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region 画面サイズ制御設定

        // 保存する画面の大きさ
        List<FormSettingItem> formSettings;

        /// <summary>
        /// Each entry is matched to a form by the form's Name, so different forms sharing a Name
        /// share one saved entry.
        /// </summary>
        public List<FormSettingItem> FormSettings
        {
            get { return formSettings; }
            set { formSettings = value; }
        }

        /// <summary>
        /// 指定の形式で保存されていたらその形式に設定する
        /// </summary>
        /// <param name="form_"></param>
        public void LoadFormSetting(Form form_, bool isLocationMemory_)
        {
            try
            {
                // The first entry whose FormName equals the form's Name is applied, and the loop
                // stops there. Any later entry with the same name is never used.
                foreach (FormSettingItem fsi in formSettings)
                {
                    if (fsi.FormName == form_.Name)
                    {
                        fsi.LoadForm(form_, isLocationMemory_);
                        break;
                    }
                }
                // ウィンドウの幅や位置を調整する
                CommonUtility.FormSizeAdjust(form_);
                // Size and location are adjusted whether or not a saved entry matched, so a form
                // with no saved entry is still adjusted. Every exception is swallowed, so a
                // failure in LoadForm skips both adjustments and leaves the form as it was.
                CommonUtility.FormLocationAdjust(form_);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 指定のフォームの情報を保存する
        /// </summary>
        /// <param name="form_"></param>
        public void SaveFormSetting(Form form_)
        {
            try
            {
                // Updates the existing entry, and returning at once keeps only one entry per form
                // name.
                foreach (FormSettingItem fsi in formSettings)
                {
                    if (fsi.FormName == form_.Name)
                    {
                        fsi.SaveForm(form_);
                        return;
                    }
                }
                // ここに来たらまだないのでさくせい
                FormSettingItem fsi1 = new FormSettingItem();
                // The new entry is added only after SaveForm succeeds. If SaveForm throws, the
                // exception is swallowed and no entry is added for that form.
                fsi1.FormName = form_.Name;
                fsi1.SaveForm(form_);
                formSettings.Add(fsi1);
            }
            catch (Exception)
            {
            }
        }

        #region パス名の作成
        /// <summary>
        /// アプリケーションでユニークになるようなパス名を作る
        /// </summary>
        /// <param name="control_"></param>
        /// <returns></returns>
        public static string GetControlPathName(Control control_)
        {
            // Builds the path recursively from the control up to its enclosing Form. Example: Form
            // "Main" holding Panel "p1" holding Button "ok" gives "Main\p1\ok". A control with no
            // Form ancestor eventually reaches a null Parent, and reading Parent on null throws
            // NullReferenceException.
            if (control_ is Form)
            {
                return control_.Name;
            }
            else
            {
                return GetControlPathName(control_.Parent) + "\\" + control_.Name;
            }
        }

        #endregion

        #endregion

        #region 印刷プレビュー

        decimal previewScale = 100.0M;

        public decimal PreviewScale
        {
            get { return previewScale; }
            set { previewScale = value; }
        }

        int previewColumn = 1;

        public int PreviewColumn
        {
            get { return previewColumn; }
            set { previewColumn = value; }
        }
        #endregion

        #region 印刷

        // サムネイルを表示するか
        bool isThumbnail = true;

        public bool IsThumbnail
        {
            get { return isThumbnail; }
            set { isThumbnail = value; }
        }

        // サムネイルの横幅
        int thumbnailWidth = 200;

        public int ThumbnailWidth
        {
            get { return thumbnailWidth; }
            set { thumbnailWidth = value; }
        }
        string printerNameWhite = "";

        public string PrinterNameWhite
        {
            get { return printerNameWhite; }
            set { printerNameWhite = value; }
        }
        string whitePaperSize = "";

        public string WhitePaperSize
        {
            get { return whitePaperSize; }
            set { whitePaperSize = value; }
        }
        string whiteOrientation = "";

        public string WhiteOrientation
        {
            get { return whiteOrientation; }
            set { whiteOrientation = value; }
        }
        string paperFeed = "";

        public string PaperFeed
        {
            get { return paperFeed; }
            set { paperFeed = value; }
        }
        RectangleF printerAdjustWhite = new RectangleF();

        public RectangleF PrinterAdjustWhite
        {
            get { return printerAdjustWhite; }
            set { printerAdjustWhite = value; }
        }
        decimal pageScale = 100.0M;

        public decimal PageScale
        {
            get { return pageScale; }
            set { pageScale = value; }
        }
        PointF pageLocagtion = new PointF();

        public PointF PageLocation
        {
            get { return pageLocagtion; }
            set { pageLocagtion = value; }
        }

        /// <summary>
        /// ヘッダー・フッターを印刷するか
        /// </summary>
        bool isHeader = false;

        public bool IsHeader
        {
            get { return isHeader; }
            set { isHeader = value; }
        }
        StringAlignment headerAlign = StringAlignment.Center;

        public StringAlignment HeaderAlign
        {
            get { return headerAlign; }
            set { headerAlign = value; }
        }
        string headerText = "";

        public string HeaderText
        {
            get { return headerText; }
            set { headerText = value; }
        }

        bool isFooter = false;

        public bool IsFooter
        {
            get { return isFooter; }
            set { isFooter = value; }
        }
        StringAlignment footerAlign = StringAlignment.Center;

        public StringAlignment FooterAlign
        {
            get { return footerAlign; }
            set { footerAlign = value; }
        }
        string footerText = "";

        public string FooterText
        {
            get { return footerText; }
            set { footerText = value; }
        }
        #endregion

        #region ＯＣＲ印刷基本設定

        string printerNameColor = "";

        public string PrinterNameColor
        {
            get { return printerNameColor; }
            set { printerNameColor = value; }
        }
        string printerNameOcr = "";

        public string PrinterNameOcr
        {
            get { return printerNameOcr; }
            set { printerNameOcr = value; }
        }
        string ocrPaperSize = "";

        public string OcrPaperSize
        {
            get { return ocrPaperSize; }
            set { ocrPaperSize = value; }
        }
        string ocrOrientation = "";

        public string OcrOrientation
        {
            get { return ocrOrientation; }
            set { ocrOrientation = value; }
        }

        string ocrPaperFeed = "";

        public string OcrPaperFeed
        {
            get { return ocrPaperFeed; }
            set { ocrPaperFeed = value; }
        }

        RectangleF printerAdjustOcr = new RectangleF();

        public RectangleF PrinterAdjustOcr
        {
            get { return printerAdjustOcr; }
            set { printerAdjustOcr = value; }
        }
        decimal pageScaleOcr = 100.0M;

        public decimal PageScaleOcr
        {
            get { return pageScaleOcr; }
            set { pageScaleOcr = value; }
        }
        PointF pageLocationOcr = new PointF();

        public PointF PageLocationOcr
        {
            get { return pageLocationOcr; }
            set { pageLocationOcr = value; }
        }

        string ocrA4HPaperSize = "";

        public string OcrA4HPaperSize
        {
            get { return ocrA4HPaperSize; }
            set { ocrA4HPaperSize = value; }
        }
        string ocrA4HOrientation = "";

        public string OcrA4HOrientation
        {
            get { return ocrA4HOrientation; }
            set { ocrA4HOrientation = value; }
        }

        string ocrA4HPaperFeed = "";

        public string OcrA4HPaperFeed
        {
            get { return ocrA4HPaperFeed; }
            set { ocrA4HPaperFeed = value; }
        }

        RectangleF printerAdjustOcrA4H = new RectangleF();

        public RectangleF PrinterAdjustOcrA4H
        {
            get { return printerAdjustOcrA4H; }
            set { printerAdjustOcrA4H = value; }
        }
        decimal pageScaleOcrA4H = 100.0M;

        public decimal PageScaleOcrA4H
        {
            get { return pageScaleOcrA4H; }
            set { pageScaleOcrA4H = value; }
        }
        PointF pageLocationOcrA4H = new PointF();

        public PointF PageLocationOcrA4H
        {
            get { return pageLocationOcrA4H; }
            set { pageLocationOcrA4H = value; }
        }

        string printerNameOcrA3 = "";

        public string PrinterNameOcrA3
        {
            get { return printerNameOcrA3; }
            set { printerNameOcrA3 = value; }
        }
        string ocrA3PaperSize = "";

        public string OcrA3PaperSize
        {
            get { return ocrA3PaperSize; }
            set { ocrA3PaperSize = value; }
        }
        string ocrA3Orientation = "";

        public string OcrA3Orientation
        {
            get { return ocrA3Orientation; }
            set { ocrA3Orientation = value; }
        }
        string ocrA3PaperFeed = "";

        public string OcrA3PaperFeed
        {
            get { return ocrA3PaperFeed; }
            set { ocrA3PaperFeed = value; }
        }
        RectangleF printerAdjustOcrA3 = new RectangleF();

        public RectangleF PrinterAdjustOcrA3
        {
            get { return printerAdjustOcrA3; }
            set { printerAdjustOcrA3 = value; }
        }
        RectangleF printerAdjustOcrA3_2 = new RectangleF();

        public RectangleF PrinterAdjustOcrA3_2
        {
            get { return printerAdjustOcrA3_2; }
            set { printerAdjustOcrA3_2 = value; }
        }
        decimal pageScaleOcrA3 = 100.0M;

        public decimal PageScaleOcrA3
        {
            get { return pageScaleOcrA3; }
            set { pageScaleOcrA3 = value; }
        }
        PointF pageLocationOcrA3 = new PointF();

        public PointF PageLocationOcrA3
        {
            get { return pageLocationOcrA3; }
            set { pageLocationOcrA3 = value; }
        }

        string printerNameOcr贈与 = "";

        public string PrinterNameOcr贈与
        {
            get { return printerNameOcr贈与; }
            set { printerNameOcr贈与 = value; }
        }
        string ocrPaperSize贈与 = "";

        public string OcrPaperSize贈与
        {
            get { return ocrPaperSize贈与; }
            set { ocrPaperSize贈与 = value; }
        }
        string ocrOrientation贈与 = "";

        public string OcrOrientation贈与
        {
            get { return ocrOrientation贈与; }
            set { ocrOrientation贈与 = value; }
        }
        string ocrPaperFeed贈与 = "";

        public string OcrPaperFeed贈与
        {
            get { return ocrPaperFeed贈与; }
            set { ocrPaperFeed贈与 = value; }
        }
        RectangleF printerAdjustOcr贈与 = new RectangleF();

        public RectangleF PrinterAdjustOcr贈与
        {
            get { return printerAdjustOcr贈与; }
            set { printerAdjustOcr贈与 = value; }
        }
        decimal pageScaleOcr贈与 = 100.0M;

        public decimal PageScaleOcr贈与
        {
            get { return pageScaleOcr贈与; }
            set { pageScaleOcr贈与 = value; }
        }
        PointF pageLocationOcr贈与 = new PointF();

        public PointF PageLocationOcr贈与
        {
            get { return pageLocationOcr贈与; }
            set { pageLocationOcr贈与 = value; }
        }

        string printerName遺産 = "";

        public string PrinterName遺産
        {
            get { return printerName遺産; }
            set { printerName遺産 = value; }
        }

        string ocrPaperSize遺産 = "";

        public string OcrPaperSize遺産
        {
            get { return ocrPaperSize遺産; }
            set { ocrPaperSize遺産 = value; }
        }
        string ocrOrientation遺産 = "";

        public string OcrOrientation遺産
        {
            get { return ocrOrientation遺産; }
            set { ocrOrientation遺産 = value; }
        }
        string ocrPaperFeed遺産 = "";

        public string OcrPaperFeed遺産
        {
            get { return ocrPaperFeed遺産; }
            set { ocrPaperFeed遺産 = value; }
        }
        RectangleF printerAdjust遺産 = new RectangleF();

        public RectangleF PrinterAdjust遺産
        {
            get { return printerAdjust遺産; }
            set { printerAdjust遺産 = value; }
        }

        decimal pageScale遺産 = 100.0M;

        public decimal PageScale遺産
        {
            get { return pageScale遺産; }
            set { pageScale遺産 = value; }
        }
        PointF pageLocation遺産 = new PointF();

        public PointF PageLocation遺産
        {
            get { return pageLocation遺産; }
            set { pageLocation遺産 = value; }
        }

        /// <summary>
        /// ヘッダー・フッターを印刷するか
        /// </summary>
        bool isHeader遺産 = false;

        public bool IsHeader遺産
        {
            get { return isHeader遺産; }
            set { isHeader遺産 = value; }
        }
        StringAlignment headerAlign遺産 = StringAlignment.Center;

        public StringAlignment HeaderAlign遺産
        {
            get { return headerAlign遺産; }
            set { headerAlign遺産 = value; }
        }
        string headerText遺産 = "";

        public string HeaderText遺産
        {
            get { return headerText遺産; }
            set { headerText遺産 = value; }
        }

        bool isFooter遺産 = false;

        public bool IsFooter遺産
        {
            get { return isFooter遺産; }
            set { isFooter遺産 = value; }
        }
        StringAlignment footerAlign遺産 = StringAlignment.Center;

        public StringAlignment FooterAlign遺産
        {
            get { return footerAlign遺産; }
            set { footerAlign遺産 = value; }
        }
        string footerText遺産 = "";

        public string FooterText遺産
        {
            get { return footerText遺産; }
            set { footerText遺産 = value; }
        }

        string ocrFontName = "OCR-B 申告書【＋,－】";

        public string OcrFontName
        {
            get { return ocrFontName; }
            set
            {
                // A null or empty value is ignored and the previous name is kept. A stored empty
                // string therefore cannot clear the default font name.
                if (!string.IsNullOrEmpty(value))
                {
                    ocrFontName = value;
                }
            }
        }
        string ocrMinusSign = "△";

        public string OcrMinusSign
        {
            get { return ocrMinusSign; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Same guard as OcrFontName: a null or empty value leaves the current sign
                    // unchanged, so the default "△" survives an empty input.
                    ocrMinusSign = value;
                }
            }
        }
        #endregion

        #region 付票印刷基本設定
        string printerNameAddress = "";

        public string PrinterNameAddress
        {
            get { return printerNameAddress; }
            set { printerNameAddress = value; }
        }
        string addressPaperSize = "";

        public string AddressPaperSize
        {
            get { return addressPaperSize; }
            set { addressPaperSize = value; }
        }
        string addressOrientation = "";

        public string AddressOrientation
        {
            get { return addressOrientation; }
            set { addressOrientation = value; }
        }
        string addressPaperFeed = "";

        public string AddressPaperFeed
        {
            get { return addressPaperFeed; }
            set { addressPaperFeed = value; }
        }
        RectangleF printerAdjustAddr = new RectangleF();

        public RectangleF PrinterAdjustAddr
        {
            get { return printerAdjustAddr; }
            set { printerAdjustAddr = value; }
        }
        decimal pageScaleAddr = 100.0M;

        public decimal PageScaleAddr
        {
            get { return pageScaleAddr; }
            set { pageScaleAddr = value; }
        }
        PointF pageLocationAddr = new PointF();

        public PointF PageLocationAddr
        {
            get { return pageLocationAddr; }
            set { pageLocationAddr = value; }
        }
        #endregion

        #region 設定ファイル

        #region 消税税理士設定


        /// <summary>
        /// 受け渡し先フォルダ
        /// </summary>
        string zeirishiDataIODirectory = "";

        public string ZeirishiDataIODirectory
        {
            get
            {
                // Repairs the path in two steps. "" is first replaced by the Personal folder, and
                // then any path that does not exist, such as a deleted folder, is also replaced.
                // The corrected path is stored in the field.
                if (zeirishiDataIODirectory == "")
                {
                    // まだ設定されていなかったらマイドキュメントを入れる
                    zeirishiDataIODirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                // ちゃんとフォルダーが存在するかインチェック
                if (!Directory.Exists(zeirishiDataIODirectory))
                {
                    // 存在しなければマイドキュメントを入れる
                    zeirishiDataIODirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                return zeirishiDataIODirectory;
            }
            set
            {
                zeirishiDataIODirectory = value;
            }
        }

        string zeirishiName = "";

        public string ZeirishiName
        {
            get { return zeirishiName; }
            set { zeirishiName = value; }
        }

        string zeirishiAddress = "";

        public string ZeirishiAddress
        {
            get { return zeirishiAddress; }
            set { zeirishiAddress = value; }
        }

        string zeirishiAddress2 = "";

        public string ZeirishiAddress2
        {
            get { return zeirishiAddress2; }
            set { zeirishiAddress2 = value; }
        }

        string zeirishiHojinName = "";

        public string ZeirishiHojinName
        {
            get { return zeirishiHojinName; }
            set { zeirishiHojinName = value; }
        }

        string zeirishiKatagaki = "";

        public string ZeirishiKatagaki
        {
            get { return zeirishiKatagaki; }
            set { zeirishiKatagaki = value; }
        }

        string zeirishiTel1 = "";

        public string ZeirishiTel1
        {
            get { return zeirishiTel1; }
            set { zeirishiTel1 = value; }
        }

        string zeirishiTel2 = "";

        public string ZeirishiTel2
        {
            get { return zeirishiTel2; }
            set { zeirishiTel2 = value; }
        }

        string zeirishiTel3 =  "";

        public string ZeirishiTel3
        {
            get { return zeirishiTel3; }
            set { zeirishiTel3 = value; }
        }

        #endregion

        #region 法人各種設定
        ConfigSettingHojin hojinSetting;
        public ConfigSettingHojin HojinSetting
        {
            get
            {
                // Created lazily, so every read returns an instance even if nothing was ever
                // assigned. In the setter, the assigned value wins, including null. A read after
                // assigning null creates a fresh default instance.
                if( hojinSetting == null )
                {
                    hojinSetting = new ConfigSettingHojin();
                }
                return hojinSetting;
            }
            set
            {
                if( hojinSetting == null )
                {
                    hojinSetting = new ConfigSettingHojin();
                }
                hojinSetting = value;
            }
        }
        #endregion

        #region 内訳各種設定

        /// <summary>
        /// Created eagerly, with no null handling. Unlike HojinSetting, assigning null makes the
        /// getter return null.
        /// </summary>
        UchiwakeSetting _uchiwakeSetting = new UchiwakeSetting();
        public UchiwakeSetting UchiwakeSetting
        {
            get
            {
                return _uchiwakeSetting;
            }
            set
            {
                _uchiwakeSetting = value;
            }
        }
        #endregion

        #region 原価各種設定
        ConfigSettingGenka genkaSetting;
        public ConfigSettingGenka GenkaSetting
        {
            get
            {
                if( genkaSetting == null )
                {
                    genkaSetting = new ConfigSettingGenka();
                }
                return genkaSetting;
            }
            set
            {
                if( genkaSetting == null )
                {
                    genkaSetting = new ConfigSettingGenka();
                }
                genkaSetting = value;
            }
        }
        #endregion

        #region 法定設定

        HoteiSetting _hoteiSetting = new HoteiSetting();
        public HoteiSetting HoteiSetting
        {
            get
            {
                return _hoteiSetting;
            }
            set
            {
                _hoteiSetting = value;
            }
        }
        #endregion

        /// <summary>
        /// 相続税設定
        /// </summary>
        ConfigSettingSozok sozokSetting = new ConfigSettingSozok();
        public ConfigSettingSozok SozokSetting
        {
            get
            {
                return sozokSetting;
            }
            set
            {
                sozokSetting = value;
            }
        }

        /// <summary>
        /// 平成16年消費税特例設定
        /// </summary>
        H16SettingClass h16Settings;
        /// <summary>
        /// Has no initializer or lazy creation, so it reads as null until something assigns it.
        /// Callers must check it before use.
        /// </summary>
        public H16SettingClass H16Settings
        {
            get
            {
                return h16Settings;
            }
            set
            {
                h16Settings = value;
            }
        }

        #region 所得税

        SyotokSettingClass shotokuSetting;
        public SyotokSettingClass ShotokuSetting
        {
            get
            {
                // Same lazy pattern as HojinSetting: a null field is replaced by a new default
                // instance on read.
                if( shotokuSetting == null )
                {
                    shotokuSetting = new SyotokSettingClass();
                }
                return shotokuSetting;
            }
            set
            {
                if( shotokuSetting == null )
                {
                    shotokuSetting = new SyotokSettingClass();
                }
                shotokuSetting = value;
            }
        }
        #endregion

        #region 消費税

        ConfigSettingShohi shohiSetting;
        public ConfigSettingShohi ShohiSetting
        {
            get
            {
                // Same lazy pattern: reading never returns null, and assigning null only lasts
                // until the next read.
                if( shohiSetting == null )
                {
                    shohiSetting = new ConfigSettingShohi();
                }
                return shohiSetting;
            }
            set
            {
                if( shohiSetting == null )
                {
                    shohiSetting = new ConfigSettingShohi();
                }
                shohiSetting = value;
            }
        }
        #endregion
        #endregion

        #region ＩＮＩ移行

        /// <summary>
        /// Ｉｎｉのお引越は実行したか
        /// </summary>
        bool isIniMoveDone;

        public bool IsIniMoveDone
        {
            get { return isIniMoveDone; }
            set { isIniMoveDone = value; }
        }

        /// <summary>
        /// リストのお引越は実行したか
        /// </summary>
        bool isListMoveDone;

        public bool IsListMoveDone
        {
            get { return isListMoveDone; }
            set { isListMoveDone = value; }
        }
        #endregion


        #region プロパティダイアログ
        int propertyDialogColumnKeyWidth = 150;
        public int PropertyDialogColumnKeyWidth
        {
            get { return propertyDialogColumnKeyWidth; }
            set { propertyDialogColumnKeyWidth = value; }
        }

        int propertyDialogColumnValueWidth = 300;
        public int PropertyDialogColumnValueWidth
        {
            get { return propertyDialogColumnValueWidth; }
            set { propertyDialogColumnValueWidth = value; }
        }
        /// <summary>
        /// プロパティ項目ソートコラム番号
        /// </summary>
        int propertyDialogColumnKeySort;
        public int PropertyDialogColumnKeySort
        {
            get { return propertyDialogColumnKeySort; }
            set { propertyDialogColumnKeySort = value; }
        }

        /// <summary>
        /// プロパティ値ソートコラム番号
        /// </summary>
        int propertyDialogColumnValueSort;
        public int PropertyDialogColumnValueSort
        {
            get { return propertyDialogColumnValueSort; }
            set { propertyDialogColumnValueSort = value; }
        }
        #endregion

        #region 設定変換

        /// <summary>
        /// Ｖ１設定ファイルを変更する
        /// </summary>
        public void OldConfigFix()
        {
            // Resets a fixed set of values and leaves the rest as loaded. Clearing
            // oldFendevioDataDirectory makes its next read recompute the folder for the current
            // productType. The recent-file list is cleared in place, the copy/paste folder and
            // list version are emptied, and the plain and address print adjustments are zeroed.
            oldFendevioDataDirectory = "";
            openFileLog.Clear();
            selectDirectory = "";
            listVersion = "";
            printerAdjustWhite = new RectangleF( 0, 0, 0, 0 );
            printerAdjustAddr = new RectangleF( 0, 0, 0, 0 );
        }
        #endregion

        #region データ移行

        bool isDemoDataMove;

        public bool IsDemoDataMove
        {
            get { return isDemoDataMove; }
            set { isDemoDataMove = value; }
        }

        #endregion

        #region クラウド

        string cloudURL = "";
            

        public string CloudURL
        {
            get { return cloudURL; }
            set
            {
                cloudURL = value;
            }
        }
        #endregion

        #region マイナンバー
        /// <summary>
        /// マイナンバーCSVエクスポートフォルダー
        /// </summary>
        string mynumberCsvExportDirectory = "";
        public string MynumberCsvExportDirectory
        {
            get
            {
                // Same two-step repair as ZeirishiDataIODirectory: an empty or missing folder
                // becomes the Personal folder, and that path is stored.
                if (mynumberCsvExportDirectory == "")
                {
                    // まだ設定されていなかったらマイドキュメントを入れる
                    mynumberCsvExportDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                // ちゃんとフォルダーが存在するかインチェック
                if (!Directory.Exists(mynumberCsvExportDirectory))
                {
                    // 存在しなければマイドキュメントを入れる
                    mynumberCsvExportDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                return mynumberCsvExportDirectory;
            }
            set
            {
                mynumberCsvExportDirectory = value;
            }
        }
        #endregion

    }
}
