/*
 * Handles the personal-number data held in _dataManager. It covers re-registration, the checks run
 * before linking, password changes and their log entries, the toolbar status label, and the
 * warnings shown before preview and print. The methods share the data ID (X_DataID), the storage
 * kind (X_Cloud), the cipher and link objects, and the caution flags on _dataManager. Each caution
 * flag is cleared once the user ticks the message's check box (MessageCheck), so that warning
 * stops appearing afterwards. InitMynumberInfo creates and shows the toolbar label;
 * ChangeMynumberSininState only updates it once it exists and is visible.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.VelsaLia;
using JalvaTia.ZendaTro;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 各メイン画面のベース
    /// </summary>
    public partial class FormMainBase : Form
    {
        /// <summary>
        /// マイナンバー再取り込み処理を行う
        /// </summary>
        protected void ReregistMynumberData(string kubun_, string parentKey_)
        {

            // マイナンバー再取り込みを行う
            if (_dataManager.IsDataAlive == false) return;

            // データがすでに存在する場合は再送信不可
            if (_dataManager["X_DataID"].S != "") {
                // Re-registration only proceeds while X_DataID is empty; any existing data ID
                // stops it here with a warning and nothing is changed.
                MessageBox.Show("既にマイナンバーデータが作成されています", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // 読み取り専用の場合も不可
            if (_dataManager.IsReadOnly) {
                MessageBox.Show("魔法陣データが読取専用の場合、再紐付はできません", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 保存が必要ならとにかく保存しろ
            if (_dataManager["X_FileName"].S == "" || _dataManager.Modified) {
                // A save is demanded when X_FileName is empty or the data is Modified; any answer
                // other than Yes returns before anything is changed.
                if (MessageBox.Show("再紐付を行う前に、魔法陣データを保存する必要があります\r\n保存しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                    return;
                }
                // If SaveProc(false) fails, the method returns here, before the try block, so the
                // finally-block menu refresh does not run on this path.
                if (SaveProc(false) == false) {
                    return;
                }
            }

            // ここからメイン処理
            bool ret = false;
            // Every path past this point ends in the finally block, which resets Modified and
            // rebuilds the menus even after a cancel or an exception.
            try
            {
                using (MyNumberInput.FormMynumberReregistData f = new MyNumberInput.FormMynumberReregistData(_dataManager))
                {
                    // The dialog's sign-in events are routed to this form's SignIn_Sozok and
                    // SignIn handlers.
                    f.SignIn_Sozok += new MyNumberInput.FormMynumberReregistData.InvokeSignIn_Sozok(SignIn_Sozok);
                    f.SignIn += new MyNumberInput.FormMynumberReregistData.InvokeSignIn(SignIn);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // パスワードを再作成したら、データIDとの紐付け
                        if (_dataManager.CipherD.GetPassword() != "")
                        {
                            // The link dialog opens only if the first dialog returned OK and
                            // CipherD now holds a non-empty password; its own dialog result is not
                            // checked.
                            using (MyNumberInput.FormMynumberReregistLink f2 = new MyNumberInput.FormMynumberReregistLink(_dataManager))
                            {
                                f2.ShowDialog();
                            }
                            // ret can only become true through this save, so a cancelled first
                            // dialog, an empty password or a failed save all leave it false.
                            ret = SaveProc(false);
                        }
                    }
                }
                // A false ret, including a plain cancel of the first dialog, clears the cipher
                // data, empties X_DataID and calls SetMyNumberKey(true, true). This is the same
                // reset the catch block performs.
                if (ret == false)
                {
                    // 保存に失敗したので、クリアし直し
                    _dataManager.CipherD.Clear();
                    _dataManager["X_DataID"].SS = "";
                    SetMyNumberKey(true, true);
                }
            }
            catch
            {
                // 処理に乱れがあったので、クリアしておく
                _dataManager.CipherD.Clear();
                // The catch swallows any exception and applies the same reset, so the caller never
                // sees the error.
                _dataManager["X_DataID"].SS = "";
                SetMyNumberKey(true, true);
            }
            finally
            {
                // Modified is forced to false on every path through the try block, including after
                // the resets above.
                _dataManager.Modified = false;
                // The menu list is rebuilt from the caller's kubun_ and parentKey_, then the
                // enabled states are refreshed.
                SetMenuList(kubun_, parentKey_);
                MenuEnableSet();
            }

        }



        /// <summary>
        /// マイナンバーリンク処理前の事前処理
        /// </summary>
        /// <returns></returns>
        protected bool PreProcessMynumberLink()
        {
            // The read-only and name checks apply only before a data ID exists; with X_DataID set,
            // only the save check below runs.
            if (_dataManager["X_DataID"].S == "")
            {
                if (_dataManager.IsReadOnly)
                {
                    // 読み取り専用（宣言扱い含む）の場合は不可
                    messageManagerLambda.MessageShow("M154");
                    return false;
                }
                // The name field is chosen by LambdaMainProperty.NameField, and an empty name
                // blocks linking.
                if (_dataManager[LambdaMainProperty.NameField].S == "")
                {
                    // 法人名等が空白の場合は不可
                    string name = LambdaMainProperty.NameCaption;
                    // The message depends on the product. SHOHI replaces the caption with its own
                    // text, KOBETSU uses the separate messageManagerKobetu, and all others show
                    // M139 with NameCaption.
                    switch (_dataManager.Product)
                    {
                        case ProductType.PRODUCT_SHOHI:
                            name = "基本情報の法人名（支払者氏名）";
                            messageManagerLambda.MessageShow("M139", name);
                            break;
                        case ProductType.PRODUCT_KOBETSU:
                            // Detail display is switched on only for this one message and switched
                            // back off afterwards, so later messages from messageManagerKobetu are
                            // unaffected.
                            messageManagerKobetu.IsDetailMessageDisp = true;
                            messageManagerKobetu.MessageShow("SHOHI015");
                            messageManagerKobetu.IsDetailMessageDisp = false;
                            break;
                        default:
                            messageManagerLambda.MessageShow("M139", name);
                            break;
                    }
                    return false;
                }
            }

            // 保存状態を確認して、未保存の場合は保存させる
            if (_dataManager.Modified == true)
            {
                // Only the exact answer "M138Yes" counts as consent; any other answer returns
                // false without saving.
                if (messageManagerLambda.MessageShow("M138") == "M138Yes")
                {
                    if (SaveProc(false) == false)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            // True means the data is either unmodified or has just been saved successfully, and
            // either a data ID already exists or the new-link checks passed.
            return true;
        }

        /// <summary>
        /// マイナンバーリンク自動紐付
        /// </summary>
        protected virtual void ProcessMynumberAutoLink()
        {

        }

        /// <summary>
        /// パスワードログ出力
        /// </summary>
        /// <param name="Type_"></param>
        protected void Complete_PasswordLog(FendevioLog.FendevioMyNumberLogType Type_)
        {
            // Writes a log entry with an empty data ID argument and the common detail array built
            // from _dataManager.
            FendevioLog.FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(Type_, string.Empty, Utility.MyNumberLogDetailCommon(_dataManager));
        }
        protected void Complete_PasswordLog(FendevioLog.FendevioMyNumberLogType Type_, string MyNumberFilePath_)
        {
            // Slot 6 of the common detail array is overwritten with the file path, so that array
            // must have at least seven elements.
            string[] detaillog = Utility.MyNumberLogDetailCommon(_dataManager);
            //パス情報に情報を足します
            detaillog[6] = MyNumberFilePath_;
            
            FendevioLog.FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(Type_, string.Empty, detaillog);
        }
        protected void Complete_PasswordLog(bool Complete_, bool IsChange_, CipherDataManager C)
        {
            string[] detaillog = Utility.MyNumberLogDetailCommon(_dataManager);
            // The array grows by two slots, but only the last one receives the result text. For
            // example, a length of 7 becomes 9, index 8 gets the result and index 7 keeps its
            // default null.
            Array.Resize(ref detaillog, detaillog.Length + 2);
            detaillog[detaillog.Length - 1] = Complete_ ? "成功" : "失敗";
            // IsChange_ selects ChangePassword or ChangePassword_New, and the data ID is read from
            // the passed manager C rather than from _dataManager.
            FendevioLog.FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(IsChange_ ? FendevioLog.FendevioMyNumberLogType.ChangePassword : FendevioLog.FendevioMyNumberLogType.ChangePassword_New, C["X_DataID"].S, detaillog);
        }

        /// <summary>
        /// パスワード変更
        /// </summary>
        protected void ChangePassword()
        {
            // 読み取り専用の場合は何もしない
            if (_dataManager.CipherD.IsReadOnly) return;

            // パスワード変更ダイアログを呼び出す
            using (DialogPasswordChange f = new DialogPasswordChange(_dataManager.CipherD, configManager.Setting.IsTooltipShow))
            {
                // The delegate binds to whichever Complete_PasswordLog overload matches the
                // Event_PasswordLog signature.
                f.onEvent_PasswordLog += new Event_PasswordLog(Complete_PasswordLog);
                // The dialog's help request is routed to this form's HelpPassword.
                f.ShowHelpPDF += new JalvaTia.ZendaTro.FormDialogPasswordBase.InvokeShowHelpPDF(this.HelpPassword);
                f.Icon = this.Icon;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// マイナンバー状態表示を変更する
        /// </summary>
        protected void ChangeMynumberSininState()
        {
            // IndexOf is tested first so the string indexer is never used for a missing tool; a
            // hidden label is left untouched.
            if (ultraToolbarsManager1.Tools.IndexOf("マイナンバー状態") != -1 && ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Visible == true)
            {
                if (_dataManager.IsDataAlive)
                {
                    string txt = "";
                    // For local data (X_Cloud 0), an empty data ID shows as unregistered, an empty
                    // password as signed out, and anything else as signed in. Cloud data (1) shows
                    // the login state with the user ID, and 9 shows unregistered. Any other value
                    // leaves txt empty, so only the prefix appears.
                    if (_dataManager["X_Cloud"].I == 0)
                    {
                        // ローカルデータの場合
                        txt = _dataManager["X_DataID"].S == "" ? "未登録" : _dataManager.CipherD.GetPassword() == "" ? "サインアウト中" : "サインイン済";
                    }
                    else if (_dataManager["X_Cloud"].I == 1)
                    {
                        // クラウドデータの場合
                        txt = _dataManager.LinkD.IsLogin ? "サインイン済（ID:" + _dataManager.LinkD.UserID + "）" : "サインアウト中";
                    }
                    else if (_dataManager["X_Cloud"].I == 9)
                    {
                        txt = "未登録";
                    }
                    // The caption ends with full-width spaces as padding after the state text.
                    ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Caption = "マイナンバー ： " + txt + "　　";
                    ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Enabled = true;
                }
                else
                {
                    // With no live data, the caption keeps only its prefix and the label is
                    // disabled.
                    ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Caption = "マイナンバー ： 　　";
                    ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Enabled = false;
                }
            }
        }

        /// <summary>
        /// マイナンバー情報を画面に初期表示する
        /// </summary>
        protected void InitMynumberInfo()
        {
            // Each step checks before adding, so repeated calls create neither a duplicate tool
            // nor a second instance on the toolbar.
            if (ultraToolbarsManager1.Tools.IndexOf("マイナンバー状態") < 0)
            {
                LabelTool tool4 = new LabelTool("マイナンバー状態");
                tool4.SharedProps.Category = "法人情報ツールバー";
                ultraToolbarsManager1.Tools.Add(tool4);
            }
            // A toolbar keyed "HojinInfoToolBar" must already exist for this indexer.
            if (ultraToolbarsManager1.Toolbars["HojinInfoToolBar"].Tools.IndexOf("マイナンバー状態") < 0)
            {
                ultraToolbarsManager1.Toolbars["HojinInfoToolBar"].Tools.AddTool("マイナンバー状態");
                // IsFirstInGroup is set only when the instance is first added, placing a group
                // separator before the label.
                ultraToolbarsManager1.Toolbars["HojinInfoToolBar"].Tools["マイナンバー状態"].InstanceProps.IsFirstInGroup = true;
            }
            // Visible is the condition ChangeMynumberSininState checks before it updates the
            // caption.
            ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Visible = true;
        }

        /// <summary>
        /// マイナンバー利用目的通知対象かどうか
        /// </summary>
        /// <param name="id_"></param>
        /// <returns></returns>
        protected virtual bool MessageShowCautionJyoken(string id_)
        {
            // The base version makes every id eligible; derived forms can override it to narrow
            // the set.
            return true;
        }
        /// <summary>
        /// 印刷プレビューで警告メッセージを出すかどうかの条件
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="IsPreveiw_"></param>
        /// <returns></returns>
        protected virtual bool MessageShowCautionJyoken(string id_, bool IsPreveiw_)
        {
            // For CYUTAKU every id qualifies here; for other products the single-argument overload
            // decides.
            if (_dataManager.Product == ProductType.PRODUCT_CYUTAKU)
                return true;
            else
                return MessageShowCautionJyoken(id_);
        }

        /// <summary>
        /// The base returns true; the methods below treat false as the trigger for the masking
        /// warnings M167, M168 and M175.
        /// </summary>
        public virtual bool GetMynumberMaskIsPrint(string id_)
        {
            return true;
        }

        /// <summary>
        /// A warning is considered only when a data ID exists, id_ is in cautionIDList and the
        /// condition method agrees.
        /// </summary>
        public void MessageShowCautionPrintPreview(string id_)
        {
            // プレビュー時の警告表示を行う場合
            if (_dataManager["X_DataID"].S != "")
            {
                if (cautionIDList.Contains(id_) && MessageShowCautionJyoken(id_, true))
                {
                    // Cloud data that is not logged in matches neither this branch nor the X_Cloud
                    // 0 branch, so no message is shown.
                    if (_dataManager["X_Cloud"].I == 1 && _dataManager.LinkD.IsLogin)
                    {
                        if (GetMynumberMaskIsPrint(id_) == false && _dataManager.IsCautionMynumberPreview2)
                        {
                            if (_dataManager.Product == ProductType.PRODUCT_CALC_KON)
                            {
                                messageManagerLambda.MessageShow("M175", "マイナンバー印字設定が　”印刷しない”　設定です" + System.Environment.NewLine + "個人番号は印刷されません",
                                 "個人番号の印字設定を確認：" + System.Environment.NewLine + "　　償却資産《申告書》の印刷プレビュー画面で[印字設定]ボタンを押す");
                            }
                            else
                            {
                                messageManagerLambda.MessageShow("M167");
                            }
                            // If the user ticks the check, MessageCheck is true, which sets the
                            // flag false and suppresses this warning on later previews.
                            _dataManager.IsCautionMynumberPreview2 = !messageManagerLambda.MessageCheck;
                        }
                    }
                    else if (_dataManager["X_Cloud"].I == 0)
                    {
                        // Local data without a password: CYUTAKU uses the print flag and M185,
                        // while other products use the preview flag.
                        if (_dataManager.CipherD.GetPassword() == "")
                        {
                            if (_dataManager.Product == ProductType.PRODUCT_CYUTAKU)
                            {
                                if (_dataManager.IsCautionMynumberPrint)
                                {
                                    messageManagerLambda.MessageShow("M185");
                                    // Clearing IsCautionMynumberPrint here also stops the message
                                    // in MessageShowCautionPrint, which tests the same flag.
                                    _dataManager.IsCautionMynumberPrint = !messageManagerLambda.MessageCheck;
                                }
                            }
                            else if (_dataManager.IsCautionMynumberPreview)
                            {
                            
                                // KOBETSU and the default branch share M159 but pass different
                                // wording, while CALC_KON uses M175 with its own text and
                                // guidance.
                                if (_dataManager.Product == ProductType.PRODUCT_KOBETSU)
                                {
                                    messageManagerLambda.MessageShow("M159", "印字");
                                }
                                else if (_dataManager.Product == ProductType.PRODUCT_CALC_KON)
                                {

                                    messageManagerLambda.MessageShow("M175", "サインインしていないため、個人番号は印刷されません",
                                        "サインインの方法：" + System.Environment.NewLine + "　　メニューバーの[マイナンバー]ー[サインイン]" + System.Environment.NewLine + "個人番号の印字設定を確認：" + System.Environment.NewLine + "　　償却資産《申告書》の印刷プレビュー画面で[印字設定]ボタンを押す");
                                }
                                else
                                {
                                    messageManagerLambda.MessageShow("M159", "印刷");
                                }
                                _dataManager.IsCautionMynumberPreview = !messageManagerLambda.MessageCheck;
                            }
                        }
                        else
                        {
                            // Local data with a password gets the same masking warning as
                            // logged-in cloud data.
                            if (GetMynumberMaskIsPrint(id_) == false && _dataManager.IsCautionMynumberPreview2)
                            {
                                if (_dataManager.Product == ProductType.PRODUCT_CALC_KON)
                                {
                                    messageManagerLambda.MessageShow("M175", "マイナンバーの印字設定が　”印刷しない”　設定です" + System.Environment.NewLine + "個人番号は印刷されません",
                                        "個人番号の印字設定を確認：" + System.Environment.NewLine + "　　償却資産《申告書》の印刷プレビュー画面で[印字設定]ボタンを押す");
                                }
                                else
                                {
                                    messageManagerLambda.MessageShow("M167");
                                }
                                _dataManager.IsCautionMynumberPreview2 = !messageManagerLambda.MessageCheck;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is the same data-ID test that MessageShowCautionPrintPreview applies before any
        /// warning.
        /// </summary>
        public bool MessageShowCautionPrePrint()
        {
            return _dataManager["X_DataID"].S != "";
        }
        /// <summary>
        /// Unlike the preview method, this one does not test X_DataID, and it returns the user's
        /// answer code, or "" when no local-data question was asked.
        /// </summary>
        public string MessageShowCautionPrint(string id_)
        {
            string msg = "";
            // 警告表示を行う場合
            if (cautionIDList.Contains(id_) && MessageShowCautionJyoken(id_, false))
            {
                // The cloud branch always returns "", but it may trigger a download or show M208.
                if (_dataManager["X_Cloud"].I == 1)
                {
                    // MyNumberLink(modeType.setteiRead) runs only when already logged in, because
                    // && short-circuits, and it must return true to continue.
                    if (_dataManager.LinkD.IsLogin && MyNumberLink(modeType.setteiRead))
                    {
                        // 条件が合っているときはマスキングしないで出力するかの確認をしない
                        if (_dataManager.LinkD.IsAccessAuthority == "true" && _dataManager.LinkD.IsEditAuthority == "true" && GetMynumberMaskIsPrint(id_) == true && _dataManager.ModeSettei == "0")
                        {
                            // The download needs both authority strings to equal "true", the mask
                            // check to be true and ModeSettei to be "0"; ModeSettei "1" shows
                            // M208, and any other combination does nothing.
                            MyNumberDataSend(modeType.download, id_);
                        }
                        else if (_dataManager.ModeSettei == "1")
                        {
                            messageManagerLambda.MessageShow("M208");
                        }
                     }
                }
                else if (_dataManager["X_Cloud"].I == 0)
                {
                    if (_dataManager.CipherD.GetPassword() == "")
                    {
                        // パスワード未作成状態
                        // パスワード変更メッセージ出力条件
                        if (_dataManager.IsCautionMynumberPrint)
                        {
                            // The CYUTAKU answer from M184 also passes through the normalisation
                            // below. For example, "M184Yes" is not "M160Yes", so it becomes
                            // "M160No".
                            if (_dataManager.Product == ProductType.PRODUCT_KOBETSU)
                            {
                                msg = messageManagerLambda.MessageShow("M160", "印字");
                            }
                            else if (_dataManager.Product == ProductType.PRODUCT_CYUTAKU)
                            {
                                msg = messageManagerLambda.MessageShow("M184");
                            }
                            else
                            {
                                msg = messageManagerLambda.MessageShow("M160", "印刷");
                            }
                            // Ticking the check clears IsCautionMynumberPrint, which stops this
                            // question and the CYUTAKU preview message alike.
                            _dataManager.IsCautionMynumberPrint = !messageManagerLambda.MessageCheck;
                            // Any answer other than "M160Yes" is folded into "M160No", so callers
                            // see only two codes from this branch.
                            if (msg != "M160Yes")
                            {
                                msg = "M160No";
                            }
                        }
                    }
                    else
                    {
                        // マスキング印刷条件
                        if (GetMynumberMaskIsPrint(id_) == false && _dataManager.IsCautionMynumberPrint2)
                        {
                            // The masking question's answer is normalised the same way, to
                            // "M168Yes" or "M168No".
                            msg = messageManagerLambda.MessageShow("M168");
                            _dataManager.IsCautionMynumberPrint2 = !messageManagerLambda.MessageCheck;
                            if (msg != "M168Yes")
                            {
                                msg = "M168No";
                            }
                        }
                    }
                }
            }
            // The possible results are "", "M160Yes", "M160No", "M168Yes" and "M168No".
            return msg;
        }







        /// <summary>
        /// 画面種別を取得・設定する
        /// </summary>
        public menuType MenuType
        {
            // Reads and writes the _menuType field directly, with no validation or side effects.
            get { return _menuType; }
            set { _menuType = value; }
        }
    }
}
