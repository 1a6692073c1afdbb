using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// DataManager: choosing where to save, and the conversions (carry-over, old data, server
    /// transfer) that load one file and save the converted data as another.
    /// </summary>
    public partial class DataManager
    {
        /// <summary>
        /// A conversion step for carry-over, conversion and amended-return runs. NoConvert stands
        /// for "no conversion is set": its Invoke does nothing.
        /// </summary>
        public sealed class ConvertProc
        {
            public delegate void Proc(DataManager D);

            public static readonly ConvertProc NoConvert = new ConvertProc(null);

            private readonly Proc proc;

            public ConvertProc(Proc proc_)
            {
                proc = proc_;
            }

            public void Invoke(DataManager D)
            {
                if (proc != null)
                    proc(D);
            }
        }

        #region 保存先

        /// <summary>
        /// Decides where the data is saved and sets FilePath; false when the user cancels. The
        /// name field must be filled (M12). Unless IsSaveSameDirectory says to keep the folder
        /// (確認なし: the file's own folder, 前回同様: the folder chosen last), the folder dialog
        /// asks, and remembers the choice in IsSaveSameDirectory. Converted and new data get a new
        /// file name; an existing file of that name is overwritten only after M53.
        /// </summary>
        public bool ConfirmSavePath(Form owner_, bool isConvert_, FendevioData source_, string caption_)
        {
            CheckMustInput();
            ConfigManager config = ConfigManager.GetInstance();
            bool isNewFile = isConvert_ || filePath == "";
            string directory;
            if (IsSaveSameDirectory == CurrentDirecotryConfirmType.確認なし && !isNewFile)
            {
                directory = Path.GetDirectoryName(filePath);
            }
            else if (IsSaveSameDirectory == CurrentDirecotryConfirmType.確認なし || IsSaveSameDirectory == CurrentDirecotryConfirmType.前回同様)
            {
                directory = config.Setting.CurrentDirectory;
            }
            else
            {
                using (DialogSelectFolder dialog = new DialogSelectFolder())
                {
                    dialog.MessageMan = MessageMan;
                    dialog.Text = caption_;
                    dialog.SourceFendevioData = source_;
                    dialog.WorkDirectory = config.Setting.WorkDirectory;
                    dialog.IsSaveSameDirectory = IsSaveSameDirectory;
                    if (dialog.ShowDialog(owner_) != DialogResult.OK)
                        return false;
                    directory = dialog.SelectDirectory;
                    IsSaveSameDirectory = dialog.IsSaveSameDirectory;
                }
            }

            string path = Path.Combine(directory, isNewFile ? NewFileName() : Path.GetFileName(filePath));
            if (path != filePath)
            {
                if (File.Exists(path) && MessageMan.MessageShow("M53", new string[] { Path.GetFileName(path), caption_ }) != "M53Yes")
                    return false;
                // The file that was open is left as it is; the save locks the new one.
                UnLock();
                filePath = path;
            }
            return true;
        }

        /// <summary> 保存（保存先の決定後）: the name field is confirmed (M12) and the data saved. </summary>
        public void SaveWithConfirm(Form owner_)
        {
            CheckMustInput();
            Save();
        }

        /// <summary> 別名で保存: a new file name in the same folder; the open file is released. </summary>
        public void RefleshFileName()
        {
            UnLock();
            string directory = filePath == "" ? ConfigManager.GetInstance().Setting.WorkDirectory : Path.GetDirectoryName(filePath);
            filePath = Path.Combine(directory, NewFileName());
        }

        /// <summary> 必須項目（名前）が未入力なら M12 で保存を止める </summary>
        private void CheckMustInput()
        {
            if (this[LambdaMainProperty.NameField].S.Trim() == "")
            {
                LambdaException le = new LambdaException(LambdaMainProperty.MustInputFieldCaption + "が入力されていません", null);
                le.MessageIDAdd("M12");
                throw le;
            }
        }

        #endregion

        #region 変換

        /// <summary>
        /// Loads the file to convert from (StorageForLoad: a Lambda file or an old-data folder)
        /// without keeping it locked. FilePath is left empty until ConfirmSavePath names the new
        /// file.
        /// </summary>
        public void ConvertPreOpen(string path_)
        {
            try
            {
                Clear();
                Lock(path_, false);
                try
                {
                    Load(path_, false);
                }
                finally
                {
                    UnLock();
                }
                modified = true;
            }
            catch (LambdaException)
            {
                Clear();
                throw;
            }
            catch (Exception ex)
            {
                Clear();
                throw new LambdaException("Data Convert Open Error", ex);
            }
        }

        /// <summary>
        /// Data loaded in another format (LoadDBType differs from SaveDBType, old data) is
        /// converted by the product's afterLoadProc and saved to FilePath; from then on it is
        /// ordinary data. Data of the save format is left for the save that follows.
        /// </summary>
        public void ConvertPreSave()
        {
            if (LoadDBType == SaveDBType)
                return;
            bool invokeEvent = InvokeEvent;
            InvokeEvent = false;
            try
            {
                if (afterLoadProc != null)
                    afterLoadProc(this);
            }
            finally
            {
                InvokeEvent = invokeEvent;
            }
            Save(ProgressDialog2);
            LoadDBType = SaveDBType;
        }

        /// <summary>
        /// Opens the file, runs the conversion on it and saves it in place (server transfer and
        /// sync). A cancel inside the conversion comes out as LambdaCancelException.
        /// </summary>
        public bool Convert(ConvertProc convertProc_, string fileName_, IDialogProgress progress_)
        {
            return Convert(convertProc_, ConvertProc.NoConvert, fileName_, progress_);
        }

        /// <summary> As above; data read from another edition or version (OldT) first goes through oldHenkanProc_. </summary>
        public bool Convert(ConvertProc convertProc_, ConvertProc oldHenkanProc_, string fileName_, IDialogProgress progress_)
        {
            Open(fileName_, false);
            if (progress_ != null)
                progress_.SetPosition(20);
            if (oldHenkanProc_ != null && oldDataSet.Tables.Count > 0)
                oldHenkanProc_.Invoke(this);
            convertProc_.Invoke(this);
            return Save(progress_);
        }

        /// <summary>
        /// 繰越変換（個人）: runs the conversion on the data ConvertPreOpen loaded and saves it to
        /// the path ConfirmSavePath chose; with useLog_ a line goes to the conversion log.
        /// </summary>
        public void ExecConvert_Kojin(DataManager D, IDialogProgress progress_, string fileName_, bool useLog_, string logPath_, ConvertProc convertProc_)
        {
            ExecConvert(D, progress_, fileName_, useLog_, logPath_, convertProc_);
        }

        /// <summary> 繰越変換（法人） </summary>
        public void ExecConvert_Houjin(DataManager D, IDialogProgress progress_, string fileName_, bool useLog_, string logPath_, ConvertProc convertProc_)
        {
            ExecConvert(D, progress_, fileName_, useLog_, logPath_, convertProc_);
        }

        /// <summary> 繰越変換（所得税） </summary>
        public void ExecConvert_Shotoku(DataManager D, IDialogProgress progress_, string fileName_, bool useLog_, string logPath_, ConvertProc convertProc_)
        {
            ExecConvert(D, progress_, fileName_, useLog_, logPath_, convertProc_);
        }

        private static void ExecConvert(DataManager D, IDialogProgress progress_, string fileName_, bool useLog_, string logPath_, ConvertProc convertProc_)
        {
            if (progress_ != null)
                progress_.SetPosition(10);
            bool invokeEvent = D.InvokeEvent;
            D.InvokeEvent = false;
            try
            {
                convertProc_.Invoke(D);
            }
            finally
            {
                D.InvokeEvent = invokeEvent;
            }
            D.Save(progress_);
            if (useLog_)
                File.AppendAllText(logPath_, string.Format("{0:yyyy/MM/dd HH:mm:ss}\t{1}\t{2}{3}", DateTime.Now, fileName_, D.FilePath, Environment.NewLine), Encoding.UTF8);
            if (progress_ != null)
                progress_.SetPosition(100);
        }

        #endregion
    }
}
