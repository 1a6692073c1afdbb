/*
 * Drives a multi-page sign-in dialog: SetPage swaps one child control into panel1 and relabels the
 * buttons and title, and buttonOK_Click sends the current page's request through MyNumberLink and
 * then picks the next page or closes the dialog. A dialog opened at PAGE_LOGIN goes login, then
 * send check, which closes with OK or falls back to the two-step verification pages (verify start,
 * then key entry). The field _page ties the handlers together, and _response carries the last
 * server reply from one step to the next. On close, the user ID and its stored value are written
 * back to the shared config.
 */
using System;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using Infragistics.Win.Misc;
namespace JalvaTia.MyNumberAPI
{
    /// <summary>
    /// ページ情報（編集したら、以下に追加する）
    /// </summary>
    public enum CLOUD_PAGE
    {
        /// <summary>
        /// Members without an explicit value run 0 through 5; PAGE_CLOSE and PAGE_ERROR are pinned
        /// at 9 and 99, so a member inserted before PAGE_SEND renumbers only the first six.
        /// </summary>
        PAGE_DEFAULT,             //デフォルト
        PAGE_LOGIN,               //ログイン
        PAGE_VERIFY_START,        //認証開始
        PAGE_VERIFY,              //認証
        PAGE_SEND_CHECK,          //送信チェック
        PAGE_SEND,                // 送信
        PAGE_CLOSE = 9,           // ダイアログを閉じる時に使用する

