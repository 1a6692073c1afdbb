using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml.Serialization;
namespace JalvaTia.FendevioLog
{
    /// <summary>
    /// バックアップ&リストア実装クラス
    /// </summary>
    public class FendevioMyNumberBackupRestore
    {
        //変数宣言
        //指定されたフォルダ内のマイナンバーログファイル検索
        FendevioMyNumberLogList _fendevioMyNumberLogList;
        //バックアップ指定フォルダフルパス
        private string _myNumberFolderPath = string.Empty;
        //バックアップ作成フォルダフルパス
        private string _makeFolderPath = string.Empty;
        //ユーザーコントロールの場合はPCNameの下がlist.txt
        private bool _userControl;
        //復元上書き
        private bool _sameFile = false;

        ///<summary>
        ///バックアップ＆リストアコンストラクタ
        ///</summary>
        ///<param name="MyNumberFolderPath_">MyNumber管理フォルダフルパス</param>
        ///<param name="UserControl_">ユーザーコントロール有効：true　PC名フォルダ：false</param>
        //パブリックメソッド
        public FendevioMyNumberBackupRestore(string MyNumberFolderPath_, bool UserControl_)
        {
            _myNumberFolderPath = MyNumberFolderPath_;
            _userControl = UserControl_;
            // The log list helper gets the same folder path and user-control flag, so folder
            // searches and list-file reads resolve against the same root that restore writes into.
            _fendevioMyNumberLogList = new FendevioMyNumberLogList(MyNumberFolderPath_, UserControl_);

        }
        /// <summary>
        /// 指定されたMyNumber管理フォルダ
        /// </summary>
        public string IsMyNumberFolderPath
        {
            get
            {
                return _myNumberFolderPath;
            }
            set
            {
                _myNumberFolderPath = value;
                // The helper's copy is updated too; otherwise backup would still read from the old
                // folder while restore wrote into the new one.
                _fendevioMyNumberLogList.IsMyNumberFolderPath = value;
            }
        }
        /// <summary>
        /// 復元上書きフラグ セット
        /// </summary>
        public bool SetSamefile
        {
            set
            {
                // Write-only flag read by ExecReStore: true replaces existing files, false gives
                // them a numbered name via GetFileName.
                _sameFile = value;
            }
        }
        /// <summary>
        /// Holds the folder created by the most recent successful backup call. It is empty until a
        /// backup has run, and a failed backup leaves the previous value.
        /// </summary>
        public string GetMakeFolderPath
        {
            get
            {
                return _makeFolderPath;
            }
        }
//マイナンバーフォルダを検索し対象ログフォルダを検索する
//検索された全対象フォルダをバックアップする
        public bool Backup(string BackUpFolder_)
        {
            List<LogListClass> LogListClass = new List<LogListClass>();
            DirectoryInfo di = new DirectoryInfo(BackUpFolder_);
            try
            {
                // ExecBackUp copies only entries whose camelCheck is set, so every entry found
                // here is marked before the copy to back up all of them.
                LogListClass = _fendevioMyNumberLogList.ALLLogFolderSearch();
                if (LogListClass != null)
                {
                    for (int i = 0; i < LogListClass.Count; i++)
                    {
                        LogListClass[i].camelCheck = true;
                    }
                    // ExecBackUp must run before OutSerializeFile: it creates the folder the index
                    // is written into and fills camelLogUserListFileClass, so the index lists the
                    // files that were actually copied.
                    _makeFolderPath = ExecBackUp(BackUpFolder_, LogListClass);
                    OutSerializeFile(_makeFolderPath, LogListClass);
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// Uses the caller's list as given: only entries the caller has checked are copied, yet the
        /// whole list, unchecked entries included, is written to the index. Any copy or write error
        /// propagates to the caller.
        /// </summary>
        public bool Backup(string BackUpFolder_, List<LogListClass> Target_)
        {
            DirectoryInfo di = new DirectoryInfo(BackUpFolder_);
            try
            {
                _makeFolderPath = ExecBackUp(BackUpFolder_, Target_);
                OutSerializeFile(_makeFolderPath, Target_);
            }
            catch
            {
                throw;
            }
            return true;
        }

        public bool Backup(string BackUpFolder_, string PCName_, string PCUser_)
        {
            List<LogListClass> LogListClass = new List<LogListClass>();
            DirectoryInfo di = new DirectoryInfo(BackUpFolder_);
            try
            {
                // Searches the management folder for a single PC name and user. The entries go to
                // ExecBackUp without having camelCheck set here, so only entries that come back
                // already checked are copied.
                LogListClass = FendevioLogCommon.LogFolderSearch(_myNumberFolderPath, false, PCName_, PCUser_);
                if (LogListClass != null)
                {
                    _makeFolderPath = ExecBackUp(BackUpFolder_, LogListClass);
                    OutSerializeFile(_makeFolderPath, LogListClass);
                }
                else
                {
                    // A null search result yields false and creates no backup folder. Errors
                    // during copy or serialization are rethrown instead.
                    return false;
                }
            }
            catch
            {
                throw;
            }
            return true;
        }
        /// <summary>
        /// 指定バックアップフォルダ内のシリアライズファイルを読み込み
        /// ファイル単位でログをMyNumber管理フォルダに戻す
        /// </summary>
        /// <param name="BackUpFolder_">指定したバックアップフォルダフルパス</param>
        public bool ReStore(string BackUpFolder_)
        {
            DirectoryInfo di = new DirectoryInfo(BackUpFolder_);
            List<LogListClass> LogListClass = new List<LogListClass>();
            try
            {
                // The index must sit directly in the folder that is passed in, that is, the dated
                // BackUp folder that Backup created, not its parent.
                int Result = InSerializeFile(BackUpFolder_, ref LogListClass);
                if (Result == 0)
                {
                    return ExecReStore(BackUpFolder_, LogListClass);
                }
                // With -2, an unreadable index, the result is false. With -1, no index file,
                // control falls through and the method returns true without restoring anything.
                if (Result != -1)
                {
                    return false;
                }
            }
            catch
            {
            }
            return true;
        }
        /// <summary>
        /// 指定した対象(ログリストクラス)のログをファイル単位で指定バックアップフォルダから戻す
        /// </summary>
        /// <param name="BackUpFolder_">指定したバックアップフォルダフルパス</param>
        /// <param name="LogListClass_">リストアする対象のリストクラス</param>
        public bool ReStore(string BackUpFolder_, List<LogListClass> LogListClass_)
        {
            //1存在確認2指定フォルダ名で作成３ファイル書き込み
            return ExecReStore(BackUpFolder_, LogListClass_);
        }
        /// <summary>
        /// 指定されたフルパスにバックアップを作成する
        /// 指定された対象をコピーする
        /// </summary>
        /// <param name="BackUpFolder_">バックアップ先のフルパス(BackUp～フォルダ)</param>
        /// <param name="InListClass_">バックアップ作成する対象のリストクラス</param>
        //プライベートメソッド
        private string ExecBackUp(string BackUpFolder_, List<LogListClass> InListClass_)
        {
            //BackUpYYYYMMDDHHMMSSmmmmm
            string MakeFolderPath = MakeBackUpFolder(BackUpFolder_, System.DateTime.Now.ToString("yyyyMMddHHmmssfffff"));
            DirectoryInfo di = new DirectoryInfo(MakeFolderPath);
            DirectoryInfo WorkDI = null;
            try
            {
                foreach (LogListClass ListClass in InListClass_)
                {
                    if (ListClass.camelCheck)
                    {
                        di = new DirectoryInfo(MakeFolderPath + "\\" + ListClass.camelUserName);
                        if (!di.Exists)
                        {
                            di.Create();
                        }
                        di = new DirectoryInfo(di.FullName + "\\" + ListClass.camelPCName);
                        if (!di.Exists)
                        {
                            di.Create();
                        }
                        // The file list is re-read from the live user/PC list file, not taken from
                        // the incoming entry, and it replaces the entry's own list. The caller's
                        // objects are therefore changed, and that updated list is what gets
                        // serialized.
                        List<LogZeihoListClass> ReadLogZeihoListClass = _fendevioMyNumberLogList.ReadPCUSERNameLISTFILE(ListClass.camelUserName, ListClass.camelPCName);
                        ListClass.camelLogUserListFileClass = ReadLogZeihoListClass;
                        foreach (LogZeihoListClass WorkLogZeihoListClass in ListClass.camelLogUserListFileClass)
                        {
                            WorkDI = new DirectoryInfo(di.FullName + FendevioLogCommon.GetZeihoTypeFolderName(WorkLogZeihoListClass.camelZeihoType));
                            if (!WorkDI.Exists)
                            {
                                WorkDI.Create();
                            }
                            foreach (LogFileListClass FileListClass in WorkLogZeihoListClass.camelLogUserFileList)
                            {
                                try
                                {
                                    // A file that cannot be copied (missing, locked or already
                                    // present) fails the backup, as the other errors here do.
                                    System.IO.File.Copy(FileListClass.camelFilePath, WorkDI.FullName + "\\" + FileListClass.camelFileName);
                                }
                                catch
                                {
                                    throw;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            return MakeFolderPath;
        }
        /// <summary>
        /// バックアップフォルダにファイル検索ＰＣ名ユーザー名で
        /// バックアップ＆リストア・クラスをシリアライゼーション
        /// </summary>
        /// <param name="OutFolderPath_">シリアライズファイルの出力先フォルダパス</param>
        private bool OutSerializeFile(string OutFolderPath_, List<LogListClass> InListClass_)
        {
            // A fixed file name inside the backup folder; InSerializeFile looks for the same name.
            // The writer opens with append false, so an existing index is replaced.
            string SerializeFilePath = OutFolderPath_ + "\\FendevioLog.xml";
            try
            {
                System.Xml.Serialization.XmlSerializer serializer = new XmlSerializer(typeof(List<LogListClass>));
                using (StreamWriter writer = new StreamWriter(SerializeFilePath, false, Encoding.UTF8))
                {
                    serializer.Serialize(writer, InListClass_);
                }
            }
            catch
            {
                throw;
            }
            return true;
        }
        /// <summary>
        /// インデックスファイル(シリアライズファイル)よりリストを戻す
        /// </summary>
        /// <param name="InFolderPath_">検索するフォルダパス</param>
        /// <param name="InListClass_">読み込んだリストクラス</param>
        /// <returns>0正常　-1ファイルなし　-2設定時エラー</returns>
        public int InSerializeFile(string InFolderPath_, ref List<LogListClass> InListClass_)
        {
            // On -1 or -2 the ref list is left as it came in, so callers must check the return
            // code before using it.
            string SerializeFilePath = InFolderPath_ + "\\FendevioLog.xml";
            try
            {
                if (File.Exists(SerializeFilePath))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(List<LogListClass>));
                    using (StreamReader reader = new StreamReader(SerializeFilePath, Encoding.UTF8))
                    {
                        InListClass_ = (List<LogListClass>)serializer.Deserialize(reader);
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                return -2;
            }
            return 0;
        }

        /// <summary>
        /// Walks user, then PC, then type folder, then file. At each level a step is taken only if
        /// the backup folder exists and the target resolves inside the management folder; an entry
        /// failing either check is skipped silently, not reported. Missing target folders are
        /// created. Each file's outcome is recorded in camelComplete on the caller's list objects,
        /// so a caller can see which files were restored. An error outside the per-file catch, such
        /// as creating a folder or the numbered-name copy, stops the whole restore and returns
        /// false, and files already copied stay in place.
        /// </summary>
        private bool ExecReStore(string BackUpFolderPath_, List<LogListClass> InListClass_)
        {
            string BackUpFilePath;
            string RestoreFilePath = string.Empty;
            DirectoryInfo DirectoryInfoSet = new DirectoryInfo(_myNumberFolderPath);
            DirectoryInfo BackUpDirectoryInfoSet = new DirectoryInfo(BackUpFolderPath_);
            try
            {
                foreach (LogListClass WorkListClass in InListClass_)
                {
                    if (WorkListClass.camelCheck)
                    {
                        //Backupフォルダ\ユーザー名\PC名
                        BackUpDirectoryInfoSet = new DirectoryInfo(BackUpFolderPath_ + "\\" + WorkListClass.camelUserName);
                        if (BackUpDirectoryInfoSet.Exists && IsInsideFolder(_myNumberFolderPath, _myNumberFolderPath + "\\" + WorkListClass.camelUserName))
                        {
                            //リスト書き込み先 MyNumber\ユーザ名
                            DirectoryInfoSet = new DirectoryInfo(_myNumberFolderPath + "\\" + WorkListClass.camelUserName);
                            if (!DirectoryInfoSet.Exists)
                            {
                                //ユーザ名フォルダ作成
                                DirectoryInfoSet.Create();
                            }
                            //PC全検索　バックアップ　BackUpFolder＼ユーザー名＼PC名
                            BackUpDirectoryInfoSet = new DirectoryInfo(BackUpFolderPath_ + "\\" + WorkListClass.camelUserName + "\\" + WorkListClass.camelPCName);
                            if (BackUpDirectoryInfoSet.Exists && IsInsideFolder(_myNumberFolderPath, _myNumberFolderPath + "\\" + WorkListClass.camelUserName + "\\" + WorkListClass.camelPCName))
                            {
                                //リストア　展開　MyNumber\ユーザー名\PC名フォルダ
                                DirectoryInfoSet = new DirectoryInfo(_myNumberFolderPath + "\\" + WorkListClass.camelUserName + "\\" + WorkListClass.camelPCName);
                                if (!DirectoryInfoSet.Exists)
                                {
                                    DirectoryInfoSet.Create();
                                }
                                foreach (LogZeihoListClass WorkLogZeihoListClass in WorkListClass.camelLogUserListFileClass)
                                {
                                    //BackUpFolder\ユーザー名\PC名\000000000000******LOG
                                    BackUpDirectoryInfoSet = new DirectoryInfo(BackUpFolderPath_ + "\\" + WorkListClass.camelUserName + "\\" + WorkListClass.camelPCName + FendevioLogCommon.GetZeihoTypeFolderName(WorkLogZeihoListClass.camelZeihoType));
                                    if (BackUpDirectoryInfoSet.Exists && IsInsideFolder(_myNumberFolderPath, _myNumberFolderPath + "\\" + WorkListClass.camelUserName + "\\" + WorkListClass.camelPCName + FendevioLogCommon.GetZeihoTypeFolderName(WorkLogZeihoListClass.camelZeihoType)))
                                    {
                                        //展開先 MyNumber\ユーザー名\PC名\000000000000******LOG
                                        DirectoryInfoSet = new DirectoryInfo(_myNumberFolderPath + "\\" + WorkListClass.camelUserName + "\\" + WorkListClass.camelPCName + FendevioLogCommon.GetZeihoTypeFolderName(WorkLogZeihoListClass.camelZeihoType));
                                        if (!DirectoryInfoSet.Exists)
                                        {
                                            DirectoryInfoSet.Create();
                                        }
                                        foreach (LogFileListClass LogFileListClassSet in WorkLogZeihoListClass.camelLogUserFileList)
                                        {
                                            //展開先に同名ファイルがあり上書きなしの場合は連番付きファイル名
                                            BackUpFilePath = BackUpDirectoryInfoSet.FullName + "\\" + LogFileListClassSet.camelFileName;
                                            RestoreFilePath = DirectoryInfoSet.FullName + "\\" + LogFileListClassSet.camelFileName;
                                            // Both ends of the copy are rechecked: the source must
                                            // lie under the backup folder and the target under the
                                            // management folder, so file names holding ".." or
                                            // rooted paths are passed over. A source file missing
                                            // from the backup is also skipped, and its
                                            // camelComplete is left unchanged.
                                            if (System.IO.File.Exists(BackUpFilePath) && IsInsideFolder(BackUpFolderPath_, BackUpFilePath) && IsInsideFolder(_myNumberFolderPath, RestoreFilePath))
                                            {
                                                if (System.IO.File.Exists(RestoreFilePath) && !_sameFile)
                                                {
                                                    //連番付きファイル名
                                                    RestoreFilePath = GetFileName(DirectoryInfoSet.FullName, RestoreFilePath);
                                                    if (RestoreFilePath.Length == 0)
                                                    {
                                                        LogFileListClassSet.camelComplete = false;
                                                        continue;
                                                    }
                                                    System.IO.File.Copy(BackUpFilePath, RestoreFilePath);
                                                    LogFileListClassSet.camelComplete = true;
                                                }
                                                else
                                                {
                                                    try
                                                    {
                                                        // With overwrite allowed, an existing target is
                                                        // replaced; a failed copy only marks that file
                                                        // incomplete and the loop continues.
                                                        System.IO.File.Copy(BackUpFilePath, RestoreFilePath, _sameFile);
                                                        LogFileListClassSet.camelComplete = true;
                                                    }
                                                    catch
                                                    {
                                                        LogFileListClassSet.camelComplete = false;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        private static bool IsInsideFolder(string BaseFolder_, string TargetPath_)
        {
            string BasePath = Path.GetFullPath(BaseFolder_).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string TargetPath = Path.GetFullPath(TargetPath_).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            return string.Equals(TargetPath, BasePath, System.StringComparison.OrdinalIgnoreCase)
                || TargetPath.StartsWith(BasePath + Path.DirectorySeparatorChar, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns a free numbered path for a file that already exists at the target. It checks
        /// prefix000.mlog, and if that exists it scans prefix*.mlog for the highest numeric suffix
        /// and adds one. Example: FILEAB005.mlog exists, and FILEAB000.mlog and FILEAB005.mlog are
        /// present, so the scan finds 5 and returns FILEAB006.mlog. If FILEAB000.mlog is absent,
        /// that path is returned as it is. The result always ends in .mlog, whatever the original
        /// extension.
        /// </summary>
        string GetFileName(string TargetZeihoFolderPath_, string FilePath_)
        {
            string TempFilePath = string.Empty;
            string SearchString = string.Empty;
            int NumberStr=0;
            int MaxNumber=0;
            try
            {
                FileInfo fi = new FileInfo(FilePath_);
                // Only base names of exactly 9 characters (6-character prefix plus 3 digits) get a
                // numbered name; anything else returns an empty string, and the caller skips that
                // file.
                if (fi.Name.Replace(fi.Extension, string.Empty).Length != 9)
                {
                    return string.Empty;
                }
                DirectoryInfo di = new DirectoryInfo(TargetZeihoFolderPath_);
                //同名ファイル存在確認
                TempFilePath = TargetZeihoFolderPath_ + "\\" + fi.Name.Substring(0, 6) + MaxNumber.ToString("000") + ".mlog";
                if(System.IO.File.Exists(TempFilePath))
                {
                    foreach(FileInfo fiSet in di.GetFiles(fi.Name.Substring(0,6)+"*.mlog"))
                    {
                        // The prefix and extension are stripped before parsing, and names whose
                        // remaining part isn't an integer are ignored. The largest value found
                        // wins, whatever order the files come in.
                        if (int.TryParse(fiSet.Name.Replace(fiSet.Extension, string.Empty).Replace(fi.Name.Substring(0, 6), string.Empty), out NumberStr))
                        {
                            if (NumberStr > MaxNumber)
                            {
                                MaxNumber = NumberStr;
                            }
                        }
                    }
                    MaxNumber += 1;
                    // ToString("000") pads to at least three digits; beyond 999 the number simply
                    // grows wider, so that name is no longer nine characters long.
                    TempFilePath = TargetZeihoFolderPath_ + "\\" + fi.Name.Substring(0, 6) + MaxNumber.ToString("000") + ".mlog";
                }
            }
            catch
            {
            }
            // If an exception occurs, whatever path had been built by then is returned; an empty
            // string makes the caller mark the file incomplete and skip it.
            return TempFilePath;
        }
        /// <summary>
        /// バックアップパス
        /// 同名フォルダがある場合は\FolderName_1からインクリメントしたフォルダを作成し設定
        /// </summary>
        /// <param name="BackUpFolder_">指定されたパス</param>
        /// <param name="FolderName_">フォルダ名称</param>
        private string MakeBackUpFolder(string BackUpFolder_, string FolderName_)
        {
            bool ExecResult = false;
            int ContCount = 0;
            string FolderName = string.Empty;
            // FolderName_ is a timestamp down to fractions of a second, so clashes are rare; when
            // one occurs the loop tries name_1, name_2 and so on until a name does not exist.
            DirectoryInfo di = new DirectoryInfo(BackUpFolder_ + "\\" + FolderName_);
            try
            {
                // The loop ends only after a Create succeeds. A failing Create throws out of the
                // loop into the empty catch, so the loop is not retried.
                do
                {
                    if (!di.Exists)
                    {
                            di.Create();
                            ExecResult = true;
                    }
                    else
                    {
                        ContCount++;
                        di = new DirectoryInfo(BackUpFolder_ + "\\" + FolderName_ +"_"+ ContCount.ToString());
                    }
                }
                while (ExecResult == false);
            }
            catch
            {
            }
            // The path is returned even when Create failed, so the caller receives a folder that
            // may not exist, and the copies that follow will then throw.
            return di.FullName;
        }

    }

}
