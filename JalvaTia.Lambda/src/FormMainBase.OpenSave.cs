/*
 * Opens, saves and converts data files for the main form, and shows the dialogs for deleting,
 * status change, backup and options. Each long step runs as a Worker delegate inside a modal
 * progress dialog. The worker sets DialogResult to Cancel on an abort, or to OK with any error
 * stored in Threadexception, and the UI thread reads both after ShowDialog returns. All steps
 * share the single _dataManager: its FilePath, IsSaveSameDirectory, load and save DB types and
 * IsReadOnly flag are set by one step and read by the next. The import, delete, status and backup
 * dialogs first run DataCloseProc and a work-folder check before showing the form, and a
 * successful open or import ends by calling LoadMenu and ShowKihonJohoTable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.Threading;
using System.Timers;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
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
        /// 旧まほろじんデータ取込み
        /// </summary>
        /// <param name="oldKurikoshiForm_"></param>
        protected void FormOldKurikoshiShowProc(FormOpenBase oldKurikoshiForm_, DataManager.ConvertProc convertProc_, DataManager.ConvertProc oldHenkanProc_, string ProcessCaption_, string SubID_)
        {
            // Imports each selected legacy data folder in turn: skips entries that are in use,
            // missing or fail to pre-open, converts the rest under a progress dialog, then reopens
            // the last file written and reports the per-entry outcome in one message.
            bool ret = true;
            //成功
            string successName = "";
            //教育記録あり
            string kirokuariName = "";
            //対象選択件数
            int selectCount = 0;
            // Set only when an entry converts successfully, so after the loop it describes the
            // last converted entry. It is cleared again if reopening that file fails, so the
            // summary does not claim a file is open.
            string saveName = "";
            // Destination chosen by ConfirmSavePath for the current entry, assigned only once that
            // call has returned true. If the entry's conversion is cancelled, this is the path
            // whose file is deleted.
            string savedFile = "";

            // number and name are refreshed for each entry and feed both the per-entry result
            // lines and the closing text for the last success.
            string number = "";
            string name = "";
            // Path of the last successfully converted file. It stays empty when no entry succeeds,
            // which later makes ret false and clears the screen.
            string one = "";
            // Grows by a newline plus detail text for each entry whose pre-open or save-path step
            // throws a LambdaException. It is passed to M69 or M66 as the last argument.
            string exceptionMessageBack = "";

            try
            {
                int count = 0;
                //DataClose処理
                if (!this.DataCloseProc(SubID_, "「" + ProcessCaption_ + "」ダイアログを表示する"))
                    return;

                //ストップコントロールイベント
                this.StopControlEvnet();

                //作業ディレクトリが存在するかチェックを行う。（参照を維持したままディレクトリの中身だけ空にするためこのチェック処理）
                if (!FormMainBase.CheckWorkDirectory(configManager.Setting.WorkDirectory, this.messageManagerLambda))
                    configManager.Setting.WorkDirectoryReset();

                // CheckOldWorkDirectory returns false when the folder is missing or the user
                // accepts a busy-folder message. The stored old-data folder setting is then reset
                // before the dialog reads it as its start folder.
                if (!FormMainBase.CheckOldWorkDirectory(configManager.Setting.OldFendevioDataDirectory, this.messageManagerLambda))
                    configManager.Setting.OldFendevioDataDirectoryReset();

                // The import reads through the BDE type and writes XML. This method does not set
                // these types back afterwards; DeleteStatusFormShowProc sets both to XML before
                // its own dialog.
                this._dataManager.LoadDBType = DBType.dbBDE;
                this._dataManager.SaveDBType = DBType.dbXML;
                // This mode stays in effect for every entry of the batch. It is switched to 確認なし
                // only after the progress dialog has been disposed.
                this._dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認する;

                // The selection dialog works on the same _dataManager instance that this method
                // converts with afterwards.
                oldKurikoshiForm_.DataManager = _dataManager;
                oldKurikoshiForm_.MessageMan = messageManagerLambda;
                // Lets the selection dialog reset the old-data folder setting through this form's
                // configuration.
                oldKurikoshiForm_.RootDirectoryReset += new FormOpenBase.RootDirectoryResetHandler(
                    configManager.Setting.OldFendevioDataDirectoryReset);
                // Read after the folder check above, so any reset done there is the folder the
                // dialog starts from.
                oldKurikoshiForm_.WorkDirectory = configManager.Setting.OldFendevioDataDirectory;
                // These three delegates point back at this form's own UltraSettingReset,
                // AfterOptionSetProc and DockPaneResetProc, so the dialog can call them while it
                // is open.
                oldKurikoshiForm_.UltraSettingReset = new FormOpenBase.InvokeUltraSettingReset(this.UltraSettingReset);
                oldKurikoshiForm_.OptionSet = new FormOpenBase.InvokeOptionSet(this.AfterOptionSetProc);
                oldKurikoshiForm_.DockPaneReset = new FormOpenBase.InvokeDockPaneReset(this.DockPaneResetProc);
                //旧まほろじん取込み
                if (oldKurikoshiForm_.ShowDialog() == DialogResult.OK)
                {
                    // Each entry is treated as a folder path: it is looked up with GetFendevioData
                    // and tested with DirectoryInfo below.
                    List<string> selectDatas = oldKurikoshiForm_.SelectDatas;
                    selectCount = selectDatas.Count;
                    // With no selection the conversion block is skipped entirely, including the
                    // reset of IsSaveSameDirectory and the menu rebuild. Only the finally block
                    // and MenuEnableSet still run.
                    if (selectCount > 0)
                    {
                        // One progress dialog serves the whole batch. Its Worker is replaced and
                        // ShowDialog is called again for each entry, and it is disposed after the
                        // summary message.
                        using (DialogProgress2 dialogPr2 = new DialogProgress2())
                        {

                            // Gives _dataManager this dialog for progress output during
                            // conversion; the finally block sets it back to null.
                            this._dataManager.ProgressDialog2 = dialogPr2;

                            dialogPr2.Text = ProcessCaption_;
                            dialogPr2.AutoProgress = 150;
                            count = 0;

                            // Example: with three selected entries the counter text reads
                            // 0/3ファイル中.
                            dialogPr2.SetCopyCount(count + "/" + selectCount + "ファイル中");
                            dialogPr2.SetCopySize("");
                            foreach (string fileName_ in selectDatas)
                            {
                                // Declared inside the loop, so each entry's worker delegate
                                // captures its own flag and a cancel in one entry does not carry
                                // over to the next.
                                bool cancelFlag = false;

                                // Here the entry only supplies the number and display name for the
                                // result lines. GetFendevioData is called again with the same path
                                // when ConfirmSavePath needs it.
                                var oneData = oldKurikoshiForm_.GetFendevioData(fileName_);
                                number = oneData.ItItem("X_Number");
                                // NameField chooses which item holds the display name, and
                                // RemoveAttentionString is applied before the name is shown.
                                name = Utility.RemoveAttentionString(oneData.ItItem(LambdaMainProperty.NameField));

                                //教育記録ありチェック
                                if (LambdaMainProperty.ExclusionCheckFileName != ""
                                    && OldFendevioDataIsInUse(_dataManager, fileName_))
                                {
                                    // Traced: number 12 and name ABC give two ideographic spaces,
                                    // then 12, a spaced full-width dash, ABC and a newline. The
                                    // in-use check above runs only when ExclusionCheckFileName is
                                    // non-empty.
                                    kirokuariName += "\u3000\u3000" + number + "\u3000－\u3000" + name + System.Environment.NewLine;
                                    continue;
                                }

                                // A missing folder is recorded in the same failure list as in-use
                                // entries, and the loop moves on without touching _dataManager.
                                DirectoryInfo info = new DirectoryInfo(fileName_);

                                //フォルダチェック
                                if (!info.Exists)
                                {
                                    kirokuariName += "\u3000\u3000" + number + "\u3000－\u3000" + name + System.Environment.NewLine;
                                    continue;
                                }

                                try
                                {
                                    // The wait cursor covers only the pre-open step. The inner
                                    // finally restores the default cursor even when ConvertPreOpen
                                    // throws into the catch below.
                                    this.Cursor = Cursors.WaitCursor;
                                    try
                                    {
                                        // ConvertPreOpen runs on the UI thread before the save
                                        // path is chosen, so a failure here is handled per entry
                                        // rather than inside the worker.
                                        this._dataManager.ConvertPreOpen(fileName_);
                                    }
                                    finally
                                    {
                                        this.Cursor = Cursors.Default;
                                    }

                                    //保存処理(保存先の決定まで）
                                    if (!this._dataManager.ConfirmSavePath(this, true,
                                        oldKurikoshiForm_.GetFendevioData(fileName_), ProcessCaption_))
                                    {
                                        // A declined save path ends the whole batch, not just this
                                        // entry, and ret is false so the screen is cleared
                                        // afterwards.
                                        ret = false;
                                        break;
                                    }

                                    // FilePath now holds the chosen destination. It is kept so
                                    // that a cancelled conversion can delete the file at that
                                    // path.
                                    savedFile = this._dataManager.FilePath;
                                }
                                catch (LambdaException lex)
                                {
                                    if (lex.InnerException != null)
                                    {
                                        // These two inner messages are rethrown to the outer
                                        // handler, which shows M71 or M72 for them; any other
                                        // LambdaException only marks this entry as failed and the
                                        // loop moves on.
                                        if (lex.InnerException.Message == "DBError:2" ||
                                            lex.InnerException.Message == "DBError:3")
                                        {
                                            throw;
                                        }
                                    }

                                    // Only a LambdaException lands here. Any other exception type
                                    // from pre-open or ConfirmSavePath goes to the outer catch,
                                    // ends the batch and is reported with M40.
                                    kirokuariName += "\u3000\u3000" + number + "\u3000－\u3000" + name + System.Environment.NewLine;
                                    // Details pile up across entries so that one final message can
                                    // list every failure together.
                                    exceptionMessageBack = exceptionMessageBack + System.Environment.NewLine + lex.GetExceptionDetailString();
                                    continue;
                                }

                                // Runs on the progress dialog's worker. Every path sets
                                // DialogResult, so ShowDialog always returns: Cancel for an abort,
                                // OK for success or for a failure carried in Threadexception.
                                dialogPr2.Worker = new ParameterizedThreadStart(
                                    delegate(object param)
                                    {
                                        try
                                        {
                                            //プログレスバーファイル名
                                            string fileNamePr = fileName_;
                                            // The full entry path is shown as the file name on the
                                            // progress dialog.
                                            dialogPr2.SetFileName(fileNamePr);
                                            dialogPr2.SetCopySize("");
                                            // The conversion step itself runs here on the worker
                                            // thread, after the save path was chosen on the UI
                                            // thread.
                                            this._dataManager.ConvertPreSave();

                                            // OK with no Threadexception is the only success
                                            // signal the loop checks after ShowDialog.
                                            dialogPr2.DialogResult = DialogResult.OK;
                                        }
                                        catch (LambdaException le)
                                        {
                                            //プログレス中閉じた場合
                                            if (Utility.IsExistThreadAbortException(le))
                                            {
                                                // Utility.IsExistThreadAbortException detects an
                                                // abort wrapped inside the LambdaException, which is
                                                // then handled like a direct ThreadAbortException.
                                                cancelFlag = true;
                                                dialogPr2.DialogResult = DialogResult.Cancel;
                                            }
                                            else
                                            {
                                                // Stored for the UI thread, which reads it after
                                                // ShowDialog and clears it before the next entry.
                                                dialogPr2.Threadexception = le;
                                                dialogPr2.DialogResult = DialogResult.OK;
                                            }
                                        }
                                        catch (ThreadAbortException)
                                        {
                                            cancelFlag = true;
                                            dialogPr2.DialogResult = DialogResult.Cancel;
                                        }
                                        catch (Exception e)
                                        {
                                            // Other exception types are wrapped so the UI side
                                            // only has to handle LambdaException.
                                            LambdaException lex = new LambdaException("", e);
                                            dialogPr2.Threadexception = lex;
                                            dialogPr2.DialogResult = DialogResult.OK;
                                        }
                                    });

                                // The &= keeps ret false once any entry has been cancelled,
                                // although a cancel also breaks out of the loop below.
                                ret &= (dialogPr2.ShowDialog(this) == DialogResult.Cancel ? false : true);
                                // The temporary file is deleted after every entry, whether it
                                // succeeded, failed or was cancelled.
                                this._dataManager.TemporaryFileDelete();
                                
                                // Any earlier false value has already left the loop, so ret is
                                // false here only when this entry's dialog returned Cancel.
                                if (!ret)
                                {
                                    try
                                    {
                                        //ファイルが存在する場合は強制削除する
                                        if (File.Exists(savedFile))
                                        {
                                            // A cancelled conversion may have left a partly
                                            // written file at the chosen path. It is removed, and
                                            // if the delete fails the loop still stops.
                                            File.Delete(savedFile);
                                        }

                                        break;
                                    }
                                    catch (Exception)
                                    {
                                        break;
                                    }
                                    
                                }
                                else if (dialogPr2.Threadexception != null)
                                {
                                    // The worker's error marks this entry as failed but does not
                                    // stop the batch. Its detail text is not added to
                                    // exceptionMessageBack in this case.
                                    kirokuariName += "\u3000\u3000" + number + "\u3000－\u3000" + name + System.Environment.NewLine;
                                    // The same dialog is reused for the next entry, so the stored
                                    // exception is cleared to keep it from being read again as
                                    // that entry's failure.
                                    dialogPr2.Threadexception = null;
                                }
                                else
                                {


                                    // Only entries whose worker set OK without a stored error
                                    // reach this branch.
                                    if (!cancelFlag)
                                    {

                                        // A conversion that reported no error but wrote no file
                                        // still counts as failed.
                                        if (!File.Exists(_dataManager.FilePath))
                                        {
                                            kirokuariName += "\u3000\u3000" + number + "\u3000－\u3000" + name + System.Environment.NewLine;
                                            continue;
                                        }

                                        // Example: if entries 1 and 2 both succeed, successName
                                        // holds two lines, while one and saveName end up
                                        // describing entry 2.
                                        successName += "\u3000\u3000" + number + "\u3000－\u3000" + name + System.Environment.NewLine;
                                        //開いたファイル名を退避
                                        one = this._dataManager.FilePath;

                                        //終了メッセージ
                                        saveName = (ret ?
                                                "現在最後に作成したファイル" + System.Environment.NewLine +
                                                "「" + number + "\u3000－\u3000" + name + "」" + System.Environment.NewLine +
                                                "を開いています"
                                            :
                                               ""
                                            );
                                    }
                                }
                            }

                            //開いたファイルがそのままの場合は再取込しない
                            if (one == "")
                                ret = false;

                            else if (this._dataManager.FilePath != one)
                            {
                                // A later entry that failed after ConfirmSavePath leaves FilePath
                                // on its own destination, so the last successful file is opened
                                // again here. When FilePath already equals that file, no reopen is
                                // done and ret keeps the loop's value.
                                try
                                {
                                    // StorageForLoad is set before Open, as in the other load
                                    // paths of this form.
                                    this._dataManager.StorageForLoad = this.lambdaStorage;
                                    this._dataManager.Open(one, false);
                                    ret = true;
                                }
                                catch (Exception openEx)
                                {
                                    // A failed reopen makes ret false so the screen is cleared
                                    // below. M40 is shown here, and the summary message still
                                    // follows.
                                    ret = false;
                                    saveName = "";
                                    this.messageManagerLambda.MessageShow("M40", new string[] { ProcessCaption_, new LambdaException("", openEx).GetExceptionDetailString() });
                                }

                            }

                            //終了メッセージ()
                            if (kirokuariName == "")
                            {
                                // When there are neither failures nor successes, as when the first
                                // save-path question is declined, no summary is shown at all.
                                if (successName != "")
                                {
                                    messageManagerLambda.MessageShow("M65", new string[] { ProcessCaption_, saveName, successName, "" });
                                }

                            }
                            else if (successName == "")
                            {
                                // Every processed entry failed. The must-input field caption and
                                // the collected exception details are included.
                                messageManagerLambda.MessageShow("M69", new string[] { ProcessCaption_, kirokuariName, LambdaMainProperty.MustInputFieldCaption, exceptionMessageBack });
                            }
                            else
                            {
                                // Mixed outcome: the successes, the open-file note and the
                                // failures are all listed in one message.
                                messageManagerLambda.MessageShow("M66", new string[] { ProcessCaption_, saveName, successName, kirokuariName, LambdaMainProperty.MustInputFieldCaption, exceptionMessageBack });
                            }

                        }
                        // Resets the same-folder confirmation that was set to 確認する for the import.
                        this._dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
                        // Here ret is true only when the last successful file is the one now open,
                        // so its path is added to the open-file log.
                        if (ret)
                        {
                            configManager.Setting.OpenFileLogAdd(this._dataManager.FilePath);
                            //ファイルを開いていた場合、メニュー作成し直し
                            LoadMenu();
                            ShowKihonJohoTable();

                            ret = true;
                        }
                        else
                        {
                            // Errors while clearing are ignored, so MenuEnableSet and
                            // MenuInitialize always run and the initial screen is restored.
                            try
                            {
                                //ファイルを開いていた場合、ファイルを閉じ、最初の画面へ戻る。
                                this.DataClearProc();
                            }
                            catch (Exception) { }
                            this.MenuEnableSet();
                            this.MenuInitialize();
                        }
                    }
                }
            }

            catch (Exception e)
            {
                // This cast reads InnerException without a null check.
                if (e is LambdaException && (e as LambdaException).InnerException.Message == "DBError:2")
                {
                    // All three messages receive the same detail string: the caught exception
                    // wrapped again in a new LambdaException.
                    this.messageManagerLambda.MessageShow("M71", new string[] { ProcessCaption_, new LambdaException("", e).GetExceptionDetailString() });
                }

                else if (e is LambdaException && (e as LambdaException).InnerException.Message == "DBError:3")
                {
                    this.messageManagerLambda.MessageShow("M72", new string[] { ProcessCaption_, new LambdaException("", e).GetExceptionDetailString() });
                }
                else
                {
                    this.messageManagerLambda.MessageShow("M40", new string[] { ProcessCaption_, new LambdaException("", e).GetExceptionDetailString() });
                }
            }
            finally
            {
                // Runs on every exit path, including the early returns, so temporary files and the
                // progress dialog reference never outlive the import.
                this._dataManager.TemporaryFileDelete();
                // Cleared so the disposed progress dialog can no longer be reached through
                // _dataManager.
                this._dataManager.ProgressDialog2 = null;
                // Turns control events back on. The finally block also runs when DataCloseProc
                // declines and the method returns early.
                this.ReStartControlEvnet();
            }

            // Not reached when DataCloseProc declines, because that return leaves right after the
            // finally block. Every other exit, including a reported error, gets here.
            MenuEnableSet();
        }

        /// <summary>
        /// ファイルを開く
        /// </summary>
        /// <param name="fileName_"></param>
        protected bool OpenProc(string fileName_, bool isRecovery_)
        {
            // Checks the file version first, then opens or recovers it on the worker thread, then
            // works out the read-only state and rebuilds the menu and the basic-info table.
            // Returns false on a failed version check or a cancel. Errors from the worker are
            // rethrown here.
            try
            {
                bool check = true;
                try
                {
                    List<string> filenameList = new List<string>();
                    filenameList.Add(fileName_);
                    // CheckVersion takes a list of paths; this call passes a one-element list
                    // holding the file to open.
                    check = Utility.CheckVersion(this._dataManager, this.messageManagerLambda, filenameList);
                }
                catch (Exception)
                {
                    // A version check that throws is treated the same as one that fails, so the
                    // open is skipped without raising.
                    check = false;
                }
                // Returning here happens before any progress dialog or data change, so the current
                // screen is left as it was.
                if (!check)
                    return false;

                using (DialogProgress1 _dialog = new DialogProgress1())
                {
                    // The title and the file-name text below differ only by isRecovery_.
                    _dialog.Text = (isRecovery_ ? "データを回復しています" : "データを開いています");
                    _dialog.AutoProgress = 100;
                    // The bar auto-advances and stops at 80 until the worker sets it to 100.
                    _dialog.SetNextStopPosition(80);

                    // Runs on the dialog's worker and reports only through DialogResult and
                    // Threadexception. The UI thread decides what to do after ShowDialog returns.
                    _dialog.Worker = new ParameterizedThreadStart(
                        delegate(object param)
                        {
                            try
                            {
                                //プログレスバーファイル名
                                string fileName = isRecovery_ ?
                                    "データ回復"
                                :
                                    "データ読込中・・・" + System.Environment.NewLine +
                                    "\u3000ファイル名：" + System.IO.Path.GetFileName(fileName_)
                                ;

                                // For a normal open, a path such as C:\d\a.xml shows only a.xml on
                                // the second line.
                                _dialog.SetFileName(fileName);
                                _dialog.SetCopySize("");

                                // RecoveryOpen is used when isRecovery_ is true. Both calls pass
                                // true as the second argument, whereas the import's reopen passes
                                // false.
                                if (isRecovery_)
                                    _dataManager.RecoveryOpen(fileName_, true);
                                else
                                    _dataManager.Open(fileName_, true);

                                // Completes the bar, which the auto-advance held at 80.
                                _dialog.SetPosition(100);
                                _dialog.DialogResult = DialogResult.OK;
                            }
                            catch (LambdaException le)
                            {
                                //プログレス中閉じた場合
                                if (Utility.IsExistThreadAbortException(le))
                                {
                                    // An abort wrapped inside a LambdaException is treated as a
                                    // cancel, the same as a direct ThreadAbortException below.
                                    _dialog.DialogResult = DialogResult.Cancel;
                                }
                                else
                                {
                                    // Stored rather than thrown, so the exception reaches the UI
                                    // thread through the dialog.
                                    _dialog.Threadexception = le;
                                    _dialog.DialogResult = DialogResult.OK;
                                }
                            }
                            catch (ThreadAbortException)
                            {
                                _dialog.DialogResult = DialogResult.Cancel;
                            }
                            catch (Exception e)
                            {
                                LambdaException lex = new LambdaException("", e);
                                _dialog.Threadexception = lex;
                                _dialog.DialogResult = DialogResult.OK;
                            }
                        });
                    // A cancel may leave a half-loaded file behind, so the data is cleared and the
                    // menus are reset to the initial screen.
                    if (_dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        try
                        {
                            //ファイルを開いていた場合終了処理を行い画面の初期化を行う
                            this.DataClearProc();
                        }
                        catch (Exception) { }
                        // MenuEnableSet and MenuInitialize run even if DataClearProc threw.
                        this.MenuEnableSet();
                        this.MenuInitialize();
                        return false;
                    }

                    if (_dialog.Threadexception != null)
                    {
                        // The worker's exception is rethrown on the UI thread. Nothing after this
                        // point runs, so a failed open never reaches ReadOnlyCheck.
                        throw _dialog.Threadexception;
                    }
                }
                //最終操作エラー対応
                this.ReadOnlyCheck(fileName_);
                //ファイルを開いていた場合、メニュー作成し直し
                this.LoadMenu();
                // Runs on the UI thread only after ReadOnlyCheck and LoadMenu have finished.
                this.ShowKihonJohoTable();

                // True means the file is open and its read-only state has been settled.
                return true;
            }
            catch (Exception)
            {
                // Errors, including the worker's rethrown exception, are left for the caller to
                // report.
                throw;
            }

        }
        /// <summary>
        /// Same steps as the two-argument overload. ProcessCaption_ is not used.
        /// </summary>
        protected bool OpenProc(string fileName_, bool isRecovery_,string ProcessCaption_)
        {
            try
            {
                bool check = true;
                try
                {
                    List<string> filenameList = new List<string>();
                    filenameList.Add(fileName_);
                    check = Utility.CheckVersion(this._dataManager, this.messageManagerLambda, filenameList);
                }
                catch (Exception)
                {
                    check = false;
                }
                if (!check)
                    return false;

                // The progress dialog is disposed when this block ends, including when
                // Threadexception is rethrown.
                using (DialogProgress1 _dialog = new DialogProgress1())
                {
                    _dialog.Text = (isRecovery_ ? "データを回復しています" : "データを開いています");
                    _dialog.AutoProgress = 100;
                    _dialog.SetNextStopPosition(80);

                    _dialog.Worker = new ParameterizedThreadStart(
                        delegate(object param)
                        {
                            try
                            {
                                //プログレスバーファイル名
                                string fileName = isRecovery_ ?
                                    "データ回復"
                                :
                                    "データ読込中・・・" + System.Environment.NewLine +
                                    "\u3000ファイル名：" + System.IO.Path.GetFileName(fileName_)
                                ;

                                _dialog.SetFileName(fileName);
                                _dialog.SetCopySize("");

                                if (isRecovery_)
                                    _dataManager.RecoveryOpen(fileName_, true);
                                else
                                    _dataManager.Open(fileName_, true);

                                _dialog.SetPosition(100);
                                _dialog.DialogResult = DialogResult.OK;
                            }
                            catch (LambdaException le)
                            {
                                //プログレス中閉じた場合
                                if (Utility.IsExistThreadAbortException(le))
                                {
                                    _dialog.DialogResult = DialogResult.Cancel;
                                }
                                else
                                {
                                    _dialog.Threadexception = le;
                                    _dialog.DialogResult = DialogResult.OK;
                                }
                            }
                            catch (ThreadAbortException)
                            {
                                _dialog.DialogResult = DialogResult.Cancel;
                            }
                            catch (Exception e)
                            {
                                LambdaException lex = new LambdaException("", e);
                                _dialog.Threadexception = lex;
                                _dialog.DialogResult = DialogResult.OK;
                            }
                        });
                    // Cancel returns false after clearing the data, so a caller cannot tell a
                    // cancel from a failed version check by the return value.
                    if (_dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        try
                        {
                            //ファイルを開いていた場合終了処理を行い画面の初期化を行う
                            this.DataClearProc();
                        }
                        catch (Exception) { }
                        this.MenuEnableSet();
                        this.MenuInitialize();
                        return false;
                    }

                    if (_dialog.Threadexception != null)
                    {
                        throw _dialog.Threadexception;
                    }
                }
                //最終操作エラー対応
                this.ReadOnlyCheck(fileName_);
                //ファイルを開いていた場合、メニュー作成し直し
                this.LoadMenu();
                this.ShowKihonJohoTable();

                // Same success result as the two-argument overload, reached only after
                // ReadOnlyCheck, LoadMenu and ShowKihonJohoTable.
                return true;
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// 「読み取り専用」「編集不可」「他のユーザが使用中」
        /// の場合は読み取り専用状態でファイルを開く
        /// </summary>
        /// <param name="fileName_"></param>
        private void ReadOnlyCheck(string fileName_)
        {
            // Works out every reason to open read-only and shows them all in one M43 message. The
            // attribute check and the access-denied check are mutually exclusive; the status and
            // in-use checks are added on top of them.
            string checkMessage = "";

            // 属性取得
            FileAttributes fAtt = File.GetAttributes(fileName_);
            //読み取り専用
            bool isReadOnly = (fAtt & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;

            // File.GetAttributes above throws for a path that cannot be found, so these checks run
            // only for a file that still exists.
            if (isReadOnly)
            {
                // IsReadOnly is only ever set to true in this method. A writable, unused file
                // leaves whatever value it already had.
                this._dataManager.IsReadOnly = true;
                checkMessage += "・属性が読み取り専用である" + System.Environment.NewLine;
            }
            else if (this._dataManager.ReadOnlyErrorMode == Win32ErrorCode.AccessDeny)
            {
                this._dataManager.IsReadOnly = true;
                checkMessage += "・ファイルまたはフォルダに書き込み権限がない" + System.Environment.NewLine;
            }
            //ステータスが「作成済み」
            if (_dataManager["X_STATUS"].S == DataStatusType.作成済.ToString())
            {
                // A status equal to 作成済 forces read-only even for a writable file that no one else
                // has open.
                this._dataManager.IsReadOnly = true;
                checkMessage += "・ステータスが「編集不可」である" + System.Environment.NewLine;
            }

            if (_dataManager.IsInUse)
            {
                this._dataManager.IsReadOnly = true;
                checkMessage += "・他のユーザーが開いている" + System.Environment.NewLine;
            }

            // Example: a file with the read-only attribute that another user also has open gives
            // two bullet lines in a single M43. When there is no reason at all, nothing is shown.
            if (!string.IsNullOrEmpty(checkMessage))
            {
                this.messageManagerLambda.MessageShow("M43", new string[] { checkMessage });
            }

        }

        /// <summary>
        /// Hook for derived forms. Returning false makes SaveProc return false before anything is
        /// asked or saved; this base version allows every save.
        /// </summary>
        protected virtual bool BeforeSaveValidate() { return true; }

        /// <summary>
        /// Save As: forces the folder confirmation once and refreshes the file name before saving.
        /// If the save fails, it puts back the original path and calls Lock on it with false.
        /// </summary>
        protected bool SaveAsProc()
        {
            // Stays false when SaveProc throws, so the path restore below also runs after an
            // error.
            bool ret = false;
            //オリジナルファイル名を退避
            string originalFileName = this._dataManager.FilePath;
            try
            {
                //ファイル名を変更させる
                this._dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.一回だけ確認する;

                this._dataManager.RefleshFileName();

                //保存
                ret = SaveProc(true);

            }
            catch (Exception e)
            {
                LambdaException le = new LambdaException("", e);

                // An exception from SaveProc is reported here and not rethrown; SaveAsProc then
                // returns false.
                this.messageManagerLambda.MessageShow("M17", new string[] { "", le.GetExceptionDetailString() });
            }
            if (!ret)
            {
                //ロック解除
                this._dataManager.FilePath = originalFileName;
                // FilePath is set back before Lock, so the call targets the original file.
                this._dataManager.Lock(this._dataManager.FilePath, false);
            }

            return ret;
        }

        /// <summary>
        /// Returns true only when the file exists after saving. Any validation, confirmation,
        /// cancel or error path returns false, and the error paths restore the saved
        /// folder-confirmation mode.
        /// </summary>
        protected bool SaveProc(bool saveAs_)
        {

            //保存できるかチェック
            if (!BeforeSaveValidate())
                return false;

            //現在のディレクトリでの保存チェックを退避
            CurrentDirecotryConfirmType savewith = this._dataManager.IsSaveSameDirectory;

            //初期申告→申告の場合は確認
            if (!saveAs_ && this._dataManager.InitialShinkokuKubun != "" &&
                this._dataManager["X_SHINKOKUKBNkubunCD"].S != this._dataManager.InitialShinkokuKubun &&
                this._dataManager.FilePath != this._dataManager.TempFilePath + LambdaMainProperty.Extention)
            {
                // Asked only for a normal save when an initial kubun was recorded, the current
                // X_SHINKOKUKBNkubunCD differs from it, and the file is not the temporary path
                // plus Extention.
                string showResult = this.messageManagerLambda.MessageShow(
                                                                    "M89",
                                                                    new string[] { LambdaMainProperty.SinkokuKubunCaption }
                                                                    );
                // Yes turns this into Save As. SaveAsProc calls SaveProc with saveAs_ true, so
                // this question is not asked a second time. No continues with a normal save, and
                // any other answer stops without saving.
                switch (showResult)
                {
                    case "M89Yes":
                        return this.SaveAsProc();
                    case "M89No":
                        break;
                    default:
                        return false;
                }
            }

            try
            {
                //保存処理(保存先の決定まで）
                if (!this._dataManager.ConfirmSavePath(this, false, null, saveAs_ ? "別名で保存" : "保存"))
                    return false;
            }
            catch (LambdaException le)
            {
                // After the error is reported, the mode captured on entry is written back.
                ExceptionProcAtSave(le);
                this._dataManager.IsSaveSameDirectory = savewith;
                return false;
            }

            //再計算ボタン
            ultraToolbarsManager1_ToolClick(this, new ToolClickEventArgs(
                Toolbars.Tools["再計算"],
                null)
            );
            // The 再計算 tool click above is a direct method call, so it finishes on the UI thread
            // before the worker starts.
            using (DialogProgress1 _dialog = new DialogProgress1())
            {

                //実際の保存
                bool _result = true;

                // Written by the worker and read after ShowDialog; both threads reach it through
                // the delegate's closure.
                bool _saveFinish = false;

                _dialog.Text = "データを保存しています";
                _dialog.AutoProgress = 100;
                _dialog.SetNextStopPosition(80);

                _dialog.Worker = new ParameterizedThreadStart(
                delegate(object param)
                {
                    try
                    {
                        // Shows only the file part of FilePath, for example a.xml for C:\d\a.xml.
                        string fileName = "データ登録中・・・" + System.Environment.NewLine +
                                            "\u3000ファイル名：" + System.IO.Path.GetFileName(this._dataManager.FilePath);
                        _dialog.SetFileName(fileName);
                        // ConvertPreSave and then SaveWithConfirm, which receives this form, both
                        // run off the UI thread.
                        _dataManager.ConvertPreSave();
                        _dataManager.SaveWithConfirm(this);
                        _dialog.SetPosition(100);
                        _dialog.DialogResult = DialogResult.OK;
                        _saveFinish = true;
                    }
                    catch (LambdaException le)
                    {
                        //プログレス中閉じた場合
                        if (Utility.IsExistThreadAbortException(le))
                        {
                            _dialog.DialogResult = DialogResult.Cancel;
                        }
                        else
                        {
                            _dialog.Threadexception = le;
                            _dialog.DialogResult = DialogResult.OK;
                        }
                    }
                    catch (ThreadAbortException)
                    {
                        _dialog.DialogResult = DialogResult.Cancel;
                    }
                    catch (Exception e)
                    {
                        LambdaException le = new LambdaException("", e);
                        _dialog.Threadexception = le;
                        _dialog.DialogResult = DialogResult.OK;
                    }
                });

                // The &= combines the cancel result into _result. When the worker finishes,
                // _saveFinish overrides it, so a save that completed counts as success even if an
                // exception was recorded.
                _result &= (_dialog.ShowDialog() == DialogResult.Cancel ? false : true);

                // The temporary file is removed whether the save finished, failed or was
                // cancelled.
                this._dataManager.TemporaryFileDelete();

                if (_dialog.Threadexception != null)
                {
                    // ExceptionProcAtSave reports the worker's error on the UI thread.
                    ExceptionProcAtSave(_dialog.Threadexception);
                    this._dataManager.IsSaveSameDirectory = savewith;
                    _result = false;
                }

                if (_saveFinish)
                    _result = true;

                // Returning here is inside the using block, so the dialog is still disposed.
                if (!_result)
                    return _result;
            }
            try
            {
                
                //保存後の作業
                if (IsAddOpenLog())
                    configManager.Setting.OpenFileLogAdd(this._dataManager.FilePath);
                // These steps run only after a finished save. A failure in any of them is reported
                // through ExceptionProcAtSave and makes SaveProc return false.
                this.ChangeSaveState();
                this.MenuEnableSet();

                this.RedrawMDIChildren();

                // ListManager.Save is inside the same try, so a failure there also counts as a
                // failed save.
                ListManager.Save();
            }
            catch (Exception exc)
            {
                ExceptionProcAtSave(new LambdaException("", exc));
                this._dataManager.IsSaveSameDirectory = savewith;

                return false;
            }

            // A missing file after a reported success is shown as M18 and treated as a failure.
            if (!System.IO.File.Exists(this._dataManager.FilePath))
            {
                this.messageManagerLambda.MessageShow("M18", new string[] { "" });
                return false;
            }

            // Example: FilePath C:\d\a.xml gives a.xml and C:\d as the first two arguments,
            // followed by the name caption and the value of NameField.
            this.messageManagerLambda.MessageShow("M13", new string[] { System.IO.Path.GetFileName(this._dataManager.FilePath),
                                                    System.IO.Path.GetDirectoryName(this._dataManager.FilePath),
                                                LambdaMainProperty.NameCaption + "：" + this._dataManager[LambdaMainProperty.NameField].S});

            // Success means the data was written, the follow-up steps ran and the file exists at
            // FilePath.
            return true;
        }

        /// <summary>
        /// Timer callback that never throws. Any failure is passed to ExceptionProcAtAutoSave, so
        /// the timer thread is not broken.
        /// </summary>
        public void AutoSaveProc(object state_, ElapsedEventArgs e_)
        {
            try
            {
                // The signature matches System.Timers.Timer.Elapsed; state_ and e_ are passed
                // straight on to AutoSave.
                this._dataManager.AutoSave(state_, e_);
            }
            catch (LambdaException le)
            {
                //エラー処理は内部で行っているので、再スローせず、ログ出力するだけ
                this.ExceptionProcAtAutoSave(le);
            }
            catch (Exception e)
            {
                //エラー処理は内部で行っているので、再スローせず、ログ出力するだけ
                this.ExceptionProcAtAutoSave(new LambdaException("", e));
            }
        }

        /// <summary>
        /// ステータス変更・データ削除
        /// </summary>
        /// <param name="_form">ダイアログフォーム</param>
        /// <param name="dialogProperty_">プロパティ表示ダイアログ</param>
        protected void DeleteStatusFormShowProc(FormOpenBase _form, DialogPropertyEditBase dialogProperty_)
        {
            // SubID and caption depend on the form type: FormDeleteBase uses 07, anything else
            // uses 08. Exceptions are reported to the user with message M40.
            try
            {
                // Any form that is not a FormDeleteBase is treated as the status dialog.
                string subId = (_form is FormDeleteBase ? "07" : "08");
                string message = (_form is FormDeleteBase ? "「データの削除」" : "「ステータス変更」");

                //DataClose処理
                if (!this.DataCloseProc(subId, message + "ダイアログを表示する"))
                    return;

                //作業ディレクトリが存在するかチェックを行う。（参照を維持したままディレクトリの中身だけ空にするためこのチェック処理）
                if (!FormMainBase.CheckWorkDirectory(configManager.Setting.WorkDirectory, this.messageManagerLambda))
                    configManager.Setting.WorkDirectoryReset();

                // StorageForLoad is set before the dialog can load data through _dataManager.
                this._dataManager.StorageForLoad = this.lambdaStorage;
                // Unlike the legacy import, both load and save use XML.
                this._dataManager.LoadDBType = DBType.dbXML;
                this._dataManager.SaveDBType = DBType.dbXML;

                dialogProperty_.MessageMan = messageManagerLambda;

                _form.MessageMan = messageManagerLambda;
                // Unlike the import, this dialog resets the work folder setting rather than the
                // old-data folder.
                _form.RootDirectoryReset += new FormOpenBase.RootDirectoryResetHandler(
                    configManager.Setting.WorkDirectoryReset);
                _form.WorkDirectory = configManager.Setting.WorkDirectory;
                // The dialog receives the shared _dataManager and the property dialog passed in,
                // so its changes act on that same data manager.
                _form.DataManager = this._dataManager;
                _form.PropertyDialog = dialogProperty_;
                _form.UltraSettingReset = new FormOpenBase.InvokeUltraSettingReset(this.UltraSettingReset);
                _form.OptionSet = new FormOpenBase.InvokeOptionSet(this.AfterOptionSetProc);
                _form.DockPaneReset = new FormOpenBase.InvokeDockPaneReset(this.DockPaneResetProc);


                // The dialog result is not used, and nothing on this form is refreshed here after
                // it closes.
                _form.ShowDialog();
            }
            catch (Exception e)
            {
                // The caption here has no 「」 brackets, unlike the DataCloseProc text built above.
                this.messageManagerLambda.MessageShow("M40", new string[] { (_form is FormDeleteBase ? "データの削除" : "ステータス変更"), new LambdaException("", e).GetExceptionDetailString() });
            }
        }

        /// <summary>
        /// 基本情報バックアップ
        /// </summary>
        /// <param name="_form"></param>
        /// <param name="message_">バックアップ・バックアップ復元の区別用</param>
        protected void FormBackUpShowProc(FormBackupBase _form, string message_)
        {
            // Any message other than バックアップ is treated as restore, using SubID 10.
            string subID_ =
                message_ == "バックアップ" ? "09" : "10";

            //DataClose処理
            if (!this.DataCloseProc(subID_, "「" + message_ + "」ダイアログを表示する"))
                return;

            // On a failed check, both the stored setting and the backup form are told to reset
            // their work folder.
            if (!FormMainBase.CheckWorkDirectory(configManager.Setting.WorkDirectory, this.messageManagerLambda))
            {
                configManager.Setting.WorkDirectoryReset();
                _form.WorkDirectoryReset();
            }

            this._dataManager.StorageForLoad = this.lambdaStorage;

            // The form and its search and backup-log child forms all use the main form's message
            // manager.
            _form.MessageMan = this.messageManagerLambda;
            _form.SearchForm.MessageMan = this.messageManagerLambda;
            _form.BackupLogForm.MessageMan = this.messageManagerLambda;

            // There is no try/catch here, so exceptions from the dialog reach the caller.
            _form.ShowDialog();
        }

        /// <summary>
        /// オプション設定画面を表示する
        /// </summary>
        /// <param name="optionSetting_"></param>
        protected void OptionFormShowProc(FormOptionSettingBase optionSetting_)
        {
            optionSetting_.UltraSettingReset = new FormOptionSettingBase.InvokeUltraSettingReset(this.UltraSettingReset);
            optionSetting_.MessageMan = this.messageManagerLambda;
            // The work folder cannot be changed while a file is open.
            optionSetting_.WorkDirectoryLock = !System.String.IsNullOrEmpty(this._dataManager.FilePath);
            optionSetting_.DockPaneReset = new FormOptionSettingBase.InvokeDockPaneReset(this.DockPaneResetProc);
            // The dialog result is ignored: row colors, option settings and the tooltip flag are
            // applied however the dialog was closed.
            optionSetting_.ShowDialog();

            this.MdiBaseRowColorSet();

            this.AfterOptionSetProc();
            // IsTooltipShow is read after the dialog closes, so a change applies at once to
            // UCDataListRecentOpen.
            this.UCDataListRecentOpen.ToolTipVisible = configManager.Setting.IsTooltipShow;
        }


        /// <summary>
        /// Asks for confirmation before closing an open, unmodified, non-temporary file. Modified
        /// files are handled by SaveWithConfirm instead. Any answer other than OK returns false.
        /// </summary>
        protected bool CloseWithConfirm(string SubID_, string ProcessString_)
        {
            //先にこのチェックを行う(表示も）
            if (this._dataManager.IsDataAlive &&
                this._dataManager.FilePath.IndexOf(this._dataManager.TempFilePath) != 0 &&
                this._dataManager.Modified == false)
            {
                // The prompt appears only for open data outside the temporary folder that has no
                // unsaved changes. Example: with TempFilePath C:\tmp\ and FilePath C:\tmp\x.xml,
                // IndexOf returns 0, so no prompt is shown and true is returned. DATACLOSE_SUBID
                // selects M120 instead of M10.
                string result_ = this.messageManagerLambda.MessageShow(
                    SubID_ != DATACLOSE_SUBID ? "M10" : "M120",
                    SubID_,
                    new string[] { 
                            this._dataManager["X_Number"].S,
                            ProcessString_
                        });

                switch (result_)
                {
                    //「別のファイルを開く」OK、「終了する」OK
                    case "M10OK":
                    case "M120OK":
                        return true;
                    //「別のファイルを開く」Cancel、「終了する」Cancel
                    case "M10Cancel":
                    case "M120Cancel":
                        return false;
                }

                // Any answer other than the four listed cases also refuses to close.
                return false;
            }

            // No open data, a temporary file or modified data needs no prompt here.
            return true;
        }

        /// <summary>
        /// Asks only when data has been modified. Yes saves, and its result is returned. No
        /// discards and returns true. Cancel or an unknown answer returns false.
        /// </summary>
        protected bool SaveWithConfirm(string SubID_, string ProcessString_)
        {

            if (this._dataManager.Modified) //モディファイされていなければ問合せしない
            {
                // M121 is used for DATACLOSE_SUBID and M11 for every other caller. The X_Number
                // value and ProcessString_ fill in the text.
                string result_ = this.messageManagerLambda.MessageShow(
                    SubID_ != DATACLOSE_SUBID ? "M11" : "M121",
                    SubID_,
                    new string[] { 
                            this._dataManager["X_Number"].S,
                            ProcessString_
                        }
                    );

                switch (result_)
                {
                    //「別のファイルを開く」「新規登録」
                    //「閉じる」「他データ作成」
                    //「終了する」「開く」
                    case "M11Yes":
                    case "M121Yes":
                        // SaveProc(false) may itself ask M89 and turn into Save As. Whatever it
                        // returns decides whether the caller goes on.
                        return this.SaveProc(false);
                    //「別のファイルを開く」「新規登録」Cancel
                    //「閉じる」「他データ作成」Cancel
                    //「終了する」「開く」Cancel
                    case "M11Cancel":
                    case "M121Cancel":
                        return false;
                    //「別のファイルを開く」「新規登録」No
                    //「閉じる」「他データ作成」No
                    //「終了する」「開く」No
                    case "M11No":
                    case "M121No":
                        return true;
                    default:
                        return false;
                }

            }

            return true;
        }

        /// <summary>
        /// Loops while the folder is busy or locked and the user picks Retry or closes the dialog;
        /// only OK leaves the loop. A missing folder shows M61 once. Returns true only if the last
        /// check found neither condition.
        /// </summary>
        public static bool CheckWorkDirectory(string checkDirectory_, MessageManager messageMan_)
        {

            // flag keeps the loop going. check holds the outcome of the latest pass and is reset
            // to true at the top of each pass.
            bool flag = true;
            bool check = true;

            while (flag)
            {
                check = true;
                flag = false;
                // FolderCheck returns bit flags, so each condition is tested with a mask. The busy
                // bits are checked first, so a result carrying both busy and missing bits is
                // handled as busy.
                FileSystemError result = FSManager.FolderCheck(checkDirectory_);
                if (((int)result & (int)FileSystemError.TooManyAccess) != 0 || ((int)result & (int)FileSystemError.System32SharingViolation) != 0)
                {
                    check = false;

                    string retMes = messageMan_.MessageShow("M22", new string[] { checkDirectory_, FSManager.GetFileSystemErrorString(result) });
                    switch (retMes)
                    {
                        //「別のファイル選択」キャンセル
                        case "M22OK":
                            break;
                        case "M22Retry":
                            flag = true;
                            break;
                        default:
                            // Any answer except OK, including closing the message, checks the
                            // folder again.
                            flag = true;
                            break;
                    }
                }
                else if (((int)result & (int)FileSystemError.FileNotFind) != 0 || ((int)result & (int)FileSystemError.PathNotFind) != 0)
                {
                    check = false;

                    // A missing folder is reported once and not retried: flag stays false, the
                    // loop ends and false is returned. Example: a result with only PathNotFind set
                    // shows M61 and returns false.
                    messageMan_.MessageShow("M61", new string[] { checkDirectory_ });

                }

            }

            // If a retry finds the folder fine, check is true from the reset at the top of the
            // loop, so true is returned.
            return check;
        }

        /// <summary>
        /// Same loop as CheckWorkDirectory, for the legacy data folder, using messages M80 and M81.
        /// </summary>
        public static bool CheckOldWorkDirectory(string checkDirectory_, MessageManager messageMan_)
        {
            bool flag = true;
            bool check = true;

            while (flag)
            {
                check = true;
                flag = false;
                // Same mask tests as CheckWorkDirectory, with the busy bits again checked before
                // the missing bits.
                FileSystemError result = FSManager.FolderCheck(checkDirectory_);
                if (((int)result & (int)FileSystemError.TooManyAccess) != 0 || ((int)result & (int)FileSystemError.System32SharingViolation) != 0)
                {
                    check = false;

                    string retMes = messageMan_.MessageShow("M80", new string[] { checkDirectory_, FSManager.GetFileSystemErrorString(result) });
                    switch (retMes)
                    {
                        //「別のファイル選択」キャンセル
                        case "M80OK":
                            break;
                        case "M80Retry":
                            flag = true;
                            break;
                        default:
                            flag = true;
                            break;
                    }

                }
                else if (((int)result & (int)FileSystemError.FileNotFind) != 0 || ((int)result & (int)FileSystemError.PathNotFind) != 0)
                {
                    check = false;

                    // Shown once; the loop then ends and false is returned, as for M61.
                    messageMan_.MessageShow("M81", new string[] { checkDirectory_ });
                }
            }

            return check;
        }

        /// <summary>
        /// Same loop, for the data or log folder chosen by wdType_. For an existing setting (isNew_
        /// false), the message also points the user to the settings screen.
        /// </summary>
        public static bool CheckMynumberWorkDirectory(string checkDirectory_, WorkDirectoryType wdType_, MessageManager messageMan_, bool isNew_)
        {

            bool flag = true;
            bool check = true;

            // Any type other than Data is labelled as the log folder.
            string workDirectoryType = (wdType_ == WorkDirectoryType.Data ? "データ" : "ログ");
            // When isNew_ is true this note is empty, so the message ends after the error text.
            string setMessage = (isNew_ ? "" : workDirectoryType + "保存先フォルダを変更する場合は設定画面から行って下さい。");

            while (flag)
            {
                check = true;
                flag = false;
                FileSystemError result = FSManager.FolderCheck(checkDirectory_);
                if (((int)result & (int)FileSystemError.TooManyAccess) != 0 || ((int)result & (int)FileSystemError.System32SharingViolation) != 0)
                {
                    check = false;

                    // Four arguments: folder kind, path, error text and the optional
                    // settings-screen note.
                    string retMes = messageMan_.MessageShow("M144", new string[] { workDirectoryType, checkDirectory_, FSManager.GetFileSystemErrorString(result), setMessage });
                    switch (retMes)
                    {
                        //「別のファイル選択」キャンセル
                        case "M144OK":
                            break;
                        case "M144Retry":
                            flag = true;
                            break;
                        default:
                            flag = true;
                            break;
                    }
                }
                else if (((int)result & (int)FileSystemError.FileNotFind) != 0 || ((int)result & (int)FileSystemError.PathNotFind) != 0)
                {
                    check = false;

                    messageMan_.MessageShow("M140", new string[] { workDirectoryType, checkDirectory_ });

                }

            }

            return check;
        }

        /// <summary>
        /// Passes straight to the base class with no added work on resize.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            base.OnResizeBegin(e);
        }
        protected override void OnResizeEnd(EventArgs e)
        {
            base.OnResizeEnd(e);
        }

        /// <summary>
        /// Does nothing in this class; because it is virtual, a derived form can supply the
        /// behavior for Key_ and Text_.
        /// </summary>
        public virtual void TyouhyouShow(string Key_, string Text_)
        {

        }
    }
}
