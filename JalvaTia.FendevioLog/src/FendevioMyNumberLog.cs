/*
 * Keeps an encrypted, XML-based log of personal-number operations in a per-user, per-machine
 * folder, with one file per month and numbered files for overflow. Setting the root folder, user
 * name or tax type runs SetUserMyNumberFolderPath. That call creates and checks the folder chain,
 * picks the current .mlog file, recovers leftover .tmplog work files, and loads or creates the
 * file's header with its data key. WriteMyNumberLog does not edit the log in place. It holds the
 * current file open, writes a full new copy with the old entries plus the new encrypted ones to a
 * temporary file, and swaps that copy in for the old file. Once a file reaches 500 or more
 * entries, later batches go to the next numbered file for the month.
 */
using System;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Security.Principal;
using System.Collections.Generic;
using JalvaTia.ZendaTro;
using JalvaTia.VelsaLia;

using Ingc = Infragistics.Win;

namespace JalvaTia.FendevioLog {
    //**********************************************************
    //* PURPOSE:   個人番号ログクラス
    //* 
    //**********************************************************
    public class FendevioMyNumberLog {

        // 個人番号ログファイルのパターン
        private const string FENDEVIO_MYNUMBERFILEPATTERN = "Fendevio_MLog*.log";

        // ログファイル用暗号/復号かキータイプ
        private const ZendaTroType 
            logCipherType = default(ZendaTroType);

        // ログファイル用キーのパスフレーズ
        private const string logPassPhase = "<LOG_KEY_PASSPHRASE>";

        //==========================================================
        //== プロパティ                                          ====
        //==========================================================
        // ログ出力するかどうか
        public bool IsLogWrite {
            // Defaults to true; the user name and tax type setters turn it off when their folder
            // setup fails.
            get { return _logWrite ; }
            set { _logWrite = value; }
        }

        // デバッグモードかどうか
        private bool _debug = false;
        public bool IsDebug {
            get { return _debug ; }
            set { _debug = value; }
        }

        //==========================================================
        //== メンバ変数                                          ====
        //==========================================================
        // 個人番号ログファイルのルートフォルダ
        private string _myNumberFolderPath = String.Empty;

        // 利用者毎の個人番号フォルダ
        private string _myNumberUserFolderPath = String.Empty;

        /// <summary>
        /// Full path of the .mlog file currently written to, named from the year and month plus a
        /// three-digit counter, e.g. 202405001.mlog; it is replaced when the month changes, the
        /// entry limit is reached or the file cannot be opened.
        /// </summary>
        private string _myNumberLogFilePath = String.Empty;

        /// <summary>
        /// Chooses the entry format in MyNumberStringFormat: true puts the user name into each
        /// entry, false puts the tax type in and quotes each detail.
        /// </summary>
        private bool _userControl      =                 false;
        /// <summary>
        /// Part of the per-user folder path, and a field of each entry in the non-user-control
        /// format.
        /// </summary>
        private int  _zeihoType        =                     0;
        /// <summary>
        /// Written after the user name or tax type in every entry; set by the constructor or
        /// SetBan.
        /// </summary>
        private string _ban            =      String.Empty   ;
        /// <summary>
        /// Machine user name and machine name, filled only by the three-argument constructor; with
        /// the root folder and tax type they make up the per-user folder path.
        /// </summary>
        private string _pCUserName     =      String.Empty   ;
        private string _pCName         =      String.Empty   ;
        private string _userName       =      String.Empty   ;
        /// <summary>
        /// Key that encrypts each entry's value; it is loaded by SetOrGetKeyString from the current
        /// file's Keys element, or generated when that file is created, so a newly created file
        /// gets a new key.
        /// </summary>
        private byte[] _fendevioMyNumberKey=  null            ;
        /// <summary>
        /// StartDateTime header of the current file, read from the file or set when it is created,
        /// and copied unchanged into every rewritten copy.
        /// </summary>
        private string _startDateTime   =     String.Empty    ;

        // プロパティリング用変数
        private bool _logWrite = true;
        //==========================================================
        //== コンストラクタ                                      ====
        //==========================================================
        public FendevioMyNumberLog() {
        }

        /// <summary>
        /// Takes the machine name and signed-in user name from Environment once, so the object
        /// stays bound to that machine and account's folder; no folder is touched until
        /// IsMyNumberFolderPath is set.
        /// </summary>
        public FendevioMyNumberLog(bool UserControl_ ,  int ZeihoType_ , string Ban_ ) {
            _userControl = UserControl_;
            _pCName = Environment.MachineName;
            _pCUserName = Environment.UserName;
            _zeihoType = ZeihoType_;
            _ban = Ban_;
        }

        //==========================================================
        //== プロパティ                                          ====
        //==========================================================
        //**********************************************************
        //* PURPOSE:     ログ保存ファイルフォルダ(プロパティ)
        //*
        //* ARGUMENTS:   IN: ログ保存ファイルフォルダ
        //*
        //* RETURN:      なし
        //* 
        //**********************************************************
        public string IsMyNumberFolderPath { 

            // 取得
            get { return _myNumberFolderPath ; }

            // 設定
            set {
                // The new root is stored before it is checked, so after a failed check the
                // property already returns the rejected path.
                _myNumberFolderPath = value ;

                // FSManager.FolderCheck must report Success for the root; any other result is
                // thrown as a LambdaException carrying the result's name.
                var result = FSManager.FolderCheck(value);

                if (result!=FileSystemError.Success) {
                    throw new LambdaException(result.ToString());
                }

                try {

                    // Builds the per-user folder chain under the new root, chooses this month's
                    // log file, recovers leftover work files and loads or creates the key; a
                    // LambdaException from this setup reaches the caller.
                    SetUserMyNumberFolderPath(true);

                } catch (LambdaException lex) {
                    throw lex;
                }
            }
        }

