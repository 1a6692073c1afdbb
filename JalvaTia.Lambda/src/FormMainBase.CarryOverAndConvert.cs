/*
 * Runs batch carry-over and conversion of selected data files for the main form. Each entry method
 * first closes the current data and prepares the shared data manager and the selection form, then
 * shows the selection dialog. For every selected file it pre-opens the file, confirms a save path
 * and runs a product-specific converter inside one shared progress dialog. Done and failed file
 * names are collected into a single summary message, and the last converted file is opened so the
 * menus and the basic information table reflect it. The conversion variant can then offer to send
 * the source files to the trash box, which DeleteFile does through a loaded and re-saved trash-box
 * state.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

using Microsoft.VisualBasic;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using JalvaTia.VelsaLia;
using JalvaTia.ZendaTro;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// FormMainBase の概要の説明です。
    /// </summary>
    public partial class FormMainBase : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns false when DataCloseProc declines, when an unexpected exception is caught, or
        /// when the batch leaves no converted file loaded. Returns true when the selection dialog
        /// is not closed with OK or nothing is selected, because _ret starts true and is never
        /// touched on those paths. isFileLogAdd_ decides whether the loaded result is added to the
        /// open-file history.
        /// </summary>
        protected bool FormKurikoshiShowProc(JalvaTia.Lambda.FormOpenBase kurikoshiForm_, DataManager.ConvertProc convertProc_, string ProcessCaption_, string SubID_, DialogPropertyEditBase dialogProperty_, bool isFileLogAdd_)
        {
            // _ret is narrowed with &= after each progress dialog, so one Cancel makes it false
            // for the rest of the batch.
            bool _ret = true;
            // The done and error lists hold one line per file: a full-width indent, the bare file
            // name and a newline. The summary message chosen after the loop depends on whether
            // each list is empty.
            string _msgDoneFileName = "";
            string _msgErrFileName = "";
            // Holds the output path of the most recent successful conversion. It stays empty when
            // no file succeeds, which later forces a false result.
            string _fileName = "";
            // Collects GetExceptionDetailString text from each LambdaException raised while
            // pre-opening or confirming a save path. It is shown together with the error list.
            string _exceptionMessageBack = "";
            try
            {
                // If the current data cannot be closed, the method returns before any setup. The
                // finally block still runs, but the closing MenuEnableSet call below does not.
                if (!DataCloseProc(SubID_, "「" + ProcessCaption_ + "」ダイアログを表示する"))
                    return false;

                // Control events stay suspended for the whole batch. ReStartControlEvnet in the
                // finally block resumes them whether the batch succeeds or throws.
                StopControlEvnet();
                // When the configured work directory fails the check, it is reset before being
                // handed to the selection form, so the form starts from a usable directory.
                if (!CheckWorkDirectory(configManager.Setting.WorkDirectory, this.messageManagerLambda))
                    configManager.Setting.WorkDirectoryReset();
                // Loading and saving both go through the same lambdaStorage, so converted output
                // is written where the sources are read from.
                this._dataManager.StorageForLoad = this.lambdaStorage;
                this._dataManager.StorageForSave = this.lambdaStorage;
                this._dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認する; // 保存時に現在のディレクトリを利用する場合の確認メッセージ表示（※デフォルトは「確認する」）
                // The property dialog and the selection form share this form's message manager, so
                // their prompts come from the same source as the summary messages.
                dialogProperty_.MessageMan = this.messageManagerLambda;
                kurikoshiForm_.MessageMan = this.messageManagerLambda;
                kurikoshiForm_.DataManager = this._dataManager;
                // This adds a handler on every call. Passing the same form object again subscribes
                // WorkDirectoryReset a second time.
                kurikoshiForm_.RootDirectoryReset += new JalvaTia.Lambda.FormOpenBase.RootDirectoryResetHandler(configManager.Setting.WorkDirectoryReset);
                kurikoshiForm_.WorkDirectory = configManager.Setting.WorkDirectory;
                // These delegates let the selection form call back into this main form to reset
                // Ultra settings, apply options and reset dock panes while it is open.
                kurikoshiForm_.UltraSettingReset = new JalvaTia.Lambda.FormOpenBase.InvokeUltraSettingReset(this.UltraSettingReset);
                kurikoshiForm_.OptionSet = new JalvaTia.Lambda.FormOpenBase.InvokeOptionSet(this.AfterOptionSetProc);
                kurikoshiForm_.DockPaneReset = new FormOpenBase.InvokeDockPaneReset(this.DockPaneResetProc);
                kurikoshiForm_.PropertyDialog = dialogProperty_;

                // Only an OK result starts the batch; any other result leaves the loaded data
                // unchanged.
                if (kurikoshiForm_.ShowDialog() == DialogResult.OK)
                {
                    int _selectCount;
                    // The conversion reads and writes XML data regardless of what was loaded
                    // before.
                    _dataManager.LoadDBType = DBType.dbXML;
                    _dataManager.SaveDBType = DBType.dbXML;
                    // SelectDatas supplies full paths, which the loop checks with FileInfo and
                    // passes to the converters. An empty list skips the whole batch block.
                    List<string> _lstName = kurikoshiForm_.SelectDatas;
                    _selectCount = _lstName.Count;
                    if (_selectCount > 0)
                    {
                        // One progress dialog serves every file and is disposed by the using
                        // block. It is also stored on the data manager so each worker can pass it
                        // to the converter.
                        using (DialogProgress2 _dialog = new DialogProgress2())
                        {
                            int _count;
                            _dataManager.ProgressDialog2 = _dialog;
                            _dialog.Text = ProcessCaption_;
                            _dialog.AutoProgress = 150;
                            _count = 0;
                            // For three selected files this shows "0/3" followed by the file-count
                            // suffix. It is set once, before the loop.
                            _dialog.SetCopyCount(_count + "/" + _selectCount.ToString() + "ファイル中");
                            _dialog.SetCopySize("");
                            foreach (string _loopName in _lstName)
                            {
                                // The anonymous worker below captures this local, so the converter
                                // receives the path of the current iteration.
                                string _topFileName = _loopName;
                                bool _cancelFlag = false;
                                // A file that is in use is listed as an error and skipped without
                                // pre-opening or conversion.
                                if (Utility.IsInUseFile(_topFileName))
                                {
                                    _msgErrFileName += "　　" + System.IO.Path.GetFileName(_topFileName) + Environment.NewLine;
                                }
                                else
                                {
                                    FileInfo _fInfo = new FileInfo(_topFileName);
                                    // A path that no longer exists is likewise listed as an error
                                    // and skipped.
                                    if (!_fInfo.Exists)
                                    {
                                        _msgErrFileName += "　　" + System.IO.Path.GetFileName(_topFileName) + Environment.NewLine;
                                    }
                                    else
                                    {
                                        string savePath;
                                        try
                                        {
                                            // The wait cursor covers only the pre-open step. The
                                            // inner finally restores the default cursor even when
                                            // ConvertPreOpen throws.
                                            this.Cursor = Cursors.WaitCursor;
                                            try
                                            {
                                                // 「修正申告データ作成」の正式名をセットしておく
                                                if (_dataManager.Product == ProductType.bookkeeping2 &&
                                                    ProcessCaption_ == "修正申告データ作成")
                                                {
                                                    // The Operation value is set only for bookkeeping2
                                                    // with that exact caption. The finally block resets
                                                    // it to なし whether ConvertPreOpen succeeds or
                                                    // throws, so the value affects only this pre-open
                                                    // call.
                                                    _dataManager.Operation = FendevioOperationType.修正申告データ作成;
                                                }

                                                // The source is pre-opened before the save path is
                                                // confirmed. A LambdaException from this step or
                                                // from ConfirmSavePath is handled by the catch
                                                // below.
                                                _dataManager.ConvertPreOpen(_topFileName);
                                            }
                                            finally
                                            {
                                                // Operationリセット
                                                _dataManager.Operation = FendevioOperationType.なし;
                                                this.Cursor = Cursors.Default;
                                            }
                                            // ConfirmSavePath receives the selection form's data
                                            // for this file. A false result stops the whole batch:
                                            // the error list is emptied so no failures are
                                            // reported, and _ret becomes false.
                                            if (!_dataManager.ConfirmSavePath(this, true, kurikoshiForm_.GetFendevioData(_topFileName), ProcessCaption_))
                                            {
                                                _msgErrFileName = string.Empty;
                                                _ret = false;
                                                break;
                                            }
                                            // Records the chosen output path before conversion,
                                            // because FilePath is what the cancel branch deletes
                                            // if the user aborts.
                                            savePath = _dataManager.FilePath;
                                        }
                                        catch (LambdaException _e)
                                        {
                                            // A pre-open or path failure marks this file as an
                                            // error, appends the exception detail and moves on to
                                            // the next file.
                                            _msgErrFileName += "　　" + System.IO.Path.GetFileName(_topFileName) + Environment.NewLine;
                                            _exceptionMessageBack += Environment.NewLine + _e.GetExceptionDetailString();
                                            continue;
                                        }

                                        // The progress dialog runs this worker when shown,
                                        // choosing the converter by product. tokushotebiki5 uses
                                        // ExecConvert_Kojin and hojinzei5 uses ExecConvert_Houjin;
                                        // any other product uses ExecConvert_Shotoku. The Kojin
                                        // and Shotoku calls get convertProc_, while the Houjin
                                        // call uses the selection form's own ConvertProc. That
                                        // Houjin path therefore requires kurikoshiForm_ to be a
                                        // FormOpenBaseHojin. Every branch passes Conv.log under
                                        // the message manager's common directory as the log path.
                                        _dialog.Worker = delegate(object param)
                                        {
                                            if (_dataManager.Product == ProductType.tokushotebiki5)
                                            {
                                                _dataManager.ExecConvert_Kojin(_dataManager,
                                                                               _dataManager.ProgressDialog2,
                                                                               _topFileName,
                                                                               this.configManager.Setting.UseLogFile,
                                                                               Path.Combine(messageManagerLambda.CommonDirectory, "Conv.log"),
                                                                               convertProc_);
                                            }
                                            else if (_dataManager.Product == ProductType.hojinzei5)
                                            {
                                                // フォームに予め設定されている変換プロシージャを使用する。
                                                _dataManager.ExecConvert_Houjin(_dataManager,
                                                                _dataManager.ProgressDialog2,
                                                                _topFileName,
                                                                this.configManager.Setting.UseLogFile,
                                                                Path.Combine(messageManagerLambda.CommonDirectory, "Conv.log"),
                                                                ((FormOpenBaseHojin)kurikoshiForm_).ConvertProc);
                                            }
                                            else
                                            {
                                                _dataManager.ExecConvert_Shotoku(_dataManager,
                                                    _dataManager.ProgressDialog2,
                                                    _topFileName,
                                                    this.configManager.Setting.UseLogFile,
                                                    Path.Combine(messageManagerLambda.CommonDirectory, "Conv.log"), convertProc_);
                                            }
                                        };

                                        // Showing the dialog runs the worker, and only a Cancel
                                        // result clears _ret. Temporary files are removed after
                                        // every file, whatever the outcome.
                                        _ret &= _dialog.ShowDialog(this) != DialogResult.Cancel;
                                        _dataManager.TemporaryFileDelete();

                                        // After a cancel, any output already written at savePath
                                        // is deleted and the loop ends. The loop also ends when
                                        // that delete throws, so a cancel never continues to later
                                        // files.
                                        if (!_ret)
                                        {
                                            try
                                            {
                                                if (File.Exists(savePath))
                                                {
                                                    File.Delete(savePath);
                                                }
                                                break;
                                            }
                                            catch (Exception _e)
                                            {
                                                break;
                                            }
                                        }

                                        // An exception raised by the worker is held in
                                        // Threadexception instead of propagating. The file is
                                        // listed as an error and the property is cleared so the
                                        // next file starts with a clean check.
                                        if (_dialog.Threadexception != null)
                                        {
                                            _msgErrFileName += "　　" + System.IO.Path.GetFileName(_topFileName) + Environment.NewLine;
                                            _dialog.Threadexception = null;
                                            continue;
                                        }

                                        if (_cancelFlag)
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            // A conversion that finished without an output file at
                                            // FilePath counts as a failure.
                                            if (!File.Exists(_dataManager.FilePath))
                                            {
                                                _msgErrFileName += "　　" + System.IO.Path.GetFileName(_topFileName) + Environment.NewLine;
                                                continue;
                                            }
                                            else
                                            {
                                                // 準備入力データ読込時に社会保険料の明細の変更フラグを確認する
                                                if (LambdaMainProperty.ProductType == ProductType.tokushotebiki5 &&
                                                    ProcessCaption_ == "準備入力データ読込")
                                                {
                                                    // Only for tokushotebiki5 with that caption, the
                                                    // done line gets a marker when
                                                    // ShahoryoMeisai_ChangeFlg is true. The field is
                                                    // then deleted and the data saved, so the flag is
                                                    // not left in the converted file.
                                                    _msgDoneFileName += "　　" + System.IO.Path.GetFileName(_topFileName);
                                                    if (_dataManager["ShahoryoMeisai_ChangeFlg"].B)
                                                    {
                                                        _msgDoneFileName += "（要確認：社会保険料の明細）";
                                                    }
                                                    _msgDoneFileName += Environment.NewLine;

                                                    _dataManager.DeleteField("ShahoryoMeisai_ChangeFlg");
                                                    _dataManager.Save(null);
                                                }
                                                else
                                                {
                                                    _msgDoneFileName += "　　" + System.IO.Path.GetFileName(_topFileName) + Environment.NewLine;
                                                }

                                                // Overwritten on every success, so after the loop it
                                                // names the last file converted.
                                                _fileName = _dataManager.FilePath;
                                            }
                                        }
                                    }
                                }
                            }
                            // With no successful file the result is false, even when no error was
                            // listed.
                            if (_fileName == "")
                                _ret = false;
                            else
                            {
                                // The last output is reopened only if the data manager now points
                                // elsewhere, and a failed open sets false. For example, if files A
                                // and B convert and C then fails after its save path is confirmed,
                                // FilePath names C's path, so B is opened.
                                if (this._dataManager.FilePath != _fileName)
                                {
                                    try
                                    {
                                        this._dataManager.Open(_fileName, false);
                                        _ret = true;
                                    }
                                    catch (Exception e)
                                    {
                                        _ret = false;
                                    }
                                }
                            }
                            // The "currently open" text is built only when _ret is true; otherwise
                            // an empty string is passed to the message.
                            string _tmpMessage = _ret ? "現在最後に作成したデータ" + Environment.NewLine + "「" + Path.GetFileName(_fileName) + "」" + Environment.NewLine + "を開いています" : "";
                            // With no errors and some successes, M65 is shown; with only errors,
                            // M69; with both, M66. When both lists are empty, as after a
                            // ConfirmSavePath refusal, no summary is shown.
                            if (_msgErrFileName == "")
                            {
                                if (_msgDoneFileName != "")
                                {
                                    string _noti = "";

                                    if (LambdaMainProperty.ProductType == ProductType.tokushotebiki5 &&
                                        ProcessCaption_ == "準備データ作成")
                                    {
                                        // The extra note is added only for tokushotebiki5 with
                                        // that caption.
                                        _noti = "\r\n\r\n※ 準備データは準確定申告には対応しておりません";
                                    }

                                    messageManagerLambda.MessageShow("M65", ProcessCaption_, _tmpMessage, _msgDoneFileName, _noti);
                                }
                            }
                            else
                            {
                                if (_msgDoneFileName == "")
                                {
                                    messageManagerLambda.MessageShow("M69", ProcessCaption_, _msgErrFileName,  LambdaMainProperty.MustInputFieldCaption, _exceptionMessageBack);
                                }
                                else
                                {
                                    messageManagerLambda.MessageShow(
                                        "M66", 
                                        ProcessCaption_, _tmpMessage, _msgDoneFileName, _msgErrFileName, LambdaMainProperty.MustInputFieldCaption, _exceptionMessageBack);
                                }
                            }
                        }
                        // 20160406 保管データフォルダ かつ 保存時はディレクトリが変更される。
                        _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし; // 保存時に現在のディレクトリを利用する場合の確認メッセージ表示（※デフォルトは「確認する」）
                        // On success the history entry is optional, and the menus and basic
                        // information table are reloaded for the file now open.
                        if (_ret)
                        {
                            // ファイル歴追加
                            if (isFileLogAdd_)
                            {
                                configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
                            }

                            this.LoadMenu();
                            this.ShowKihonJohoTable();
                            _ret = true;
                        }
                        else
                        {
                            // On failure the data is roughly cleared, with any exception from the
                            // clear ignored, and the menus are re-enabled and reinitialised.
                            try
                            {
                                DataClearProc();  //おおまかにクリアする。
                            }
                            catch (Exception)
                            {
                            }

                            this.MenuEnableSet();
                            this.MenuInitialize();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // An exception escaping the batch is wrapped in a LambdaException for its detail
                // text, shown as M40, and turns the result false.
                messageManagerLambda.MessageShow("M40", ProcessCaption_, new LambdaException("", e).GetExceptionDetailString());
                _ret = false;
            }
            finally
            {
                // The data manager keeps no reference to the progress dialog disposed by the using
                // block, and temporary files are removed even after an exception.
                _dataManager.TemporaryFileDelete();
                _dataManager.ProgressDialog2 = null;
                this.ReStartControlEvnet();
            }

            // Reached on every path except the early return when DataCloseProc declines.
            this.MenuEnableSet();

            return _ret;
        }

        /// <summary>
        /// Convenience overload that always adds the loaded result to the open-file history.
        /// </summary>
        protected bool FormHenkanShowProc(JalvaTia.Lambda.FormOpenBase kurikoshiForm_, DataManager.ConvertProc convertProc_, string ProcessCaption_, string SubID_, DialogPropertyEditBase dialogProperty_, MessageManager mm_, MessageFormType mt_)
        {
            return FormHenkanShowProc(kurikoshiForm_, convertProc_, ProcessCaption_, SubID_, dialogProperty_, true, mm_, mt_);
        }
        /// <summary>
        /// Follows the same flow as FormKurikoshiShowProc, but sets no Operation and does no
        /// social-insurance flag handling. It also records the source path of each successfully
        /// converted file and afterwards offers to move those sources to the trash box. mt_ selects
        /// the message form used for that removal prompt.
        /// </summary>
        protected bool FormHenkanShowProc(FormOpenBase kurikoshiForm_, DataManager.ConvertProc convertProc_, string ProcessCaption_, string SubID_, DialogPropertyEditBase dialogProperty_, bool isFileLogAdd_, MessageManager mm_, MessageFormType mt_)
        {
            bool _ret = true;
            string _msgDoneFileName = "";
            string _msgErrFileName = "";
            string _fileName = "";
            // Stays null until the first success and grows by one entry per converted file.
            // FileRemoveCheck treats null as nothing to remove.
            string[] _deleteFileName = null;
            string _exceptionMessageBack = "";

            try
            {
                // A declined close returns false at once; the finally block still runs.
                if (!DataCloseProc(SubID_, "「" + ProcessCaption_ + "」ダイアログを表示する"))
                    return false;

                StopControlEvnet();
                // An invalid work directory is reset before the selection form reads it.
                if (!CheckWorkDirectory(configManager.Setting.WorkDirectory, this.messageManagerLambda))
                    configManager.Setting.WorkDirectoryReset();
                this._dataManager.StorageForLoad = this.lambdaStorage;
                this._dataManager.StorageForSave = this.lambdaStorage;
                this._dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認する; // 保存時に現在のディレクトリを利用する場合の確認メッセージ表示（※デフォルトは「確認する」）
                dialogProperty_.MessageMan = this.messageManagerLambda;
                kurikoshiForm_.MessageMan = this.messageManagerLambda;
                kurikoshiForm_.DataManager = this._dataManager;
                // A handler is added on every call, so reusing the same form object subscribes the
                // reset again.
                kurikoshiForm_.RootDirectoryReset += new JalvaTia.Lambda.FormOpenBase.RootDirectoryResetHandler(configManager.Setting.WorkDirectoryReset);
                kurikoshiForm_.WorkDirectory = configManager.Setting.WorkDirectory;
                kurikoshiForm_.UltraSettingReset = new JalvaTia.Lambda.FormOpenBase.InvokeUltraSettingReset(this.UltraSettingReset);
                kurikoshiForm_.OptionSet = new JalvaTia.Lambda.FormOpenBase.InvokeOptionSet(this.AfterOptionSetProc);
                kurikoshiForm_.DockPaneReset = new FormOpenBase.InvokeDockPaneReset(this.DockPaneResetProc);
                kurikoshiForm_.PropertyDialog = dialogProperty_;
             
                // Any result other than OK skips the batch and returns true.
                if (kurikoshiForm_.ShowDialog() == DialogResult.OK)
                {
                    int _selectCount = 0;
                    _dataManager.LoadDBType = DBType.dbXML;
                    _dataManager.SaveDBType = DBType.dbXML;
                    
                     List<string> _lstName = kurikoshiForm_.SelectDatas;
                     _selectCount = _lstName.Count;
                    if (_selectCount > 0)
                    {
                        // One disposable progress dialog serves all files and is shared with the
                        // data manager for the worker.
                        using (DialogProgress2 _dialog = new DialogProgress2())
                        {
                            int _count;
                            _dataManager.ProgressDialog2 = _dialog;
                            _dialog.Text = ProcessCaption_;
                            _dialog.AutoProgress = 150;
                            _count = 0;
                            _dialog.SetCopyCount(_count + "/" + _selectCount.ToString() + "ファイル中");
                            _dialog.SetCopySize("");
                            foreach (string _loopName in _lstName)
                            {
                                string _topFileName = _loopName;
                                bool _cancelFlag = false;
                                // Files in use or missing are listed as errors and never reach
                                // conversion or the removal list.
                                if (Utility.IsInUseFile(_topFileName))
                                {
                                    _msgErrFileName += "　　" + System.IO.Path.GetFileName(_topFileName) + Environment.NewLine;
                                }
                                else
                                {
                                    FileInfo _fInfo = new FileInfo(_topFileName);
                                    if (!_fInfo.Exists)
                                    {
                                        _msgErrFileName += "　　" + System.IO.Path.GetFileName(_topFileName) + Environment.NewLine;
                                    }
                                    else
                                    {
                                        string savePath;
                                        try
                                        {
                                            // The wait cursor is shown only while the source is
                                            // pre-opened and is restored even if that throws.
                                            this.Cursor = Cursors.WaitCursor;
                                            try
                                            {
                                                _dataManager.ConvertPreOpen(_topFileName);
                                            }
                                            finally
                                            {
                                                this.Cursor = Cursors.Default;
                                            }
                                            // A refused save path empties the error list, sets
                                            // false and ends the batch with no summary of
                                            // failures.
                                            if (!_dataManager.ConfirmSavePath(this, true, kurikoshiForm_.GetFendevioData(_topFileName), ProcessCaption_))
                                            {
                                                _msgErrFileName = string.Empty;
                                                _ret = false;
                                                break;
                                            }
                                            // Kept so a cancelled conversion can delete the output
                                            // it started writing.
                                            savePath = _dataManager.FilePath;
                                        }
                                        catch (LambdaException _e)
                                        {
                                            // Pre-open and path errors list the file, append the
                                            // detail text and continue with the next file.
                                            _msgErrFileName += "　　" + System.IO.Path.GetFileName(_topFileName) + Environment.NewLine;
                                            _exceptionMessageBack += Environment.NewLine + _e.GetExceptionDetailString();
                                            continue;
                                        }

                                        // Chooses the converter by product exactly as the
                                        // carry-over method does. The hojinzei5 branch casts the
                                        // selection form to FormOpenBaseHojin to use its
                                        // ConvertProc.
                                        _dialog.Worker = delegate(object param)
                                        {
                                            if (_dataManager.Product == ProductType.tokushotebiki5)
                                            {
                                                _dataManager.ExecConvert_Kojin(_dataManager,
                                                                               _dataManager.ProgressDialog2,
                                                                               _topFileName,
                                                                               this.configManager.Setting.UseLogFile,
                                                                               Path.Combine(messageManagerLambda.CommonDirectory, "Conv.log"),
                                                                               convertProc_);
                                            }
                                            else if (_dataManager.Product == ProductType.hojinzei5)
                                            {
                                                _dataManager.ExecConvert_Houjin(_dataManager,
                                                                _dataManager.ProgressDialog2,
                                                                _topFileName,
                                                                this.configManager.Setting.UseLogFile,
                                                                Path.Combine(messageManagerLambda.CommonDirectory, "Conv.log"),
                                                                ((FormOpenBaseHojin)kurikoshiForm_).ConvertProc);
                                            }
                                            else
                                            {
                                                _dataManager.ExecConvert_Shotoku(_dataManager,
                                                    _dataManager.ProgressDialog2,
                                                    _topFileName,
                                                    this.configManager.Setting.UseLogFile,
                                                    Path.Combine(messageManagerLambda.CommonDirectory, "Conv.log"), convertProc_);
                                            }
                                        };

                                        // A Cancel result clears _ret for good; temporary files
                                        // are cleared after each dialog.
                                        _ret &= _dialog.ShowDialog(this) != DialogResult.Cancel;
                                        _dataManager.TemporaryFileDelete();

                                        // After a cancel, partial output at savePath is deleted
                                        // and the loop stops, even if the delete throws.
                                        if (!_ret)
                                        {
                                            try
                                            {
                                                if (File.Exists(savePath))
                                                {
                                                    File.Delete(savePath);
                                                }
                                                break;
                                            }
                                            catch (Exception _e)
                                            {
                                                break;
                                            }
                                        }


                                        // Worker exceptions are reported per file and cleared so
                                        // they do not leak into the next iteration.
                                        if (_dialog.Threadexception != null)
                                        {
                                            _msgErrFileName += "　　" + System.IO.Path.GetFileName(_topFileName) + Environment.NewLine;
                                            _dialog.Threadexception = null;
                                            continue;
                                        }
                                        if (_cancelFlag)
                                        {
                                            continue;
                                        }

                                        // Finishing without an output file counts as an error, and
                                        // that source is not offered for removal.
                                        if (!File.Exists(_dataManager.FilePath))
                                        {
                                            _msgErrFileName += "　　" + System.IO.Path.GetFileName(_topFileName) + Environment.NewLine;
                                            continue;
                                        }

                                        _msgDoneFileName += "　　" + System.IO.Path.GetFileName(_topFileName) + Environment.NewLine;
                                        // Keeps the last successful output for reopening after the
                                        // loop.
                                        _fileName = _dataManager.FilePath;

                                        if (_deleteFileName == null)
                                        {
                                            _deleteFileName = new string[1];
                                        }
                                        else
                                        {
                                            // The receiver is evaluated before the argument, so
                                            // the old array is copied into the new, longer one.
                                            // For example, ["a"] becomes a two-slot array with "a"
                                            // at index 0, and the next line fills index 1.
                                            _deleteFileName.CopyTo(_deleteFileName = new string[_deleteFileName.Length + 1], 0);
                                        }
                                        // The source path, not the output path, is stored, so
                                        // removal targets the files that were converted from.
                                        _deleteFileName[_deleteFileName.Length - 1] = _loopName;
                                    }
                                }
                            }
                            // No successful conversion means a false result.
                            if (_fileName == "")
                                _ret = false;
                            else
                            {
                                // Reopens the last output only when the data manager points
                                // elsewhere; an open failure sets false.
                                if (this._dataManager.FilePath != _fileName)
                                {
                                    try
                                    {
                                        this._dataManager.Open(_fileName, false);
                                        _ret = true;
                                    }
                                    catch (Exception e)
                                    {
                                        _ret = false;
                                    }
                                }
                            }
                            // Runs before the summary and even when _ret is false; with no
                            // successful file the list is null and nothing is asked.
                            FileRemoveCheck(mt_, ProcessCaption_, _deleteFileName);
                            string _tmpMessage = _ret ? "現在最後に作成したデータ" + Environment.NewLine + "「" + Path.GetFileName(_fileName) + "」" + Environment.NewLine + "を開いています" : "";
                            // Summary choice matches the carry-over method: M65 for success only,
                            // M69 for errors only and M66 for both. Nothing is shown when both
                            // lists are empty.
                            if (_msgErrFileName == "")
                            {
                                if (_msgDoneFileName != "")
                                {
                                    messageManagerLambda.MessageShow("M65", ProcessCaption_, _tmpMessage, _msgDoneFileName, "");
                                }
                            } else
                            {
                                if (_msgDoneFileName == "")
                                {
                                    messageManagerLambda.MessageShow("M69", ProcessCaption_, _msgErrFileName, LambdaMainProperty.MustInputFieldCaption, _exceptionMessageBack);
                                }
                                else
                                {
                                    messageManagerLambda.MessageShow("M66", ProcessCaption_, _tmpMessage, _msgDoneFileName, _msgErrFileName, LambdaMainProperty.MustInputFieldCaption, _exceptionMessageBack);
                                }
                            }
                        }
                        // 20160406 保管データフォルダ かつ 保存時はディレクトリが変更される。
                        _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし; // 保存時に現在のディレクトリを利用する場合の確認メッセージ表示（※デフォルトは「確認する」）
                        // On success the history entry is added only when isFileLogAdd_ is true,
                        // then the menus and basic information table are reloaded.
                        if (_ret)
                        {
                            if (isFileLogAdd_)
                            {
                                // ファイル歴追加
                                configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
                            }

                            this.LoadMenu();
                            this.ShowKihonJohoTable();
                            _ret = true;
                        }
                        else
                        {
                            // On failure any exception from the rough clear is ignored before the
                            // menus are reset.
                            try
                            {
                                DataClearProc();  //おおまかにクリアする。
                            }
                            catch
                            {
                            }

                            this.MenuEnableSet();
                            this.MenuInitialize();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Unhandled exceptions are reported as M40 with wrapped detail and give false.
                messageManagerLambda.MessageShow("M40", ProcessCaption_, new LambdaException("", e).GetExceptionDetailString());
                _ret = false;
            }
            finally
            {
                // Cleanup runs on every path, including the early return after a declined close.
                _dataManager.TemporaryFileDelete();
                _dataManager.ProgressDialog2 = null;
                this.ReStartControlEvnet();
            }

            // Not reached after the early return when DataCloseProc declines.
            this.MenuEnableSet();

            return _ret;
        }
        /// <summary>
        /// 変換情報を履歴につける。
        /// CSVファイルに保存するためにListに登録する。
        /// </summary>
        /// <param name="BeforeFileName_">読み込み前データファイル名</param>
        /// <param name="AfterFileName_">読み込み後データファイル名</param>
        /// <param name="Complete">正常終了したかどうか※成功なら「成功」</param>
        private void ConvertData_WriteLog(string BeforeFileName_, string AfterFileName_, string Complete)
        {
            // Each call appends one three-element row of before name, after name and completion
            // text. Any exception from the append is swallowed, so logging never interrupts the
            // caller.
            try
            {
                ConvertDetail.Add(new string[] {BeforeFileName_,AfterFileName_,Complete});
            }
            catch
            {
                // ログを作成しない。
            }
        }

        /// <summary>
        /// Returns true when there is nothing to remove or when the M102 answer is anything but
        /// M102No. Only an M102No answer calls DeleteFile and returns its result.
        /// </summary>
        protected bool FileRemoveCheck(MessageFormType mt_, string ProcessCaption_, string[] FileName_)
        {
            bool _ret = true;

            // A null list means no file was converted, so no prompt is shown.
            if (FileName_ == null) { return _ret; }

            if (messageManagerLambda.HMessageShow("M102", string.Empty, false, new string[] { ProcessCaption_ }, mt_) == "M102No")
            {
                _ret = DeleteFile(FileName_);
            }

            return _ret;
        }
        /// <summary>
        /// Moves each named file into the trash box and returns false if any move fails. Files
        /// rejected with codes M50_1 and M50_2 are grouped into one M50 message. The trash-box
        /// state is loaded first and rebuilt and saved in the finally block.
        /// </summary>
        protected bool DeleteFile(string[] FileName_)
        {
            bool _ret = true;
            TrashBoxClass _tb = null;
            try
            {
                LambdaException _le = null;
                string _existFiles = "";
                string _errFiles = "";
                //ディレクトリクラスのゴミ箱に送る。
                //厄介ごとが増えるのを防ぐためにゴミ箱に送る形にする。
                _tb = new TrashBoxClass();
                // Load replaces _tb through the ref parameter with the stored trash-box state, so
                // new entries are added to the existing record.
                _tb.Load<TrashBoxClass>(ref _tb);

                for (int i = 0; i < FileName_.Length; i++)
                {
                    // A failure on one file does not stop the others; each is attempted in order.
                    try
                    {
                        //取り込み後のファイルをゴミ箱に送る
                        _tb.TrashIn(FileName_[i]);
                    }
                    catch (LambdaException _e)
                    {
                        // _le only records that at least one LambdaException occurred and decides
                        // whether the M50 message is shown.
                        if (_le == null)
                        {
                            _le = new LambdaException();
                        }
                        // M50_1 puts the file under the heading for files that no longer exist,
                        // and M50_2 under files that could not be deleted. Any other
                        // LambdaException code still triggers the message but adds no name.
                        if (_e.Message == "M50_1") 
                        {
                            _existFiles += "　　" + System.IO.Path.GetFileName(FileName_[i]) + Environment.NewLine;  
                        }
                        if (_e.Message == "M50_2")
                        {
                            _errFiles += "　　" + System.IO.Path.GetFileName(FileName_[i]) + Environment.NewLine;
                        }
                        _ret = false;
                    }
                    catch
                    {
                        // Non-Lambda exceptions make the result false without adding to either
                        // list or triggering the message.
                        _ret = false;
                    }
                }
                if (_le != null)
                {
                    // Each group gets its heading only when it has names, so an empty group adds
                    // nothing to the message.
                    if (_existFiles != "")
                    {
                        _existFiles = "【すでに存在しないファイル】" + Environment.NewLine + _existFiles + Environment.NewLine;
                    }
                    if (_errFiles != "")
                    {
                        _errFiles = "【エラーにより削除できなかったファイル】" + Environment.NewLine + _errFiles;
                    }
                    messageManagerLambda.MessageShow("M50", _existFiles, _errFiles);
                }
            }
            catch
            {
                _ret = false;
            }
            finally
            {
                // Rebuilding and saving in finally records files already moved even when a later
                // file or the summary throws.
                _tb.RemakeTrashInfomation();
                _tb.Save<TrashBoxClass>();
            }

            return _ret;
        }

        /// <summary>
        /// 旧型データが使用中かどうかチェックし使用中なら使用者等メッセージを表示する
        /// </summary>
        /// <returns></returns>
        public static bool OldFendevioDataIsInUse(DataManager d_, string directoryName_)
        {
            // Returns true when the exclusion check file in the directory means the old data is in
            // use. For products other than bookkeeping2 and tokushotebiki2, the file merely
            // existing counts as in use. For those two, the file must exist and also be reported
            // in use by IsInUseFile.
            bool _ret = true;

            // The check file name comes from LambdaMainProperty and is looked up directly inside
            // directoryName_.
            string _checkFile = Path.Combine(directoryName_, LambdaMainProperty.ExclusionCheckFileName);

            if (d_.Product != ProductType.bookkeeping2 &&
                d_.Product != ProductType.tokushotebiki2)
            {
                if (!File.Exists(_checkFile))
                {
                    _ret = false;
                }
            }
            else
            {
                try
                {
                    if (!File.Exists(_checkFile))
                    {
                        _ret = false;
                    }
                    else
                    {
                        _ret = Utility.IsInUseFile(_checkFile);
                    }
                }
                catch (Exception e)
                {
                    // Any exception while checking is treated as in use, so the caller sees the
                    // data as unavailable.
                    _ret = true;
                }
            }
            return _ret;
        }
        protected void FormOldKurikoshiShowProc(FormOpenBase oldKurikoshiForm_, DataManager.ConvertProc convertProc_, string ProcessCaption_, string SubID_)
        {
            // Forwards to the overload that takes an extra argument, passing null for it.
            this.FormOldKurikoshiShowProc(oldKurikoshiForm_, convertProc_, null, ProcessCaption_, SubID_);
        }
    }
}
