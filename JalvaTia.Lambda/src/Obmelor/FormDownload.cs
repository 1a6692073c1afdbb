/*
 * Runs an update check inside a dialog. After the user confirms, it downloads a version file from
 * the server into an Update folder next to the executable, hands that file to ProgramFiles to
 * decide what is needed, and then lets ProgramFiles download the program files through a
 * WebClient. StopModeButtonSetting is the single state switch: it records messageType, rewrites
 * the labels, button captions, DialogResults and tooltips, and clears _webClient in every terminal
 * state. The two button handlers read messageType and _webClient to choose between cancelling a
 * transfer, closing, deleting the Update folder and restarting from the version check.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Reflection;

using JalvaTia.VelsaLia;
using JalvaTia.Lambda.Obmelor;

using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolTip;

namespace JalvaTia.Lambda.Obmelor
{
    public partial class FormDownload : Form
    {
        /// <summary>
        /// Client for the transfer currently running. Each terminal state of StopModeButtonSetting
        /// sets it to null, so null means nothing is in flight; buttonCancel_Click relies on this
        /// to choose between Close and CancelAsync.
        /// </summary>
        private WebClient _webClient;

        public delegate string InvokeGetVersion(string moduleName_);
        public InvokeGetVersion GetVersion;

        /// <summary>
        /// サーバーのルートURL（/で終了）
        /// </summary>
        private string serverURL = @"http://dll.fendevio.example/";
        /// <summary>
        /// Later code builds the version file address as serverURL + VersionXMLFileName, so the
        /// setter guarantees a trailing slash: a value ending in "dir" is stored as "dir/". An
        /// empty string keeps the current URL, but a slash is still appended if it is missing.
        /// </summary>
        public string ServerURL
        {
            set
            {
                if (value != "")
                {
                    serverURL = value;
                }

                if (!serverURL.EndsWith("/"))
                {
                    serverURL += "/";
                }
            }
            get { return serverURL; }
        }

        /// <summary>
        /// 新規ダウンロードファイル情報保存ファイルのフルパス
        /// </summary>
        private string downloadedVersionUpInfoPath = "";

        /// <summary>
        /// ブートストラップされたダウンロードファイル保存先のフォルダの完全なパス名
        /// </summary>
        private string downloadSystemPath = "";

        /// <summary>
        /// オリジナルのフォルダの完全なパス名
        /// </summary>
        private string systemPath = "";

        /// <summary>
        /// サーバからダウンロードすべきファイルの情報（サーバー側のパス）
        /// </summary>
        private string versionXMLFileName = "";
        /// <summary>
        /// Relative name of the version file. It is used both as the path on the server and as the
        /// file name inside the Update folder.
        /// </summary>
        public string VersionXMLFileName
        {
            set { versionXMLFileName = value; }
            get { return versionXMLFileName; }
        }

        /// <summary>
        /// プログラム関連ファイルをまとめた構造体
        /// ファイルの操作はこの構造体のメソッドを使う
        /// </summary>
        private ProgramFiles programFiles;
        /// <summary>
        /// Created in InitializeProc, and replaceable through this setter. Every download and grid
        /// fill after the version check goes through this object.
        /// </summary>
        public ProgramFiles ProgramFiles
        {
            set { programFiles = value; }
            get { return programFiles; }
        }

        /// <summary>
        /// These start empty and are set only from the proxy password dialog in
        /// downloadClient_DownloadFileCompleted. They stay in memory for the form's lifetime, so
        /// retries reuse them when a proxy is in use.
        /// </summary>
        private string proxyUserName = "";
        private string proxyPassword = "";

        private bool isObmelor = false;
        public bool IsObmelor
        {
            set { isObmelor = value; }
            get { return isObmelor; }
        }

        /// <summary>
        /// 中断可能なメッセージの種類
        /// </summary>
        [System.Xml.Serialization.XmlType("MessageTypeObmelor")]
        public enum MessageType
        {
            /// <summary>
            /// The first two values are in-progress states, where the Cancel button aborts the
            /// transfer; every other value is a terminal state that clears _webClient.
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
        /// The state most recently passed to StopModeButtonSetting; both button handlers read it to
        /// decide what a click means.
        /// </summary>
        private MessageType messageType;
        
        #region コンストラクタ
        public FormDownload()
        {
            InitializeComponent();
            InitializeProc();
        }

        public FormDownload(string serverURL_)
        {
            InitializeComponent();
            // ServerURL is set before InitializeProc, so ProgramFiles is created with the
            // normalized URL rather than the default one.
            ServerURL = serverURL_;
            InitializeProc();
        }

        public void InitializeProc()
        {
            // Replaces the colours set by the designer for the title banner with the
            // application-wide main and sub colours.
            ultraLabel1.Appearance.BackColor = LambdaMainProperty.MainColor;
            ultraLabel1.Appearance.BackColor2 = LambdaMainProperty.SubColor;

            #region ディレクトリの決定
            // The Update folder is always a subfolder of the directory holding the running
            // assembly; downloads go there, and buttonCancel_Click deletes it recursively.
            systemPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            downloadSystemPath = System.IO.Path.Combine(systemPath, @"Update");
            #endregion

            programFiles = new ProgramFiles(this, ultraGrid1, ultraProgressBarTotal, serverURL, systemPath, downloadSystemPath);
        }
        #endregion

        /// <summary>
        /// フォームがロードされた時の動き
        /// </summary>
        private void FormDownload_Load(object sender, EventArgs e)
        {
            //最新のバージョンのチェックをするか訊く
            if (messageManager1.MessageShow("VM01") == "VM01OK")
            {
                // Only the "VM01OK" button ID from the VM01 message starts the check; any other
                // result closes the form during Load.
                versionXMLDownloadProc();
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// 中断モードの時のボタンの動きを設定する
        /// </summary>
        public void StopModeButtonSetting(MessageType messageType_)
        {
            // Stored before the switch so that a later button click sees the state these captions
            // describe.
            messageType = messageType_;

            //ツールチップを生成
            UltraToolTipInfo cancelToolTip = ultraToolTipManager1.GetUltraToolTip(buttonCancel);
            UltraToolTipInfo retryToolTip = ultraToolTipManager1.GetUltraToolTip(buttonRetry);

            // Every state shows the Cancel button; only the Retry button's visibility varies by
            // state.
            buttonCancel.Visible = true;


            //ボタン設定
            switch (messageType_)
            {
                case MessageType.バージョン確認中:
                    //キャンセルボタンにキャンセルを表示し、リトライボタンは表示しない
                    labelMessageMain.Text = "インターネットで最新バージョンを確認中．．．";
                    labelMessageDetail.Text = "";

                    buttonCancel.Text = "キャンセル";
                    // With DialogResult None, clicking this form's CancelButton while a transfer
                    // runs doesn't close the form; the click handler cancels the transfer instead.
                    buttonCancel.DialogResult = DialogResult.None;
                    buttonRetry.Visible = false;

                    cancelToolTip.ToolTipText = "最新バージョンの確認を中断します";
                    break;

                case MessageType.ダウンロード中:
                    //キャンセルボタンにキャンセルを表示し、リトライボタンは表示しない
                    labelMessageMain.Text = "プログラムをダウンロード中．．．";
                    labelMessageDetail.Text = "";

                    buttonCancel.Text = "キャンセル";
                    buttonCancel.DialogResult = DialogResult.None;
                    buttonRetry.Visible = false;
                    cancelToolTip.ToolTipText = "プログラムのダウンロードを中断します";

                    break;

                case MessageType.ネット未接続:
                    _webClient = null;

                    //キャンセルボタンキャンセル（「閉じる」で表示）、リトライボタンを表示する
                    labelMessageMain.Text = "ネットワークに接続されていません";
                    labelMessageDetail.Text = "現在コンピュータはネットワークに接続されていません。" + Environment.NewLine +
                        "バージョン確認を行うにはネットワークに接続した状態にしてから「再試行」を押してください。" + Environment.NewLine +
                        "バージョン確認を行わない場合は「閉じる」を押してください。";

                    buttonCancel.Text = "閉じる(&C)";
                    // Cancel here closes the form and returns DialogResult.Cancel to whoever
                    // showed it modally.
                    buttonCancel.DialogResult = DialogResult.Cancel;
                    buttonRetry.Text = "再試行(&R)";
                    buttonRetry.Visible = true;

                    cancelToolTip.ToolTipText = "バージョンチェックをせずにこのまま魔法陣を起動します";
                    retryToolTip.ToolTipText = "再度最新バージョンの確認を行います";
                    break;

                case MessageType.バージョン確認失敗:
                    _webClient = null;

                    //キャンセルボタンキャンセル（「閉じる」で表示）、リトライボタンを表示する
                    labelMessageMain.Text = "サーバーに接続できなかったため、最新バージョンの情報を取得できませんでした";
                    labelMessageDetail.Text = "インターネットに接続できているにもかかわらずこのメッセージが出る場合は、ウィルスチェックソフト、" + Environment.NewLine +
                        "ファイアウォールソフト等のセキュリティーソフトウェアによって接続がブロックされていると思われます。" + Environment.NewLine +
                        "魔法陣がインターネットに接続できるようにそれらのソフトの設定を変更してください。" + Environment.NewLine +
                        "なお設定方法に関してはお使いのセキュリティソフトウェアメーカーにお問い合わせください。";

                    buttonCancel.Text = "閉じる(&C)";
                    buttonCancel.DialogResult = DialogResult.Cancel;
                    buttonRetry.Text = "再試行(&R)";
                    buttonRetry.Visible = true;

                    cancelToolTip.ToolTipText = "バージョンチェックをせずにこのまま魔法陣を起動します";
                    retryToolTip.ToolTipText = "再度最新バージョンの確認を行います";
                    break;

                case MessageType.ダウンロード失敗:
                    _webClient = null;

                    //キャンセルボタンキャンセル（「閉じる」で表示）、リトライボタンを表示する
                    labelMessageMain.Text = "プログラムのダウンロードに失敗しました";
                    labelMessageDetail.Text = "バージョンアップは正常に完了していません。インターネットの接続状態を確認してください。" + Environment.NewLine +
                        "バージョンアップせずに、このまま魔法陣を起動するには「閉じる」を、" + Environment.NewLine +
                        "再度ダウンロードを行うには「再試行」を押してください。";

                    buttonCancel.Text = "閉じる(&C)";
                    buttonCancel.DialogResult = DialogResult.Cancel;
                    buttonRetry.Text = "再試行(&R)";
                    buttonRetry.Visible = true;

                    cancelToolTip.ToolTipText = "最新のプログラムをダウンロードせずにこのまま魔法陣を起動します";
                    retryToolTip.ToolTipText = "再度プログラムのダウンロードを行います";
                    break;

                case MessageType.バージョン確認キャンセル:
                    _webClient = null;

                    //キャンセルボタンキャンセル（「閉じる」で表示）、リトライボタンを表示する
                    labelMessageMain.Text = "バージョン確認をキャンセルしました";
                    labelMessageDetail.Text = "バージョンアップはまだ正常に完了していません。" + Environment.NewLine +
                        "バージョンアップせずに、このまま魔法陣を起動するには「閉じる」を、" + Environment.NewLine +
                        "再度最新バージョンの確認を行うには「再試行」を押してください。";

                    buttonCancel.Text = "閉じる(&C)";
                    buttonCancel.DialogResult = DialogResult.Cancel;
                    buttonRetry.Text = "再試行(&R)";
                    buttonRetry.Visible = true;

                    cancelToolTip.ToolTipText = "バージョンチェックをせずにこのまま魔法陣を起動します";
                    retryToolTip.ToolTipText = "再度最新バージョンの確認を行います";
                    break;

                case MessageType.ダウンロードキャンセル:
                    _webClient = null;

                    //キャンセルボタンキャンセル（「閉じる」で表示）、リトライボタンを表示する
                    labelMessageMain.Text = "プログラムのダウンロードをキャンセルしました";
                    labelMessageDetail.Text = "バージョンアップはまだ正常に完了していません。" + Environment.NewLine +
                        "バージョンアップせずに、このまま魔法陣を起動するには「閉じる」を、" + Environment.NewLine +
                        "再度ダウンロードを行うには「再試行」を押してください。";

                    buttonCancel.Text = "閉じる(&C)";
                    buttonCancel.DialogResult = DialogResult.Cancel;
                    buttonRetry.Text = "再試行(&R)";
                    buttonRetry.Visible = true;

                    cancelToolTip.ToolTipText = "最新のプログラムをダウンロードせずにこのまま魔法陣を起動します";
                    retryToolTip.ToolTipText = "再度プログラムのダウンロードを行います";
                    break;

                case MessageType.すでに最新:
                    _webClient = null;

                    //「閉じる」ボタンを押してフォームを閉じる
                    labelMessageMain.Text = "新しいプログラムはありませんでした";
                    labelMessageDetail.Text = "";

                    buttonCancel.Text = "閉じる(&C)";
                    buttonCancel.DialogResult = DialogResult.Cancel;
                    buttonRetry.Visible = false;

                    cancelToolTip.ToolTipText = "魔法陣を起動します";
                    break;

                case MessageType.ダウンロード完了:

                    _webClient = null;
                    labelMessageMain.Text = "プログラムのダウンロードが完了しました";
                    labelMessageDetail.Text = "「アップデート」のボタンを押してアップデートを開始してください。" + Environment.NewLine +
                        "ただし、アップデートは管理者ユーザーでないと実行できません。管理者ユーザーでない場合は、" + Environment.NewLine +
                        "「閉じる」を押して、管理者ユーザーでログインしなおしてアップデートを行って下さい。";

                    // In this state the Cancel button becomes the "update" action and returns
                    // DialogResult.OK, while the Retry button takes over as "close".
                    // buttonRetry_Click handles this swap with a confirmation step.
                    buttonCancel.Text = "アップデート";
                    buttonCancel.DialogResult = DialogResult.OK;
                    cancelToolTip.ToolTipText = "アップデートを開始します";

                    buttonRetry.Visible = true;
                    buttonRetry.Text = "閉じる(&C)";
                    retryToolTip.ToolTipText = "アップデートをキャンセルします";
                    break;
            }

            // Strips the mnemonic marker so the tooltip title reads "閉じる(C)" instead of "閉じる(&C)".
            cancelToolTip.ToolTipTitle = buttonCancel.Text.Replace("&", "");
            retryToolTip.ToolTipTitle = buttonRetry.Text.Replace("&", "");
        }

        #region バージョン情報の取得（Version.xmlファイルのサーバーからのダウンロード）
        /// <summary>
        /// バージョン確認の非同期通信
        /// </summary>
        private void versionXMLDownloadProc()
        {
            try
            {
                // Clears rows left from an earlier attempt, so a retry starts with an empty grid.
                ultraDataSource2.Rows.Clear();
                //ネットワークに接続しているか確認する　
                if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
                {
                    // An exception is thrown here only to reach the LambdaException catch below,
                    // which shows the not-connected state rather than the generic failure.
                    throw new LambdaException("");
                }

                // A new client and new handlers are created on every call, so each retry runs on a
                // fresh WebClient.
                _webClient = new WebClient();
                // Uses the system default proxy when the setting is on, and an empty proxy (a
                // direct connection) otherwise.
                _webClient.Proxy = ConfigManager.GetInstance().Setting.IsUseProxyServer ? System.Net.WebProxy.GetDefaultProxy() : System.Net.GlobalProxySelection.GetEmptyWebProxy();
                
                if (ConfigManager.GetInstance().Setting.IsUseProxyServer)
                {
                    // On the first attempt these are empty strings; after the 407 dialog, they
                    // hold what the user entered.
                    _webClient.Proxy.Credentials = new NetworkCredential(proxyUserName, proxyPassword);
                }

                _webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(downloadClient_DownloadFileCompleted);
                _webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(downloadClient_DownloadProgressChanged);

                //フォルダが存在しなければ作成する
                DirectoryInfo di = new DirectoryInfo(downloadSystemPath);
                if (!di.Exists)
                {
                    // Folder creation must come before DownloadFileAsync, because the target path
                    // lies inside this folder.
                    di.Create();
                }

                //サーバー上の自分のパスのバージョン確認用パラメータファイルをダウンロードする（ここから始まるわけである）
                downloadedVersionUpInfoPath = System.IO.Path.Combine(downloadSystemPath, VersionXMLFileName);
                // The completion handler reads downloadedVersionUpInfoPath, so it has to be
                // assigned before the download starts.
                _webClient.DownloadFileAsync(new Uri(serverURL + VersionXMLFileName), downloadedVersionUpInfoPath);
                // Set after the download starts: if DownloadFileAsync throws, the catch below
                // replaces this state with a failure state.
                StopModeButtonSetting(MessageType.バージョン確認中);
            }
            catch (LambdaException)
            {
                StopModeButtonSetting(MessageType.ネット未接続);
            }
            catch (Exception)
            {
                // Any other synchronous failure, such as a bad URI or a folder that cannot be
                // created, ends in the version-check-failed state.
                StopModeButtonSetting(MessageType.バージョン確認失敗);
            }
        }

        /// <summary>
        /// Web書き込み終了時のイベント
        /// Version.xml書き込み後のはずである
        /// </summary>
        private void downloadClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A failure takes priority over cancellation; only a result with no error and no
            // cancellation reaches the parsing branch.
            if (e.Error != null)
            {
                if (e.Error is WebException)
                {
                    #region エラー種別に応じた処理
                    WebException webException = e.Error as WebException;
                    // Only HTTP protocol errors get a message box. Other web errors and non-web
                    // errors go straight to the failed state without one.
                    if (webException.Status == WebExceptionStatus.ProtocolError)
                    {
                        //認証のエラーなら、認証情報を入力させてダウンロードリクエストをもう一回通す
                        if (((HttpWebResponse)webException.Response).StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                        {
                            // A 407 response opens the credential dialog, prefilled with the
                            // previous user name and a blank password.
                            using (DialogProxyPassword dialogProxyPassword = new DialogProxyPassword())
                            {
                                dialogProxyPassword.UserName = proxyUserName;
                                dialogProxyPassword.Password = "";

                                if (dialogProxyPassword.ShowDialog() == DialogResult.OK)
                                {
                                    proxyUserName = dialogProxyPassword.UserName;
                                    proxyPassword = dialogProxyPassword.Password;
                                    // On OK, the whole version check restarts with the new
                                    // credentials. The return skips both the failed state and the
                                    // version file deletion below.
                                    versionXMLDownloadProc();
                                    return;
                                }
                            }

                            // Reached when the credential dialog is dismissed without OK; the
                            // failed state is then set at the end of this branch.
                            MessageManager.SimpleMessageShow("認証エラー",
                                "ユーザー認証に失敗しました" + Environment.NewLine + "設定画面でユーザー名・パスワードの入力を確認してください",
                                "ご使用のプロキシサーバーはユーザー認証が必要です。",
                                "UM01",
                                MessageIconType.Error);
                        }
                        else
                        {
                            MessageManager.SimpleMessageShow("接続エラー",
                                "インターネットの接続でエラーが発生しました",
                                "インターネットの接続でエラーが発生したため、アップデートプログラムの確認ができませんでした" + Environment.NewLine + 
                                Environment.NewLine + 
                                e.Error.Message,
                                "UM02",
                                MessageIconType.Error);
                        }
                    }
                    #endregion
                }
                StopModeButtonSetting(MessageType.バージョン確認失敗);
            }
            else if (e.Cancelled)
            {
                StopModeButtonSetting(MessageType.バージョン確認キャンセル);
            }
            else
            {
                #region 最初から書いてあったコード
                try
                {
                    ultraGrid1.BeginUpdate();
                    try
                    {
                        // Assigning the downloaded file to ProgramFiles happens inside
                        // BeginUpdate/EndUpdate. Any grid changes it makes, and the width loop,
                        // are therefore painted once.
                        programFiles.VersionUpInfomationFile = downloadedVersionUpInfoPath;

                        //カラムの幅自動調整
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in ultraGrid1.DisplayLayout.Bands[0].Columns)
                        {
                            // Each column is sized to fit the rows currently visible.
                            column.Width = column.CalculateAutoResizeWidth(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
                        }
                    }
                    finally
                    {
                        ultraGrid1.EndUpdate();
                    }

                    // ProgramFiles decides from the version file whether anything must be
                    // downloaded. If nothing is needed, the form goes to the already-up-to-date
                    // state.
                    if (programFiles.IsNeedDownloadFiles)
                    {
                        ProgramFilesDownloadProc();
                    }
                    else
                    {
                        StopModeButtonSetting(MessageType.すでに最新);
                    }
                }
                catch (Exception)
                {
                    // Any exception while reading the version file or starting the download ends
                    // in the download-failed state.
                    StopModeButtonSetting(MessageType.ダウンロード失敗);
                }
                #endregion
            }

            #region Version.xmlの削除
            try
            {
                // The version file is removed after every outcome except the credential retry.
                // Errors here are ignored, so a locked or missing file doesn't change the state
                // already shown.
                File.Delete(downloadedVersionUpInfoPath);
            }
            catch (Exception) { }
            #endregion
        }
        #endregion

        #region ファイルのダウンロード

        #region リアルなプログラムファイルのダウンロード
        /// <summary>
        /// ファイルのダウンロードを開始する
        /// </summary>
        private void ProgramFilesDownloadProc()
        {
            try
            {
                // The success flag is reset before each download, because
                // programFilesDownloadComplete reads it to choose between complete and failed.
                programFiles.IsDownloadSuccess = true;

                _webClient = new WebClient();
                _webClient.Proxy = ConfigManager.GetInstance().Setting.IsUseProxyServer ? System.Net.WebProxy.GetDefaultProxy() : System.Net.GlobalProxySelection.GetEmptyWebProxy();
                if (ConfigManager.GetInstance().Setting.IsUseProxyServer)
                {
                    _webClient.Proxy.Credentials = new NetworkCredential(proxyUserName, proxyPassword);
                }

                // Completion and progress events for program files go to ProgramFiles rather than
                // to this form, so this form's version-file handlers aren't attached here.
                _webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(programFiles.programFile_DownloadFileCompleted);
                _webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(programFiles.programFiles_DownloadProgressChanged);

                // The in-progress state is shown before DownloadStart, so the Cancel button
                // already cancels if the start call takes a while.
                StopModeButtonSetting(MessageType.ダウンロード中);
                programFiles.DownloadStart(_webClient);
            }
            catch (Exception)
            {
                StopModeButtonSetting(MessageType.ダウンロード失敗);
            }
        }

        /// <summary>
        /// プログラムファイル書き込み終了時のイベント
        /// </summary>
        public void programFilesDownloadComplete()
        {
            // Fills the total progress bar whatever the result, then chooses the completed or
            // failed state from IsDownloadSuccess.
            ultraProgressBarTotal.Value = 100;
            StopModeButtonSetting(programFiles.IsDownloadSuccess ? MessageType.ダウンロード完了 : MessageType.ダウンロード失敗);
        }
        #endregion

        /// <summary>
        /// Attached only to the version file download; it does nothing, so no progress is shown for
        /// that file.
        /// </summary>
        private void downloadClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
        }

        #endregion

        #region ボタンアクション
        //中止、リトライボタンのクリック
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The Update folder is deleted when the click came through the Retry button's "close"
            // path, or when the state is failed, cancelled or up to date. For example, an "update"
            // click in the completed state gives false, so the downloaded files remain. In the
            // not-connected state the folder is also kept.
            bool isDelete = 
                sender == buttonRetry || 
                messageType == MessageType.バージョン確認失敗 || 
                messageType == MessageType.ダウンロード失敗 || 
                messageType == MessageType.バージョン確認キャンセル ||
                messageType == MessageType.ダウンロードキャンセル ||
                messageType == MessageType.すでに最新 ;

            if (isDelete)
            {
                try
                {
                    // The whole Update folder is deleted recursively, including the downloaded
                    // program files.
                    Directory.Delete(downloadSystemPath, true);
                }
                catch (Exception)
                {
                    //削除が失敗してもこのまま魔法陣を立ち上げて構わない、それは大丈夫だというバックグラウンドのコードなのである
                }
            }

            //非同期通信が発生していなかったら即時終了
            if (_webClient == null)
            {
                Close();
            }
            else
            {
                // During a transfer, the click only requests cancellation. For the version check,
                // the completion handler then sees Cancelled, moves to the cancelled state and
                // clears _webClient, so the next click closes the form.
                _webClient.CancelAsync();
            }
        }

        private void buttonRetry_Click(object sender, EventArgs e)
        {
            if (messageType == MessageType.ダウンロード完了)
            {
                // In the completed state this button means "close", so the user must confirm
                // through VM03. "VM03Yes" is routed through buttonCancel_Click with buttonRetry as
                // sender, which forces the Update folder to be deleted before closing.
                if (messageManager1.MessageShow("VM03") == "VM03Yes")
                {
                    buttonCancel_Click(buttonRetry, null);
                }
                return;
            }

            //再トライ
            StopModeButtonSetting(MessageType.バージョン確認中);

            // Every retry, even after a failed program download, restarts from the version file
            // download, which also clears the grid.
            versionXMLDownloadProc();
        }

        private void FormDownload_ResizeEnd(object sender, EventArgs e)
        {
            // The size adjustment is handed to the shared utility after each user resize finishes.
            CommonUtility.FormSizeAdjust(this);
        }
        #endregion
    }
}
