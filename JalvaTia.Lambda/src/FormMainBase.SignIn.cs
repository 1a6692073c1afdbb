/*
 * Runs sign-in and My Number upload, download and recovery flows for the main form, branching on
 * the X_Cloud flag of _dataManager (0 takes the local branch, 1 the cloud branch). SignInBase
 * loads the My Number configuration, validates the data folder and locates the encrypted My Number
 * file. It then syncs that file with the cloud through MyNumberLink, moves it to local storage,
 * creates a new one, or hands over to SignInCloud for password entry. SignInCloud and
 * ReMyNumberDownload share the forgotten-password route, which ends in a re-download or in a data
 * ID reset logged as D320. MyNumberInputFirst and MyNumberInputCloud check read-only mode before
 * showing menus or uploading. All state is shared through _dataManager and its CipherD object,
 * whose X_Cloud, X_DataID and Modified values are set back when a save fails.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using JalvaTia.ZendaTro;
using JalvaTia.VelsaLia;
using JalvaTia.MyNumberAPI;
using JalvaTia.Lambda.MyNumberAPI;
using JalvaTia.FendevioLog;

namespace JalvaTia.Lambda
{
    public partial class FormMainBase : Form
    {
        /// <summary>
        /// Opens the My Number side of the loaded data. With the main X_Cloud at 0, a My Number
        /// file whose own X_Cloud is 1 is offered for cloud sync, and anything else goes to
        /// SignInCloud. With the main X_Cloud at 1, the method logs in, reads cloud settings and,
        /// when no cloud data exists, lets the user keep the file locally or upload it. Any other
        /// X_Cloud value does nothing. Exceptions from the save-locally path below are rethrown out
        /// of this method.
        /// </summary>
        protected void SignInBase()
        {
            // マイナンバー設定情報を取得
            MynumberConfigManager mmg = MynumberConfigManager.GetInstance();

            //ローカルデータを開く場合
            if (_dataManager["X_Cloud"].I == 0)
            {
                // This try spans the whole local branch, so an exception from Load, LoadIT,
                // MyNumberLink or SignInCloud lands in the P00 handlers at its end.
                try
                {
                    // マイナンバー設定ファイルを読み込む
                    mmg.Load();

                    // マイナンバーデータフォルダの有効性検証
                    if (!CheckMynumberWorkDirectory(
                        mmg.Setting.DataDirectory,
                        WorkDirectoryType.LAMBDA_DATA_SAVE,
                        messageManagerLambda,
                        false))
                    {
                        // An invalid data folder ends sign-in here, before any file is read into
                        // CipherD and without a password prompt.
                        return;
                    }

                    // マイナンバーファイルのパスを取得
                    string path = GetMyNumberFilePath(mmg);

                    // An empty path skips LoadIT. The combined condition that follows then fails,
                    // so control goes straight to SignInCloud.
                    if (path != string.Empty)
                    {
                        // LoadIT reads the file into CipherD so the X_Cloud value stored in the
                        // file itself can be tested next. The full Load is only done later, after
                        // a successful login.
                        _dataManager.CipherD.LoadIT(path);
                    }

                    // Two X_Cloud values are compared here: the main data's, which is 0 in this
                    // branch, and the one read from the file. Only a file marked 1 is offered for
                    // cloud sync. Every other case, including an empty path, goes to password
                    // verification instead.
                    if (path != string.Empty && _dataManager.CipherD["X_Cloud"].I == 1)
                    {
                        //クラウドデータからマイナンバーを取得
                        if (messageManagerLambda.MessageShow("M190") == "M01OK")
                        {
                            // ユーザー情報取得
                            if (!MyNumberLink(modeType.login))
                                return;

                            // マイナンバーファイルを復号化
                            _dataManager.CipherD.FilePath = path;
                            // FilePath is assigned just before Load, which takes no path argument.
                            // Load only runs after the M190 answer was M01OK and the login
                            // returned true.
                            _dataManager.CipherD.Load();

                            //マイナンバー情報をLambdaにセットする
                            if (_dataManager.CipherD.T.Tables["NUMBER1"] != null)
                            {
                                // Cloud IDs are copied into the Lambda data only when the loaded
                                // data has a NUMBER1 table. Without that table the upload below
                                // still runs.
                                SetCloudIdFromMyNumberDataToLambda();
                            }

                            //マイナンバーの情報を更新を実行する
                            if (MyNumberLink(modeType.upload))
                            {
                                // M193 appears only when the upload returns true. A failed upload
                                // falls through to Clear without any message from this method.
                                messageManagerLambda.MessageShow("M193");
                            }

                            //  マイナンバーファイルのロック解除

                            _dataManager.CipherD.Clear();
                            
                        }
                    }
                    else
                    {
                        // パスワード検証
                        SignInCloud(ForgetPasswordType.NORMAL);
                    }
                }
                catch (LambdaException ex)
                {
                    // Both handlers show the same P00 message with the exception text and then
                    // call Clear on CipherD, the same step the successful sync path ends with.
                    messageManagerLambda.MessageShow("P00", new string[] { "データを開く際にエラーが発生しました", ex.Message });

                    _dataManager.CipherD.Clear();
                }
                catch (Exception ex)
                {
                    // A general exception is handled exactly like a LambdaException. The two
                    // handlers differ only in the type they catch.
                    messageManagerLambda.MessageShow("P00", new string[] { "データを開く際にエラーが発生しました", ex.Message });

                    _dataManager.CipherD.Clear();
                }
            }
            //クラウドデータを開く場合
            else if (_dataManager["X_Cloud"].I == 1)
            {
                // An empty X_DataID leaves nothing to sync. Only the login runs, its result is
                // ignored, and the method ends.
                if (_dataManager["X_DataID"].S == string.Empty)
                {
                    // ユーザー情報取得
                    MyNumberLink(modeType.login);
                }
                else
                {
                    // ユーザー情報取得
                    if (!MyNumberLink(modeType.login))
                        return;

                    // When setteiRead returns true, a ModeSettei of "1" stops with M195. Any other
                    // ModeSettei ends the method with no further action. The local-file handling
                    // below runs only when setteiRead returns false.
                    if (MyNumberLink(modeType.setteiRead))
                    {
                        if (_dataManager.ModeSettei == "1")
                        {
                            // M195 ends sign-in before the local My Number file is touched.
                            messageManagerLambda.MessageShow("M195");
                            return;
                        }
                    }
                    else
                    {
                        // マイナンバーがクラウド上に存在しない場合、マイナンバーファイルをダウンロードして開く
                        if (!_dataManager.IsExistCloudData)
                        {
                            // マイナンバー設定ファイルを読み込む
                            mmg.Load();

                            // マイナンバーデータフォルダの有効性検証
                            if (!CheckMynumberWorkDirectory(
                                mmg.Setting.DataDirectory,
                                WorkDirectoryType.LAMBDA_DATA_SAVE,
                                messageManagerLambda,
                                false))
                            {
                                // Same folder check as in the local branch. A failure ends sign-in
                                // without a message from this method.
                                return;
                            }

                            // マイナンバーファイルのパスを取得
                            string path = GetMyNumberFilePath(mmg);

                            // With no file path, the final else branch shows the MNUMIN menu. From
                            // there a new file can be created or the data uploaded.
                            if (path != string.Empty)
                            {
                                // Unlike the local branch, a load error here is shown as M00 with
                                // the stack trace and ends the method. CipherD is not cleared in
                                // this case.
                                try
                                {
                                    _dataManager.CipherD.LoadIT(path);
                                }
                                catch (LambdaException ex)
                                {
                                    messageManagerLambda.MessageShow("M00", new string[] { ex.Message, ex.StackTrace });
                                    return;
                                }
                                catch (Exception ex)
                                {
                                    messageManagerLambda.MessageShow("M00", new string[] { ex.Message, ex.StackTrace });
                                    return;
                                }

                                // A file marked X_Cloud 1 while no cloud data exists is offered
                                // the MNUMIN menu to save locally or upload. A file with any other
                                // mark is opened with a password through SignInCloud(AFTEROPEN).
                                if (_dataManager.CipherD["X_Cloud"].I == 1)
                                {
                                    //クラウドにデータがない
                                    using (DialogMyNumberMenu dicMM = new DialogMyNumberMenu(_dataManager, menuType.MNUMIN, false))
                                    {
                                        // Each dialog in this file takes the main form's icon
                                        // before it is shown.
                                        dicMM.Icon = this.Icon;

                                        // Closing the menu with anything but OK leaves the file
                                        // and both X_Cloud flags untouched and ends the method.
                                        if (dicMM.ShowDialog() == DialogResult.OK)
                                        {
                                            // ローカルヘ保存
                                            if (dicMM.IsLocal)
                                            {
                                                // パスワード入力
                                                using (DialogPasswordSetting dicPS =
                                                    new DialogPasswordSetting(
                                                    _dataManager.CipherD
                                                    , ConfigManager.GetInstance().Setting.IsTooltipShow))
                                                {
                                                    dicPS.Icon = this.Icon;
                                                    // A cancelled password dialog returns before the
                                                    // file is loaded or saved.
                                                    if (dicPS.ShowDialog() != DialogResult.OK)
                                                        return;
                                                }

                                                // マイナンバー設定ファイルを読み込む
                                                mmg.Load();

                                                // マイナンバーデータフォルダの有効性検証
                                                if (!CheckMynumberWorkDirectory(
                                                    mmg.Setting.DataDirectory,
                                                    WorkDirectoryType.LAMBDA_DATA_SAVE,
                                                    messageManagerLambda,
                                                    false))
                                                {
                                                    // The folder is checked again after the password
                                                    // dialog, with false as the last argument. The
                                                    // new-file path further down is the only place that
                                                    // passes true.
                                                    return;
                                                }

                                                // The try covers loading, merging and saving the
                                                // file. On any exception the file's X_Cloud is set
                                                // back to 1 and the lock released before rethrowing,
                                                // and nothing in this method catches the rethrow.
                                                try
                                                {
                                                    _dataManager.CipherD.FilePath = path;

                                                    //ファイルを開く

                                                    _dataManager.CipherD.Load();

                                                    //マイナンバー情報をLambdaにセットする
                                                    if (_dataManager.CipherD.T.Tables["NUMBER1"] != null)
                                                    {
                                                        // These three calls run in this order and only when
                                                        // NUMBER1 exists: rows are deleted from the My
                                                        // Number data, the Lambda data is copied into it,
                                                        // then My Number IDs are removed from the Lambda
                                                        // side.
                                                        DeleteRowFromMyNumberData();
                                                        SetDataFromLambdaToMyNumberData();
                                                        DeleteMyNumberIDFromLambda();
                                                    }

                                                    //ファイルを保存する

                                                    DateTime maxDeleteDate = DateTime.MaxValue;
                                                    // Passing false as useUserOverride ignores the
                                                    // user's regional settings, and the Gregorian
                                                    // calendar fixes how delete_date strings are parsed.
                                                    CultureInfo jp = new CultureInfo("ja-JP", false);
                                                    jp.DateTimeFormat.Calendar = new GregorianCalendar();
                                                    // Despite its name, maxDeleteDate keeps the earliest
                                                    // date. It starts at DateTime.MaxValue and is
                                                    // replaced whenever it compares greater than a row's
                                                    // date. With one later and one earlier delete_date,
                                                    // the earlier is kept.
                                                    if (_dataManager.CipherD.T.Tables["NUMBER1"] != null)
                                                    foreach (DataRow dr in _dataManager.CipherD.T.Tables["NUMBER1"].Rows)
                                                    {
                                                        DateTime deleteDate;

                                                        // Rows whose delete_date does not parse with the
                                                        // ja-JP culture, empty ones included, are skipped
                                                        // and do not affect the result.
                                                        if (DateTime.TryParse(dr["delete_date"].ToString(), jp,
                                                            System.Globalization.DateTimeStyles.None, out deleteDate))
                                                        {
                                                            if (maxDeleteDate.CompareTo(deleteDate) > 0)
                                                                maxDeleteDate = deleteDate;
                                                        }
                                                    }

                                                    // If no row parsed, maxDeleteDate is still MaxValue
                                                    // and X_DeleteYotei becomes empty. Otherwise it is
                                                    // written as a four-digit year and two-digit month
                                                    // and day, followed by 年, 月 and 日.
                                                    _dataManager.CipherD["X_DeleteYotei"].S = (maxDeleteDate != DateTime.MaxValue) ?
                                                        string.Format("{0:D4}年{1:D2}月{2:D2}日",
                                                            maxDeleteDate.Year, maxDeleteDate.Month, maxDeleteDate.Day) : string.Empty;

                                                    // X_RegistSum holds the NUMBER1 row count formatted
                                                    // with group separators in the current culture. For
                                                    // example, 1234 rows gives "1,234" with a comma
                                                    // separator, and a missing table gives "0".
                                                    _dataManager.CipherD["X_RegistSum"].S =
                                                        string.Format("{0:#,0}", (_dataManager.CipherD.T.Tables["NUMBER1"] != null) ? _dataManager.CipherD.T.Tables["NUMBER1"].Rows.Count : 0);
                                                    //ローカルで修正したため設定変更
                                                    _dataManager.CipherD["X_Cloud"].I = 0;

                                                    // 暗号化ファイルに保存
                                                    _dataManager.CipherD.Save();
                                                }
                                                catch (LambdaException ex)
                                                {
                                                    // Restores the file's X_Cloud to 1 and releases the
                                                    // lock so a failed save does not leave the file
                                                    // marked local or locked.
                                                    _dataManager.CipherD["X_Cloud"].I = 1;
                                                    _dataManager.CipherD.UnLock();
                                                    throw ex;
                                                }
                                                catch (Exception ex)
                                                {
                                                    _dataManager.CipherD["X_Cloud"].I = 1;
                                                    _dataManager.CipherD.UnLock();
                                                    throw ex;
                                                }

                                                // ロック解除
                                                _dataManager.CipherD.UnLock();

                                                // The main data is switched to X_Cloud 0 and saved
                                                // only after the My Number file has been saved and
                                                // unlocked. If that save fails, the flag goes back
                                                // to 1 and the exception is rethrown. The My Number
                                                // file already saved with 0 is not reverted.
                                                try
                                                {
                                                    _dataManager["X_Cloud"].I = 0;
                                                    _dataManager.Save(null);
                                                }
                                                catch (LambdaException ex)
                                                {
                                                    _dataManager["X_Cloud"].I = 1;
                                                    throw ex;
                                                }
                                                catch (Exception ex)
                                                {
                                                    _dataManager["X_Cloud"].I = 1;
                                                    throw ex;
                                                }
                                                // Modified is cleared only after both saves have
                                                // succeeded.
                                                _dataManager.CipherD.Modified = false;

                                                // 終了画面
                                                using (DialogMyNumberUploadEnd dicUE = new DialogMyNumberUploadEnd(_dataManager, menuType.LOSS, modeType.download, "K08"))
                                                {
                                                    dicUE.Icon = this.Icon;

                                                    // The end dialog uses the LOSS menu type with K08,
                                                    // and its result is not checked.
                                                    dicUE.ShowDialog();
                                                }
                                            }
                                            else
                                            {
                                                // クラウドへ保存
                                                // ファイルを開いて同期を取ってからアップロードを行う

                                                // 確認画面
                                                using (DialogMyNumberUploadStart dicUS =
                                                    new DialogMyNumberUploadStart(_dataManager, menuType.MNUMIN, modeType.upload, true))
                                                {
                                                    dicUS.Icon = this.Icon;

                                                    // A cancelled confirmation returns before anything
                                                    // is uploaded.
                                                    if (dicUS.ShowDialog() != DialogResult.OK)
                                                    {
                                                        //Lambdaの情報は残る。
                                                        return;
                                                    }
                                                }

                                                // The upload result decides whether the K09 end
                                                // dialog appears. On failure, this method shows
                                                // nothing further.
                                                if (MyNumberLink(modeType.upload))
                                                {
                                                    // 終了画面
                                                    using (DialogMyNumberUploadEnd dicUE =
                                                        new DialogMyNumberUploadEnd(_dataManager, menuType.MNUMIN, modeType.upload, "K09"))
                                                    {
                                                        dicUE.Icon = this.Icon;

                                                        // OK on the end dialog opens the input web page for
                                                        // the current X_DataID.
                                                        if (dicUE.ShowDialog() == DialogResult.OK)
                                                        {
                                                            //マイナンバーを入力のボタンをクリックして入力完了の専用のWEBページを立ち上げる
                                                            myNumberL.MyNumberInputWebPageShow(_dataManager["X_DataID"].S);
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                    }

                                }
                                else
                                {
                                    // パスワード検証
                                    if (!SignInCloud(ForgetPasswordType.AFTEROPEN))
                                    {
                                        // A false result from SignInCloud already covers the
                                        // message or recovery flow, so the method just returns.
                                        return;
                                    }

                                    // SignInCloud also returns true when its password dialog
                                    // closes with a result other than OK or Ignore. This check
                                    // stops the method in that case if GetPassword is still empty.
                                    if (_dataManager.CipherD.GetPassword() == string.Empty)
                                        return;

                                    //クラウドに修正を送信する為にデータを取得してマイナンバーファイルをダウンロードする。

                                    //マイナンバー情報をLambdaにセットする
                                    if (_dataManager.CipherD.T.Tables["NUMBER1"] != null)
                                    {
                                        // Only the copy from Lambda to the My Number data runs
                                        // here. The row and ID deletions of the save-locally path
                                        // are not done.
                                        SetDataFromLambdaToMyNumberData();
                                    }

                                    //マイナンバーファイルを暗号化保存 
                                    try
                                    {
                                        // Save errors are shown as M00 and return before Modified
                                        // is cleared or the main X_Cloud is changed.
                                        _dataManager.CipherD.Save();
                                    }
                                    catch (LambdaException ex)
                                    {
                                        messageManagerLambda.MessageShow("M00", new string[] { ex.Message, ex.StackTrace });
                                        return;
                                    }
                                    catch (Exception ex)
                                    {
                                        messageManagerLambda.MessageShow("M00", new string[] { ex.Message, ex.StackTrace });
                                        return;
                                    }

                                    _dataManager.CipherD.Modified = false;

                                    // Same flag switch as the save-locally path, but errors are
                                    // shown here instead of rethrown. X_Cloud is set back to 1 in
                                    // both handlers.
                                    try
                                    {
                                        _dataManager["X_Cloud"].I = 0;
                                        _dataManager.Save(null);
                                    }
                                    catch (LambdaException ex)
                                    {
                                        messageManagerLambda.MessageShow("M00", new string[] { ex.Message, ex.StackTrace });
                                        _dataManager["X_Cloud"].I = 1;
                                        return;
                                    }
                                    catch (Exception ex)
                                    {
                                        messageManagerLambda.MessageShow("M00", new string[] { ex.Message, ex.StackTrace });
                                        _dataManager["X_Cloud"].I = 1;
                                        return;
                                    }

                                    // 終了画面
                                    using (DialogMyNumberUploadEnd dicUE = new DialogMyNumberUploadEnd(_dataManager, menuType.LOSS, modeType.download, "K06"))
                                    {
                                        dicUE.Icon = this.Icon;

                                        // The K06 end dialog closes the open-with-password path,
                                        // and its result is not checked.
                                        dicUE.ShowDialog();
                                    }
                                }
                            }
                            else
                            {
                                //マイナンバーファイルがない場合
                                using (DialogMyNumberMenu dicMM = new DialogMyNumberMenu(_dataManager, menuType.MNUMIN, false))
                                {
                                    dicMM.Icon = this.Icon;

                                    // Only an OK from the menu continues. The IsLocal choice then
                                    // selects between creating a new local file and uploading.
                                    if (dicMM.ShowDialog() == DialogResult.OK)
                                    {
                                        //ローカルへ保存
                                        if (dicMM.IsLocal)
                                        {
                                            // パスワード入力
                                            using (DialogPasswordSetting dicPS =
                                                        new DialogPasswordSetting(
                                                        _dataManager.CipherD
                                                        , ConfigManager.GetInstance().Setting.IsTooltipShow))
                                            {
                                                dicPS.Icon = this.Icon;
                                                if (dicPS.ShowDialog() != DialogResult.OK)
                                                    return;
                                            }

                                            // マイナンバー設定ファイルを読み込む
                                            mmg.Load();

                                            // マイナンバーデータフォルダの有効性検証
                                            if (!CheckMynumberWorkDirectory(
                                                mmg.Setting.DataDirectory,
                                                WorkDirectoryType.LAMBDA_DATA_SAVE,
                                                messageManagerLambda,
                                                true))
                                            {
                                                // The folder check here is the only one in this file
                                                // that passes true as the last argument.
                                                return;
                                            }

                                            //ファイルを新規作成する
                                            _dataManager.CipherD.New(
                                                _dataManager.Product,
                                                _dataManager["X_DataID"].S);

                                            //ファイルを上書きしますかメッセージはいらない

                                            bool isResult = true;
                                            // Both flags are passed by reference from the worker
                                            // delegate into TryFileSave, which sets them while the
                                            // progress dialog is open.
                                            bool isSaveFinish = false;

                                            using (DialogProgressMynumber dialogProg = new DialogProgressMynumber())
                                            {
                                                isResult = true;
                                                isSaveFinish = false;
                                                dialogProg.Text = "データを保存しています";
                                                dialogProg.AutoProgress = 100;
                                                dialogProg.SetNextStopPosition(80);

                                                // The worker ignores its argument and hands the
                                                // dialog and both flags to TryFileSave.
                                                dialogProg.Worker = new ParameterizedThreadStart(delegate(object arg)
                                                {
                                                    TryFileSave(dialogProg, ref isResult, ref isSaveFinish);
                                                });

                                                // A Cancel result clears isResult. Any other dialog
                                                // result keeps the value TryFileSave left.
                                                isResult &= (dialogProg.ShowDialog() != DialogResult.Cancel);

                                                // Temporary files of both managers are deleted
                                                // whether the save succeeded, failed or was
                                                // cancelled.
                                                _dataManager.TemporaryFileDelete();
                                                _dataManager.CipherD.TemporaryFileDelete();

                                                // An exception captured by the progress dialog goes
                                                // to ExceptionProcAtSave and marks the save as
                                                // failed.
                                                if (dialogProg.Threadexception != null)
                                                {
                                                    ExceptionProcAtSave(dialogProg.Threadexception);
                                                    isResult = false;
                                                }

                                                // isSaveFinish overrides both outcomes above. A
                                                // cancel or captured exception after the save
                                                // finished still counts as success.
                                                if (isSaveFinish)
                                                    isResult = true;

                                                if (!isResult)
                                                {
                                                    // On failure the method ends before Modified is
                                                    // cleared and without the end dialog.
                                                    return;
                                                }

                                                _dataManager.CipherD.Modified = false;
                                            }

                                            // 終了画面
                                            using (DialogMyNumberUploadEnd dicUE = new DialogMyNumberUploadEnd(_dataManager, menuType.MNUMSE, modeType.download, "K08"))
                                            {
                                                // New-file success shows the end dialog with MNUMSE
                                                // and K08. Its result is not checked.
                                                dicUE.Icon = this.Icon;

                                                dicUE.ShowDialog();
                                            }

                                        }
                                        else
                                        {
                                            // クラウドへ保存

                                            // 確認画面
                                            using (DialogMyNumberUploadStart dicUS =
                                                new DialogMyNumberUploadStart(_dataManager, menuType.MNUMIN, modeType.upload, true))
                                            {
                                                dicUS.Icon = this.Icon;

                                                // A cancelled confirmation returns before the
                                                // upload.
                                                if (dicUS.ShowDialog() != DialogResult.OK)
                                                    return;
                                            }

                                            // The upload result decides whether the K09 end dialog
                                            // appears. OK there opens the input web page.
                                            if (MyNumberLink(modeType.upload))
                                            {
                                                // 終了画面
                                                using (DialogMyNumberUploadEnd dicUE =
                                                    new DialogMyNumberUploadEnd(_dataManager, menuType.MNUMIN, modeType.upload, "K09"))
                                                {
                                                    dicUE.Icon = this.Icon;

                                                    if (dicUE.ShowDialog() == DialogResult.OK)
                                                    {
                                                        //マイナンバーを入力のボタンをクリックして入力完了の専用のWEBページを立ち上げる
                                                        myNumberL.MyNumberInputWebPageShow(_dataManager["X_DataID"].S);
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
        }

        /// <summary>
        /// Returns true when sign-in may go on and false when the caller should stop. With an empty
        /// X_DataID, only the folder check runs. Otherwise the file named X_DataID plus the
        /// product's extension must exist in the data folder and must not be a newer version. A
        /// password is asked for only if CipherD holds none yet.
        /// </summary>
        protected bool SignInCloud(ForgetPasswordType type)
        {

            // マイナンバー設定情報を取得
            MynumberConfigManager mmg = MynumberConfigManager.GetInstance();

            // マイナンバー設定ファイルを読み込む
            mmg.Load();

            // マイナンバーデータフォルダの有効性検証
            if (!CheckMynumberWorkDirectory(
                mmg.Setting.DataDirectory,
                WorkDirectoryType.LAMBDA_DATA_SAVE,
                messageManagerLambda,
                false))
            {
                return false;
            }

            // パスワードをチェック
            if (_dataManager["X_DataID"].S != string.Empty)
            {
                // The file name is used as the search pattern for Directory.GetFiles, which
                // searches only the top level of the data folder. list[0] is taken as the file
                // from here on.
                string dataFile = _dataManager["X_DataID"].S + _dataManager.CipherD.GetFileExtension(_dataManager.Product);
                string[] list = Directory.GetFiles(mmg.Setting.DataDirectory, dataFile);

                // A missing file returns false in both modes. Read-only mode only shows M153.
                // Otherwise M199 is shown, and an M192Loss answer leads to ReMyNumberDownload.
                if (list.Length < 1)
                {
                    if (_dataManager.IsReadOnly)
                    {
                        messageManagerLambda.MessageShow("M153", new string[] { dataFile });
                    }
                    else
                    {
                        if (messageManagerLambda.MessageShow("M199", new string[] { dataFile }) == "M192Loss")
                        {
                            ReMyNumberDownload();
                        }
                    }
                    return false;
                }


                // IsNewVersion returning true gives M172. Any exception while checking gives M174
                // instead. Both return false.
                try
                {
                    // Lambdaファイルの新バージョンチェック
                    if (_dataManager.CipherD.IsNewVersion(list[0]))
                    {
                        messageManagerLambda.MessageShow("M172");
                        return false;
                    }
                }
                catch
                {
                    // 暗号化ファイルの確認に失敗
                    messageManagerLambda.MessageShow("M174");
                    return false;
                }


                // If CipherD already holds a password, the dialog is skipped and the method
                // returns true.
                if (_dataManager.CipherD.GetPassword() == string.Empty)
                {
                    // パスワード入力
                    using (DialogPasswordInput dicPI = new DialogPasswordInput(_dataManager.CipherD, list[0], configManager.Setting.IsTooltipShow))
                    {
                        // Password log events are forwarded to Complete_PasswordLog and help
                        // requests to HelpPassword for as long as the dialog lives.
                        dicPI.onEvent_PasswordLog += new Event_PasswordLog(Complete_PasswordLog);
                        dicPI.ShowHelpPDF += new FormDialogPasswordBase.InvokeShowHelpPDF(HelpPassword);

                        dicPI.IsVisibleButtonForgetPwd = true;
                        dicPI.IsReadOnly = _dataManager.IsReadOnly;
                        dicPI.Icon = this.Icon;
                        // The type decides what the forgotten-password route below does when the
                        // dialog returns Ignore.
                        dicPI.ForgetPwdType = type;
                        // OK checks the lock state. Ignore takes the forgotten-password route. Any
                        // other result leaves the switch and reaches the final return true.
                        switch (dicPI.ShowDialog())
                        {
                            case DialogResult.OK:
                                // ロック状態を取得
                                string lockReason = _dataManager.CipherD.ReadOnlyCheck(_dataManager.IsReadOnly);

                                // ロック中なら
                                if (lockReason != string.Empty)
                                {
                                    // The message depends on the main X_Cloud: 0 shows M157 with
                                    // an explanation followed by lockReason, and 1 shows M215.
                                    // Other values show nothing. False is returned in every case.
                                    if (_dataManager["X_Cloud"].I == 0)
                                    {
                                        messageManagerLambda.MessageShow("M157", new string[] { ("「読み取り専用モード」になっている場合、マイナンバーデータの編集を行うことができません。"
                                            + Environment.NewLine + "編集を行う場合には、以下の状態を解消した上で再度サインインを行ってください。"
                                            + Environment.NewLine + Environment.NewLine + Environment.NewLine
                                            + lockReason) });
                                    }
                                    else if (_dataManager["X_Cloud"].I == 1)
                                    {
                                        messageManagerLambda.MessageShow("M215");
                                    }
                                    return false;
                                }
                                break;

                            case DialogResult.Ignore:
                                // MYNUMBER re-downloads. Every other type resets the data ID, and
                                // D320 is logged only when ResetDataID returns true.
                                if (type == ForgetPasswordType.MYNUMBER)
                                {
                                    ReMyNumberDownload();
                                }
                                else
                                {
                                    string logmsg = string.Empty;
                                    if (ResetDataID(ref logmsg))
                                    {
                                        //  ログ
                                        Complete_PasswordLog(FendevioMyNumberLogType.D320, logmsg);
                                    }
                                }
                                // The forgotten-password route ends sign-in whichever way it went.
                                return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Recovery from the LOSS menu. Reregistering resets the data ID after two confirmations.
        /// Linking logs in and, if cloud data exists, downloads it after a confirmation. With no
        /// cloud data, it offers the same reset behind M203 and M201. A successful reset is logged
        /// as D320.
        /// </summary>
        protected void ReMyNumberDownload()
        {
            using (DialogMyNumberMenu dicMM = new DialogMyNumberMenu(_dataManager, menuType.LOSS, true))
            {
                dicMM.Icon = this.Icon;

                if (dicMM.ShowDialog() == DialogResult.OK)
                {
                    // 再入力
                    if (dicMM.IsReregist)
                    {
                        // Both answers must match, M149Reregist and then M01Yes. Any other answer
                        // does nothing.
                        if (messageManagerLambda.MessageShow("M200") == "M149Reregist")
                        {
                            if (messageManagerLambda.MessageShow("M201") == "M01Yes")
                            {
                                string logmsg = string.Empty;
                                if (ResetDataID(ref logmsg))
                                {
                                    //  ログ
                                    Complete_PasswordLog(FendevioMyNumberLogType.D320, logmsg);
                                }
                            }
                        }
                    }
                    // Lambdaと連携
                    else
                    {
                        // ユーザー情報取得
                        if (MyNumberLink(modeType.login))
                        {
                            // クラウドにマイナンバーファイルがある場合はダウンロード
                            if (_dataManager.IsExistCloudData)
                            {
                                // 確認画面
                                using (DialogMyNumberUploadStart dicUS = new DialogMyNumberUploadStart(
                                    _dataManager, menuType.MNUMSE, modeType.download, false))
                                {
                                    dicUS.Icon = this.Icon;

                                    if (dicUS.ShowDialog() != DialogResult.OK)
                                        return;
                                }

                                // MenuType is switched to MNUMSE just before the download call and
                                // is not restored afterwards.
                                MenuType = menuType.MNUMSE;
                                if (MyNumberLink(modeType.download))
                                {
                                    // 終了画面
                                    using (DialogMyNumberUploadEnd dicUE =
                                        new DialogMyNumberUploadEnd(_dataManager, menuType.MNUMSE, modeType.download, "K07"))
                                    {
                                        dicUE.Icon = this.Icon;

                                        // The K07 end dialog appears only after a successful
                                        // download, and its result is not checked.
                                        dicUE.ShowDialog();
                                    }

                                }
                            }
                            else
                            {
                                // Without cloud data, the reset needs M203 answered with
                                // M149Reregist and then M201 with M01Yes.
                                if (messageManagerLambda.MessageShow("M203") == "M149Reregist")
                                {
                                    if (messageManagerLambda.MessageShow("M201") == "M01Yes")
                                    {
                                        string logmsg = string.Empty;
                                        if (ResetDataID(ref logmsg))
                                        {
                                            //  ログ
                                            Complete_PasswordLog(FendevioMyNumberLogType.D320, logmsg);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A failed login ends the recovery quietly.
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Read-only mode shows M194 and returns false. Otherwise the result is true only when the
        /// MNUMIN menu, shown with true as its third argument, closes with OK.
        /// </summary>
        protected bool MyNumberInputFirst()
        {
            // 読み取り専用モードなら終了
            if (_dataManager.IsReadOnly)
            {
                messageManagerLambda.MessageShow("M194");
                return false;
            }

            //最初に登録した人かどうかを確認する
            using (DialogMyNumberMenu dicMM = new DialogMyNumberMenu(_dataManager, menuType.MNUMIN, true))
            {
                dicMM.Icon = this.Icon;

                if (dicMM.ShowDialog() != DialogResult.OK)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Does nothing here. Derived forms can override it.
        /// </summary>
        protected virtual void MyNumberReInputLocal()
        {
        }

        /// <summary>
        /// Splits on whether X_DataID is empty. In read-only mode, either case only opens the input
        /// web page. With no data ID, it runs preprocessing, confirmation, login, upload and the
        /// K01 end dialog. With a data ID, it skips the login and may open the page without
        /// uploading.
        /// </summary>
        protected void MyNumberInputCloud()
        {
            if (_dataManager["X_DataID"].S == string.Empty)
            {
                // 読み取り専用モードなら終了
                if (_dataManager.IsReadOnly)
                {
                    myNumberL.MyNumberInputWebPageShow(_dataManager["X_DataID"].S);
                    return;
                }

                // Failed preprocessing sets X_Cloud to 9 here. The same failure with an existing
                // data ID leaves X_Cloud unchanged.
                if (PreProcessMynumberLink() == false)
                {
                    _dataManager["X_Cloud"].I = 9;
                    return;
                }

                //確認画面
                using (DialogMyNumberUploadStart dicUS = new DialogMyNumberUploadStart(_dataManager, menuType.MNUMIN, modeType.upload, true))
                {
                    dicUS.Icon = this.Icon;

                    if (dicUS.ShowDialog() != DialogResult.OK)
                    {
                        //Lambdaの情報は残る。
                        return;
                    }
                }

                // Login and then upload. A failure of either one clears X_DataID back to empty.
                if (MyNumberLink(modeType.login))
                {
                    if (MyNumberLink(modeType.upload))
                    {
                        //終了画面
                        using (DialogMyNumberUploadEnd dicUE = new DialogMyNumberUploadEnd(_dataManager, menuType.MNUMIN, modeType.upload, "K01"))
                        {
                            dicUE.Icon = this.Icon;

                            // OK on the K01 end dialog opens the input web page for the X_DataID
                            // that is current after the upload.
                            if (dicUE.ShowDialog() == DialogResult.OK)
                            {
                                //マイナンバーを入力のボタンをクリックして入力完了の専用のWEBページを立ち上げる
                                myNumberL.MyNumberInputWebPageShow(_dataManager["X_DataID"].S);
                            }
                        }
                    }
                    else
                    {
                        // データIDのクリア
                        _dataManager["X_DataID"].S = string.Empty;

                        return;
                    }
                }
                else
                {
                    // データIDのクリア
                    _dataManager["X_DataID"].S = string.Empty;

                    // After a failed login, an IsEditAuthority string of exactly "false" also sets
                    // X_Cloud to 9. Any other value leaves the flag as it was.
                    if (_dataManager.LinkD.IsEditAuthority == "false")
                    {
                        _dataManager["X_Cloud"].I = 9;
                        return;
                    }       
                }
            }
            else if (_dataManager["X_DataID"].S != string.Empty)
            {
                // 読み取り専用モードなら終了
                if (_dataManager.IsReadOnly)
                {
                    myNumberL.MyNumberInputWebPageShow(_dataManager["X_DataID"].S);
                    return;
                }

                // Failed preprocessing just returns in this case, with no flag change.
                if (PreProcessMynumberLink() == false)
                {
                    return;
                }

                // CheckNewMyNumberId is called only when X_FieldModified is 0. If it then returns
                // false, the upload is skipped and the web page opens directly.
                if (_dataManager["X_FieldModified"].I == 0 && CheckNewMyNumberId() == false)
                {
                    myNumberL.MyNumberInputWebPageShow(_dataManager["X_DataID"].S);
                    return;
                }

                //確認画面
                using (DialogMyNumberUploadStart dicUS = new DialogMyNumberUploadStart(_dataManager, menuType.MNUMIN, modeType.upload, false))
                {
                    dicUS.Icon = this.Icon;

                    if (dicUS.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }

                // This upload runs without a preceding login, unlike the empty-ID case. Success
                // shows the K02 end dialog, and OK there opens the web page.
                if (MyNumberLink(modeType.upload))
                {
                    //終了画面
                    using (DialogMyNumberUploadEnd dicUE = new DialogMyNumberUploadEnd(_dataManager, menuType.MNUMIN, modeType.upload, "K02"))
                    {
                        dicUE.Icon = this.Icon;

                        if (dicUE.ShowDialog() == DialogResult.OK)
                        {
                            //マイナンバーを入力のボタンをクリックして入力完了の専用のWEBページを立ち上げる
                            myNumberL.MyNumberInputWebPageShow(_dataManager["X_DataID"].S);
                        }
                    }
                }
            }
        }
    }
}
