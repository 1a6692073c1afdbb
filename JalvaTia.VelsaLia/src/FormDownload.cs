/*
 * Runs the update check dialog. After the user confirms, it downloads a version XML file
 * asynchronously into an "update" folder beside the executing assembly and hands it to
 * ProgramFiles. ProgramFiles fills the grid and performs any program downloads, then reports back
 * through programFilesDownloadComplete. Each stage calls StopModeButtonSetting, which stores the
 * current MessageType and rewrites the labels, the two buttons and their tooltips. The button
 * handlers and FormClosing branch on that stored state and on whether _webClient is null, to
 * decide between cancelling a transfer, closing the form, and deleting the update folder.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Xml.Serialization;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using Infragistics.Win.UltraWinToolTip;
using System.Reflection;

namespace JalvaTia.VelsaLia
{
    public partial class FormDownload : Form
    {
        public delegate string InvokeGetVersion(string moduleName_);
        public InvokeGetVersion GetVersion;

        /// <summary>
        /// アクセス先のURLを保持する変数
        /// </summary>
        private string serverURL = "http://updates.example/";
        public string ServerURL
        {
            get { return serverURL; }
            // An empty string keeps the current URL. A trailing slash is then added if missing, so
            // "abc" becomes "abc/" and "abc/" is left as is. This keeps the concatenation
            // serverURL + VersionXMLFileName a valid path. A null value passes the empty check and
            // reaches EndsWith, which throws.
            set
            {
                if (value != "") {
                    serverURL = value;
                }

                if (!serverURL.EndsWith("/")) {
                    serverURL += "/";
                }
            }
        }
        /// <summary>
        /// The file name is appended both to serverURL for the request and to downloadSystemPath
        /// for the local copy, so it must be set before the download starts.
        /// </summary>
        private string versionXMLFileName = "";
        public string VersionXMLFileName { get { return versionXMLFileName; } set { versionXMLFileName = value; } }

        /// <summary>
        /// Non-null while a transfer may still be running. Every finished, failed or cancelled
        /// state sets it to null, which makes the cancel button close the form instead of calling
        /// CancelAsync.
        /// </summary>
        private WebClient _webClient;		//Webクライアント

        /// ダウンロードしたファイルを保存するパス
        private string downloadedVersionUpInfoPath = "";

        /// このプログラムが保存されているパス
        private string downloadSystemPath = "";

        private string systemPath = "";

        private bool isVersionXMLDownloaded = false;

        /// <summary>
        /// Created in InitializeProc with the grid, the total progress bar, the URL and both paths
        /// as they are at that moment.
        /// </summary>
        private ProgramFiles programFiles;
        public ProgramFiles ProgramFiles { get { return this.programFiles; } set { programFiles = value; } }

        private bool isObmelor = false;
        public bool IsObmelor { get { return isObmelor; } set { isObmelor = value; } }

        private ProductType productType;

        private bool isTooltipShow;
        private bool isUseProxyServer;

        /// <summary>
        /// Filled from DialogProxyPassword after a 407 response and sent as proxy credentials on
        /// the next WebClient. A non-empty name on a later 407 means those credentials were already
        /// rejected.
        /// </summary>
        private string proxyUserName = "";
        private string proxyPassword = "";

        //メッセージのタイプ
        [XmlType("MessageType")]
        public enum MessageType : int
        {
            /// <summary>
            /// Each value selects one label, button and tooltip layout in StopModeButtonSetting. In
            /// buttonCancel_Click it also decides whether the update folder is deleted.
            /// </summary>
            バージョン確認中,
            ダウンロード中,
            ネット未接続,
            バージョン確認失敗,
            ダウンロード失敗,
            バージョン確認キャンセル,
            ダウンロードキャンセル,
            すでに最新,
            ダウンロード完了
        }

        /// <summary>
        /// Current dialog state, written only by StopModeButtonSetting and read by both button
        /// handlers.
        /// </summary>
        MessageType messageType;

        public FormDownload()
        {
            this.InitializeComponent();
            this.InitializeProc();
        }

        public FormDownload(string serverURL_, ProductType product_, bool isTooltipShow_, bool isUseProxyServer_)
        {
            // ServerURL and productType are set before InitializeProc because that method reads
            // productType for the title colours and passes serverURL into ProgramFiles.
            this.InitializeComponent();

            this.ServerURL = serverURL_;

            this.productType = product_;
            this.isTooltipShow = isTooltipShow_;
            this.isUseProxyServer = isUseProxyServer_;

            this.InitializeProc();
        }

        /// <summary>
        /// With the parameterless constructor, productType keeps its default enum value and
        /// serverURL keeps its field initializer.
        /// </summary>
        public void InitializeProc()
        {
            // タイトルラベルの背景色をメインカラーに設定
            this.ultraLabel1.Appearance.BackColor = CommonUtility.GetMainColor(this.productType);
            this.ultraLabel1.Appearance.BackColor2 = CommonUtility.GetSubColor(this.productType);

            // The download folder is "update" under the directory of the executing assembly.
            // UpdateDirectoryDelete and FormClosing remove this same folder.
            this.systemPath = System.IO.Path.GetDirectoryName(
                        System.Reflection.Assembly.GetExecutingAssembly().Location);
            this.downloadSystemPath = System.IO.Path.Combine(this.systemPath, "update");

            this.programFiles = new ProgramFiles(
                this,
                this.ultraGrid1,
                this.ultraProgressBarTotal,
                this.serverURL,
                this.systemPath,
                this.downloadSystemPath);
        }

        //フォームロード
        private void FormDownload_Load(object sender, EventArgs e)
        {
            // バージョンチェックの確認
            if (messageManager1.MessageShow("VM01") == "VM01OK")
            {
                // OKボタンが押されたらバージョン情報XMLファイルのダウンロード処理
                this.versionXMLDownloadProc();
            }
            else
            {
                // Any answer other than VM01OK, including closing the message, ends the dialog
                // without any network access.
                this.Close();
                return;
            }
        }

        //処理の中断用のボタンの設定
        public void StopModeButtonSetting(MessageType messageType_)
        {
            // Stored first so that the click handlers see the new state even if a later line in
            // this method throws.
            this.messageType = messageType_;

            UltraToolTipInfo tooltip1 = ultraToolTipManager1.GetUltraToolTip(buttonCancel);
            UltraToolTipInfo tooltip2 = ultraToolTipManager1.GetUltraToolTip(buttonRetry);

            // The cancel button is hidden in the designer and becomes visible on the first state
            // change.
            this.buttonCancel.Visible = true;

            switch (messageType)
            {
                case MessageType.バージョン確認中:
                    this.labelMessageMain.Text = "インターネットで最新バージョンを確認中．．．";
                    this.labelMessageDetail.Text = "";
                    this.buttonCancel.Text = "キャンセル";
                    // DialogResult.None keeps a click from closing the form through the button.
                    // _webClient is still set in this state, so buttonCancel_Click calls
                    // CancelAsync instead, and the completion handler then moves to a cancelled
                    // state.
                    this.buttonCancel.DialogResult = DialogResult.None;
                    this.buttonRetry.Visible = false;
                    tooltip1.ToolTipText = "最新バージョンの確認を中断します";
                    break;

                case MessageType.ダウンロード中:
                    this.labelMessageMain.Text = "プログラムをダウンロード中．．．";
                    this.labelMessageDetail.Text = "";
                    this.buttonCancel.Text = "キャンセル";
                    this.buttonCancel.DialogResult = DialogResult.None;
                    this.buttonRetry.Visible = false;
                    tooltip1.ToolTipText = "プログラムのダウンロードを中断します";
                    break;

                case MessageType.ネット未接続:
                    // Clearing the client here and in every following terminal case is what lets
                    // buttonCancel_Click close the form directly.
                    _webClient = null;

                    this.labelMessageMain.Text = "ネットワークに接続されていません";
                    this.labelMessageDetail.Text =
                        @"現在コンピュータはネットワークに接続されていません。" + Environment.NewLine +
                        "バージョン確認を行うにはネットワークに接続した状態にしてから「再試行」を押してください。" + Environment.NewLine +
                        "バージョン確認を行わない場合は「閉じる」を押してください。";

                    this.buttonCancel.Text = "閉じる(&C)";
                    this.buttonCancel.DialogResult = DialogResult.Cancel;
                    this.buttonRetry.Text = "再試行(&R)";
                    this.buttonRetry.Visible = true;
                    tooltip1.ToolTipText = "バージョンチェックをせずにこのまま魔法陣を起動します";
                    tooltip2.ToolTipText = "再度最新バージョンの確認を行います";
                    break;

                case MessageType.バージョン確認失敗:
                    _webClient = null;

                    this.labelMessageMain.Text = "サーバーに接続できなかったため、最新バージョンの情報を取得できませんでした";
                    this.labelMessageDetail.Text =
                        @"インターネットに接続できているにもかかわらずこのメッセージが出る場合は、ウィルスチェックソフト、" + Environment.NewLine +
                        "ファイアウォールソフト等のセキュリティーソフトウェアによって接続がブロックされていると思われます。" + Environment.NewLine +
                        "魔法陣がインターネットに接続できるようにそれらのソフトの設定を変更してください。" + Environment.NewLine +
                        "なお設定方法に関してはお使いのセキュリティソフトウェアメーカーにお問い合わせください。";

                    this.buttonCancel.Text = "閉じる(&C)";
                    this.buttonCancel.DialogResult = DialogResult.Cancel;
                    this.buttonRetry.Text = "再試行(&R)";
                    this.buttonRetry.Visible = true;
                    tooltip1.ToolTipText = "バージョンチェックをせずにこのまま魔法陣を起動します";
                    tooltip2.ToolTipText = "再度最新バージョンの確認を行います";
                    break;

                case MessageType.ダウンロード失敗:
                    _webClient = null;

                    this.labelMessageMain.Text = "プログラムのダウンロードに失敗しました";
                    this.labelMessageDetail.Text =
                        @"バージョンアップは正常に完了していません。インターネットの接続状態を確認してください。" + Environment.NewLine +
                        "バージョンアップせずに、このまま魔法陣を起動するには「閉じる」を、" + Environment.NewLine +
                        "再度ダウンロードを行うには「再試行」を押してください。";

                    this.buttonCancel.Text = "閉じる(&C)";
                    this.buttonCancel.DialogResult = DialogResult.Cancel;
                    this.buttonRetry.Text = "再試行(&R)";
                    this.buttonRetry.Visible = true;
                    tooltip1.ToolTipText = "最新のプログラムをダウンロードせずにこのまま魔法陣を起動します";
                    tooltip2.ToolTipText = "再度プログラムのダウンロードを行います";
                    break;

                case MessageType.バージョン確認キャンセル:
                    this._webClient = null;

                    this.labelMessageMain.Text = "バージョン確認をキャンセルしました";

                    this.labelMessageDetail.Text =
                        @"バージョンアップはまだ正常に完了していません。" + Environment.NewLine +
                        "バージョンアップせずに、このまま魔法陣を起動するには「閉じる」を、" + Environment.NewLine +
                        "再度最新バージョンの確認を行うには「再試行」を押してください。";

                    this.buttonCancel.Text = "閉じる(&C)";
                    this.buttonCancel.DialogResult = DialogResult.Cancel;
                    this.buttonRetry.Text = "再試行(&R)";
                    this.buttonRetry.Visible = true;
                    tooltip1.ToolTipText = "バージョンチェックをせずにこのまま魔法陣を起動します";
                    tooltip2.ToolTipText = "再度最新バージョンの確認を行います";
                    break;

                case MessageType.ダウンロードキャンセル:
                    this._webClient = null;

                    this.labelMessageMain.Text = "プログラムのダウンロードをキャンセルしました";

                    this.labelMessageDetail.Text =
                        @"バージョンアップはまだ正常に完了していません。" + Environment.NewLine +
                        "バージョンアップせずに、このまま魔法陣を起動するには「閉じる」を、" + Environment.NewLine +
                        "再度ダウンロードを行うには「再試行」を押してください。";

                    this.buttonCancel.Text = "閉じる(&C)";
                    this.buttonCancel.DialogResult = DialogResult.Cancel;
                    this.buttonRetry.Text = "再試行(&R)";
                    this.buttonRetry.Visible = true;
                    tooltip1.ToolTipText = "最新のプログラムをダウンロードせずにこのまま魔法陣を起動します";
                    tooltip2.ToolTipText = "再度プログラムのダウンロードを行います";
                    break;

                case MessageType.すでに最新:
                    this._webClient = null;

                    this.labelMessageMain.Text = "新しいプログラムはありませんでした";
                    this.labelMessageDetail.Text = "";
                    this.buttonCancel.Text = "閉じる(&C)";
                    this.buttonCancel.DialogResult = DialogResult.Cancel;
                    this.buttonRetry.Visible = false;
                    tooltip1.ToolTipText = "魔法陣を起動します";
                    break;

                case MessageType.ダウンロード完了:
                    this._webClient = null;

                    this.labelMessageMain.Text = "プログラムのダウンロードが完了しました";
                    this.labelMessageDetail.Text =
                        @"「アップデート」のボタンを押してアップデートを開始してください。" + Environment.NewLine +
                        "ただし、アップデートは管理者ユーザーでないと実行できません。管理者ユーザーでない場合は、" + Environment.NewLine +
                        "「閉じる」を押して、管理者ユーザーでログインしなおしてアップデートを行って下さい。";

                    // The roles swap in this state. The cancel button now carries DialogResult.OK,
                    // the only assignment of OK in this class, so FormClosing keeps the update
                    // folder. The retry button becomes a close button that goes through the VM03
                    // confirmation.
                    this.buttonCancel.Text = "アップデート";
                    this.buttonCancel.DialogResult = DialogResult.OK;
                    tooltip1.ToolTipText = "アップデートを開始します";
                    this.buttonRetry.Visible = true;
                    this.buttonRetry.Text = "閉じる(&C)";
                    tooltip2.ToolTipText = "アップデートをキャンセルします";
                    break;
            }

            // The mnemonic marker is stripped for the tooltip title, so "再試行(&R)" becomes
            // "再試行(R)".
            tooltip1.ToolTipTitle = buttonCancel.Text.Replace("&", "");
            tooltip2.ToolTipTitle = buttonRetry.Text.Replace("&", "");
            // Both tooltips follow the isTooltipShow flag passed to the constructor.
            tooltip1.Enabled = (this.isTooltipShow ? DefaultableBoolean.True : DefaultableBoolean.False);
            tooltip2.Enabled = tooltip1.Enabled;
        }

        //マスタファイルのダウンロードコントロール
        private void versionXMLDownloadProc()
        {
            try
            {
                // Clears rows from any earlier attempt before a retry fills the grid again.
                this.ultraDataSource2.Rows.Clear();

                //ネットワークに接続されているかを調べる
                if (!NetworkInterface.GetIsNetworkAvailable()) {
                    // LambdaException is used only as a signal here. It is caught below to show
                    // the ネット未接続 state rather than the generic failure state.
                    throw new LambdaException("");
                }

                _webClient = new WebClient();

                // With the proxy option on, the system default proxy is used with the stored proxy
                // credentials; otherwise an empty proxy makes the request go direct. On the first
                // attempt both credential strings are empty.
                _webClient.Proxy = (this.isUseProxyServer ? WebProxy.GetDefaultProxy() : GlobalProxySelection.GetEmptyWebProxy());
                // Proxyサーバー認証が必要な場合はユーザー名、パスワードをセット
                if (this.isUseProxyServer) {
                    _webClient.Proxy.Credentials = new NetworkCredential(proxyUserName, proxyPassword);
                }

                //イベントハンドラの追加
                _webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(downloadClient_DownloadFileCompleted);
                _webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(downloadClient_DownloadProgressChanged);

                //マスタファイルのダウンロード
                DirectoryInfo downloadFolder = new DirectoryInfo(this.downloadSystemPath);
                // The folder must exist before DownloadFileAsync writes into it.
                if (!downloadFolder.Exists) {
                    downloadFolder.Create();
                }

                this.downloadedVersionUpInfoPath = Path.Combine(this.downloadSystemPath, this.VersionXMLFileName);

                // The call only starts the transfer. The result arrives in
                // downloadClient_DownloadFileCompleted, and the state is switched to バージョン確認中
                // right after starting. An exception from the URI or the call itself lands in the
                // generic catch as バージョン確認失敗.
                _webClient.DownloadFileAsync(new Uri(serverURL + this.VersionXMLFileName), downloadedVersionUpInfoPath);
                this.StopModeButtonSetting(MessageType.バージョン確認中);

            }
            catch (LambdaException) {
                this.StopModeButtonSetting(MessageType.ネット未接続);
            }
            catch (Exception) {
                this.StopModeButtonSetting(MessageType.バージョン確認失敗);
            }
        }

        /// ファイルをダウンロードした時に呼ばれるイベントハンドラ
        void downloadClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Error takes precedence over Cancelled here. Every error path that does not retry
            // ends in バージョン確認失敗.
            if (e.Error != null) {

                if ((object)e.Error is WebException) {
                    WebException ex = e.Error as WebException;

                    if (ex.Status == WebExceptionStatus.ProtocolError) {
                        // Only a protocol error with HTTP 407 leads to the credential prompt.
                        // Other protocol errors show a connection error with the exception
                        // message. Non-protocol WebExceptions and other exceptions skip both
                        // dialogs.
                        if (((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.ProxyAuthenticationRequired) {

                            // A non-empty name means the stored credentials were just rejected, so
                            // the auth error is shown before prompting again.
                            if (this.proxyUserName != "") {
                                this.AuthenticateErrorMessage();
                            }

                            // ユーザー名・パスワードの入力を促すダイアログ
                            using (DialogProxyPassword dialog = new DialogProxyPassword()) {

                                dialog.UserName = this.proxyUserName;
                                // The name is prefilled from the last attempt, but the password
                                // always has to be typed again.
                                dialog.Password = "";

                                DialogResult ret = dialog.ShowDialog();
                                // 入力されたユーザー名・パスワードをセットしてバージョンチェックを再実行
                                if (ret == DialogResult.OK) {
                                    this.proxyUserName = dialog.UserName;
                                    this.proxyPassword = dialog.Password;
                                    // Restarts the whole version check with the new credentials.
                                    // The return skips both the failure state and the XML deletion
                                    // at the end, and the retry writes to the same local path.
                                    versionXMLDownloadProc();
                                    return;
                                }
                                // ユーザー名・パスワード入力ダイアログでキャンセルの場合はバージョンチェック終了
                                else if (ret == DialogResult.Cancel) {
                                    // nop
                                }
                                else {
                                    this.AuthenticateErrorMessage();
                                }

                                // Clearing the name keeps the next 407 from reporting an auth
                                // error for credentials the user never confirmed.
                                this.proxyUserName = "";
                            }
                        }
                        else {
                            MessageManager.SimpleMessageShow("接続エラー", "インターネットの接続でエラーが発生しました",
                                "インターネットの接続でエラーが発生したため、アップデートプログラムの確認ができませんでした" +
                                Environment.NewLine + Environment.NewLine + e.Error.Message,
                                "UM02", MessageIconType.エラー);
                        }
                    }
                }

                this.StopModeButtonSetting(MessageType.バージョン確認失敗);
            }
            else if (e.Cancelled) {
                this.StopModeButtonSetting(MessageType.バージョン確認キャンセル);
            }
            else {
                // A successful download passes the local XML path to ProgramFiles and then lets
                // IsNeedDownloadFiles choose between program downloads and the すでに最新 state.
                this.isVersionXMLDownloaded = true;

                try {
                    // The finally block makes sure EndUpdate runs even if the assignment or sizing
                    // throws, so the grid is never left frozen.
                    ultraGrid1.BeginUpdate();           //表示更新停止

                    try {
                        this.programFiles.VersionUpInfomationFile = this.downloadedVersionUpInfoPath;

                        foreach (UltraGridColumn column in ultraGrid1.DisplayLayout.Bands[0].Columns) {
                            // Each column of the single band is sized to fit the rows now visible.
                            column.Width = column.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
                        }
                    }
                    finally {
                        ultraGrid1.EndUpdate();
                    }

                    if (programFiles.IsNeedDownloadFiles) {
                        this.ProgramFilesDownloadProc();
                    }
                    else {
                        this.StopModeButtonSetting(MessageType.すでに最新);
                    }
                }
                catch (Exception) {
                    // Any exception while loading the XML result or starting program downloads is
                    // reported as a download failure, not a version check failure.
                    this.StopModeButtonSetting(MessageType.ダウンロード失敗);
                }
            }

            // XMLファイル削除
            try {
                // Runs after error, cancel and success alike, so the downloaded XML never stays on
                // disk past this handler. A failed delete is ignored.
                File.Delete(this.downloadedVersionUpInfoPath);
            }
            catch (Exception) {
                // nop
            }
        }

        /// 認証エラーメッセージ
        private void AuthenticateErrorMessage()
        {
            // Uses the static SimpleMessageShow with ID UM01, not the designer-defined VM02
            // setting of messageManager1.
            MessageManager.SimpleMessageShow("認証エラー",
                "ユーザー認証に失敗しました" + Environment.NewLine + "ユーザー名・パスワードの入力を確認してください",
                    "ご使用のプロキシサーバーはユーザー認証が必要です。", "UM01", MessageIconType.エラー);
        }

        /// プログラムファイルのダウンロード処理
        private void ProgramFilesDownloadProc()
        {
            try {
                // Reset to true before each attempt. programFilesDownloadComplete reads it to
                // choose between success and failure.
                this.programFiles.IsDownloadSuccess = true;

                // A new client is created for each attempt, with the same proxy rules as the
                // version check. Here the completion and progress events go to ProgramFiles
                // instead of this form.
                _webClient = new WebClient();
                _webClient.Proxy = (this.isUseProxyServer ? WebProxy.GetDefaultProxy() : GlobalProxySelection.GetEmptyWebProxy());

                // Proxyサーバー認証が必要な場合はユーザー名、パスワードをセット
                if (this.isUseProxyServer) {
                    _webClient.Proxy.Credentials = new NetworkCredential(proxyUserName, proxyPassword);
                }

                //イベントハンドラの追加
                _webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(this.programFiles.programFile_DownloadFileCompleted);
                _webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.programFiles.programFiles_DownloadProgressChanged);

                // The state is set before DownloadStart, so if DownloadStart throws, the catch
                // replaces it with ダウンロード失敗.
                StopModeButtonSetting(MessageType.ダウンロード中);
                this.programFiles.DownloadStart(this._webClient);
            }
            catch (Exception) {
                this.StopModeButtonSetting(MessageType.ダウンロード失敗);
            }
        }

        /// <summary>
        /// ダウンロード終了時の処理を行います
        /// </summary>
        public void programFilesDownloadComplete()
        {
            // 全体進捗バーのProgressBarを満タンにする
            this.ultraProgressBarTotal.Value = 100;
            // The total bar is filled to 100 whether the downloads succeeded or not. Only the
            // message, buttons and tooltips reflect the outcome.
            this.StopModeButtonSetting(this.programFiles.IsDownloadSuccess ?
                MessageType.ダウンロード完了 : MessageType.ダウンロード失敗);
        }

        /// ダウンロード進捗の通知を受けるイベントハンドラ
        void downloadClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
        }

        void UpdateDirectoryDelete()
        {
            try {
                // Recursive delete of the whole update folder. A missing folder or a locked file
                // throws, and the exception is ignored.
                Directory.Delete(this.downloadSystemPath, true);
            }
            catch (Exception) {
                // nop
            }
        }


        // ボタンクリック
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // A true value here comes only from buttonRetry_Click after VM03Yes in the ダウンロード完了
            // state, where the downloaded files are discarded.
            bool isDelete = (sender == buttonRetry);
            
            switch (this.messageType) {
                case MessageType.バージョン確認中:
                    break;
                case MessageType.ダウンロード中:
                    break;
                case MessageType.ネット未接続:
                    break;
                case MessageType.バージョン確認失敗:
                    // Failed, cancelled and already-up-to-date states remove the update folder
                    // before closing. In-progress states and ネット未接続 do not delete here;
                    // FormClosing handles that when the form actually closes.
                    isDelete = true;
                    break;
                case MessageType.ダウンロード失敗:
                    isDelete = true;
                    break;
                case MessageType.バージョン確認キャンセル:
                    isDelete = true;
                    break;
                case MessageType.ダウンロードキャンセル:
                    isDelete = true;
                    break;
                case MessageType.すでに最新:
                    isDelete = true;
                    break;
                case MessageType.ダウンロード完了:
                    break;
                default:
                    break;
            }

            if (isDelete) {
                UpdateDirectoryDelete();
            }

            // In-progress states still hold a client, so the click only requests cancellation and
            // the completion handler switches to a cancelled or failed state. Every other state
            // has cleared the client, so the form closes.
            if (this._webClient == null) {
                this.Close();
            }
            else {
                this._webClient.CancelAsync();
            }
        }

        private void buttonRetry_Click(object sender, EventArgs e)
        {
            // In the ダウンロード完了 state this button means close. It asks for confirmation through VM03
            // and then reuses the cancel path with buttonRetry as sender, so the folder is deleted
            // before closing.
            if (this.messageType == MessageType.ダウンロード完了) {
                if (messageManager1.MessageShow("VM03") == "VM03Yes") {
                    this.buttonCancel_Click(this.buttonRetry, null);
                }
            }
            else {
                // Shows the checking layout right away. versionXMLDownloadProc then sets it again,
                // or replaces it with a failure state.
                this.StopModeButtonSetting(MessageType.バージョン確認中);
                this.versionXMLDownloadProc();
            }
        }

        // フォームサイズ変更イベント
        private void FormDownload_ResizeEnd(object sender, EventArgs e)
        {
            // Runs once the user finishes resizing, not on every size step.
            CommonUtility.FormSizeAdjust(this);
        }

        private void FormDownload_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels a transfer that may still be running so it does not keep writing into a
            // folder about to be deleted.
            if (this._webClient != null) {
                this._webClient.CancelAsync();
            }

            // Every close except through the アップデート button, which carries DialogResult.OK in this
            // class, removes the update folder. After a delete in buttonCancel_Click this runs a
            // second time, and the missing folder is ignored.
            if (this.DialogResult != DialogResult.OK) {
                // アップデートフォルダの削除
                this.UpdateDirectoryDelete();
            }
        }


        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds the data source, the tooltip manager
            // and the message manager created with this.components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
