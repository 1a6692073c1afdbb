/*
 * Moves a user's personal-number data between local storage and a cloud service, and handles the
 * cloud login and XML request building for those transfers. MyNumberDestinationChange looks at the
 * X_Cloud flag in the main settings and in the local encrypted file. It also reads the stored
 * DataID and the ModeSettei value fetched from the cloud, then picks an upload, a download, a
 * switch to local storage or a DataID reset. Each cloud step goes through MyNumberLink, which
 * reuses the cached myNumberL object and calls CloudLogIn. CloudLogIn checks the edit, view and
 * group permission flags that Login leaves in LinkD. It then hands off to MyNumberDataSend, except
 * in login mode.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;
using System.Runtime.InteropServices;        //Windows DLLを使うために入れてます。
using JalvaTia.ZendaTro;
using JalvaTia.VelsaLia;
using JalvaTia.FendevioLog;
using JalvaTia.MyNumberAPI;
using JalvaTia.Lambda.MyNumberAPI;

namespace JalvaTia.Lambda
{
    public partial class FormMainBase : Form
    {
        /// <summary>
        /// Decides which way the data should move and carries it out, wrapping each transfer in a
        /// start dialog and a result dialog. Any cancelled dialog, declined prompt or failed link
        /// ends the method without further changes.
        /// </summary>
        protected void MyNumberDestinationChange()
        {
            // When the shared pre-check fails, nothing below runs.
            if (!PreProcessMynumberLink())
            {
                return;
            }

            // X_Cloud equal to 1 takes the cloud branch. Any value other than 1 goes to the else
            // branch, which acts only when the value is 0, so other values do nothing.
            if (_dataManager[GSC.X_Cloud].I == 1)
            {
                // With no DataID stored there is nothing to fetch from the cloud. After the user
                // confirms, the code only switches the main settings to local.
                if (_dataManager[GSC.X_DataID].S == "")
                {
                    // The last constructor argument is true here and in most download starts, but
                    // false in the path that downloads after M198.
                    using (DialogMyNumberUploadStart dialog = new DialogMyNumberUploadStart(this._dataManager,menuType.MNUMSE,modeType.download, true))
                    {
                        dialog.Icon = this.Icon;
                        if (dialog.ShowDialog() != DialogResult.OK) return;
                    }
                    //「ローカル」を利用 する
                    //X_Cloudを0にして、保存
                    _dataManager[GSC.X_Cloud].I = 0;
                    // The flag is saved right after the confirmed dialog, before the K03 result
                    // dialog, so the switch stays in effect even if that dialog is closed early.
                    _dataManager.Save();

                    // K03 is the result code passed for this switch to local storage.
                    using(DialogMyNumberUploadEnd dialog = new DialogMyNumberUploadEnd(this._dataManager,menuType.MNUMSE,modeType.download,"K03"))
                    {
                        dialog.Icon = this.Icon;
                        dialog.ShowDialog();
                    }
                }
                else{

                    // The config singleton is reloaded here so the data directory and file lookup
                    // below use the current settings.
                    MynumberConfigManager mcm = MynumberConfigManager.GetInstance();
                    mcm.Load();

                    //作業ディレクトリのチェック
                    if (!CheckMynumberWorkDirectory(mcm.Setting.DataDirectory, WorkDirectoryType.Default, messageManagerLambda))
                    {
                        return; 
                    }

                    //自分のマイナンバーのデータファイルの存在チェック
                    String filePath = GetMyNumberFilePath(mcm);
                    // An empty path means no local encrypted file was found. The else branch
                    // further down then asks the cloud what it holds.
                    if (filePath != "")
                    {
                        //マイナンバーの暗号化ファイルがあるとき
                        try
                        {
                            // The file must load before its own X_Cloud flag can be read. Any load
                            // error shows M00 with the message and stack trace, and the method
                            // stops.
                            _dataManager.CipherD.LoadIT(filePath);
                        }
                        catch (LambdaException le)
                        {
                            messageManagerLambda.MessageShow(MSC.M00, new string[] { le.Message, le.StackTrace });
                            return;
                        }
                        catch (Exception e)
                        {
                            messageManagerLambda.MessageShow(MSC.M00, new string[] { e.Message, e.StackTrace });
                            return;
                        }

                        //X_Cloudを見て次を決定
                        if (_dataManager.CipherD[GSC.X_Cloud].I == 0)
                        {
                            //クラウド上にDataIDを持っていない場合
                            if (!MyNumberLink(modeType.setteiRead)) return;
                            // ModeSettei "0" leads to a fresh download from the cloud. Any other
                            // value creates cloud-side data from the local file and ends in local
                            // mode (K06).
                            if (_dataManager.ModeSettei == "0")
                            {
                                //「クラウド」を利用する
                                using (DialogMyNumberUploadStart dialog = new DialogMyNumberUploadStart(this._dataManager, menuType.MNUMSE, modeType.download, true))
                                {
                                    dialog.Icon = this.Icon;
                                    if (dialog.ShowDialog() != DialogResult.OK) return;
                                }
                                 
                                // Only an explicit Yes to M211 lets the local file be replaced.
                                if (messageManagerLambda.MessageShow(MSC.M211) != MSC.M01Yes)
                                {
                                    return;
                                }
                                // The backup name is the data file path plus "_" and the current
                                // tick count. For example, "a.dat" becomes "a.dat_" followed by
                                // the ticks, so each attempt gets a distinct name. The name is
                                // kept in the _fileNameBak field so the success and failure
                                // branches below can both find it.
                                _fileNameBak = filePath + "_" + System.DateTime.Now.Ticks;
                                //再度ダウンロードする場合にはファイルが存在すると、暗号化DataSetクラスでエラーになるので、バックアップを取る
                                try
                                {
                                    // An IOException (for example, a locked file) shows M213 with
                                    // the path. Any other error shows M00. In both cases the
                                    // original file is left where it was.
                                    System.IO.File.Move(filePath, _fileNameBak);
                                }
                                catch (System.IO.IOException ioe)
                                {
                                    messageManagerLambda.MessageShow(MSC.M213, new string[] { filePath });
                                    return;
                                }
                                catch (Exception e)
                                {
                                    messageManagerLambda.MessageShow(MSC.M00, new string[] { e.Message, e.StackTrace });
                                    return;
                                }

                                // On success the backup is discarded. On failure the else branch
                                // renames the backup back to its original path, so the user keeps
                                // the previous file.
                                if (MyNumberLink(modeType.download))
                                {
                                    using(DialogMyNumberUploadEnd dialog = new DialogMyNumberUploadEnd(this._dataManager,menuType.MNUMSE,modeType.download,"K04"))
                                    {
                                        dialog.Icon = this.Icon;
                                        dialog.ShowDialog();
                                    }
                                    
                                    // A failed delete is ignored on purpose: the download has
                                    // already succeeded, and a leftover backup file does not
                                    // affect it.
                                    try
                                    {
                                        System.IO.File.Delete(_fileNameBak);
                                    }
                                    catch
                                    {
                                    }
                                    // LinkD is cleared at the end of each successful transfer so
                                    // that cloud session values are not reused by the next
                                    // operation.
                                    _dataManager.LinkD.Clear();
                                    return;
                                }
                                else
                                {
                                    // If this rename fails, M00 is shown and the data stays under
                                    // the backup name only.
                                    try
                                    {
                                        System.IO.File.Move(_fileNameBak,filePath);
                                    }
                                    catch (Exception e)
                                    {
                                        messageManagerLambda.MessageShow(MSC.M00, new string[] { e.Message, e.StackTrace });
                                        return;
                                    }
                                }

                            }
                            else
                            {
                                //クラウド上にDataIDを作成する
                                if (!SignInCloud(ForgetPasswordType.exist)) return;

                                // An empty password from the encrypted file stops the process
                                // silently, before anything is saved.
                                if (_dataManager.CipherD.GetPassword() == "")return;

                                // The NUMBER1 table exists only when data has not yet been sent.
                                // In that case it is copied into the personal-number data and its
                                // ID is removed from the main data before the encrypted file is
                                // saved.
                                if (_dataManager.CipherD.T.Tables["NUMBER1"] != null)
                                {
                                    //マイナンバーデータ未送信でX_Cloudが1のときは、保存して「ローカル」
                                    SetDataFromLambdaToMyNumberData();
                                    DeleteMyNumberIDFromLambda();
                                }
                                
                                try
                                {
                                    // The encrypted file is saved before the main settings. If
                                    // saving fails, X_Cloud in the main settings stays unchanged.
                                    _dataManager.CipherD.Save();
                                }
                                catch (LambdaException le)
                                {
                                    messageManagerLambda.MessageShow(MSC.M00, new string[] { le.Message, le.StackTrace });
                                    return;
                                }
                                catch (Exception e)
                                {
                                    messageManagerLambda.MessageShow(MSC.M00, new string[] { e.Message, e.StackTrace });
                                    return;
                                }
                                // Clearing Modified after a successful save stops the data from
                                // being treated as unsaved later.
                                _dataManager.CipherD.Modified = false;

                                //Cloud情報をローカルに記録
                                try
                                {
                                    // Only after the encrypted file is saved does the main X_Cloud
                                    // switch to 0, which means local use.
                                    _dataManager[GSC.X_Cloud].I = 0;
                                    _dataManager.Save();
                                }
                                catch (LambdaException le)
                                {
                                    messageManagerLambda.MessageShow(MSC.M00, new string[] { le.Message, le.StackTrace });
                                    return;
                                }
                                catch (Exception e)
                                {
                                    messageManagerLambda.MessageShow(MSC.M00, new string[] { e.Message, e.StackTrace });
                                    return;
                                }

                                //メッセージ表示
                                using(DialogMyNumberUploadEnd dialog = new DialogMyNumberUploadEnd(this._dataManager, menuType.LOSS, modeType.download, "K06"))
                                {
                                    // The LOSS menu type and code K06 tell the result dialog that
                                    // the data now lives locally.
                                    dialog.Icon = this.Icon;
                                    dialog.ShowDialog();
                                }
                                _dataManager.LinkD.Clear();
                                return;

                            }
                        }
                        else if (_dataManager.CipherD[GSC.X_Cloud].I == 1)
                        {
                            //クラウド上にDataIDを持っている場合
                            if (!MyNumberLink(modeType.login)) return;
                            using (DialogMyNumberUploadStart dialog = new DialogMyNumberUploadStart(this._dataManager,menuType.MNUMSE,modeType.download,true))
                            {
                                dialog.Icon = this.Icon;
                                if (dialog.ShowDialog() != DialogResult.OK) return;
                            }

                            //マイナンバーデータをダウンロードする
                            if (MyNumberLink(modeType.download))
                            {
                                using(DialogMyNumberUploadEnd dialog = new DialogMyNumberUploadEnd(this._dataManager,menuType.MNUMSE,modeType.download,"K04"))
                                {
                                    dialog.Icon = this.Icon;
                                    dialog.ShowDialog();
                                }
                                _dataManager.LinkD.Clear();
                                return;
                            }
                        }
                    }
                    else
                    {
                        //マイナンバーの自分のデータファイルがないときはクラウドの存在チェック
                        if (!MyNumberLink(modeType.setteiRead)) return;

                        // ModeSettei "1" means the cloud holds registered data while no local file
                        // exists. M192 must be answered with its Loss choice before the user is
                        // offered a download (Yes) or a DataID reset (No) through M198.
                        if (_dataManager.ModeSettei == "1")
                        {
                            //「支払調書」はダウンロードしない
                            String fileName = string.Format("{0}{1}", _dataManager[GSC.X_DataID].S, _dataManager.CipherD.GetFileExtension(_dataManager.Product));

                            // Any answer to M192 other than M192Loss cancels the whole flow.
                            if (messageManagerLambda.MessageShow(MSC.M192, new string[] { fileName }) != MSC.M192Loss)
                            {
                                return;
                            }

                            // The answer is stored in res because Yes and No lead to different
                            // paths. Any other answer to M198 does nothing.
                            string res = messageManagerLambda.MessageShow(MSC.M198, new string[] { fileName });
                            if (res == MSC.M01Yes)
                            {
                                //「はい」の場合はクラウドからダウンロードする
                                using (DialogMyNumberUploadStart dialog = new DialogMyNumberUploadStart(this._dataManager, menuType.MNUMSE, modeType.download, false))
                                {
                                    dialog.Icon = this.Icon;
                                    if (dialog.ShowDialog() != DialogResult.OK) return;
                                }
                                if (MyNumberLink(modeType.download))
                                {
                                    using (DialogMyNumberUploadEnd dialog = new DialogMyNumberUploadEnd(this._dataManager, menuType.MNUMSE, modeType.download, "K07"))
                                    {
                                        dialog.Icon = this.Icon;
                                        dialog.ShowDialog();
                                    }
                                    _dataManager.LinkD.Clear();
                                    return;
                                }
                            }
                            else if (res == MSC.M01No)
                            {
                                //「いいえ」の場合は、マイナンバー取込フラグを0にしてDataIDを新規取得する
                                if (messageManagerLambda.MessageShow(MSC.M200) != MSC.M149Reregist)
                                {
                                    // The reset goes ahead only if M200 returns its re-register
                                    // choice and M201 is then answered Yes.
                                    return;
                                }

                                //DataIDを新規取得;
                                //メッセージを表示する
                                if (messageManagerLambda.MessageShow(MSC.M201) != MSC.M01Yes)
                                {
                                    return;
                                }

                                // ResetDataID fills newDataId through ref. The new ID is logged
                                // only when the reset returns true.
                                string newDataId = string.Empty;
                                if (!ResetDataID(ref newDataId))
                                {
                                    return;
                                }

                                //logにデータを記録
                                Complete_PasswordLog(FendevioMyNumberLogType.id_get_start_err, newDataId);
                                // The log entry records the new DataID under the id_get_start_err
                                // log type, and the method ends without any transfer.
                                return;
                            }
                        }
                        else if (_dataManager.ModeSettei == "0")
                        {
                            //「登録」データのときの処理

                            //作業ディレクトリのチェック
                            if (!System.IO.Directory.Exists(MynumberConfigManager.GetInstance().Setting.DataDirectory))
                            {
                                // A missing data directory only shows M00. The download below is
                                // still offered.
                                messageManagerLambda.MessageShow(MSC.M00);
                            }

                            // Registered cloud data with no local file is downloaded after
                            // confirmation, and K04 is shown on success.
                            using (DialogMyNumberUploadStart dialog = new DialogMyNumberUploadStart(this._dataManager, menuType.MNUMSE, modeType.download, true))
                            {
                                dialog.Icon = this.Icon;
                                
                                if (dialog.ShowDialog() != DialogResult.OK) return;
                            }
                            //マイナンバーデータをダウンロードする
                            if (MyNumberLink(modeType.download))
                            {
                                using (DialogMyNumberUploadEnd dialog = new DialogMyNumberUploadEnd(this._dataManager, menuType.MNUMSE, modeType.download, "K04"))
                                {
                                    dialog.Icon = this.Icon;
                                    dialog.ShowDialog();
                                }
                                _dataManager.LinkD.Clear();
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                //「ローカル」利用時はクラウドへアップロードする
                if (_dataManager[GSC.X_Cloud].I == 0)
                {
                    // In local mode the data is uploaded. The start dialog is built with upload
                    // mode and false as its last argument, and K05 reports success.
                    using (DialogMyNumberUploadStart dialog = new DialogMyNumberUploadStart(this._dataManager, menuType.MNUMSE, modeType.upload, false))
                    {
                        dialog.Icon = this.Icon;
                        if (dialog.ShowDialog() != DialogResult.OK) return;
                    }

                    // No message is shown here when the upload fails.
                    if (MyNumberLink(modeType.upload))
                    {
                        using (DialogMyNumberUploadEnd dialog = new DialogMyNumberUploadEnd(this._dataManager, menuType.MNUMSE, modeType.upload, "K05"))
                        {
                            dialog.Icon = this.Icon;
                            dialog.ShowDialog();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The default returns false. Because it is virtual, a derived form can give its own
        /// answer.
        /// </summary>
        protected virtual bool CheckNewMyNumberId()
        {
            return false;
        }

        /// <summary>
        /// The default does nothing and returns false, whatever the mode or id passed in.
        /// </summary>
        protected virtual Boolean MakeXMLDataSub(modeType mode_, string id_ = "")
        {
            return false;
        }

        /// <summary>
        /// Builds the request body as root, then mode (the integer value of mode_), then data. The
        /// data element holds a dataTable header followed by the XML of LinkD.mynumberT. For
        /// example, in setteiWrite mode with the default Cloud setting, dataTable also gets
        /// lambda_islocal set to the integer value of modeSetteiWrite.Cloud.
        /// </summary>
        protected string MakeXMLData(modeType mode_, modeSetteiWrite modeSettei_ = modeSetteiWrite.Cloud)
        {
            // The header is built in its own document, and only its OuterXml text is copied into
            // the final document.
            XmlDocument xmlDocM = new XmlDocument();
            XmlElement eleM = xmlDocM.CreateElement("dataTable");
            xmlDocM.AppendChild(eleM);

            // InnerText escapes any markup characters in these values. The header fields are
            // data_id, customer_id, product_id, version and name, in that order.
            XmlElement ele = xmlDocM.CreateElement("data_id");
            ele.InnerText = _dataManager[GSC.X_DataID].S;
            eleM.AppendChild(ele);

            ele = xmlDocM.CreateElement("customer_id");
            ele.InnerText = _dataManager.LinkD.CustomerID;
            eleM.AppendChild(ele);

            ele = xmlDocM.CreateElement("product_id");
            ele.InnerText = _dataManager.ProductID;
            eleM.AppendChild(ele);

            ele = xmlDocM.CreateElement("version");
            ele.InnerText = _dataManager[GSC.X_Version].S;
            eleM.AppendChild(ele);

            ele = xmlDocM.CreateElement("name");
            ele.InnerText = _dataManager[LambdaMainProperty.NameField].S;
            eleM.AppendChild(ele);

            //設定書き込みのときは書き込みモードを保存
            if (mode_ == modeType.setteiWrite)
            {
                // lambda_islocal is added only for setteiWrite, so other modes send the header
                // without it.
                ele = xmlDocM.CreateElement("lambda_islocal");
                ele.InnerText = ((int)modeSettei_).ToString();
                eleM.AppendChild(ele);
            }

            // This XML string is appended as raw text after the header, so it must be well-formed
            // markup. Otherwise the InnerXml assignment below throws an XmlException.
            String xml = _dataManager.LinkD.mynumberT.GetXml();

            // The final document declares version 1.0, UTF-8 encoding and standalone "yes".
            XmlDocument xmlDoc = new XmlDocument();        //最終的な値が登録される空のXML
            XmlDeclaration xmlDeclaration = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "yes");
            xmlDoc.AppendChild(xmlDeclaration);

            eleM = xmlDoc.CreateElement("root");
            xmlDoc.AppendChild(eleM);

            // mode要素の設定
            ele = xmlDoc.CreateElement("mode");
            eleM.AppendChild(ele);

            // The mode value is added as a bare text node holding the enum's integer, for example
            // "1" when the enum value is 1.
            XmlNode modeNode = xmlDoc.CreateNode(XmlNodeType.Text, "", "");
            modeNode.Value = ((int)mode_).ToString();
            ele.AppendChild(modeNode);

            // data要素の設定
            ele = xmlDoc.CreateElement("data");
            eleM.AppendChild(ele);

            // The header document has no XML declaration, so its OuterXml is just the dataTable
            // element. That lets it be parsed as the inner content of data.
            ele.InnerXml = xmlDocM.OuterXml + xml;

            // The returned string starts with the declaration and contains the whole root element.
            return xmlDoc.OuterXml;
        }

        /// <summary>
        /// マイナンバーデータのクラウドのAPIを呼び出し
        /// </summary>
        /// <param name="mode_">リンク時の作動モードタイプデータ</param>
        public bool MyNumberLink(modeType mode_)
        {
            // The current DataID from the main settings is copied into LinkD before each call, so
            // the link always works with the latest saved ID.
            _dataManager.LinkD.DataID = _dataManager[GSC.X_DataID].S;

            // The link object is created on the first call and reused afterwards. It keeps the
            // LinkD reference and icon it was created with.
            if (myNumberL == null)
            {
                myNumberL = new MyNumberLink(_dataManager.LinkD,this.Icon);
            }

            // In debug mode the server is replaced with the configured CloudURL on every call.
            if (configManager.Setting.IsDebugMode)
            {
                myNumberL.TestServerName = configManager.Setting.CloudURL;
            }
            // The result is entirely that of CloudLogIn: false means a failed login, a missing
            // permission or a failed send.
            return CloudLogIn(mode_);
        }

        /// <summary>
        /// クラウドへログインする
        /// </summary>
        protected bool CloudLogIn(modeType mode_,string id_="")
        {
            // The permission fields are reset before Login so that values from a previous call
            // cannot pass the checks below. IsGroupAuthority starts as true, so it blocks only
            // when something sets it to false during Login.
            _dataManager.LinkD.IsAccessAuthority = "";
            _dataManager.LinkD.IsEditAuthority = "";
            _dataManager.LinkD.IsGroupAuthority = true;

            // A failed Login returns false at once and shows no message here.
            if (myNumberL.Login())
            {
                //編集が不可のとき
                if (_dataManager.LinkD.IsEditAuthority == "false")
                {
                    // Only the exact string "false" blocks editing. Any other value, empty
                    // included, passes. The message depends on whether the print menu is active
                    // (M212) or not (M189).
                    if (_menuType == menuType.PRINT)
                    {
                        messageManagerLambda.MessageShow(MSC.M212);
                    }
                    else
                    {
                        messageManagerLambda.MessageShow(MSC.M189);
                    }
                    _dataManager.LinkD.Clear();
                    return false;
                }

                //閲覧不可のとき
                switch (_dataManager.LinkD.IsAccessAuthority)
                {
                    // "true" means the cloud already has data for this DataID. "false" blocks
                    // access with M197 for print and M196 otherwise. Any value not listed falls
                    // through without a change.
                    case "true":
                        {
                            _dataManager.IsExistCloudData = true;
                            break;
                        }
                    case "false":
                        {
                            if (_menuType == menuType.PRINT)
                            {
                               
                                messageManagerLambda.MessageShow(MSC.M197);
                            }
                            else
                            {
                                messageManagerLambda.MessageShow(MSC.M196);
                            }
                                _dataManager.LinkD.Clear();
                                return false;
                        }
                    // An empty value stands for new data with nothing on the cloud yet.
                    case ""://新規の時は空が返ってくる
                        {
                            _dataManager.IsExistCloudData = false;

                            // In the print menu there is nothing to print, so the call returns
                            // false. No message is shown and LinkD is not cleared.
                            if (_menuType == menuType.PRINT)
                            {
                                return false;
                            }
                            break;
                        }
                }

                //グループ編集権が不可のとき
                if (!_dataManager.LinkD.IsGroupAuthority)
                {
                    messageManagerLambda.MessageShow(MSC.M205);
                    _dataManager.LinkD.Clear();
                    return false;
                }

                // Login mode only checks the permissions and sends no data.
                if(mode_ == modeType.login)
                {
                    return true; 
                }

                // Every other mode is passed on with id_ to MyNumberDataSend, whose result becomes
                // the result of the call.
                return MyNumberDataSend(mode_, id_);
            }

            // Reached only when Login itself returned false.
            return false;
        }


        /// <summary>
        /// Removes every entry whose third element equals cloudId_. Each entry must have at least
        /// three elements, or the index throws.
        /// </summary>
        private void RemoveListNotExistMynumber(string cloudId_)
        {
            
            // Matches are first collected in a separate list, because removing items from a List
            // while a foreach runs over it throws InvalidOperationException.
            List<String[]> removeItems = new List<string[]>();
            foreach (String[] dr in _dataManager.ListNotExistMynumber)
            {
                if (dr[2].ToString() == cloudId_)
                {
                    removeItems.Add(dr);
                }
            }

            // Remove compares arrays by reference, so each call removes the exact array collected
            // above. If no entry matches, the list is left unchanged.
            foreach (String[] dr2 in removeItems)
            {
                _dataManager.ListNotExistMynumber.Remove(dr2);
            }

        }
    }
}
