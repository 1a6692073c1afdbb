using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Timers;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// DataManager: the data file. Only one stream is held at a time: on the data file, or on the
    /// temporary copy while a save is being checked (as in CipherDataManager).
    /// </summary>
    public partial class DataManager
    {
        private static readonly string SAVE_ERROR_MESSAGE = "保存エラー(DataManager.Save)" + Environment.NewLine +
            "再度「保存」を行ってください。それでもエラーが発生する場合は、保存先フォルダが正しいか確認してください。";
        private static readonly string TEMP_EXTENSION = ".ltemp";

        #region ロック

        /// <summary>
        /// Opens with FileShare.Read so that other processes can read the file but not write to it
        /// while it is held. A directory path (old data) returns without locking anything. An
        /// existing file that cannot be opened for writing is held read-only, and the reason is
        /// kept in ReadOnlyErrorMode and IsInUse.
        /// </summary>
        public void Lock(string filePath_, bool createNew_)
        {
            if (dataFileStream != null)
                throw new Exception("既にロックされているファイルがあります");
            if (Directory.Exists(filePath_))
                return;
            try
            {
                dataFileStream = new FileStream(filePath_, createNew_ ? FileMode.Create : FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
            }
            catch (Exception ex)
            {
                ReadOnlyErrorMode = new LambdaException("", ex).GetWin32ErrorCode();
                if (ReadOnlyErrorMode == Win32ErrorCode.ERROR_SHARING_VIOLATION)
                    IsInUse = true;
                if (createNew_)
                    throw;
                isReadOnlyTemp = true;
                dataFileStream = new FileStream(filePath_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            }
        }

        public void UnLock()
        {
            if (dataFileStream != null)
            {
                dataFileStream.Close();
                dataFileStream = null;
            }
        }

        #endregion

        #region 初期化・読込

        /// <summary>
        /// Empties the fields and the rows of T (its tables stay), drops OldT, unlocks the file and
        /// forgets it. The modified flag is reset without raising ChangeSaveState.
        /// </summary>
        public void Clear()
        {
            StopTimer();
            UnLock();
            hash.Clear();
            bool invokeEvent = InvokeEvent;
            InvokeEvent = false;
            try
            {
                dataSet.Clear();
                dataSet.AcceptChanges();
            }
            finally
            {
                InvokeEvent = invokeEvent;
            }
            oldDataSet = new DataSet();
            filePath = "";
            FileEdition = FileVersion = InitialShinkokuKubun = "";
            isReadOnly = isReadOnlyTemp = false;
            IsInUse = false;
            ReadOnlyErrorMode = Win32ErrorCode.NO_ERROR;
            modified = false;
            RecalculateFlag = false;
        }

        /// <summary> 新規データ: blank data with a new file name in the work folder, not yet saved. </summary>
        public void New()
        {
            Clear();
            filePath = Path.Combine(ConfigManager.GetInstance().Setting.WorkDirectory, NewFileName());
            StartTimer();
        }

        /// <summary>
        /// Opens and locks the file (read-only when it cannot be written) and loads it through
        /// StorageForLoad. executeAfterLoad_ runs the product's afterLoadProc and the
        /// recalculation the file asks for (X_SAIKEISAN), as an open from the screens does. Any
        /// failure clears everything, so a half-opened file is never left loaded.
        /// </summary>
        public void Open(string path_, bool executeAfterLoad_)
        {
            try
            {
                Clear();
                filePath = path_;
                if (!Directory.Exists(path_) && !File.Exists(path_))
                    throw new LambdaException("ファイルが存在しません", null);
                try
                {
                    new FileInfo(path_).LastAccessTime = DateTime.Now;
                }
                catch (Exception) { }
                Lock(path_, false);
                Load(path_, executeAfterLoad_);
                isReadOnly = isReadOnlyTemp;
                isReadOnlyTemp = false;
                StartTimer();
            }
            catch (ThreadAbortException)
            {
                Clear();
                throw;
            }
            catch (LambdaException)
            {
                Clear();
                throw;
            }
            catch (Exception ex)
            {
                Clear();
                throw new LambdaException("Data Open Error", ex);
            }
        }

        /// <summary>
        /// Opens the recovery (auto-saved) file like Open, but leaves it unlocked; the caller then
        /// points FilePath at the original file. Data never saved (no X_FileName) gets a new file
        /// name in the work folder, as New() gives it.
        /// </summary>
        public void RecoveryOpen(string path_, bool executeAfterLoad_)
        {
            Open(path_, executeAfterLoad_);
            UnLock();
            if (this["X_FileName"].S == "")
                filePath = Path.Combine(ConfigManager.GetInstance().Setting.WorkDirectory, NewFileName());
        }

        private void Load(string path_, bool executeAfterLoad_)
        {
            bool invokeEvent = InvokeEvent;
            InvokeEvent = false;
            try
            {
                // Reading the tables is no change to the data.
                loading = true;
                try
                {
                    StorageForLoad.Load(this, path_);
                }
                finally
                {
                    loading = false;
                }
                InitialShinkokuKubun = this["X_SHINKOKUKBNkubunCD"].S;
                bool recalculate = false;
                if (executeAfterLoad_)
                {
                    if (afterLoadProc != null)
                        afterLoadProc(this);
                    // 税理士情報の一括変更で書き換えられたデータは税理士記録を計算し直す
                    recalculate = this["X_SAIKEISAN"].S == "1";
                    if (recalculate)
                    {
                        RunCalculation(calculatePartExecute);
                        DeleteField("X_SAIKEISAN");
                    }
                }
                modified = recalculate;
            }
            finally
            {
                InvokeEvent = invokeEvent;
            }
        }

        #endregion

        #region 保存

        public bool Save()
        {
            return Save(null);
        }

        /// <summary>
        /// Writes everything through StorageForSave to a temporary copy beside the file, locks that
        /// copy and reads it back to check it (CheckSaveFileTreeList, CheckSaveFileDBList). Only if
        /// the check passes is the file overwritten. Either way the temporary copy is deleted and
        /// the file locked again.
        /// </summary>
        public bool Save(IDialogProgress progress_)
        {
            LambdaException le = null;
            string tempFilePath = TemporaryFileName();
            try
            {
                this["X_FileName"].SS = filePath;
                this["X_Version"].SS = Version;
                if (progress_ != null)
                    progress_.SetPosition(30);
                dataSet.AcceptChanges();
                StorageForSave.Save(this, tempFilePath);
                UnLock();
                Lock(tempFilePath, false);
                if (progress_ != null)
                    progress_.SetPosition(60);
                CheckTempFile(tempFilePath);
            }
            catch (LambdaException e)
            {
                le = new LambdaException(SAVE_ERROR_MESSAGE, e.Message == "" ? e.InnerException : e);
            }
            catch (Exception e)
            {
                le = new LambdaException(SAVE_ERROR_MESSAGE, e);
            }

            if (le == null)
            {
                try
                {
                    UnLock();
                    File.Copy(tempFilePath, filePath, true);
                }
                catch (Exception e)
                {
                    le = new LambdaException("保存エラー(DataManager.Save)", e);
                }
                finally
                {
                    try
                    {
                        if (dataFileStream == null)
                            Lock(filePath, false);
                    }
                    catch (Exception) { }
                }
            }
            TemporaryFileDelete();
            if (le != null)
                throw le;

            if (progress_ != null)
                progress_.SetPosition(90);
            Modified = false;
            return true;
        }

        private void CheckTempFile(string tempFilePath_)
        {
            if (CheckSaveFileDBList == null && CheckSaveFileTreeList == null)
                return;
            // A separate instance reads the copy, so a failed check cannot touch the data held here.
            DataManager check = new DataManager();
            check.DataFile = dataFileStream;
            new XMLRW().Read(check, tempFilePath_);
            if (CheckSaveFileDBList != null)
            {
                foreach (string table in CheckSaveFileDBList)
                {
                    if (!check.T.Tables.Contains(table))
                        throw new Exception("保存エラー(CheckTempFile) 必要な要素が足りません。DB = " + table);
                }
            }
            if (CheckSaveFileTreeList != null)
            {
                foreach (string field in CheckSaveFileTreeList)
                {
                    if (check[field].S == "")
                        throw new Exception("保存エラー(CheckTempFile) 必要な要素が足りません。Field = " + field);
                }
            }
        }

        private string TemporaryFileName()
        {
            return Path.ChangeExtension(filePath, TEMP_EXTENSION);
        }

        /// <summary>
        /// Deletes the temporary copy of a save (releasing a lock held on it) and locks the data
        /// file again if it exists. Errors are swallowed.
        /// </summary>
        public void TemporaryFileDelete()
        {
            try
            {
                if (filePath == "")
                    return;
                string tempFilePath = TemporaryFileName();
                if (File.Exists(tempFilePath))
                {
                    if (dataFileStream != null && Path.GetExtension(dataFileStream.Name) == TEMP_EXTENSION)
                        UnLock();
                    File.Delete(tempFilePath);
                }
                if (dataFileStream == null && File.Exists(filePath))
                    Lock(filePath, false);
            }
            catch (Exception) { }
        }

        /// <summary> 新しいファイル名（作成日時） </summary>
        private static string NewFileName()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmssfff") + LambdaMainProperty.Extention;
        }

        #endregion

        #region 自動保存・回復

        /// <summary>
        /// Starts the auto-save timer when an interval is set (minutes); each tick saves only while
        /// auto-save is on. It ticks on the thread of the form that hands in AutoSaveProcedure, so
        /// the copy never runs while the screens edit the data.
        /// </summary>
        private void StartTimer()
        {
            StopTimer();
            ConfigSerializeClass setting = ConfigManager.GetInstance().Setting;
            if (AutoSaveProcedure == null || setting.AutoSaveInterval <= 0)
                return;
            autoSaveTimer = new System.Timers.Timer(setting.AutoSaveInterval * 60000d);
            autoSaveTimer.SynchronizingObject = AutoSaveProcedure.Target as System.ComponentModel.ISynchronizeInvoke;
            autoSaveTimer.Elapsed += delegate(object sender_, ElapsedEventArgs e_)
            {
                if (AutoSaveProcedure != null && ConfigManager.GetInstance().Setting.IsAutoSave)
                    AutoSaveProcedure(sender_, e_);
            };
            autoSaveTimer.Start();
        }

        public void StopTimer()
        {
            if (autoSaveTimer != null)
            {
                autoSaveTimer.Stop();
                autoSaveTimer.Dispose();
                autoSaveTimer = null;
            }
        }

        /// <summary> 自動保存: modified data is written to the recovery file (TempFilePath). </summary>
        public void AutoSave(object state_, ElapsedEventArgs e_)
        {
            if (IsDataAlive && Modified)
                StorageForSave.AutoSave(this);
        }

        /// <summary> 回復用ファイルのパス（無ければ ""） </summary>
        public string RecoveryData()
        {
            return StorageForSave.RecoveryData(this);
        }

        public void RecoveryDataDelete()
        {
            string path = RecoveryData();
            if (path != "")
                File.Delete(path);
        }

        /// <summary> 終了処理: stops auto-saving and removes the recovery file. </summary>
        public void CloseProcess()
        {
            StopTimer();
            StorageForSave.CloseProcess(this);
        }

        #endregion
    }
}