        //**********************************************************
        //* PURPOSE:     利用者毎の個人番号保存フォルダフォルダ(プロパティ)
        //*
        //* ARGUMENTS:   なし
        //*
        //* RETURN:    個人番号保存フォルダフォルダが返ります
        //* 
        //**********************************************************
        public string IsMyNumberUserFolderPath {

            // 取得
            get { return _myNumberFolderPath + @"\" + _pCUserName + @"\" + _pCName + FendevioLogCommon.GetZeihoTypeFolderName(_zeihoType); }
        }

        //**********************************************************
        //* PURPOSE:     利用者名(プロパティ)
        //*
        //* ARGUMENTS:   なし
        //*
        //* RETURN:    利用者名が返ります
        //* 
        //**********************************************************
        public string IsUserName {
            // 取得
            get { return _userName; }

            // 設定
            set {
                _userName = value;

                try {
                    // Reruns the folder setup, which also picks the current log file again and
                    // reloads its key.
                    SetUserMyNumberFolderPath(true);

                } catch (LambdaException lex) {
                    // A failed setup turns off IsLogWrite before the exception goes on, leaving
                    // the object marked as not writing.
                    IsLogWrite = false;
                    throw lex;
                }
            }

        }

        //**********************************************************
        //* PURPOSE:     税法タイプ (プロパティ)
        //*
        //* ARGUMENTS:   なし
        //*
        //* RETURN:    税法タイプが返ります
        //* 
        //**********************************************************
        public int IsZeihoType {
            // 取得
            get { return _zeihoType; }

            // 設定
            set {
                // The tax type is part of IsMyNumberUserFolderPath, so a new value moves logging
                // to another folder; the setup below creates that folder and picks its file.
                _zeihoType = value;

                try {

                    SetUserMyNumberFolderPath(true);

                } catch (LambdaException lex) {

                    // As with the user name, a failure clears IsLogWrite before the exception is
                    // passed on.
                    IsLogWrite = false;
                    throw lex;

                }
            }

        }

        //**********************************************************
        //* PURPOSE:     仕訳番号 (プロパティ)
        //*
        //* ARGUMENTS:   なし
        //*
        //* RETURN:    仕訳番号
        //* 
        //**********************************************************
        public string SetBan {
            // 設定
            set { _ban = value; }

        }

        //==========================================================
        //== パブリック                                          ====
        //==========================================================
        //**********************************************************
        //* PURPOSE:     ログ情報を書き込む(public)
        //*
        //* ARGUMENTS:   IN: ログ情報リスト
        //*
        //* RETURN:      なし
        //* 
        //**********************************************************
        public void WriteMyNumberLog(List<CsvLogMyNumberObjctClass> InDataClass_) {

            // オブジェクト/変数定義
            bool MeisaiOver_ = false;
            // Holds the current log open from OpenFileControl until the swap; the finally block
            // closes it on every exit path.
            FileStream fs_ = null;

            //追記部
            string tmpfile_ = System.Windows.Forms.Application.StartupPath + @"\" + string.Format("Fendevio_MLog{0}.tmplog", DateTime.Now.ToString("yyyyMMddHHmmssfffff", FendevioLogCommon.camelCultureInfo));
            // The batch is first written to tmpfile_ in the application's startup folder and then
            // moved to rewrite_ in the user folder. LogFileCheck searches the user folder for
            // .tmplog files, so a copy left there by an interrupted swap can be recovered on the
            // next setup.
            string rewrite_ = IsMyNumberUserFolderPath + @"\" + string.Format("Fendevio_MLog{0}.tmplog", DateTime.Now.ToString("yyyyMMddHHmmssfffff", FendevioLogCommon.camelCultureInfo));

            System.IO.FileInfo rewriteFileInfo ;

            // An empty or null batch fails at InDataClass_[0] below and leaves as a
            // LambdaException from the general catch.
            try {

                WriteLog("ログ出力処理START");

                // 時刻変わってしまった場合は、ファイル名を変更する
                if ( IsChangeMonthHantei() == true ) {
                    // When the current file's name belongs to an earlier month, a name for this
                    // month is chosen before the key is read, so the new month starts its own
                    // file.
                    _myNumberLogFilePath = GetLogFileFullPath(false);
                }
   
                // Loads the key and start time from the chosen file, or creates that file with a
                // fresh key and an empty Logs element; this has to come before OpenFileControl,
                // which opens with FileMode.Open and needs the file to exist.
                SetOrGetKeyString();
                // The stream stays open, letting others only read, while the new copy is built
                // from it.
                fs_ = OpenFileControl();

           
                //ファイル書き込み処理
                if(WriteTmepFileToMainMyNumberLog(tmpfile_, fs_, InDataClass_, InDataClass_[0].camelThredCount, ref MeisaiOver_) == true) { 
                
                    try {
                        // Moves the finished copy into the user folder first, so a complete copy
                        // sits beside the log before the old file is removed.
                        File.Move(tmpfile_, rewrite_);

                        if (fs_ != null) {
                            // The old file cannot be deleted while this handle is open, because it
                            // was opened without delete sharing.
                            fs_.Close();
                            fs_.Dispose();
                            fs_ = null;
                        }
                        // File.Move does not overwrite an existing target, so the old log is
                        // deleted before the copy takes its name.
                        File.Delete(this._myNumberLogFilePath);
                        File.Move(rewrite_, this._myNumberLogFilePath);

                        // When the copy reached 500 entries, the next batch gets a new numbered
                        // file; the file just written keeps this whole batch.
                        if(MeisaiOver_ == true) { 
                            _myNumberLogFilePath = GetLogFileFullPath(MeisaiOver_);
                        }

                        return;

                    } catch {

                        // Any failure during the swap lands here; what follows depends on whether
                        // the copy already reached the user folder.
                        rewriteFileInfo = new FileInfo(rewrite_);

                        // A non-empty rewrite_ means the copy was moved and only the replacement
                        // failed, so the replacement is tried once more.
                        if(rewriteFileInfo.Exists==true && rewriteFileInfo.Length>0) {

                            if(fs_ != null) { 
                                fs_.Close();
                                fs_.Dispose();
                                fs_ = null;
                            }

                            try {
                                File.Delete(this._myNumberLogFilePath);
                                File.Move(rewrite_, this._myNumberLogFilePath);
                                return;

                            } catch {

                                WriteLog(Path.GetFileName(this.GetType().Assembly.Location), this.GetType().FullName, MethodInfo.GetCurrentMethod().Name, "ERROR②");
                                // A second failure is rethrown to the outer catch, which turns it
                                // into a LambdaException; rewrite_ stays in the user folder for
                                // LogFileCheck.
                                throw;

                            }


                        } else {

                            // No usable rewrite file exists, so the original log is left as it was
                            // and this batch is not recorded. The failure is passed on to the
                            // caller.
                            WriteLog(Path.GetFileName(this.GetType().Assembly.Location), this.GetType().FullName, MethodInfo.GetCurrentMethod().Name, rewrite_ + "ERROR③");

                            // Only the local temporary copy is removed here.
                            if (File.Exists(tmpfile_) == true) {
                                File.Delete(tmpfile_);
                            }

                            throw;
                        }


                    }


                } else {

                    // The temporary copy could not be written, so both possible copies are deleted
                    // and the current log is left untouched.
                    WriteLog(Path.GetFileName(this.GetType().Assembly.Location), this.GetType().FullName, MethodInfo.GetCurrentMethod().Name, "ERROR④");

                    if (File.Exists(tmpfile_) == true) {
                        File.Delete(tmpfile_);
                    }

                    if (File.Exists(rewrite_) == true) {
                        File.Delete(rewrite_);
                    }

                    // Thrown without a message; the LambdaException catch below passes it on as it
                    // is.
                    throw new LambdaException();
                }

            } catch (FileNotFoundException fnfex) {
                // ログ出力
                WriteLog(Path.GetFileName(this.GetType().Assembly.Location), this.GetType().FullName, MethodInfo.GetCurrentMethod().Name, fnfex.Message);
                // Every failure leaves this method as a LambdaException: a missing file and other
                // exceptions are wrapped with their message, while a LambdaException is passed on
                // unchanged.
                throw new LambdaException(fnfex.Message);

            } catch (LambdaException Lex) {
                // ログ出力
                WriteLog(Path.GetFileName(this.GetType().Assembly.Location), this.GetType().FullName, MethodInfo.GetCurrentMethod().Name, Lex.Message);
                throw Lex;

            } catch (Exception ex) {

                // ログ出力
                WriteLog(Path.GetFileName(this.GetType().Assembly.Location), this.GetType().FullName, MethodInfo.GetCurrentMethod().Name, ex.Message);
                throw new LambdaException(ex.Message);

            } finally {

                // Also runs after a successful swap, where fs_ is already null because it was
                // closed before the delete.
                if (fs_ != null) {
                    fs_.Close();
                    fs_.Dispose();
                    fs_ = null;
                }

                WriteLog("ログ出力処理END");
            }

        }

        //==========================================================
        //== プライベート                                        ====
        //==========================================================
        //**********************************************************
        //* PURPOSE:     個人番号ログ出力ファイルのフルパスを出す
        //*
        //* ARGUMENTS:   明細数オーバかどうか
        //*
        //* RETURN:      なし
        //* 
        //**********************************************************
        private string GetLogFileFullPath(bool IsMeisaiOver_) {

            // Names are the current year and month plus a three-digit counter, e.g. 202405 with 3
            // gives 202405003.mlog.
            string ReturnPath_ = string.Empty;
            string NotePath_ = string.Empty;

            // count_ is the first counter tried for a new overflow file; nowCnt_ starts at 0, so a
            // month with no numbered file yet gets counter 000.
            int count_ = 1;
            int chkCnt_ = 0;
            int nowCnt_ = 0;

            try {
                System.IO.DirectoryInfo di_ = new System.IO.DirectoryInfo(this.IsMyNumberUserFolderPath);

                // Overflow case: take the lowest counter from 001 upward with no file yet, e.g.
                // with 202405001 and 202405002 present the result is 202405003.mlog.
                if (IsMeisaiOver_ == true) {
                    
                    while (true) {
                        if(di_.GetFiles(DateTime.Now.ToString("yyyyMM", FendevioLogCommon.camelCultureInfo) + count_.ToString("000") + ".mlog").Length == 0) {
                            ReturnPath_ =  this.IsMyNumberUserFolderPath + @"\" + DateTime.Now.ToString("yyyyMM", FendevioLogCommon.camelCultureInfo) + count_.ToString("000") + ".mlog";
                            break;
                        }
                        count_ += 1;
                    }

                    // If the search ends past 999, the name is reset to counter 999.
                    if (count_ > 999) {
                        count_ = 999;
                        ReturnPath_ = this.IsMyNumberUserFolderPath + @"\" + DateTime.Now.ToString("yyyyMM", FendevioLogCommon.camelCultureInfo) + count_.ToString("000") + ".mlog";
                    }

                    WriteLog(Path.GetFileName(this.GetType().Assembly.Location), this.GetType().FullName, MethodInfo.GetCurrentMethod().Name, "明細数OVERファイル名：" + ReturnPath_);
                    // The new path becomes current at once, and SetOrGetKeyString creates the file
                    // with a new key, so a later open finds it.
                    _myNumberLogFilePath = ReturnPath_;
                    SetOrGetKeyString();

                } else {

                    //ファイルの存在チェック
                    ReturnPath_ = this.IsMyNumberUserFolderPath + @"\" + DateTime.Now.ToString("yyyyMM", FendevioLogCommon.camelCultureInfo) + nowCnt_.ToString("000") + ".mlog";

                    //繰り返し回数
                    foreach (FileInfo fi_ in di_.GetFiles(DateTime.Now.ToString("yyyyMM") + "*.mlog")) {

                        // Strips the extension and the year-month prefix from each name and keeps
                        // the largest counter that parses, e.g. 202405001.mlog and 202405004.mlog
                        // give 4; names whose remainder is not a number are ignored.
                        if (int.TryParse(fi_.Name.Replace(fi_.Extension, string.Empty).Replace(DateTime.Now.ToString("yyyyMM"), string.Empty), out chkCnt_) == true) {
                            if (chkCnt_ > nowCnt_) {
                                nowCnt_ = chkCnt_;
                            }
                        }
                    }


                    // The normal case continues the highest-numbered file of the month; only when
                    // no counter above 0 exists does the 000 name stay.
                    if ( nowCnt_ > 0){
                        ReturnPath_ = this.IsMyNumberUserFolderPath + @"\" + DateTime.Now.ToString("yyyyMM", FendevioLogCommon.camelCultureInfo) + nowCnt_.ToString("000") + ".mlog";
                    }

                    WriteLog(Path.GetFileName(this.GetType().Assembly.Location), this.GetType().FullName, MethodInfo.GetCurrentMethod().Name, "ファイル名：" + ReturnPath_);

                }


            } catch {
                // Any failure, such as a missing folder, falls back to counter 999 for this month.
                nowCnt_ = 999;
                ReturnPath_ = this.IsMyNumberUserFolderPath + @"\" + DateTime.Now.ToString("yyyyMM", FendevioLogCommon.camelCultureInfo) + nowCnt_.ToString("000") + ".mlog";

            }

            return ReturnPath_;
        }

        //**********************************************************
        //* PURPOSE:     ログファイルの切り替え判定
        //*
        //* ARGUMENTS:   なし
        //*
        //* RETURN:      なし
        //* 
        //**********************************************************
        private bool IsChangeMonthHantei() {

            // Detects a month change by comparing the year and month in the current file's name
            // with the current time.
            string chk_ = string.Empty;
            
            try {
                chk_ = Path.GetFileName(_myNumberLogFilePath).Replace(".mlog", string.Empty) ;
                // Only nine-character names are compared, six characters for year and month and
                // three for the counter; an empty path, any other name or an exception gives
                // false.
                if (chk_.Length == 9) {
                    // e.g. 202404002.mlog checked in May of that year compares 202404 with 202405
                    // and returns true.
                    if (DateTime.Now.ToString("yyyyMM", FendevioLogCommon.camelCultureInfo) != chk_.Substring(0, 6)) {
                        return true;
                    }
                }
            } catch {
                  
            }

            return false;

        }

        //**********************************************************
        //* PURPOSE:     個人番号ログ出力ファイルの明細数の判定
        //*
        //* ARGUMENTS:   対象ファイルパス
        //*
        //* RETURN:      なし
        //* 
        //**********************************************************
        private bool IsMeisaiOverHantei(string FilePath_) {

            // オブジェクト/変数定義
            int Count_ = 0;

            try {

                if (System.IO.File.Exists(FilePath_) == false) {
                    return false;
                }

                using (XmlTextReader xtr_ = new XmlTextReader(FilePath_)) {

                    xtr_.XmlResolver = null;

                    while (xtr_.Read()) {

                        if (xtr_.NodeType == XmlNodeType.Element && xtr_.Name == "Log") {
                            Count_ = Count_ + 1;
                        }

                        if (xtr_.NodeType == XmlNodeType.EndElement && xtr_.Name == "Logs") {
                            break;
                        }
                    }
                }

            } catch  {
                ;
            }

            if (Count_ < 500) {
                return false;
            } else {
                return true;
            }
        }

        //**********************************************************
        //* PURPOSE:     個人番号フォルダのチェック
        //*
        //* ARGUMENTS:   なし
        //*
        //* RETURN:      なし
        //* 
        //**********************************************************
        public void CheckUserMyNumberFolderPath() {

            // Handles three levels from the outermost down: two ancestors of
            // IsMyNumberUserFolderPath and the folder itself.
            FileSystemError ret = FileSystemError.Success ;

            try {

                System.IO.DirectoryInfo di_ = new System.IO.DirectoryInfo(IsMyNumberUserFolderPath);

                // A missing level is created; an existing level must pass FSManager.FolderCheck,
                // otherwise a LambdaException with the error text is thrown.
                if (di_.Parent.Parent.Exists == false) {
                    di_.Parent.Parent.Create();
                } else {

                    ret = FSManager.FolderCheck(di_.Parent.Parent.FullName );
                    if (ret != FileSystemError.Success) {
                        throw new LambdaException("【エラー内容】" + FSManager.GetFileSystemErrorString(ret));
                    }
                }

                if (di_.Parent.Exists == false) {
                    di_.Parent.Create();
                } else {

                    ret = FSManager.FolderCheck(di_.Parent.FullName );
                    if (ret != FileSystemError.Success) {
                        throw new LambdaException("【エラー内容】" + FSManager.GetFileSystemErrorString(ret));
                    }
                }


                if (di_.Exists == false) {
                    di_.Create();
                } else {

                    ret = FSManager.FolderCheck(di_.FullName );
                    if (ret != FileSystemError.Success) {
                        throw new LambdaException("【エラー内容】" + FSManager.GetFileSystemErrorString(ret));
                    }
                }

            } catch(LambdaException) {
                // A LambdaException from the checks is passed on; any other exception, including
                // one from creating a folder, becomes a LambdaException without a message.
                throw;


            } catch {
                throw new LambdaException();

            }
        }

        //**********************************************************
        //* PURPOSE:     個人番号用ログファイル名の設定
        //*
        //* ARGUMENTS:   なし
        //*
        //* RETURN:      なし
        //* 
        //**********************************************************
        public void SetUserMyNumberFolderPath(bool IsFirst_ ) {
            
            // Order matters here. The folders must exist before GetLogFileFullPath lists them.
            // Recovery must run before the key is read, so the key comes from the restored file.
            // Loading the key also creates the file when none exists.
            try {

                // ユーザ名のフォルダをチェックする
                CheckUserMyNumberFolderPath();

                

                // 個人番号保存フォルダの保存可能なファイル名を取得する
                _myNumberLogFilePath = GetLogFileFullPath(false);

                // Leftover files are recovered only when IsFirst_ is true.
                if (IsFirst_) {
                    LogFileCheck(_myNumberLogFilePath);
                }

                // キーを取得する
                SetOrGetKeyString();

            } catch (LambdaException lex) {
                // LambdaException from any step is passed on to the caller.
                throw lex;

            } catch (Exception ex) {
                new LambdaException(ex.Message);

            }

        }

        //**********************************************************
        //* PURPOSE:     ログファイルの存在確認を行う
        //*
        //* ARGUMENTS:   なし
        //*
        //* RETURN:      なし
        //* 
        //**********************************************************
        private void LogFileCheck(string FilePath_) {

            // Restores the log from a leftover .tmplog in the user folder when that copy looks
            // more complete, then removes every .tmplog found there; all errors are ignored.
            FileInfo tmpFileInfo_ = null;
            FileInfo LogFileInfo_ = null; 

            try {

            
                LogFileInfo_ = new FileInfo(FilePath_);

                //ログフィルが存在し、0バイトの場合
                if (LogFileInfo_.Exists == true && LogFileInfo_.Length == 0) {
                    WriteLog(Path.GetFileName(this.GetType().Assembly.Location), this.GetType().FullName, MethodInfo.GetCurrentMethod().Name, LogFileInfo_.FullName + "が０バイトのため削除");
                    // An empty log file is treated as broken and removed before the work files are
                    // compared with it.
                    LogFileInfo_.Delete();

                    //続いて、ほかにtmpファイルや書き込みファイルなどが残ってないか調べる
                }

                DirectoryInfo Tmpdi_ = new DirectoryInfo(IsMyNumberUserFolderPath);
                // These are rewrite_ copies left by WriteMyNumberLog when a swap did not finish.
                FileInfo[] files = Tmpdi_.GetFiles("*.tmplog");

                // A single work file is taken whatever its size; among several, the most recently
                // written non-empty one is taken.
                if (files.Length == 1) {
                    tmpFileInfo_ = new FileInfo(files[0].FullName);
                } else if (files.Length > 1) {
                    foreach (FileInfo FFitemp_ in files) {
                        if (tmpFileInfo_ == null) {
                            if(FFitemp_.Length != 0) { 
                                tmpFileInfo_ = new FileInfo(FFitemp_.FullName);
                            }

                        } else {
                            // e.g. two non-empty files last written at 10:00 and 10:05 leave the
                            // 10:05 one chosen.
                            if( FFitemp_.Length != 0 && tmpFileInfo_.LastWriteTime < FFitemp_.LastWriteTime) {
                                tmpFileInfo_ = FFitemp_;
                            }
                        }
                    }
                }

                //最後に作業していたファイルがなくなっていないこと
                //かつ0バイトでないこと
                //かつログファイルがないか、作業ファイルのサイズの方が大きい場合
                if (tmpFileInfo_ != null && tmpFileInfo_.Length > 0 && (LogFileInfo_.Exists == false || tmpFileInfo_.Length > LogFileInfo_.Length)) {
                    WriteLog(Path.GetFileName(this.GetType().Assembly.Location), this.GetType().FullName, MethodInfo.GetCurrentMethod().Name, tmpFileInfo_.FullName + "を" + FilePath_ + "に移動");
                    // Reached only when the work file is non-empty and the log is missing or
                    // smaller, e.g. a 12 KB work file over an 8 KB log; the log is deleted first
                    // because File.Move does not overwrite.
                    LogFileInfo_.Delete();
                    File.Move(tmpFileInfo_.FullName, FilePath_);
                }

                //残っている"tmp"ファイルの全削除処理。
                foreach (FileInfo FFitemp_ in files) {
                    WriteLog(Path.GetFileName(this.GetType().Assembly.Location), this.GetType().FullName, MethodInfo.GetCurrentMethod().Name, FFitemp_.FullName + "を削除");
                    // Every .tmplog listed earlier is removed, including ones that were older or
                    // smaller than the log.
                    if (FFitemp_.Exists) {
                        FFitemp_.Delete();
                    }
                }

            } catch {

            }

        }

        //**********************************************************
        //* PURPOSE:     クラス設定文字列を設定する
        //*
        //* ARGUMENTS:   なし
        //*
        //* RETURN:      なし
        //* 
        //**********************************************************
        private void SetOrGetKeyString() {

            // オブジェクト/変数定義
            bool Flg_ = false;
            // Holds the name of the last element started, so text and end tags can be matched to
            // it.
            string nodeName_ = string.Empty;

            try {

                // For an existing file only the header is read; otherwise the file is created with
                // a new key.
                if (System.IO.File.Exists(_myNumberLogFilePath) == true) {

                    // ファイルが存在する場合
                    // デコードキーを取得する
                    using (XmlTextReader xtr_ = new XmlTextReader(_myNumberLogFilePath)) {

                        // With no resolver, the reader does not fetch external resources that the
                        // file refers to.
                        xtr_.XmlResolver = null;

                        while (xtr_.Read()) {
                            switch (xtr_.NodeType) {
                            case XmlNodeType.Element:

                                nodeName_ = xtr_.Name;

                                break;

                            case XmlNodeType.EndElement:
                                // nodeName_ changes only at element starts, so at the Keys end tag
                                // it still reads Keys; in files written here Keys follows
                                // StartDateTime and comes just before Logs.
                                if (nodeName_ == "Keys") {
                                    Flg_ = true;
                                }
                                break;

                            // 値を取得する
                            case XmlNodeType.Text:
                                switch (nodeName_) {
                                // The stored key is encrypted with logPassPhase and is decrypted
                                // here into the key used for entry values.
                                case "Keys":

                                    // キーは復号して返す
                                    _fendevioMyNumberKey = CipherUtility.DecryptKey(xtr_.Value, logPassPhase);
                                    break;

                                case "StartDateTime":

                                    // Kept so every rewritten copy repeats the same start time.
                                    _startDateTime = xtr_.Value;
                                    break;

                                }
                                break;

                            }

                            // Leaves the loop once Keys has closed, so the entries in Logs are not
                            // read.
                            if (Flg_ == true) {
                                break;
                            }
                        }
                    }

                }else {
                    //ファイルが存在しない場合

                    // キーを取得する
                    _fendevioMyNumberKey = CipherUtility.GenerateEncryptKey(logCipherType);
                    // A new file starts with a fresh key and the current time as its start time.
                    _startDateTime = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff",FendevioLogCommon.camelCultureInfo);

                    // 個人番号ログファイルが存在しない場合、テンプレートを作成する
                    using (XmlTextWriter xtw_ = new XmlTextWriter(_myNumberLogFilePath, System.Text.Encoding.UTF8)) {

                        // Writes the same header as WriteTmepFileToMainMyNumberLog but with an
                        // empty Logs element, so ReadWriteData copies zero entries from it.
                        xtw_.WriteStartDocument(true);
                        xtw_.WriteWhitespace(System.Environment.NewLine);
                        xtw_.WriteStartElement("Fendevio");
                        xtw_.WriteAttributeString("version", "1.0");
                        xtw_.WriteAttributeString("xmlns", "http://www.taxsoft.example/XSD/taxLog");
                        xtw_.WriteWhitespace(System.Environment.NewLine);

                        // 計上開始日時
                        xtw_.WriteStartElement("StartDateTime");
                        xtw_.WriteValue(_startDateTime);
                        xtw_.WriteEndElement();
                        xtw_.WriteWhitespace(System.Environment.NewLine);

                        // 計上終了日時
                        xtw_.WriteStartElement("EndDateTime");
                        xtw_.WriteValue(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff"));
                        xtw_.WriteEndElement();
                        xtw_.WriteWhitespace(System.Environment.NewLine);

                        // 暗号タイプ
                        xtw_.WriteStartElement("Type");
                        xtw_.WriteValue((int)CipherUtility.DefaultCipherType);
                        xtw_.WriteEndElement();
                        xtw_.WriteWhitespace(System.Environment.NewLine);

                        // 暗号キー
                        xtw_.WriteStartElement("Keys");
                        // Only the passphrase-encrypted form of the key is stored in the file.
                        xtw_.WriteValue(CipherUtility.EncryptKey(_fendevioMyNumberKey, logPassPhase, logCipherType));
                        xtw_.WriteEndElement();
                        xtw_.WriteStartElement("Logs");
                        xtw_.WriteWhitespace(System.Environment.NewLine);
                        xtw_.WriteEndElement();
                        xtw_.WriteWhitespace(System.Environment.NewLine);

                        xtw_.WriteEndDocument();
                    }

                }

            } catch (Exception ex) {
                // Any failure, including a key that cannot be decrypted or unreadable XML, is
                // turned into a LambdaException with the same message.
                throw new LambdaException(ex.Message);
            }
        }

        //**********************************************************
        //* PURPOSE:  ファイルを開く処理
        //*
        //* ARGUMENTS:   なし
        //*
        //* RETURN:      なし
        //* 
        //**********************************************************
        private FileStream OpenFileControl() {

            // 5回試行する
            int tryMaxCount_ = 5;

            // Waits after a missing file grow by sleepcount_ each time: 100, 150, 200, 250 and 300
            // ms.
            int sleepTime_ = 100;

            // Counts passes; on the sixth pass, after five failed attempts, the last error message
            // is thrown and becomes a LambdaException in the general catch.
            int spancount_ = 1;

            int sleepcount_ = 50;

            FileStream fs_ = null;

            // Keeps the last error so its message can be reported when the attempts run out.
            Exception ex_ = new Exception();

            bool whileFlag_ = true;
            bool exFlag_ = false;

            while (whileFlag_) {
                exFlag_ = false;

                try {

                    if (spancount_ > tryMaxCount_) {
                        if (ex_.Message != string.Empty) {
                            throw new Exception(ex_.Message);
                        } else {
                            throw new Exception();
                        }
                    }

                    // Opens the existing file for reading and writing while other processes may
                    // only read it; FileMode.Open fails when the file is missing.
                    fs_ = File.Open(_myNumberLogFilePath, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                    whileFlag_ = false;

                } catch (FileNotFoundException fnfex) {
                    WriteLog(Path.GetFileName(this.GetType().Assembly.Location), this.GetType().FullName, MethodInfo.GetCurrentMethod().Name, fnfex.Message);
                    // A missing file is retried after a wait; FileNotFoundException is caught
                    // before IOException because it derives from it.
                    ex_ = fnfex;
                    exFlag_ = true;


                } catch (IOException ioex) {
                    // Other IO errors, such as a locked file, check that the root and user folders
                    // are still usable and then switch to a new overflow file without waiting.
                    WriteLog(Path.GetFileName(this.GetType().Assembly.Location), this.GetType().FullName, MethodInfo.GetCurrentMethod().Name, ioex.Message);

                    //フォルダが存在するかどうか
                    if (FSManager.FolderCheck(_myNumberFolderPath) != FileSystemError.Success) {

                        throw new LambdaException(ioex.Message);

                    }

                    if (FSManager.FolderCheck(IsMyNumberUserFolderPath) != FileSystemError.Success) {

                        throw new LambdaException(ioex.Message);

                    }

                    // GetLogFileFullPath(true) also creates the new file with a new key, so the
                    // next pass can open it.
                    _myNumberLogFilePath = GetLogFileFullPath(true);

                } catch (UnauthorizedAccessException uaex) {
                    WriteLog(Path.GetFileName(this.GetType().Assembly.Location), this.GetType().FullName, MethodInfo.GetCurrentMethod().Name, uaex.Message);

                    //フォルダが存在するかどうか
                    if (FSManager.FolderCheck(_myNumberFolderPath) != FileSystemError.Success) {
                        throw new LambdaException(uaex.Message);
                    }

                    if (FSManager.FolderCheck(IsMyNumberUserFolderPath) != FileSystemError.Success) {
                        throw new LambdaException(uaex.Message);
                    }

                    // Access denial is handled like an IO error: both folders are checked, then a
                    // new overflow file is used.
                    _myNumberLogFilePath = GetLogFileFullPath(true);

                } catch (Exception ex) {

                    WriteLog(Path.GetFileName(this.GetType().Assembly.Location), this.GetType().FullName, MethodInfo.GetCurrentMethod().Name, ex.Message);
                    // Anything else, including the exception thrown when attempts run out, ends
                    // the loop as a LambdaException.
                    throw new LambdaException(ex.Message);

                }

                //例外が起こった場合、sleepTimeぶんだけ待つ
                if (exFlag_ == true) {

                    //例外が起こった場合Streamがnullでないことを確認して閉じる
                    if (fs_ != null) {

                        fs_.Dispose();
                        fs_.Close();
                        fs_ = null;
                    }
                    // Only the missing-file case waits; the other retries run at once.
                    System.Threading.Thread.Sleep(sleepTime_);

                    //待ち時間を加算する
                    sleepTime_ = sleepTime_ + sleepcount_;

                }

                // The counter grows on every pass, successful or not.
                spancount_ = spancount_ + 1;

            }

            // Returns the open stream; the caller must close it.
            return fs_;

        }


        //**********************************************************
        //* PURPOSE:     TMPファイルに本ファイルのデータと新しいデータを書き込む
        //*
        //* ARGUMENTS:   なし
        //*
        //* RETURN:      なし
        //* 
        //**********************************************************
        private bool WriteTmepFileToMainMyNumberLog(string TempFilePath_ ,  FileStream Stream_, List<CsvLogMyNumberObjctClass> InDataClass_ , int DataCount_, ref bool MeisaiOver_) {

            // オブジェクト/変数定義
            string NodeName_ = string.Empty;

            // Total number of entries in the new copy, old plus new; it decides MeisaiOver_.
            int count_ = 0;

            try {

                // Writes a complete new document, header included, instead of appending to the
                // existing file.
                using (XmlTextWriter xtw_ = new XmlTextWriter(TempFilePath_, System.Text.Encoding.UTF8)) {

                    xtw_.WriteStartDocument(true);
                    xtw_.WriteWhitespace(System.Environment.NewLine);
                    xtw_.WriteStartElement("Fendevio");
                    xtw_.WriteAttributeString("version", "1.0");
                    xtw_.WriteAttributeString("xmlns", "http://www.taxsoft.example/XSD/taxLog");
                    xtw_.WriteWhitespace(System.Environment.NewLine);

                    // 計上開始日時
                    xtw_.WriteStartElement("StartDateTime");
                    xtw_.WriteValue(_startDateTime);
                    xtw_.WriteEndElement();
                    xtw_.WriteWhitespace(System.Environment.NewLine);

                    // 計上終了日時
                    xtw_.WriteStartElement("EndDateTime");
                    // EndDateTime is the execution time of the last entry in the list.
                    xtw_.WriteValue(InDataClass_[InDataClass_.Count - 1].camelExecDateTime.ToString("yyyy/MM/dd HH:mm:ss.fff"));
                    xtw_.WriteEndElement();
                    xtw_.WriteWhitespace(System.Environment.NewLine);

                    // 暗号タイプ
                    xtw_.WriteStartElement("Type");
                    xtw_.WriteValue((int)CipherUtility.DefaultCipherType);
                    xtw_.WriteEndElement();
                    xtw_.WriteWhitespace(System.Environment.NewLine);

                    // 暗号キー
                    xtw_.WriteStartElement("Keys");
                    // The in-memory key is stored again in encrypted form, so SetOrGetKeyString
                    // can read the copy back.
                    xtw_.WriteValue(CipherUtility.EncryptKey(_fendevioMyNumberKey, logPassPhase, logCipherType));
                    xtw_.WriteEndElement();
                    xtw_.WriteWhitespace(System.Environment.NewLine);


                    // Old entries are copied inside Logs before the new ones, so entries keep the
                    // order in which they were written.
                    xtw_.WriteStartElement("Logs");
                    xtw_.WriteWhitespace(System.Environment.NewLine);

                    //MainFileのデータを読み込んで書き込み
                    count_ = ReadWriteData(Stream_, xtw_);


                    // 個人番号データ書込
                    foreach (CsvLogMyNumberObjctClass MyNumberClass_ in InDataClass_) {

                        // Each new entry is a Log element holding a plain dataid and an encrypted
                        // value made from MyNumberStringFormat's tab-separated text.
                        xtw_.WriteStartElement("Log");
                        xtw_.WriteWhitespace(System.Environment.NewLine);


                        // dataid is written as given and is not encrypted.
                        xtw_.WriteElementString("dataid", MyNumberClass_.camelDataID == String.Empty ? "" : MyNumberClass_.camelDataID);
                        xtw_.WriteWhitespace(System.Environment.NewLine);

                        xtw_.WriteElementString("value", CipherUtility.EncryptData(MyNumberStringFormat(MyNumberClass_), _fendevioMyNumberKey, logCipherType));
                        xtw_.WriteWhitespace(System.Environment.NewLine);
                        xtw_.WriteEndElement();

                        xtw_.WriteWhitespace(System.Environment.NewLine);

                        count_ = count_ + 1;

                    }

                    // e.g. 498 copied entries plus a batch of 3 gives 501, so MeisaiOver_ is set
                    // and the next batch goes to a new file, while this batch stays whole in this
                    // one.
                    if (count_ >= 500) {
                        MeisaiOver_ = true;
                    }

                    xtw_.WriteEndElement();
                    xtw_.WriteWhitespace(System.Environment.NewLine);

                    xtw_.WriteEndDocument();

                }

            } catch(Exception ex) {
                WriteLog(Path.GetFileName(this.GetType().Assembly.Location), this.GetType().FullName, MethodInfo.GetCurrentMethod().Name, ex.Message, DataCount_);
                // Any error returns false after the writer is disposed, which may leave a partial
                // temporary file for the caller to delete.
                return false;

            }
            return true;
 
        }

        //**********************************************************
        //* PURPOSE:      個人番号ログの出力文字列を作成する
        //*
        //* ARGUMENTS:   IN: ログオブジェクト
        //*
        //* RETURN:      出力文字列
        //* 
        //**********************************************************
        private string MyNumberStringFormat(CsvLogMyNumberObjctClass InDataClass_) {

            // Builds the plain text that gets encrypted into each entry's value, with fields
            // separated by tabs.
            string ret_ = string.Empty ;

            if (this._userControl == true) { 

                ret_ = InDataClass_.camelFendevioMyNumberLogType.ToString() + "\t";
                // The double tab leaves an empty field after the time in this format.
                ret_ = ret_ + InDataClass_.camelExecDateTime.ToString("yyyy/MM/dd HH:mm:ss.fff", FendevioLogCommon.camelCultureInfo) + "\t\t";
                // User-control format: type, time, empty field, user name, ban, then each detail
                // unquoted, where a null detail adds an empty field.
                ret_ = ret_ + this._userName + "\t" + this._ban;

                if (InDataClass_.camelDatails != null) {

                    for (int i = 0; i < InDataClass_.camelDatails.Length; i++) {
                        ret_ = ret_ + "\t" + InDataClass_.camelDatails[i];
                    }
                }

                return ret_;

            } else {

                ret_ = InDataClass_.camelFendevioMyNumberLogType.ToString() + "\t";
                ret_ = ret_ + InDataClass_.camelExecDateTime.ToString("yyyy/MM/dd HH:mm:ss.fff", FendevioLogCommon.camelCultureInfo) + "\t";
                // Other format: type, time, tax type, ban, then each detail in double quotes.
                ret_ = ret_ + this._zeihoType.ToString() + "\t" + this._ban;

                if (InDataClass_.camelDatails != null) {
                    // オプションがあり
                    for (int i = 0; i < InDataClass_.camelDatails.Length; i++) {
                        // A null detail becomes an empty field without quotes, e.g. details "A"
                        // and null end the text with a tab, "A" in quotes, and a final tab.
                        ret_ = ret_ + "\t" + (InDataClass_.camelDatails[i] == null ? string.Empty : "\"" + InDataClass_.camelDatails[i] + "\"");
                    }
                }

                return ret_;

            }

        }
        //**********************************************************
        //* PURPOSE:     FileStreamの内容をXmlTextWriterに書き込む処理
        //* 
        //* ARGUMENTS:   FileStreamは開いておくこと
        //              XmlTextWriterは書き込み先を渡すこと
        //*              
        //* RETURN:       読み込んだログの件数
        //* 
        //**********************************************************
        private int ReadWriteData(FileStream Stream_, XmlTextWriter xtw_) {

            // Counts copied entries by their value text; the caller adds the new entries to this
            // count to test the 500 limit.
            int CallCounter_ = 0;
            string BeforeName_ = string.Empty;
            bool Flag_ = false;

            try {

                // Reads the existing file through the stream from OpenFileControl, so writers stay
                // locked out while it is copied.
                using (XmlReader xtr_ = XmlReader.Create(Stream_)) {

                    while (xtr_.Read()) {

                        switch (xtr_.NodeType) {
                            // 要素の開始タグ
                            case XmlNodeType.Element:
                                // The name of the last started element decides what the next text
                                // node means; header elements are recorded but not copied, because
                                // the caller writes a new header.
                                BeforeName_ = xtr_.Name;

                            if (BeforeName_ == "Log") {
                               xtw_.WriteStartElement(xtr_.Name);
                               xtw_.WriteWhitespace(Environment.NewLine);

                            } else if (BeforeName_ == "dataid") {

                                 // dataidが空欄だったら空で追加
                                if(xtr_.IsEmptyElement) { 
                                    // The reader gives no end tag for an empty element, so an
                                    // empty dataid is written whole here instead of being opened.
                                    xtw_.WriteElementString("dataid", "");
                                    xtw_.WriteWhitespace(Environment.NewLine);
                                } else {
                                    // A dataid with content is opened here and closed at its end
                                    // tag below.
                                    xtw_.WriteStartElement(xtr_.Name);
                                }

                            } else if (BeforeName_ == "value") {
                                xtw_.WriteStartElement(xtr_.Name);
                            }
                            break;
                        // 要素の終了タグ
                        case XmlNodeType.EndElement:

                            BeforeName_ = string.Empty;

                            // Closes the element opened above, keeping the copy nested the same
                            // way as the source.
                            if (xtr_.Name == "Log" || xtr_.Name == "value" || xtr_.Name == "dataid") {
                                xtw_.WriteEndElement();
                                xtw_.WriteWhitespace(Environment.NewLine);

                            } else if (xtr_.Name == "Logs") {
                                // The end of Logs ends the copy; nothing after it is read.
                                Flag_ = true;

                            }

                            break;

                        // 要素の値を表示
                        case XmlNodeType.Text:
                            // Text placed directly inside Log, with no dataid or value child, is
                            // copied as an entry with an empty dataid and that text as its value.
                            if (BeforeName_ == "Log") {
                                xtw_.WriteElementString("dataid", "");
                                xtw_.WriteWhitespace(Environment.NewLine);

                                xtw_.WriteElementString("value", xtr_.Value);
                                xtw_.WriteWhitespace(Environment.NewLine);
                                CallCounter_ = CallCounter_ + 1;

                            } else if (BeforeName_ == "dataid") {
                                xtw_.WriteValue(xtr_.Value);
                            } else if (BeforeName_ == "value") {

                                xtw_.WriteValue(xtr_.Value);
                                // Counted once per value text, so an entry whose value has no text
                                // is copied but not counted.
                                CallCounter_ = CallCounter_ + 1;
                            }

                            break;

                        // 属性値を返す
                        case XmlNodeType.Attribute:
                            break;


                    }

                    // Leaves the read loop once Logs has closed.
                    if (Flag_ == true) {
                        break;
                    }
                }
                }


            } catch(Exception ex) {

                throw ex;
            }

            // e.g. a source with three Log entries, each with value text, returns 3.
            return CallCounter_;


        }




        //**********************************************************
        //* PURPOSE:     ログ情報を書き込む
        //*
        //* ARGUMENTS:   IN: メッセージ
        //*
        //* RETURN:      なし
        //* 
        //**********************************************************
        public void WriteLog(string Message_) {

        }


        private void WriteLog(string Message_,int ThredCounter_) {

        }


        private void WriteLog(string Asenmble_, string ClassName_, string MethodName_, string Memo_) {


        }

        private void WriteLog(string Asenmble_, string ClassName_, string MethodName_, string Memo_ , int ThredCounter_) {

        }


    }
}
