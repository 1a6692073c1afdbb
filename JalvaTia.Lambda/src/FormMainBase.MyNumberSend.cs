/*
 * Exchanges personal-number data with a relay component. MyNumberDataSend builds an XML request
 * with MakeXMLData, sends it through myNumberL.DataSend and parses the XML reply. Data rows fill
 * _dataManager.myHash and _dataManager.ListAuthorityErr, while error elements end the call with a
 * message. After an upload it saves the main data, and for the MNUMSE menu also the encrypted
 * CipherD store. After a download in the MNUMSE menu it merges the reply into a local encrypted
 * file, either found by GetMyNumberFilePath or newly created, then sends a local settings write.
 * The protected virtual methods are hooks that do nothing here, and everything they and the
 * dialogs read is shared through _dataManager.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using JalvaTia.VelsaLia;
using JalvaTia.ZendaTro;
using JalvaTia.MyNumberAPI;
using JalvaTia.Lambda.MyNumberAPI;
using JalvaTia.Lambda.Properties;


namespace JalvaTia.Lambda
{
    public partial class FormMainBase : Form
    {
        /// <summary>
        /// 特定個人情報中継AP側に渡すXMLからの折り返しの子を取得
        /// </summary>
        public Boolean MyNumberDataSend(modeType mode_, string id_ = "")
        {
            // MakeXMLDataSub always runs first, and the authority-error list is only checked when
            // it returns true. A non-empty list stops the exchange with the birth-type error
            // dialog before anything is sent.
            if (MakeXMLDataSub(mode_, id_) && (_dataManager.ListAuthorityErr.Count > 0))
            {
                using (DialogMyNumberErr frm = new DialogMyNumberErr(_dataManager, authorityType.birth))
                {
                    frm.ShowDialog();
                }
                return false;
            }
            // A print-menu download with no personal-number rows in LinkD has nothing to ask for,
            // so it reports success without sending a request.
            if ((mode_ == modeType.download) && (_menuType == menuType.PRINT) && _dataManager.LinkD.mynumberT.mynumber.Count == 0)
            {
                return true;
            }

            // The request targets the cloud. The reply is a string that is either the keyword
            // LOGIN, a text containing a stack trace, or an XML document.
            string returnXml = myNumberL.DataSend(MakeXMLData(mode_, modeSetteiWrite.Cloud));
            // LOGIN means processing was interrupted for a cloud login, so the result of
            // CloudLogIn with the same mode and id becomes this call's result.
            if (returnXml == "LOGIN")
            {
                // 処理中断でクラウドへログインダイアログへ飛んだ場合
                return CloudLogIn(mode_, id_);
            }
            // A settings write needs nothing from the reply, so the response is not parsed.
            if (mode_ == modeType.setteiWrite)
            {
                return true;
            }
            // A reply containing Stack Trace is shown to the user instead of being loaded as XML.
            if (returnXml.IndexOf("Stack Trace") >= 0)
            {
                // Line endings are normalised in three passes: CRLF becomes LF, a lone CR becomes
                // LF, then every LF becomes CRLF. So "a\rb\nc\r\nd" is shown as "a\r\nb\r\nc\r\nd"
                // with no doubled pairs.
                messageManagerLambda.MessageShow("M188", returnXml.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", "\r\n"));
                return false;
            }

            XmlDocument retX = new XmlDocument();
            // With a null resolver, external DTDs and entities referenced by the reply are not
            // fetched while it loads.
            retX.XmlResolver = null;
            retX.LoadXml(returnXml);

            XmlElement root = retX.DocumentElement;
            // isErr records whether the root has any error element. It is set before the loop, so
            // upload rows read ahead of a later error element are still treated as failed.
            XmlNode errorRoot = root.SelectSingleNode("error");
            bool isErr = errorRoot != null;

            // Children are handled in document order. Data elements fill the hashes and the error
            // list, and error elements end the call, so an error after the data still decides the
            // result.
            foreach (XmlNode node in root.ChildNodes)
            {
                if (node.Name == "data")
                {
                    #region 特定個人情報クラウド抽出
                    // For a settings read only lambda_islocal matters. Without a top-level error,
                    // ModeSettei takes its text, or an empty string when the element or its text
                    // is missing, and the call returns at once. With an error the loop moves on to
                    // the error element.
                    if (mode_ == modeType.setteiRead)
                    {
                        // 動作情報処理
                        XmlNode retSetteiT = node.SelectSingleNode("dataTable");
                        if (!isErr)
                        {
                            _dataManager.ModeSettei = retSetteiT.SelectSingleNode("lambda_islocal") != null && retSetteiT["lambda_islocal"].FirstChild != null ? retSetteiT["lambda_islocal"].FirstChild.Value : "";
                            return true;
                        }
                    }
                    else
                    {
                        // Each child of mynumberTable is one person row. Only upload and download
                        // use the rows; other modes pass over them.
                        XmlNode retMyT = node.SelectSingleNode("mynumberTable");
                        foreach (XmlNode myRow in retMyT)
                        {
                            switch (mode_)
                            {
                                case modeType.upload:
                                    // Upload rows pair mynumber_id with mynumber_id_cloud. An
                                    // element without a text node yields an empty string.
                                    string lamda_id = myRow["mynumber_id"].FirstChild != null ? myRow["mynumber_id"].FirstChild.Value : "";
                                    string cloud_id = myRow["mynumber_id_cloud"].FirstChild != null ? myRow["mynumber_id_cloud"].FirstChild.Value : "";
                                    string name = myRow.SelectSingleNode("name") != null && myRow["name"].FirstChild != null ? myRow["name"].FirstChild.Value : "";
                                    // A row with its own error child is a per-person authority
                                    // failure. It is kept as name and cloud id for the dialog
                                    // shown after the loop.
                                    bool isAuthorityErr = myRow.SelectSingleNode("error") != null ? true : false;
                                    if (isAuthorityErr)
                                    {
                                        _dataManager.ListAuthorityErr.Add(new string[] { name, cloud_id });
                                    }

                                    // Ids are stored only when the reply has no top-level error,
                                    // and the first row for a given mynumber_id wins. The value
                                    // array holds the cloud id and an empty second slot.
                                    if (!isErr && !_dataManager.myHash.ContainsKey(lamda_id))
                                    {
                                        _dataManager.myHash.Add(lamda_id, new string[] { cloud_id, "" });
                                    }
                                    break;
                                case modeType.download:
                                    // Download rows are keyed by cloud id, and their value holds
                                    // number, deletion date and name in that order.
                                    cloud_id = myRow["mynumber_id_cloud"].FirstChild != null ? myRow["mynumber_id_cloud"].FirstChild.Value : "";
                                    string number = myRow["mynumber"].FirstChild != null ? myRow["mynumber"].FirstChild.Value : "";
                                    string deletedate = myRow["deletedate"].FirstChild != null ? myRow["deletedate"].FirstChild.Value : "";
                                    name = myRow["name"].FirstChild != null ? myRow["name"].FirstChild.Value : "";
                                    isAuthorityErr = myRow.SelectSingleNode("error") != null ? true : false;
                                    if (isAuthorityErr)
                                    {
                                        // In the print menu the error entry gets a leading column
                                        // from getTyohyoName, which by default is id_ itself. The
                                        // cloud id is also passed to RemoveListNotExistMynumber.
                                        if (_menuType == menuType.PRINT)
                                        {
                                            _dataManager.ListAuthorityErr.Add(new string[] { getTyohyoName(id_), name, cloud_id });
                                            RemoveListNotExistMynumber(cloud_id);
                                        }
                                        else
                                        {
                                            _dataManager.ListAuthorityErr.Add(new string[] { name, cloud_id });
                                        }
                                    }
                                    else
                                    {
                                        // Download stores rows whether or not isErr is set. A
                                        // repeated cloud id keeps its first entry.
                                        if (_menuType == menuType.PRINT)
                                        {
                                            if (!_dataManager.myHash.ContainsKey(cloud_id))
                                            {
                                                _dataManager.myHash.Add(cloud_id, new string[] { number, deletedate, name });
                                            }
                                            // In the print menu a row is passed to
                                            // RemoveListNotExistMynumber only when it carries a
                                            // number, so rows with an empty number are not
                                            // removed.
                                            if (number != "")
                                            {
                                                RemoveListNotExistMynumber(cloud_id);
                                            }
                                        }
                                        else
                                        {
                                            if (!_dataManager.myHash.ContainsKey(cloud_id))
                                            {
                                                _dataManager.myHash.Add(cloud_id, new string[] { number, deletedate, name });
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                        // Data elements never reach the error-code check below.
                        continue;
                    }
                    #endregion
                }
                // Only error elements with a code text are acted on; any other element is skipped.
                if ((node.Name == "error") && (node.SelectSingleNode("code") != null) && (node["code"].FirstChild != null))
                {
                    switch (node["code"].FirstChild.Value)
                    {
                        // Code 4 is ignored, so a reply whose only error has this code can still
                        // go on to the save steps after the loop. For an upload, though, isErr has
                        // kept myHash from being filled.
                        case "4"://余剰エラー
                            continue;
                        // Codes 1 and 2 each show one message in the print menu and another
                        // elsewhere, then fail.
                        case "1"://不正アクセス
                            if (_menuType == menuType.PRINT)
                            {
                                messageManagerLambda.MessageShow("M212");
                            }
                            else
                            {
                                messageManagerLambda.MessageShow("M189");
                            }
                            return false;
                        case "2"://期限切れ
                            if (_menuType == menuType.PRINT)
                            {
                                messageManagerLambda.MessageShow("M197");
                            }
                            else
                            {
                                messageManagerLambda.MessageShow("M196");
                            }
                            return false;
                        case "3"://ログインエラー
                            #region マイナンバ抽出時のエラー表示
                            // Code 3 marks cloud data as absent. In the print menu an upload or
                            // download still returns true; other menus show M216 and fail, and
                            // other modes fail without a message.
                            _dataManager.IsExistCloudData = false;

                            if (mode_ == modeType.upload || mode_ == modeType.download)
                            {
                                if (_menuType == menuType.PRINT)
                                {
                                    return true;
                                }
                                else
                                {
                                    messageManagerLambda.MessageShow("M216"); //ログインがキャンセル場合（同期がクラウドから抽出が選択された場合）
                                }
                            }
                            return false;
                            #endregion
                        // Code 5 and unknown codes clear both LinkD and myHash, so nothing
                        // received so far is used afterwards.
                        case "5"://クラウドへのアップロード拒否
                            messageManagerLambda.MessageShow("M205");
                            _dataManager.LinkD.Clear();
                            _dataManager.myHash.Clear();
                            return false;
                        case "6"://バージョン違い
                            messageManagerLambda.MessageShow("M206");
                            return false;
                        default://ほかのエラー   
                            // Message and detail are joined with a blank line, and a missing part
                            // becomes empty. A reply with only a detail therefore shows it after
                            // two empty lines.
                            string mess = (node.SelectSingleNode("message") != null && node["message"].FirstChild != null ? node["message"].FirstChild.Value : "") + "\r\n\r\n"
                                            + (node.SelectSingleNode("message_detail") != null && node["message_detail"].FirstChild != null ? node["message_detail"].FirstChild.Value : "");
                            messageManagerLambda.MessageShow("M204", mess);
                            _dataManager.LinkD.Clear();
                            _dataManager.myHash.Clear();
                            return false;
                    }
                }
            }
            
            // In the print menu, per-person authority errors do not stop the call. Other menus
            // show them in a send-type dialog for upload and a get-type dialog for any other mode,
            // then fail.
            if ((_dataManager.ListAuthorityErr.Count > 0) && (_menuType != menuType.PRINT))
            {
                // 権限外を表示して終わり
                authorityType authErrType = mode_ == modeType.upload ? authorityType.send : authorityType.get;
                using (DialogMyNumberErr frm = new DialogMyNumberErr(_dataManager, authErrType))
                {
                    frm.MessageMan = messageManagerLambda;
                    frm.ShowDialog();
                    return false;
                }
            }
            else
            {
                //ローカル（暗号化ファイル）との同期も取る
                bool _doExternalMynumberControl = false;
                // The config singleton is fetched here but only loaded in the MNUMSE download
                // branch.
                MynumberConfigManager mConfig = MynumberConfigManager.GetInstance();
                try
                {
                    // Upload runs in this order: the encrypted store is saved and cleared, then
                    // the cloud settings write is sent, then the main data is saved. Returning
                    // early from one step skips every later step.
                    if (mode_ == modeType.upload)
                    {
                        #region アップロード
                        SetReturnCloudId();

                        if (_menuType == menuType.MNUMSE)
                        {
                            //外部のマイナンバー処理
                            _dataManager.CipherD["X_Cloud"].I = 1;

                            // A store without a file path has nothing to write, so only its
                            // in-memory X_Cloud flag changes.
                            if (_dataManager.CipherD.FilePath != "")
                            {
                                try
                                {
                                    // フラグが変わるので、何もなくても必ず保存処理が率いる...
                                    _dataManager.CipherD.Save();
                                    // メモリとして持っていると残したくない情報を積んでしまうので、いったんメモリ上から破棄
                                    _dataManager.CipherD.Clear();
                                    _dataManager.CipherD.Modified = false;
                                }
                                catch (LambdaException ex)
                                {
                                    // On a failed save the flag goes back to 0, so the store does
                                    // not keep a value that was never written.
                                    _dataManager.CipherD["X_Cloud"].I = 0;
                                    ExceptionProcAtSave(ex);
                                    //キャンセルの場合
                                    return false;
                                }
                                catch (Exception ex)
                                {
                                    _dataManager.CipherD["X_Cloud"].I = 0;
                                    messageManagerLambda.MessageShow("M00", ex.Message, ex.StackTrace);
                                    return false;
                                }
                            }
                        }
                        // そのあと、ラムダ2へ参照にいってしまう. しかもフィールドを参照だけで取得するので
                        // 必ずフィールドの参照にいってしまうので corpinfo/FieldXXのダーティフラグたてて、ラムダ1側で余分な保存処理をしないと
                        // Close変更が出来ない...

                        // 相手の保存が終わった時点で、初めてM4 ラムダ2で保存します
                        // 途中で抜けると、M3の情報が違うものでラムダ2が上書きされる可能性があります
                        myNumberL.DataSend(MakeXMLData(modeType.setteiWrite, modeSetteiWrite.Cloud));
                        // X_Cloud on the main data becomes 1 and X_FieldModified 0. Modified is
                        // forced true just before Save(null).
                        _dataManager["X_Cloud"].I = 1;

                        _dataManager["X_FieldModified"].I = 0; //圧縮履歴フラグ
                        _dataManager.Modified = true;
                        try
                        {
                            _dataManager.Save(null);
                        }
                        catch (LambdaException ex)
                        {
                            ExceptionProcAtSave(ex);
                            //キャンセルの場合
                            return false;
                        }
                        catch (Exception ex)
                        {
                            messageManagerLambda.MessageShow("M00", ex.Message, ex.StackTrace);
                            return false;
                        }
                        // Upload always ends inside this branch; the download steps below are not
                        // reached.
                        return true;
                        #endregion
                    }
                    else if (mode_ == modeType.download && _menuType == menuType.MNUMSE)
                    {
                        #region ダウンロード処理
                        //クラウドからの場合のみ、暗号処理
                        //ローカルの保存先フォルダをチェック
                        using (DialogPasswordSetting frm = new DialogPasswordSetting(_dataManager.CipherD, ConfigManager.GetInstance().Setting.IsTooltipShow))
                        {
                            frm.Icon = this.Icon;

                            // Any result but OK from the password dialog abandons the download
                            // before any file is touched.
                            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                            {
                                return false;
                            }
                        }

                        // The config is loaded so the data directory checked and searched below
                        // comes from the current settings.
                        mConfig.Load();
                        if (!CheckMynumberWorkDirectory(mConfig.Setting.DataDirectory, WorkDirectoryType.Datadirectory, messageManagerLambda, false))
                        {
                            return false;
                        }

                        //念のため最終世代のファイルを探して結びつける
                        string fPath = GetMyNumberFilePath(mConfig);

                        // An empty path means no matching file in the data directory, which leads
                        // to creating a new encrypted store instead.
                        if (fPath != "")
                        {
                            #region 暗号化ファイルがある場合

                            // A LambdaException here ends the download with false. Any other
                            // exception only sets X_Cloud to 1 and carries on to the main-data
                            // save.
                            try
                            {
                                //ファイルをロードして読み込み
                                _dataManager.CipherD.FilePath = fPath;
                                _dataManager.CipherD.Load();

                                // The three sync hooks run only when the loaded store has a
                                // NUMBER1 table, and they do nothing in this class.
                                if (_dataManager.CipherD.T.Tables["NUMBER1"] != null)
                                {
                                    //取得情報を同期
                                    SetMyNumberFromCloudToMyNumberData();
                                    //削除があった場合消す
                                    DeleteRowFromMyNumberData();
                                    //ラムダの個人情報データからも作成（削除で抜けているものを作成）
                                    SetDataFromLambdaToMyNumberData();
                                }
                                //最終年月日を     
                                DateTime SaishuDelYotei = DateTime.MaxValue;
                                DateTime tempDateTime;

                                CultureInfo myCultureInfo = new CultureInfo("ja-JP", false);
                                // Parsing is pinned to the Gregorian calendar instead of whichever
                                // calendar the culture might otherwise use.
                                myCultureInfo.DateTimeFormat.Calendar = new GregorianCalendar();
                                // This loop reads NUMBER1 only when the loaded file has such a
                                // table.
                                if (_dataManager.CipherD.T.Tables["NUMBER1"] != null)
                                {
                                    // The earliest date wins. Starting from DateTime.MaxValue, a
                                    // row replaces the current value only when its parsed
                                    // delete_date is earlier, and text that fails to parse is
                                    // skipped.
                                    foreach (DataRow Row in _dataManager.CipherD.T.Tables["NUMBER1"].Rows)
                                    {
                                        if (DateTime.TryParse(Row["delete_date"].ToString(), myCultureInfo, DateTimeStyles.None, out tempDateTime))
                                        {
                                            if (SaishuDelYotei.CompareTo(tempDateTime) > 0)
                                            {
                                                // If MaxValue survives, no date parsed and
                                                // X_DeleteYotei becomes empty. Otherwise it is
                                                // written as a zero-padded year, month and day with
                                                // 年月日 markers, so month 3 appears as 03.
                                                SaishuDelYotei = tempDateTime;
                                            }
                                        }
                                    }
                                }


                                //ローカルファイルにフラグを残す処理
                                _dataManager.CipherD["X_DeleteYotei"].S = SaishuDelYotei != DateTime.MaxValue ? string.Format("{0:D4}年{1:D2}月{2:D2}日", SaishuDelYotei.Year, SaishuDelYotei.Month, SaishuDelYotei.Day) : "";
                                // X_RegistSum is the NUMBER1 row count with thousands separators:
                                // 1234 rows give "1,234", and a missing table gives "0".
                                _dataManager.CipherD["X_RegistSum"].S = string.Format("{0:#,0}", _dataManager.CipherD.T.Tables["NUMBER1"] != null ? _dataManager.CipherD.T.Tables["NUMBER1"].Rows.Count : 0);

                                // X_Cloud is reset to 0 just before saving; both failure handlers
                                // below set it to 1 instead.
                                _dataManager.CipherD["X_Cloud"].I = 0;
                                _dataManager.CipherD.Save();

                                _dataManager.CipherD.Modified = false;
                            }
                            catch (LambdaException ex)
                            {
                                // ローカルで保存しようとして権限がなかった場合などは、エラーで落ちるのではなく従来通りの動作をする
                                _dataManager.CipherD["X_Cloud"].I = 1;
                                ExceptionProcAtSave(ex);
                                return false;
                            }
                            catch (Exception)
                            {
                                // クラウドからの処理が終わるとフラグを更新するが、ラムダ2の処理に行かずに終了してしまうのでフラグだけ更新だけ行い
                                // ラムダ1でダーティフラグを見てもう一度更新、提出再開場合にこのフラグ見て更新チェックれるようにす
                                _dataManager.CipherD["X_Cloud"].I = 1;
                            }

                            try
                            {
                                // 暗号化ファイルからの処理が終わるとフラグを更新するが、ラムダ2の処理に行かずに終了してしまうのでフラグだけ更新だけ行い
                                // ラムダ1でダーティフラグを見てもう一度更新、提出再開場合にこのフラグ見て更新チェックれるようにする
                                _dataManager["X_Cloud"].I = 0;
                                // The main data is saved with X_Cloud 0. Any exception is rethrown
                                // to the outer handlers, which show M00 and make the call return
                                // false.
                                _dataManager.Save(null);
                            }
                            catch (LambdaException ex)
                            {
                                throw ex;
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }

                            #endregion
                        }
                        else
                        {
                            #region 暗号化ファイルがない場合 (= 全てクラウドから同期している場合)
                            //こちらにきた時点で、ラムダを始めて保存するとき

                            // 新規暗号化ファイル作成 
                            // まだデータベースが消えているのでファイルパスが不定
                            _dataManager.CipherD.New(_dataManager.Product, _dataManager["X_DataID"].S);

                            // Without a file, a new store is created and saved through a progress
                            // dialog whose worker thread runs SaveWorkerContext.Run. The dialog is
                            // set up with AutoProgress 100 and a next stop position of 80.
                            using (DialogProgressMynumber frm = new DialogProgressMynumber())
                            {
                                FormMainBase.ProgressDialogHolder obj = new FormMainBase.ProgressDialogHolder();
                                obj._dialog = frm;

                                FormMainBase.SaveWorkerContext saveWorker = new FormMainBase.SaveWorkerContext();
                                saveWorker.dialogHolder = obj;
                                saveWorker.owner = this;
                                // _result starts true and _saveFinish false, and the worker and
                                // the checks after the dialog adjust them. A Cancel from the
                                // dialog clears _result.
                                saveWorker._result = true;
                                saveWorker._saveFinish = false;
                                frm.Text = "データを保存しています";
                                frm.AutoProgress = 100;
                                frm.SetNextStopPosition(80);
                                frm.Worker = new ParameterizedThreadStart(saveWorker.Run);
                                // 保存しないでキャンセルボタン押したとときの判定
                                saveWorker._result &= frm.ShowDialog() != DialogResult.Cancel;

                                // ラムダ2の一時体圧権限は消しておく
                                _dataManager.TemporaryFileDelete();

                                // 暗号化のファイルの一時体圧権限は消しておく
                                _dataManager.CipherD.TemporaryFileDelete();

                                // A thread exception is reported and clears _result. But
                                // _saveFinish set by the worker then forces _result back to true,
                                // overriding both a cancel and an exception.
                                if (frm.Threadexception != null)
                                {
                                    // ラムダ2で保存しようとしてしなかったら失敗したフラグをたてて抜ける
                                    ExceptionProcAtSave(frm.Threadexception);
                                    saveWorker._result = false;
                                }

                                // ユーザーキャンセルは無視
                                if (saveWorker._saveFinish)
                                {
                                    // ユーザーがキャンセルした場合
                                    saveWorker._result = true;
                                }

                                // 保存処理が失敗していた
                                if (!saveWorker._result)
                                {
                                    //キャンセルの場合も含めて抜ける
                                    return false;
                                }
                            }
                            #endregion
                        }
                        // 問題なかったので、ローカル側の更新をラムダ2へ送る
                        //「***クラウドへ問い合わせ***」をローカルラムダのクラウドIDへ返す
                        myNumberL.DataSend(MakeXMLData(modeType.setteiWrite, modeSetteiWrite.Local));
                        #endregion
                    }
                    // Reaching here means a download finished, or the mode and menu had no local
                    // step, such as a download outside MNUMSE.
                    return true;
                }
                catch (LambdaException ex)
                {
                    // Exceptions from any step, including those rethrown from the main-data save,
                    // are shown with M00 and make the result false.
                    _doExternalMynumberControl = true;
                    messageManagerLambda.MessageShow("M00", ex.Message, ex.StackTrace);
                }
                catch (Exception ex)
                {
                    _doExternalMynumberControl = true;
                    messageManagerLambda.MessageShow("M00", ex.Message, ex.StackTrace);
                }

                // Only the two handlers set the flag, so the result is false exactly when an
                // exception was caught.
                return !_doExternalMynumberControl;
            }
        }

        // クラウド番号を使用するようになると提出ラムダはできないの認識の原則のオーバーライド
        protected virtual string getTyohyoName(string id_)
        {
            // By default the leading column of a print-menu authority error entry is the id passed
            // to MyNumberDataSend, unchanged. Derived forms can override this to return other
            // text.
            return id_;
        }
        /// <summary>
        /// 個人版のみ、ムからズに行く前の情報更新処理
        /// </summary>
        protected virtual void MynumberTableSave()
        {
        }

        /// <summary>
        /// クラウド保存の実験
        /// </summary>
        protected virtual void CalculatePreSave()
        {
        }

        //システムを使う紙法人番号を使うで拡張子が決定するので拡張子名
        public string GetMyNumberFilePath(MynumberConfigManager mConfig_)
        {
            // The search pattern is X_DataID followed by the extension CipherD gives for the
            // product. An id A1 with extension .ext searches for A1.ext, and only in the top level
            // of the data directory.
            string fileExtension = string.Format("{0}{1}", _dataManager["X_DataID"].S, _dataManager.CipherD.GetFileExtension(_dataManager.Product));
            // Directory.GetFiles throws when the directory is missing. MyNumberDataSend runs
            // CheckMynumberWorkDirectory on the same directory before calling this.
            string[] filelist = Directory.GetFiles(mConfig_.Setting.DataDirectory, fileExtension);
            if (filelist.Length > 0)
            {
                // With several matches the first returned entry is used. Directory.GetFiles does
                // not promise any order, so the file system decides which entry that is.
                return filelist[0];
            }
            return "";
        }

        /// <summary>
        /// These hooks do nothing in this class, and derived forms can override them.
        /// MyNumberDataSend calls SetReturnCloudId during upload and the three NUMBER1 sync hooks
        /// during download.
        /// </summary>
        protected virtual void SetReturnCloudId()
        {
        }
        protected virtual void SetCloudIdFromMyNumberDataToLambda()
        {
        }
        protected virtual void SetMyNumberFromCloudToMyNumberData()
        {
        }
        protected virtual void DeleteRowFromMyNumberData()
        {
        }
        protected virtual void SetDataFromLambdaToMyNumberData()
        {
        }
        protected virtual void DeleteMyNumberIDFromLambda()
        {
        }
    }
}