        PAGE_ERROR = 99,          //エラー
    }
    /// <summary>
    /// クラウドで通信を行う為のログインクラス
    /// </summary>
    public partial class DialogLogin_new : DialogLoginBase 
    {
        private MyNumberLink myNumberL = null;
        private LinkDataManager linkD;
        /// <summary>
        /// The page now shown; SetPage writes it and both button handlers switch on it to decide
        /// what a click does.
        /// </summary>
        private CLOUD_PAGE _page;
        private UserControlLogin _userControlLogin; //クラウド　ユーザーログイン
        private UserControlVerify _userControlVerify; //クラウド　認証
        private UserControlError _userControlMessageForm;   //クラウド エラーメッセージ
        /// <summary>
        /// Last reply from UploadValues; the PAGE_VERIFY branch of SetPage hands it to the verify
        /// control, so it must still hold the verify-start reply at that point.
        /// </summary>
        private string _response = string.Empty;
        /// <summary>
        /// Set when a reply was "LOGIN"; on the error page it sends the retry back to PAGE_LOGIN
        /// instead of PAGE_VERIFY_START.
        /// </summary>
        private bool IsLoginErr;
        /// <summary>
        /// Starts true and is cleared only when a send check returns "OK"; the catch in
        /// DialogLogin_FormClosed reads it.
        /// </summary>
        private bool IsErr = true;
        public DialogLogin_new(MyNumberLink myNumberL_, LinkDataManager linkD_, CLOUD_PAGE page_)
        {
            InitializeComponent();
            myNumberL = myNumberL_;
            linkD = linkD_;
            _page = page_;
            // Cancel is the default result, so any close that does not set OK reports Cancel to
            // the caller.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void DialogLogin_Load(object sender, EventArgs e)
        {
            // The first page is built on Load, not in the constructor, so a PAGE_SEND_CHECK start
            // can call Close on a form that is already loading.
            SetPage(_page);
        }
            
        //ページ変更イベント
        public void SetPage( CLOUD_PAGE page_)
        {
            // _page is assigned before the switch, so when SetPage calls itself (send check
            // falling back to verify start), _page ends at the innermost page.
            _page = page_;
            this.buttonOK.Visible = true;
            this.buttonCancel.Visible = true;

            // Every existing child control is disposed first, so panel1 holds at most one page
            // control at a time.
            if (this._userControlLogin != null)
            {
                _userControlLogin.Dispose();
                _userControlLogin = null;
            }
            if (_userControlMessageForm != null)
            {
                _userControlMessageForm.Dispose();
                _userControlMessageForm = null;
            }
            if (_userControlVerify != null)
            {
                _userControlVerify.Dispose();
                _userControlVerify = null;
            }
            // PAGE_DEFAULT, PAGE_SEND and PAGE_CLOSE have no case, so for them the panel stays
            // empty and the buttons and title keep their earlier text.
            switch (page_)
            {
                case CLOUD_PAGE.PAGE_LOGIN:
                    // Settings[0] is the entry used to prefill the ID; with no entries the box
                    // starts blank.
                    if (FendevioCommonConfigManager.GetInstance().Setting.CloudUserSetting.Settings.Count > 0)
                    {
                        CloudUserItem cloudUserSettings = FendevioCommonConfigManager.GetInstance().Setting.CloudUserSetting.Settings[0];
                        linkD.UserID = cloudUserSettings.UserID;//前回使用したユーザを表示する
                    }
                    else
                    {
                        linkD.UserID = string.Empty; //ユーザIDを空白で表示する
                    }

                    _userControlLogin = new UserControlLogin(myNumberL, linkD, messageManager);  //①ユーザーログインコントロールインスタンス
                    _userControlLogin.Parent = this.panel1;
                    _userControlLogin.Dock = DockStyle.Fill;
                    _userControlLogin.Show();

                    this.buttonOK.Text = "&OK";
                    this.buttonCancel.Text = "キャンセル";
                    this.Text = titleLabel.Text = "サインイン（会員サイト）";

                    break;

                case CLOUD_PAGE.PAGE_VERIFY_START:
                    _userControlMessageForm = new UserControlError("このパソコンから初めて魔法陣会員サイトにサインインする場合には、第三者による不正なサインインを" + Environment.NewLine
                        + "防止するために、ユーザーIDとパスワードに加えて、こちらから送信するメールに記載されたパスワード" + Environment.NewLine +
                        "(認証キー)の入力が必要です。" + Environment.NewLine + Environment.NewLine + "「開始」ボタンを押すと、ご登録のメールアドレスに認証用メールが送信されます。");   //エラーメッセージ
                    _userControlMessageForm.Parent = this.panel1;
                    _userControlMessageForm.Dock = DockStyle.Fill;
                    _userControlMessageForm.Show();

                    this.buttonOK.Text = "開始";
                    this.buttonCancel.Text = "キャンセル";
                    this.Text = titleLabel.Text = "二段階認証";

                    break;

                case CLOUD_PAGE.PAGE_VERIFY:
                    // _response still holds the reply from the verify-start request, and the
                    // verify control receives it.
                    _userControlVerify = new UserControlVerify(messageManager, linkD, _response);  //②認証コントロールインスタンス
                    _userControlVerify.Parent = this.panel1;
                    _userControlVerify.Dock = DockStyle.Fill;
                    _userControlVerify.Show();

                    this.buttonOK.Text = "&OK";
                    this.buttonCancel.Text = "キャンセル";
                    this.Text = titleLabel.Text = "二段階認証";

                    break;

                case CLOUD_PAGE.PAGE_SEND_CHECK:    //送信チェック

                    // The send check runs at once, with no user input. "OK" closes with OK,
                    // "error" closes with Cancel, and any other reply starts two-step
                    // verification.
                    _response = myNumberL.UploadValues(page_, string.Empty, false);
                    if (_response == "OK")
                    {
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        IsErr = false;
                        Close();
                    }
                    else if (_response == "error")
                    {
                        DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        Close();
                    }
                    else
                    {
                        SetPage(CLOUD_PAGE.PAGE_VERIFY_START);
                    }
                    break;
                case CLOUD_PAGE.PAGE_ERROR: //エラー
                    // From this page the OK button's retry target depends on IsLoginErr, which
                    // buttonOK_Click resets after using it.
                    _userControlMessageForm = new UserControlError("認証に失敗しました。" + Environment.NewLine + "もう一度、認証をやり直してください。");
                    _userControlMessageForm.Parent = this.panel1;
                    _userControlMessageForm.Dock = DockStyle.Fill;
                    _userControlMessageForm.Show();

                    this.buttonOK.Text = "再認証";
                    this.buttonCancel.Text = "閉じる";
                    this.Text = titleLabel.Text = "二段階認証";

                    break;

            }
        }

        //ログインフォームが閉じた時にユーザー名などを記録する
        private void DialogLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whatever the DialogResult, and only when a user ID has been
            // set.
            FendevioCommonConfigSerializeClass com = FendevioCommonConfigManager.GetInstance().Setting;
            try
            {

                if (linkD.UserID != string.Empty)
                {
                    if (linkD.Paid == string.Empty)// cookieまたはリクエスト取得失敗
                    {
                        // The stored value for this user is reused and added again only when it is
                        // non-empty; with an empty one nothing is saved.
                        string basestr = com.CloudUserSetting[linkD.UserID];
                        if (basestr != string.Empty)
                        {
                            com.CloudUserSetting.UserItemAdd(linkD.UserID, basestr);
                            FendevioCommonConfigManager.GetInstance().Save(true);
                        }
                    }
                    else
                    {
                        com.CloudUserSetting.UserItemAdd(linkD.UserID, linkD.Paid);//ユーザー情報を保存する
                        FendevioCommonConfigManager.GetInstance().Save(true);
                    }
                }
            }
            catch (Exception)
            {
                // A failure during saving shows A07 and stores an empty value only if a send check
                // had already returned "OK"; otherwise the exception is swallowed silently.
                if (!this.IsErr)
                {
                    messageManager.MessageShow("A07");
                    com.CloudUserSetting.UserItemAdd(linkD.UserID, string.Empty);//空白を保存
                }
            }
        }

