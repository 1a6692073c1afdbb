/*
 * Runs two menu actions that send year-end adjustment data through the data manager, either for
 * the form's current row or for each file in its file list. It also holds a flag-to-name helper
 * and a timing recorder. Each action checks settings and state, then starts a worker thread that
 * calls _dataManager.Convert while the UI thread blocks in a modal progress dialog. The worker
 * ends that wait by setting the dialog's DialogResult; the UI thread then aborts the thread and
 * deletes temporary files. Results, cancel flags and error text reach the UI thread through locals
 * captured by the thread delegates.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win;
using Infragistics.Shared;
using System.Threading;
using JalvaTia.ZendaTro;
using JalvaTia.VelsaLia;
using JalvaTia.MyNumberAPI;
using Microsoft.Win32;

namespace JalvaTia.Lambda
{
    public partial class FormMainBase : Form
    {
        #region " メニュー機能処理 "

        #region " FormKurikoshiShowProc "

        /// <summary>
        /// 処理　年末調整データ移行（FendevioLogCSV案件）
        /// </summary>
        private void FormKurikoshiShowProc(FormOpenBase kurikoshiForm_)
        {
            // Timing starts before the try, and the finally block at the end calls End, so every
            // exit path, including the guard returns below, records one entry when measuring is
            // on.
            PerformanceMeasurement.GetInstance().Start();
            // This caption is reused in the dialog title, the progress text and every result
            // message, so changing it changes all of them together.
            string ProcessCaption_ = "サーバ転送";
            Program.CheckCurDirectory();
            try
            {
                // 年末調整系
                ClearControlData();

                // The configured conversion mode decides what Convert does; NoConvert ends the
                // action silently, with no dialog or message.
                DataManager.ConvertProc convertProc_ = this.FormKurikoshiShowProc_GetSettingsValueMethod();
                if (convertProc_ == DataManager.ConvertProc.NoConvert)
                {
                    return;
                }

                // These guards also return without a message: a disposed source form, or a data
                // manager whose IsInit is false, stops the action before any dialog opens.
                if (kurikoshiForm_.IsDisposed)
                {
                    return;
                }

                if (!this._dataManager.IsInit)
                {
                    return;
                }

                // _ret and _exceptionMessageBack are captured by the worker delegates below, so
                // the worker writes to these same variables, and the UI thread reads them after
                // the dialog closes to pick the result message.
                bool _ret = false;
                string _exceptionMessageBack = "";
                // An empty file list selects single-row mode, which works on the form's current
                // row; a non-empty list selects batch mode over every listed file.
                if (kurikoshiForm_.FileNameList.Length == 0)
                {
                    // Single-row mode needs a selected row; with none, nothing happens.
                    if (kurikoshiForm_.CurrentRow == null)
                    {
                        return;
                    }

                    // A non-negative backup number means a backup entry is selected; the user must
                    // answer Yes to go on, and any other answer ends the action.
                    if (kurikoshiForm_.GetBackUpNumber() >= 0)
                    {
                        if (MessageBoxEx.Show("バックアップデータが選択されています。次へ進み、確定処理を行いますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) !=
                            System.Windows.Forms.DialogResult.Yes)
                        {
                            return;
                        }
                    }

                    // The row's Tag must hold a FendevioData; its FilePath is what Convert
                    // receives, and the same object supplies the number and name shown in the
                    // progress text.
                    string fileName = ((FendevioData)kurikoshiForm_.CurrentRow.Tag).FilePath;

                    // The dialog is both the progress target passed to Convert and the signal the
                    // worker uses to end the modal wait.
                    using (DialogProgress2 dialog = new DialogProgress2(ref this._dataManager, false))
                    {
                        dialog.Text = ProcessCaption_ + "中・・・";
                        string s = ProcessCaption_ + "中・・・" + System.Environment.NewLine +
                            "　ファイル名：" + fileName + System.Environment.NewLine +
                            "　" + LambdaMainProperty.NumberCaption + "：" + ((FendevioData)kurikoshiForm_.CurrentRow.Tag).ItItem("X_Number") + System.Environment.NewLine +
                            "　" + LambdaMainProperty.NameCaption + "：" + ((FendevioData)kurikoshiForm_.CurrentRow.Tag).ItItem(LambdaMainProperty.NameField);
                        dialog.SetFileName(s);

                        // Set by the worker only when Convert throws LambdaCancelException; the UI
                        // thread checks it after the dialog closes, to end the action before the
                        // unlink step and the result message.
                        bool selectCancel_ = false;

                        // 選択中のファイルを転送する。
                        Thread thread = new Thread(new ParameterizedThreadStart(delegate(Object param0)
                        {
                            try
                            {
                                // Convert runs on the worker so the modal dialog can keep
                                // updating; its boolean result becomes _ret.
                                _ret = this._dataManager.Convert(convertProc_, fileName, dialog);
                            }
                            catch (LambdaCancelException)
                            {
                                // A user cancel closes the dialog with OK rather than Cancel, so
                                // selectCancel_ is what tells the UI thread to stop.
                                selectCancel_ = true;
                                dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                            catch (LambdaException eex)
                            {
                                // 暗号化中にユーザがキャンセルしにきた場合 - CleanUpRoutine によって ThreadAbortException が飛んでくる
                                if (Utility.IsExistThreadAbortException(eex))
                                {
                                    // An abort found inside the exception chain is mapped to
                                    // Cancel, closing the dialog the same way a direct
                                    // ThreadAbortException does.
                                    dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                }
                                else
                                {
                                    // Other failures are handed to the dialog through
                                    // Threadexception, and their detail text is appended on a new
                                    // line so the failure message can list it.
                                    dialog.Threadexception = eex;
                                    _exceptionMessageBack += System.Environment.NewLine + eex.GetExceptionDetailString();
                                }
                            }
                            catch (ThreadAbortException)
                            {
                                dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            }
                            catch (Exception ex)
                            {
                                // 暗号化中にユーザがキャンセルしにきた場合
                                if (Utility.IsExistThreadAbortException(ex))
                                {
                                    dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                }
                                else
                                {
                                    // Non-Lambda exceptions are wrapped in LambdaException, so the
                                    // dialog and the detail text get the same type as in the
                                    // branch above; the detail entry carries the
                                    // "FormKurikoshiShowProc - 01" label.
                                    LambdaException leex = new LambdaException("", ex);
                                    dialog.Threadexception = leex;
                                    _exceptionMessageBack += System.Environment.NewLine + new LambdaException("FormKurikoshiShowProc - 01", ex).GetExceptionDetailString();
                                }
                            }
                        }));
                        // Start must come before ShowDialog, because ShowDialog blocks this thread
                        // until the dialog closes.
                        thread.Start();
                        // Once ShowDialog returns, the abort and the temporary-file delete below
                        // run on every close, whatever state the worker is in.
                        dialog.ShowDialog(this);

                        // スレッドを殺す
                        thread.Abort();

                        // ファイルの一時保存先を削除する
                        this._dataManager.TemporaryFileDelete();

                        // A user cancel ends the action here, skipping the certification check,
                        // the unlink step and the result message.
                        if (selectCancel_)
                        {
                            dialog.SetPosition(100);
                            dialog.DialogResult = System.Windows.Forms.DialogResult.OK;

                            return;
                        }
                    }

                    // CertificationCancel is read after the transfer and again after the unlink
                    // step; when it is set, the action ends with no result message.
                    if (this.CertificationCancel)
                    {
                        return;
                    }

                    // Whether this file exists decides the next step: the unlink step runs only
                    // when the file is absent.
                    string fileName2 = GetMyNumberUserFile();

                    // When MyncCommon.mynccDbLocation differs from GetNewMyncDbLocationValue(),
                    // the file is deleted so that the unlink step below runs. A failed delete is
                    // ignored; the file then still exists and the step is skipped.
                    if (MyncCommon.mynccDbLocation != GetNewMyncDbLocationValue())
                    {
                        if (File.Exists(fileName2))
                        {
                            try { File.Delete(fileName2); }
                            catch (Exception) { }
                        }
                    }

                    if (!File.Exists(fileName2))
                    {
                        // This second dialog uses the same pattern: a worker calls
                        // MyncDatabaseUnLock and then MyncRelease, and it closes the dialog with
                        // OK on success or Cancel on any exception. This dialog is shown with no
                        // owner, unlike the transfer dialog.
                        using (DialogProgressMynumber dialog = new DialogProgressMynumber(ref this._dataManager, true))
                        {
                            dialog.Text = "マイナンバー管理アプリ連携解除中・・・";
                            string s = "マイナンバー管理アプリ連携解除中・・・" + System.Environment.NewLine +
                                "　" + LambdaMainProperty.NumberCaption + "：" + ((FendevioData)kurikoshiForm_.CurrentRow.Tag).ItItem("X_Number") + System.Environment.NewLine +
                                "　" + LambdaMainProperty.NameCaption + "：" + ((FendevioData)kurikoshiForm_.CurrentRow.Tag).ItItem(LambdaMainProperty.NameField);
                            dialog.SetFileName(s);

                            // マイナンバー管理アプリ連携解除をおこなう
                            Thread thread2 = new Thread(new ParameterizedThreadStart(delegate(Object param0)
                            {
                                try
                                {
                                    // MyncDatabaseUnLock takes the dialog as its progress target;
                                    // MyncRelease runs only if the unlock returns without
                                    // throwing.
                                    this.MyncDatabaseUnLock(dialog);

                                    this.MyncRelease();

                                    dialog.SetPosition(100);

                                    dialog.DialogResult = System.Windows.Forms.DialogResult.OK;

                                }
                                catch (LambdaException eex)
                                {
                                    // A failure here sets Cancel and stores the exception on the
                                    // dialog, but it adds nothing to _exceptionMessageBack, so it
                                    // does not change which result message appears.
                                    dialog.Threadexception = eex;
                                    dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                }
                                catch (ThreadAbortException)
                                {
                                    dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                }
                                catch (Exception ex)
                                {
                                    LambdaException leex = new LambdaException("", ex);
                                    dialog.Threadexception = leex;
                                    dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                }
                            }));

                            thread2.Start();

                            dialog.ShowDialog();

                            // スレッドを殺す
                            thread2.Abort();
                        }

                        if (this.CertificationCancel)
                        {
                            return;
                        }
                    }

                    // _ret comes only from Convert; the unlink step never changes it. When _ret is
                    // false, an empty detail string gives the short error message, and a non-empty
                    // one gives the longer message with the collected details appended.
                    if (_ret)
                    {
                        MessageBoxEx.Show(ProcessCaption_ + "しました。", "確認");
                    }
                    else
                    {
                        if ((_exceptionMessageBack == null) || (_exceptionMessageBack == ""))
                        {
                            MessageBoxEx.Show(ProcessCaption_ + "に失敗しました。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBoxEx.Show(ProcessCaption_ + "に失敗しました。" + System.Environment.NewLine +
                                "すでに使用されている番号のため" + ProcessCaption_ + "できません。" + System.Environment.NewLine +
                                "不明な場合はサポートセンターへお問い合わせください。" + System.Environment.NewLine + _exceptionMessageBack, "確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    // Batch mode asks for confirmation once, before the loop, while the backup
                    // prompt inside the loop repeats for each file as long as a backup stays
                    // selected.
                    if (MessageBoxEx.Show(ProcessCaption_ + "を実行してもよろしいですか？", "確認", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }

                    // The total is fixed before the loop and serves as the divisor for the overall
                    // progress percentage.
                    int _selectCount2 = kurikoshiForm_.FileNameList.Length;

                    // One dialog instance is reused for all files; each iteration shows it modally
                    // again, and that iteration's worker closes it.
                    using (DialogProgress2 dialog = new DialogProgress2(ref this._dataManager, false))
                    {
                        dialog.Text = ProcessCaption_ + "中・・・";

                        // _count2 is shared by the workers of all iterations and is incremented on
                        // the worker thread, giving 1-based positions such as "2/5".
                        int _count2 = 0;

                        foreach (string fileName in kurikoshiForm_.FileNameList)
                        {
                            // Returning here leaves the remaining files unprocessed and skips the
                            // unlink step and the result message.
                            if (kurikoshiForm_.GetBackUpNumber() >= 0)
                            {
                                if (MessageBoxEx.Show("バックアップデータが選択されています。次へ進み、確定処理を行いますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) !=
                                    System.Windows.Forms.DialogResult.Yes)
                                {
                                    return;
                                }
                            }

                            // Declared inside the loop, so each iteration's worker gets its own
                            // flag.
                            bool selectCancel_ = false;

                            Thread thread = new Thread(new ParameterizedThreadStart(delegate(Object param0)
                            {
                                // completed becomes true only after Convert returns, so an abort
                                // that arrives afterwards is reported as OK rather than Cancel.
                                bool completed = false;

                                // The outer finally deletes temporary files on the worker whatever
                                // happens, in addition to the delete the UI thread makes after the
                                // abort.
                                try
                                {
                                    try
                                    {
                                        // The file's FendevioData is looked up on the worker
                                        // thread here, inside its catch blocks, to fill in the
                                        // number and name of the progress text.
                                        FendevioData m = kurikoshiForm_.GetFendevioData(fileName);
                                        string s = ProcessCaption_ + "中・・・" + System.Environment.NewLine +
                                            "　ファイル名：" + fileName + System.Environment.NewLine +
                                            "　" + LambdaMainProperty.NumberCaption + "：" + m.ItItem("X_Number") + System.Environment.NewLine +
                                            "　" + LambdaMainProperty.NameCaption + "：" + m.ItItem(LambdaMainProperty.NameField);
                                        dialog.SetFileName(s);

                                        _count2++;
                                        // For example, the third of four files shows "3/4"
                                        // followed by the suffix text.
                                        dialog.SetCopyCount(_count2 + "/" + _selectCount2.ToString() + "ファイル中");

                                        // The per-file bar restarts at 0 for each file, while
                                        // SetPosition2 below tracks the whole batch.
                                        dialog.SetPosition(0);
                                        // _ret stays false once any file has failed, so the final
                                        // message reflects every file that was processed.
                                        bool previousOk = _count2 == 1 || _ret;
                                        // Clearing _ret first means a throw from Convert leaves it
                                        // false. previousOk is true for the first file and equals
                                        // the last result after that, so results true, false, true
                                        // give _ret values true, false, false.
                                        _ret = false;
                                        _ret = this._dataManager.Convert(convertProc_, fileName, dialog) && previousOk;
                                        completed = true;

                                        dialog.SetPosition(100);
                                        // The overall percent uses integer division: after file 2
                                        // of 3, 2*100/3 gives 66, and the last file always gives
                                        // 100.
                                        dialog.SetPosition2(_count2 * 100 / _selectCount2);
                                        dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                                    }
                                    catch (LambdaCancelException)
                                    {
                                        // A cancel still moves the overall bar to this file's
                                        // count before the dialog closes; the UI thread then
                                        // returns and skips the remaining files.
                                        selectCancel_ = true;

                                        dialog.SetPosition2(_count2 * 100 / _selectCount2);
                                        dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                                    }
                                    catch (LambdaException eex)
                                    {
                                        // 暗号化中にユーザがキャンセルしにきた場合 - CleanUpRoutine によって ThreadAbortException が飛んでくる
                                        if (Utility.IsExistThreadAbortException(eex))
                                        {
                                            dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                        }
                                        else
                                        {
                                            dialog.Threadexception = eex;
                                            _exceptionMessageBack += System.Environment.NewLine + eex.GetExceptionDetailString();
                                        }
                                    }
                                    catch (ThreadAbortException)
                                    {
                                        // An abort can reach this catch after Convert has already
                                        // returned; completed keeps such a file reported as done.
                                        if (completed)
                                        {
                                            dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                                        }
                                        else
                                        {
                                            dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // 暗号化中にユーザがキャンセルしにきた場合
                                        if (Utility.IsExistThreadAbortException(ex))
                                        {
                                            dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                        }
                                        else
                                        {
                                            LambdaException leex = new LambdaException("", ex);
                                            dialog.Threadexception = leex;
                                            _exceptionMessageBack += System.Environment.NewLine + new LambdaException("FormKurikoshiShowProc - 01", ex).GetExceptionDetailString();
                                        }
                                    }
                                }
                                finally
                                {
                                    // ファイルの一時保存先を削除する
                                    this._dataManager.TemporaryFileDelete();
                                }
                            }));
                            thread.Start();
                            dialog.ShowDialog(this);

                            // スレッドを殺す
                            thread.Abort();

                            // ファイルの一時保存先を削除する
                            this._dataManager.TemporaryFileDelete();

                            // Only a user cancel stops the loop; failed or aborted files let the
                            // loop move on to the next file.
                            if (selectCancel_)
                            {
                                return;
                            }
                        }
                    }

                    // After the loop, batch mode runs the same certification check, unlink step
                    // and result message as single-row mode, once for the whole batch.
                    if (this.CertificationCancel)
                    {
                        return;
                    }

                    string fileName2 = GetMyNumberUserFile();

                    if (MyncCommon.mynccDbLocation != GetNewMyncDbLocationValue())
                    {
                        if (File.Exists(fileName2))
                        {
                            try { File.Delete(fileName2); }
                            catch (Exception) { }
                        }
                    }

                    if (!File.Exists(fileName2))
                    {
                        using (DialogProgressMynumber dialog = new DialogProgressMynumber(ref this._dataManager, true))
                        {
                            dialog.Text = "マイナンバー管理アプリ連携解除中・・・";
                            // Here the progress text has no number or name, because the step runs
                            // once for all files.
                            string s = "マイナンバー管理アプリ連携解除中・・・";
                            dialog.SetFileName(s);

                            // マイナンバー管理アプリ連携解除をおこなう
                            Thread thread2 = new Thread(new ParameterizedThreadStart(delegate(Object param0)
                            {
                                try
                                {
                                    this.MyncDatabaseUnLock(dialog);

                                    this.MyncRelease();

                                    dialog.SetPosition(100);

                                    dialog.DialogResult = System.Windows.Forms.DialogResult.OK;

                                }
                                catch (LambdaException eex)
                                {
                                    dialog.Threadexception = eex;
                                    dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                }
                                catch (ThreadAbortException)
                                {
                                    dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                }
                                catch (Exception ex)
                                {
                                    LambdaException leex = new LambdaException("", ex);
                                    dialog.Threadexception = leex;
                                    dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                }
                            }));

                            thread2.Start();

                            dialog.ShowDialog();

                            // スレッドを殺す
                            thread2.Abort();
                        }

                        if (this.CertificationCancel)
                        {
                            return;
                        }
                    }

                    // With several files, _ret is true only if every file's Convert returned true,
                    // and _exceptionMessageBack holds details from each failing file, each on its
                    // own line.
                    if (_ret)
                    {
                        MessageBoxEx.Show(ProcessCaption_ + "しました。", "確認");
                    }
                    else
                    {
                        if ((_exceptionMessageBack == null) || (_exceptionMessageBack == ""))
                        {
                            MessageBoxEx.Show(ProcessCaption_ + "に失敗しました。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBoxEx.Show(ProcessCaption_ + "に失敗しました。" + System.Environment.NewLine +
                                "すでに使用されている番号のため" + ProcessCaption_ + "できません。" + System.Environment.NewLine +
                                "不明な場合はサポートセンターへお問い合わせください。" + System.Environment.NewLine + _exceptionMessageBack, "確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                }
            }
            finally
            {
                // The key contains a comma; ResultSave's summing rejoins every field except the
                // last, so the key stays whole.
                PerformanceMeasurement.GetInstance().End("年調,サーバ転送 処理時間", false);
            }
        }

        #endregion

        #region " FormKurikoshiSyncShowProc "

        /// <summary>
        /// 処理　年末調整データ同期（FendevioLogCSV案件）
        /// </summary>
        private void FormKurikoshiSyncShowProc(FormOpenBase kurikoshiForm_)
        {
            // Follows the same flow as the transfer action, with its own caption and timing key.
            // Convert also receives the mode from FormHenkanShowProc_GetSettingsValueMethod, the
            // progress text labels the path as a folder, and neither branch runs the certification
            // check or the unlink step.
            PerformanceMeasurement.GetInstance().Start();
            string ProcessCaption_ = "サーバ同期";
            Program.CheckCurDirectory();
            try
            {
                // 年末調整系
                ClearControlData();

                DataManager.ConvertProc convertProc_ = this.FormKurikoshiSyncShowProc_GetSettingsValueMethod();
                if (convertProc_ == DataManager.ConvertProc.NoConvert)
                {
                    return;
                }

                if (kurikoshiForm_.IsDisposed)
                {
                    return;
                }

                if (!this._dataManager.IsInit)
                {
                    return;
                }

                bool _ret = false;
                // In batch mode these are filled on the UI thread and read by the worker to build
                // the progress text.
                string _number = "";
                string _name = "";
                string _exceptionMessageBack = "";
                // Read once, before either branch; Convert receives it alongside convertProc_ for
                // every file, and unlike convertProc_ it is not tested for NoConvert.
                DataManager.ConvertProc oldHenkanProc_ = this.FormHenkanShowProc_GetSettingsValueMethod();
                if (kurikoshiForm_.FileNameList.Length == 0)
                {
                    if (kurikoshiForm_.CurrentRow == null)
                    {
                        return;
                    }

                    if (kurikoshiForm_.GetBackUpNumber() >= 0)
                    {
                        if (MessageBoxEx.Show("バックアップデータが選択されています。次へ進み、確定処理を行いますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) !=
                            System.Windows.Forms.DialogResult.Yes)
                        {
                            return;
                        }
                    }

                    string fileName = ((FendevioData)kurikoshiForm_.CurrentRow.Tag).FilePath;

                    using (DialogProgress2 dialog = new DialogProgress2(ref this._dataManager, false))
                    {
                        dialog.Text = ProcessCaption_ + "中・・・";
                        string s = ProcessCaption_ + "中・・・" + System.Environment.NewLine +
                            "　フォルダ名：" + fileName + System.Environment.NewLine +
                            "　" + LambdaMainProperty.NumberCaption + "：" + ((FendevioData)kurikoshiForm_.CurrentRow.Tag).ItItem("X_Number") + System.Environment.NewLine +
                            "　" + LambdaMainProperty.NameCaption + "：" + ((FendevioData)kurikoshiForm_.CurrentRow.Tag).ItItem(LambdaMainProperty.NameField);
                        dialog.SetFileName(s);

                        bool selectCancel_ = false;

                        // 選択中のファイルを転送する。
                        Thread thread = new Thread(new ParameterizedThreadStart(delegate(Object param0)
                        {
                            try
                            {
                                // Uses the two-mode Convert overload; its result becomes _ret,
                                // just as in the transfer action.
                                _ret = this._dataManager.Convert(convertProc_, oldHenkanProc_, fileName, dialog);
                            }
                            catch (LambdaCancelException)
                            {
                                selectCancel_ = true;
                                dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                            catch (LambdaException eex)
                            {
                                // 暗号化中にユーザがキャンセルしにきた場合 - CleanUpRoutine によって ThreadAbortException が飛んでくる
                                if (Utility.IsExistThreadAbortException(eex))
                                {
                                    dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                }
                                else
                                {
                                    dialog.Threadexception = eex;
                                    _exceptionMessageBack += System.Environment.NewLine + eex.GetExceptionDetailString();
                                }
                            }
                            catch (ThreadAbortException)
                            {
                                dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            }
                            catch (Exception ex)
                            {
                                // 暗号化中にユーザがキャンセルしにきた場合
                                if (Utility.IsExistThreadAbortException(ex))
                                {
                                    dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                }
                                else
                                {
                                    LambdaException leex = new LambdaException("", ex);
                                    dialog.Threadexception = leex;
                                    // The detail label reads "FormKurikoshiShowProc - 01" here
                                    // too, so sync failures carry the same label as transfer
                                    // failures.
                                    _exceptionMessageBack += System.Environment.NewLine + new LambdaException("FormKurikoshiShowProc - 01", ex).GetExceptionDetailString();
                                }
                            }
                        }));
                        thread.Start();
                        dialog.ShowDialog(this);

                        // スレッドを殺す
                        thread.Abort();

                        // ファイルの一時保存先を削除する
                        this._dataManager.TemporaryFileDelete();

                        if (selectCancel_)
                        {
                            return;
                        }
                    }

                    // Single-row sync ends here: the result message follows the conversion
                    // directly.
                    if (_ret)
                    {
                        MessageBoxEx.Show(ProcessCaption_ + "しました。", "確認");
                    }
                    else
                    {
                        if ((_exceptionMessageBack == null) || (_exceptionMessageBack == ""))
                        {
                            MessageBoxEx.Show(ProcessCaption_ + "に失敗しました。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBoxEx.Show(ProcessCaption_ + "に失敗しました。" + System.Environment.NewLine +
                                "すでに使用されている番号のため" + ProcessCaption_ + "できません。" + System.Environment.NewLine +
                                "不明な場合はサポートセンターへお問い合わせください。" + System.Environment.NewLine + _exceptionMessageBack, "確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    if (MessageBoxEx.Show(ProcessCaption_ + "を実行してもよろしいですか？", "確認", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }

                    int _selectCount2 = kurikoshiForm_.FileNameList.Length;

                    using (DialogProgress2 dialog = new DialogProgress2(ref this._dataManager, false))
                    {
                        dialog.Text = ProcessCaption_ + "中・・・";

                        int _count2 = 0;

                        foreach (string fileName in kurikoshiForm_.FileNameList)
                        {
                            if (kurikoshiForm_.GetBackUpNumber() >= 0)
                            {
                                if (MessageBoxEx.Show("バックアップデータが選択されています。次へ進み、確定処理を行いますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) !=
                                    System.Windows.Forms.DialogResult.Yes)
                                {
                                    return;
                                }
                            }

                            // Here the lookup runs on the UI thread before the worker starts,
                            // outside the worker's catch blocks, and its values reach the worker
                            // through _number and _name.
                            FendevioData m = kurikoshiForm_.GetFendevioData(fileName);
                            _number = m.ItItem("X_Number");
                            _name = m.ItItem(LambdaMainProperty.NameField);

                            bool selectCancel_ = false;

                            Thread thread = new Thread(new ParameterizedThreadStart(delegate(Object param0)
                            {
                                bool completed = false;

                                try
                                {
                                    try
                                    {
                                        string s = ProcessCaption_ + "中・・・" + System.Environment.NewLine +
                                            "　フォルダ名：" + fileName + System.Environment.NewLine +
                                            "　" + LambdaMainProperty.NumberCaption + "：" + _number + System.Environment.NewLine +
                                            "　" + LambdaMainProperty.NameCaption + "：" + _name;
                                        dialog.SetFileName(s);

                                        _count2++;
                                        dialog.SetCopyCount(_count2 + "/" + _selectCount2.ToString() + "ファイル中");

                                        dialog.SetPosition(0);
                                        bool previousOk = _count2 == 1 || _ret;
                                        _ret = false;
                                        // The dialog is passed as IDialogProgress. The same
                                        // previousOk rule applies, so _ret stays false after any
                                        // failed file.
                                        _ret = this._dataManager.Convert(convertProc_, oldHenkanProc_, fileName, (IDialogProgress)dialog) && previousOk;
                                        completed = true;

                                        dialog.SetPosition(100);
                                        // Uses the same integer percent as the transfer batch:
                                        // with 4 files, the first file gives 1*100/4, which is 25.
                                        dialog.SetPosition2(_count2 * 100 / _selectCount2);
                                        dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                                    }
                                    catch (LambdaCancelException)
                                    {
                                        selectCancel_ = true;

                                        dialog.SetPosition2(_count2 * 100 / _selectCount2);
                                        dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                                    }
                                    catch (LambdaException eex)
                                    {
                                        // 暗号化中にユーザがキャンセルしにきた場合 - CleanUpRoutine によって ThreadAbortException が飛んでくる
                                        if (Utility.IsExistThreadAbortException(eex))
                                        {
                                            dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                        }
                                        else
                                        {
                                            dialog.Threadexception = eex;
                                            _exceptionMessageBack += System.Environment.NewLine + eex.GetExceptionDetailString();
                                        }
                                    }
                                    catch (ThreadAbortException)
                                    {
                                        if (completed)
                                        {
                                            dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                                        }
                                        else
                                        {
                                            dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // 暗号化中にユーザがキャンセルしにきた場合
                                        if (Utility.IsExistThreadAbortException(ex))
                                        {
                                            dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                        }
                                        else
                                        {
                                            LambdaException leex = new LambdaException("", ex);
                                            dialog.Threadexception = leex;
                                            _exceptionMessageBack += System.Environment.NewLine + new LambdaException("FormKurikoshiShowProc - 01", ex).GetExceptionDetailString();
                                        }
                                    }
                                }
                                finally
                                {
                                    // ファイルの一時保存先を削除する
                                    this._dataManager.TemporaryFileDelete();
                                }
                            }));
                            thread.Start();
                            dialog.ShowDialog(this);

                            // スレッドを殺す
                            thread.Abort();

                            // ファイルの一時保存先を削除する
                            this._dataManager.TemporaryFileDelete();

                            // As in the transfer batch, only a user cancel stops the loop.
                            if (selectCancel_)
                            {
                                return;
                            }
                        }
                    }

                    // Sync goes straight to the result message with no unlink step. _ret again
                    // is false if any file failed.
                    if (_ret)
                    {
                        MessageBoxEx.Show(ProcessCaption_ + "しました。", "確認");
                    }
                    else
                    {
                        if ((_exceptionMessageBack == null) || (_exceptionMessageBack == ""))
                        {
                            MessageBoxEx.Show(ProcessCaption_ + "に失敗しました。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBoxEx.Show(ProcessCaption_ + "に失敗しました。" + System.Environment.NewLine +
                                "すでに使用されている番号のため" + ProcessCaption_ + "できません。" + System.Environment.NewLine +
                                "不明な場合はサポートセンターへお問い合わせください。" + System.Environment.NewLine + _exceptionMessageBack, "確認", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            finally
            {
                PerformanceMeasurement.GetInstance().End("年調,サーバ同期 処理時間", false);
            }
        }

        #endregion

        #endregion

        #region NengetsuCommonFuncitons
        #region " ConvertProcName "

        /// <summary>
        /// 作成フラグからフラグ名を取得する
        /// </summary>
        /// <param name="index_"></param>
        /// <returns></returns>
        private string ConvertProcName(string index_)
        {
            // Maps a flag string to a display name from LambdaNengetsuProperty; the results for
            // "2" and "5" depend on whether a "datz" directory exists relative to the current
            // working directory.
            string str = "";

            // A null index_ matches no case and, like any other unknown value, takes the default
            // and returns an empty string.
            switch (index_)
            {
                case "1":
                    str = LambdaNengetsuProperty.ConvertProcValue1;
                    break;
                case "2":
                    // Without that directory, "2" falls back to the same name as "1".
                    if (Directory.Exists("datz"))
                    {
                        str = LambdaNengetsuProperty.ConvertProcValue2;
                    }
                    else
                    {
                        str = LambdaNengetsuProperty.ConvertProcValue1;
                    }
                    break;
                case "3":
                    // "3" and "4" give the same name.
                    str = LambdaNengetsuProperty.ConvertProcValue4;
                    break;
                case "4":
                    str = LambdaNengetsuProperty.ConvertProcValue4;
                    break;
                case "5":
                    // Without that directory, "5" falls back to the name used for "3" and "4".
                    if (Directory.Exists("datz"))
                    {
                        str = LambdaNengetsuProperty.ConvertProcValue5;
                    }
                    else
                    {
                        str = LambdaNengetsuProperty.ConvertProcValue4;
                    }
                    break;
                default:
                    str = "";
                    break;
            }

            return str;
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Records named elapsed times in memory when the process was started with the TIMEMEASURE
    /// argument, and can save them to a file the user picks, either as raw lines or summed per
    /// name. Start, End, GetResult and ResultSave do nothing, or return null, when measuring is
    /// off. One stopwatch serves all measurements, so Start/End pairs must not overlap: a nested
    /// Start resets the outer measurement.
    /// </summary>
    public class PerformanceMeasurement
    {
        /// <summary>
        /// GetInstance returns this instance, so the flag, the stopwatch and the results are shared
        /// by all callers that use it. The constructor is public, so a separately built instance
        /// has its own list and stopwatch.
        /// </summary>
        static private PerformanceMeasurement performanceMeasurement = new PerformanceMeasurement();

        /// <summary>
        /// Set only in the constructor; nothing here changes it afterwards.
        /// </summary>
        private bool isMeasure = false;

        /// <summary>
        /// End resets this stopwatch each time, so each End measures from the last Start or lap.
        /// </summary>
        System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();

        /// <summary>
        /// Each entry is "name,elapsed", with the elapsed time in TimeSpan's default text form,
        /// such as 00:00:01.5000000.
        /// </summary>
        private List<string> resultList = new List<string>();

        public string Version = "";

        public PerformanceMeasurement()
        {
            // GetCommandLineArgs includes the program path as its first element. The match is
            // exact and case-sensitive, so "timemeasure" does not turn measuring on.
            string[] args = System.Environment.GetCommandLineArgs();
            foreach (string s in args)
            {
                if(s == "TIMEMEASURE")
                {
                    isMeasure = true;
                    return;
                }
            }
        }

        public static PerformanceMeasurement GetInstance()
        {
            return performanceMeasurement;
        }

        public void Start()
        {
            if (isMeasure == false) return;

            // Resetting before starting drops any leftover time from an earlier unfinished
            // measurement.
            stopWatch.Reset();
            stopWatch.Start();
        }

        /// <summary>
        /// IsLap_ true restarts the stopwatch from zero right after recording, so consecutive End
        /// calls record back-to-back intervals; false leaves it stopped until the next Start.
        /// </summary>
        public void End(string key_, bool IsLap_)
        {
            if (isMeasure == false) return;

            stopWatch.Stop();
            TimeSpan ts = stopWatch.Elapsed;
            // For example, End("A", false) after 1.5 seconds adds "A,00:00:01.5000000".
            resultList.Add(key_ + "," + ts.ToString());

            stopWatch.Reset();
            if (IsLap_)
            {
                stopWatch.Start();
            }
        }

        public List<string> GetResult()
        {
            if (isMeasure == false) return null;

            // Returns the field's own list, so callers see later additions and the clear done by
            // ResultSave.
            return resultList;
        }

        public void ResultSave(bool isSum_)
        {
            if (isMeasure == false) return;

            // With no entries, no dialog is shown.
            if (resultList.Count == 0) return;

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                // Cancelling the save dialog keeps the entries for a later save.
                if (sfd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The false argument overwrites an existing file, and the text is written as
                // UTF-8.
                StreamWriter sw = new StreamWriter(sfd.FileName, false, System.Text.Encoding.UTF8);
                try
                {
                    if (isSum_)
                    {
                        Dictionary<string, TimeSpan> g = new Dictionary<string, TimeSpan>();

                        foreach (string line in resultList)
                        {
                            string[] values = line.Split(',');

                            if (values.Length < 2) continue;

                            // A name can itself contain commas, as the timing keys above do, so
                            // every field except the last is rejoined as the key and only the last
                            // is parsed as the time; lines with no comma are skipped.
                            string key = string.Join(",", values, 0, values.Length - 1);
                            string time = values[values.Length - 1];

                            TimeSpan v;
                            if (g.TryGetValue(key, out v))
                            {
                                // For example, "A,00:00:01.5000000" and "A,00:00:02.5000000" sum
                                // to the single line "A,00:00:04".
                                g[key] = v + TimeSpan.Parse(time);
                            }
                            else
                            {
                                g.Add(key, TimeSpan.Parse(time));
                            }

                        }

                        // Lines come out in dictionary enumeration order and are not sorted by
                        // name or time.
                        foreach(KeyValuePair<string, TimeSpan> record in g)
                        {
                            sw.WriteLine(record.Key + "," + record.Value.ToString());
                        }
                    }
                    else
                    {
                        foreach(string line in resultList)
                        {
                            sw.WriteLine(line);
                        }

                    }

                    // Entries are cleared only after all lines are written; if TimeSpan.Parse
                    // throws, the list is kept and the finally still closes the writer.
                    resultList.Clear();
                }
                finally
                {
                    // Closing flushes the buffered text to the file.
                    sw.Close();
                }
            }
        }
    }
}