        /*---------------以下ダイアログ内の表示を切り替える処理エフェクトなし-----------------*/
        //切り替え補助メソッド　
        private bool IsEnableElmentCheck(string res_)
        {
            // Any reply containing "From:" shows A03 and is rejected; every other reply passes.
            // For example, "abc" returns true and "From: x" returns false.
            if (res_.IndexOf("From:") >= 0)
            {
                messageManager.MessageShow("A03");
                return false;
            }
            else{
                return true;
            }
        }

        //ボタンのイベント
        private void buttonOK_Click(object sender, EventArgs e)
        {
            FendevioCommonConfigManager commConfig = FendevioCommonConfigManager.GetInstance();
            switch (_page)
            {
                case CLOUD_PAGE.PAGE_LOGIN:
                    // Invalid input keeps the dialog on the login page with no request sent.
                    if (_userControlLogin.textBoxInputCheck() == false)
                    {
                        return;
                    }
                    linkD.UserID = _userControlLogin.GetID.Trim();  //ログインID
                    linkD.Password = _userControlLogin.GetPassword; //ログインパスワード
                    // The web client is built from the value stored for the trimmed user ID, so
                    // the stored value saved on close for that ID feeds the next login.
                    myNumberL.CreateWebclient(commConfig.Setting.CloudUserSetting[linkD.UserID]);
                    _response = myNumberL.UploadValues(CLOUD_PAGE.PAGE_LOGIN, string.Empty, false); //ログイン処理
                    // "NG" disposes the client and leaves the user on the login page to try again.
                    if (_response == "NG")
                    {
                        myNumberL.WebClientDispose();
                        messageManager.MessageShow("A01");
                    }
                    else if (_response == "error")
                    {
                        DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        Close();
                    }
                    else
                    {
                        // Any reply other than "NG" or "error" is taken as the customer ID before
                        // the cookies are read.
                        linkD.CustomerID = _response;
                        myNumberL.WebClientGetCookies();
                        // If either string flag is "false" or the group flag is not true, the
                        // dialog closes with OK and skips the send check, so IsErr stays true.
                        if (linkD.IsEditAuthority == "false" || linkD.IsAccessAuthority == "false" || linkD.IsGroupAuthority != true)
                        {
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                            Close();
                        }

                        else
                        {
                            SetPage(CLOUD_PAGE.PAGE_SEND_CHECK);     //送信前チェック
                        }
                    }
                    break;

                case CLOUD_PAGE.PAGE_VERIFY_START: //認証開始

                    // "error" cancels, "LOGIN" goes to the error page with the login flag set, and
                    // every other reply goes on to the check below.
                    _response = myNumberL.UploadValues(CLOUD_PAGE.PAGE_VERIFY_START, string.Empty, false); //認証開始

                    if (_response == "error")
                    {
                        DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        Close();
                        break;
                    }
                    else if (_response == "LOGIN")
                    {
                        this.IsLoginErr = true;
                        SetPage(CLOUD_PAGE.PAGE_ERROR);
                        break;
                    }
                    // Reached for any reply other than "error" or "LOGIN".
                    if (IsEnableElmentCheck(_response) == true)
                    {
                        SetPage(CLOUD_PAGE.PAGE_VERIFY);
                    }
                    else
                    {
                        DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        Close();
                    }
                    break;

                case CLOUD_PAGE.PAGE_VERIFY:
                    // The key typed into the verify control is stored in linkD before the request,
                    // so UploadValues must read it from there.
                    linkD.VerifyKey = _userControlVerify.Getkey;
                    _response = myNumberL.UploadValues(CLOUD_PAGE.PAGE_VERIFY, string.Empty, false); //認証言う事と処理
                    if (_response == "OK")
                    {
                        SetPage(CLOUD_PAGE.PAGE_SEND_CHECK);
                        break;
                    }
                    else if (_response == "error")
                    {
                        DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        Close();
                    }
                    else if (_response == "LOGIN")
                    {
                        this.IsLoginErr = true;
                        SetPage(CLOUD_PAGE.PAGE_ERROR);
                        break;
                    }
                    else
                    {
                        // For any other reply IsLoginErr is left unchanged, so unless an earlier
                        // "LOGIN" set it, the retry from the error page restarts at
                        // PAGE_VERIFY_START.
                        SetPage(CLOUD_PAGE.PAGE_ERROR);
                        break;

                    }

                    break;
                case CLOUD_PAGE.PAGE_SEND_CHECK:    //送信チェック

                    // Unlike the send check in SetPage, here "error" is not handled on its own;
                    // any reply other than "OK" restarts verification.
                    _response = myNumberL.UploadValues(_page, string.Empty, false);

                    if (_response != "OK")
                    {
                        SetPage(CLOUD_PAGE.PAGE_VERIFY_START);
                    }
                    else
                    {
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        IsErr = false;
                        Close();
                    }

                    break;
                case CLOUD_PAGE.PAGE_ERROR: //　認証失敗　ユーザーログインへ（再認証へ）
                    if (IsLoginErr == true)
                    {
                        SetPage(CLOUD_PAGE.PAGE_LOGIN);
                    }
                    else
                    {
                        SetPage(CLOUD_PAGE.PAGE_VERIFY_START);
                    }
                    // The flag is cleared after each retry, so a later failure must set it again
                    // to return to login.
                    IsLoginErr = false;
                    break;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // No case does anything, so every page ends the same way: the result is set to Cancel
            // and the dialog closes.
            switch (_page)
            {
                case CLOUD_PAGE.PAGE_LOGIN:
                    break;

                case CLOUD_PAGE.PAGE_VERIFY_START:
                    break;

                case CLOUD_PAGE.PAGE_VERIFY:
                    break;
            }
                // buttonCancel is also the form's CancelButton and has DialogResult Cancel, so Esc
                // reaches this handler and gives the same result.
                DialogResult = System.Windows.Forms.DialogResult.Cancel;

                Close();
        }
    }
}
