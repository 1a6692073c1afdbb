using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Principal;
using System.Drawing.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.AppStyling;

using JalvaTia.VelsaLia;
using JalvaTia.Lambda.Obmelor;


namespace JalvaTia.Lambda
{
    public partial class FormMainBase : Form
    {
        #region 税理士基本情報一括設定
        /// <summary>
        /// 税理士基本情報一括設定
        /// </summary>
        /// <param name="formSearch_">検索結果に合致する申告データを取得したい場合に検索フォームのデリゲートを指定する</param>
        /// <param name="dataListColumnSetProc_">データ一覧の列属性設定メソッド</param>
        protected void ZeirishiIkkatuProc(FormSearchBase formSearch_, FormZeirishiIkkatu.InvokeDataListColumnSet dataListColumnSetProc_)
        {
            try
            {
                // 税理士情報ファイルから報酬税額基本情報を読み込む
                ZeirishiManager.Load();
            }
            catch (Exception e)
            {
                // エラーメッセージ
                messageManagerLambda.MessageShow("M123", new string[] { "読込", "読み込む", e.Data["FileName"].ToString(), e.Message });
                return;
            }
            // 税理士情報ファイルに税理士情報が登録されていない場合
            if (ZeirishiManager.ZeirishiCount < 1)
            {
                // 税理士情報が未登録の場合は税理士情報マスターの登録を促す
                if (messageManagerLambda.MessageShow("M111") != "M111Yes")
                {
                    return;
                }
                // 税理士情報マスター
                using (FormZeirishiEdit dialog = new FormZeirishiEdit(_dataManager))
                {
                    dialog.ZeirishiID = -1;
                    dialog.MessageMan = messageManagerLambda;
                    if (dialog.ShowDialog() != DialogResult.OK || ZeirishiManager.ZeirishiCount < 1)
                    {
                        return;
                    }
                }
            }
            // 税理士基本情報一括変更の画面表示
            using (FormZeirishiIkkatu frmZeirishiIkkatu = new FormZeirishiIkkatu(_dataManager, messageManagerLambda))
            {
                frmZeirishiIkkatu.SearchForm = formSearch_;
                frmZeirishiIkkatu.DataListColumnSet += dataListColumnSetProc_;
                frmZeirishiIkkatu.MessageMan = messageManagerLambda;
                if (!DataCloseProc("11", "「税理士基本情報一括変更」ダイアログを表示する"))
                {
                    return;
                }
                // ワークディレクトリの確認
                if (!CheckWorkDirectory(configManager.Setting.WorkDirectory, messageManagerLambda))
                {
                    // ワークディレクトリが存在しない場合は、デフォルト値で初期化する
                    configManager.Setting.WorkDirectoryReset();
                    frmZeirishiIkkatu.WorkDirectoryReset();
                }

                // ストレージ定義管理クラスをセットする
                _dataManager.StorageForLoad = lambdaStorage;
                frmZeirishiIkkatu.MessageMan = messageManagerLambda;
                frmZeirishiIkkatu.SearchForm.MessageMan = messageManagerLambda;
                // 税理士基本情報一括変更画面を表示する
                frmZeirishiIkkatu.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// 利用可能な解像度を満たしているかの確認
        /// </summary>
        /// <returns></returns>
        private bool ResolutionCheck()
        {
            try
            {
                System.Drawing.Rectangle bounds = Screen.PrimaryScreen.Bounds;
                float dpi = Utility.GetDpiX(this.Handle);
                bool isNotSupported = false;
                if (dpi == 96f)
                {
                    isNotSupported = bounds.Width < 1024 | bounds.Height < 768;
                }
                else if (dpi == 120f)
                {
                    isNotSupported = bounds.Width < 1280 | bounds.Height < 960;
                }
                else
                {
                    isNotSupported = true;
                }
                // 利用可能な解像度を満たしていない場合
                if (isNotSupported)
                {
                    var os = Utility.GetOS();
                    string oneWayText = "";
                    string otherwayText = "";
                    switch (os)
                    {
                        case Utility.OSType.Win7:
                        case Utility.OSType.Win8:
                            {
                                oneWayText = "小-100%";
                                otherwayText = "中-125%";
                                break;
                            }
                        case Utility.OSType.WinVista:
                            {
                                oneWayText = "既定のスケール";
                                otherwayText = "大きなスケール";
                                break;
                            }
                        default:
                            {
                                oneWayText = "通常のサイズ";
                                otherwayText = "大きなサイズ";
                                break;
                            }
                    }
                    var resultD08 = messageManagerLambda.MessageShow("M02", new string[] { oneWayText, otherwayText });
                    if (resultD08 != "M02OK")
                    {
                        this.Close();
                        return false;
                    }
                }
            }
            catch (Exception ex) { }
            return true;
        }

        /// <summary>
        /// 起動パスのドライブ種別チェック
        /// </summary>
        /// <returns></returns>
        private bool DriveCheck()
        {
            try
            {
                if (Application.StartupPath[0] == '\\' || new DriveInfo(Application.StartupPath[0].ToString()).DriveType != DriveType.Fixed)
                {
                    messageManagerLambda.MessageShow("M03");
                    this.Close();
                    return false;
                }
            }
            catch (Exception ex) { }
            return true;
        }

        /// <summary>
        /// ログインユーザーのチェック
        /// </summary>
        /// <returns></returns>
        private bool LoginUserCheck()
        {
            try
            {
                var winIdent = WindowsIdentity.GetCurrent();
                if (!winIdent.IsAuthenticated)
                {
                    messageManagerLambda.MessageShow("M83");
                    this.Close();
                    return false;
                }
            }
            catch (Exception ex) { }
            return true;
        }

        /// <summary>
        /// ツールバー共通部のバージョンアップ
        /// </summary>
        protected virtual void ToolBarVersionUp()
        {
            // 税理士基本情報一括変更
            UtilityToolbar.MakeNewToolButton(Toolbars, "税理士基本情報一括変更", "税理士基本情報一括変更(&Z)", "税理士基本情報の一括変更を行います", "データ管理", "ステータス変更", true);
            // 税理士情報マスター
            UtilityToolbar.MakeNewToolButton(Toolbars, "税理士情報マスター", "税理士情報マスター(&M)", "税理士情報マスターの管理を行います", "ファイル", "印刷プレビュー", true);
            // データを閉じる
            UtilityToolbar.MakeNewToolButton(ultraToolbarsManager1, "データを閉じる", "データを閉じる(&Q)", "現在開いているデータを閉じます", "ファイル", "別名で保存する", false);
            // メモエディット
            UtilityToolbar.MakeNewToolButtonPrev(ultraToolbarsManager1, "メモ", "メモ(&M)", "メモの編集を行います", "オプション", "設定", false);

            // マイナンバー再紐付をデバッグメニューに登録
            UtilityToolbar.MakeNewToolButton(Toolbars, "マイナンバー再紐付", "マイナンバー再紐付", "", "デバッグ", "フィールド番号表示", false);

            // ウィンドウ>閉じるの文言修正
            PopupMenuTool ptool = Toolbars.Tools["ウィンドウ"] as PopupMenuTool;
            if (ptool.Tools["閉じる"].SharedProps.Caption != "閉じる(&Q)")
            {
                ptool.Tools["閉じる"].SharedProps.Caption = "閉じる(&Q)";

            }
        }

        /// <summary>
        /// Meiryo搭載確認
        /// </summary>
        public bool ContainMeiryo { get => containMeiryo; }

        #region アプリケーションのスタイル
        protected void AppStyleLoad()
        {
            try
            {
                // メイリオが使用できるか確認し、使用可能であれば、メイリオを使用する
                InstalledFontCollection fonts = new InstalledFontCollection();
                foreach (System.Drawing.FontFamily f in fonts.Families)
                {
                    if (f.IsStyleAvailable(System.Drawing.FontStyle.Regular) && f.Name == "メイリオ")
                    {
                        containMeiryo = true;
                        break;
                    }
                }

                // 全体のスタイル
                using (MemoryStream memStream = new MemoryStream(containMeiryo ? Properties.Resources.FendevioOriginalStyle : Properties.Resources.FendevioOriginalStyleMSG))
                {
                    StyleManager.Load(memStream);
                }
            }
            catch (Exception e) { }
        }
        #endregion

        /// <summary>
        /// 法人メインのアップデートチェック、updateTestModeがtrue(更新エラー)の動作確認用
        /// </summary>
        private void FendevioUpdateShow(Boolean isManualUpdate_)
        {
            string httpText = "";
            if (isNoUpdate)
            {
                // 更新があり相対パスが指定があった場合
                if (isUpdateSuccess)
                {
                    // DLLの存在を確認
                    httpText = DLLVersionCheck();
                    if (httpText != "")
                    {
                        isUpdateSuccess = false;
                    }
                    else
                    {
                        // 最新の情報です。
                        messageManagerLambda.MessageShow("M86", new string[] { "" });
                        isNoUpdate = false;
                        // 更新処理を終了する
                        return;
                    }
                }
                if (!isUpdateSuccess)
                {
                    // 最新の状態に更新できませんでした。ダウンロードサイトからプログラムのダウンロードを行ってください。<br>%s
                    messageManagerLambda.MessageShow("M98", new string[]{updateErrorMessage != "" ? updateErrorMessage : "DLL名：" + httpText});
                    Close();
                    return;
                }
            }
            // DLLの存在を確認
            httpText = DLLVersionCheck();
            if (httpText != "")
            {
                // httpプロトコルの不正を検出 %s
                messageManagerLambda.MessageShow("M99", new string[] { "DLL名：" + httpText });
                Close();
                return;
            }
            // アプリケーションのバージョンを最新にする
            if (configManager.Setting.IsUpdatePageShow || isManualUpdate_)
            {
                string filePathBefore = "";
                string filePathUpdateBefore = "";
                string filePathUpdateAfter = "";
                ProgramFiles pFiles = null;
                try
                {
                    // アップデート判定と必要なファイルの取得
                    pFiles = DownloadPageShow();
                    // アップデート時に必要なファイルのダウンロード先を取得
                    filePathBefore = SearchUpdateFile(pFiles);

                    // Update内にある自動更新プログラムを上書きコピーする
                    filePathUpdateBefore = Path.Combine(Path.Combine(Application.StartupPath, "Update"), "FendevioUpdate2.exe");
                    filePathUpdateAfter = Path.Combine(Application.StartupPath, "FendevioUpdate2.exe");
                    FileInfo fileInfo = new FileInfo(filePathUpdateBefore);
                    if (fileInfo.Exists)
                    {
                        fileInfo.CopyTo(filePathUpdateAfter, true);
                        fileInfo.Delete();
                    }
                }
                catch (Exception e)
                {
                    // バージョンアップに失敗しました。ダウンロードサイトからプログラムのダウンロードを行ってください。
                    messageManagerLambda.MessageShow("M90");
                    Close();
                    return;
                }
                if (filePathBefore != string.Empty && File.Exists(filePathUpdateAfter))
                {
                    try
                    {
                        // 自動更新プログラムを起動する
                        ShellExecute(IntPtr.Zero, "open", "FendevioUpdate2.exe", "\"" + Application.ExecutablePath + "\" " + filePathBefore + (pFiles.AfterUpdateEXEMD5 != "" ? " " + pFiles.AfterUpdateEXEMD5 : "" ) +  (updateTestMode ? " true" : ""), null, 5);
                    }
                    catch (Exception ex)
                    {
                        // バージョンアップに失敗しました。ダウンロードサイトからプログラムのダウンロードを行ってください。
                        messageManagerLambda.MessageShow("M90");
                    }
                    Close();
                }
            }
        }

        /// <summary>
        /// スキーママップファイル取得
        /// </summary>
        /// <returns></returns>
        protected virtual bool SchemaMapFileLoad()
        {
            return false;
        }

        /// <summary>
        /// パスワード認証
        /// </summary>
        /// <returns></returns>
        private bool PasswordCheck()
        {
            // パスワードが設定されている場合
            if (configManager.Setting.Password != "")
            {
                // パスワード認証のフォーム表示
                using (FormPassword form = new FormPassword())
                {
                    form.MessageMan = messageManagerLambda;
                    // パスワード認証に失敗した場合
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        // アプリケーションを終了する
                        Close();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// データ情報ツールバーの初期化
        /// </summary>
        private void DataInfomationToolbarInitialize()
        {
            // ラベル初期化
            ultraToolbarsManager1.Tools["法人名"].SharedProps.Caption = LambdaMainProperty.NameCaption;
            ultraToolbarsManager1.Tools["法人No"].SharedProps.Caption = LambdaMainProperty.NumberCaption;
            ultraToolbarsManager1.Tools["区分"].SharedProps.Caption = LambdaMainProperty.SinkokuKubunCaption;
            ultraToolbarsManager1.Tools["申告の種類"].SharedProps.Caption = LambdaMainProperty.SinkokuKindCaption;
            ultraToolbarsManager1.Tools["事業年度"].SharedProps.Caption = LambdaMainProperty.JigyoNendoCaption;
        }

        /// <summary>
        /// 最近開いたデータツールバーの初期化
        /// </summary>
        protected virtual void RecentDataListKobetuSetting()
        {
        }

        /// <summary>
        /// 最近開いたデータ一覧の初期化
        /// </summary>
        private void RecentDataListInitialize()
        {
            try
            {
                // 格納元データストレージ定義管理クラスをセットする
                UCDataListRecentOpen.Storage = lambdaStorage;

                // データ一覧
                UCDataListRecentOpen.Check.IsUse = false;
                UCDataListRecentOpen.FullPathName.IsUse = true;
                UCDataListRecentOpen.FullPathName.IsDefaultVisible = true;
                UCDataListRecentOpen.Memo.IsUse = true;
                UCDataListRecentOpen.Memo.IsDefaultVisible = true;
                UCDataListRecentOpen.HojinNo.DefaultSort = SortIndicator.None;

                UCDataListRecentOpen.ToolTipVisible = configManager.Setting.IsTooltipShow;
                // 個別設定
                RecentDataListKobetuSetting();

                UCDataListRecentOpen.InitializeProc();
                ultraToolbarsManager1.Tools["最近開いたデータ"].Control = UCDataListRecentOpen;

                // 最近開いたデータで選択できるデータがなかった場合にスクロールしない問題へ対処
                ultraToolbarsManager1.Tools["最近開いたデータ"].Control.Dock = DockStyle.Fill;

                // 最近開いたデータログリストをユーザーコントロールに更新
                configManager.Setting.OpenFileLogListUp();
            }
            catch (Exception e) { }
        }

        /// <summary>
        /// データ復活処理
        /// </summary>
        private void DataRecoveryProc()
        {
            string recoveryFile = _dataManager.RecoveryData();
            if (recoveryFile != "")
            {
                // データ復活に関するダイアログ
                using (DialogDataRecovery dialog = new DialogDataRecovery())
                {
                    try
                    {
                        dialog.RecoveryFileName = recoveryFile;
                    }
                    catch (Exception e)
                    {
                        // 過去にデータを復活しているかもしれません。以前の復活ファイルを削除してから保存してみてください。
                        messageManagerLambda.MessageShow("M35");
                        return;
                    }
                    // 復活対象のデータファイルが存在する
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // ストレージ定義管理クラスをセットする
                        _dataManager.StorageForLoad = lambdaStorage;
                        _dataManager.LoadDBType = DBType.dbXML;
                        _dataManager.SaveDBType = DBType.dbXML;
                        _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.データ復活;
                        try
                        {
                            _dataManager.Operation = FendevioOperationType.データリカバリ;
                            // 復活データを開く
                            if (!OpenProc(recoveryFile, true))
                            {
                                return;
                            }
                            // データがファイルから取得された場合のファイル名の挙動
                            string fileName = _dataManager["X_FileName"].S;

                            // ファイル名が取得できない場合は現在のファイルパスを使う
                            if (string.IsNullOrEmpty(fileName))
                            {
                                fileName = _dataManager.FilePath;
                            }
                            else if (!File.Exists(fileName))
                            {
                                // 実行フォルダ等にあるかもしれないので、ワーキングディレクトリを探す
                                fileName = Path.Combine(ConfigManager.GetInstance().Setting.WorkDirectory, Path.GetFileName(fileName));
                            }
#if !Lambda2OnlineLabel
                            _dataManager.FilePath = fileName;
#endif
                            _dataManager.Modified = true;
                            // ファイルパスをリストに追加する
                            if (IsAddOpenLog())
                            {
                                configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
                            }
                            _dataManager.IsSaveSameDirectory = string.IsNullOrEmpty(_dataManager["X_FileName"].S) ? CurrentDirecotryConfirmType.新規 : CurrentDirecotryConfirmType.確認なし;
                        }
                        catch (Exception e)
                        {
                            // 過去にデータを復活しているかもしれません。以前の復活ファイルを削除してから保存してみてください。
                            messageManagerLambda.MessageShow("M35");
                        }
                        finally
                        {
                            _dataManager.Operation = FendevioOperationType.なし;
                        }
                    }
                    // 復活対象のデータファイルが存在しない
                    else
                    {
                        // 復活処理ファイルの削除
                        try
                        {
                            _dataManager.RecoveryDataDelete();
                        }
                        catch (Exception e)
                        {
                        }
                    }
                }
            }
            // メニューの利用可能状態のセット
            MenuEnableSet();
        }

        /// <summary>
        /// 新規データ作成処理
        /// </summary>
        private void NewDataProc()
        {
            if (!DataCloseProc("01", "データを新規作成する"))
            {
                return;
            }

            try
            {
                // データをBlankに戻す
                DataClearProc();
                // 新規データ作成
                DataRefleshProc();
                // 格納先データストレージ定義管理クラスをセットする
                _dataManager.StorageForLoad = lambdaStorage;
                _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.一回だけ確認する;

                // メニュー情報の取得
                LoadMenu();
                // メニューの利用可能状態のセット
                MenuEnableSet();
                // 表示前の任意処理
                DefaultValueSet();
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// データの閉じる処理(子ウィンドウを含むすべてのウィンドウを閉じる)
        /// </summary>
        /// <param name="SubID_">表示元のサブシステム番号２桁</param>
        /// <param name="ProcessString_">確認ダイアログで質問に使用する文言</param>
        /// <returns></returns>
        protected virtual bool DataCloseProc(string SubID_, string ProcessString_)
        {
            try
            {
                // すべてのDataChildウィンドウを閉じる
                if (!CloseMdiChild())
                {
                    return false;
                }

                if (_dataManager.IsDataAlive && !_dataManager.Modified)
                {
                    // 未変更のデータは閉じる確認を行う
                    if (!CloseWithConfirm(SubID_, ProcessString_))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!SaveWithConfirm(SubID_, ProcessString_))
                    {
                        return false;
                    }
                }

                // データをBlankに戻す
                DataClearProc();
                // メニューの利用可能状態のセット
                MenuEnableSet();
                // メニューソースを閉じて作り直す
                MenuInitialize();
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// データの初期化
        /// </summary>
        protected void DataRefleshProc()
        {
            try
            {
                // データをBlankに戻す
                _dataManager.New();
                DataTableCollection dtc = _dataManager.T.Tables;
                // メインメニューを消去
                dtc.Remove("MainMenu");
                // メインメニューのデータテーブルを挿入
                dtc.Add(mainMenuDataSet.Tables["MainMenu"].Copy());
                // 初期化後の個別処理
                AfterDataRefleshProc();
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// データの初期化
        /// </summary>
        public void DataClearProc()
        {
            try
            {
                // データをBlankに戻す
                _dataManager.Clear();
                // 復活用ファイルがあれば消す
                _dataManager.RecoveryDataDelete();
                DataTableCollection dtc = _dataManager.T.Tables;
                if (dtc.Contains("MainMenuBK") && dtc.CanRemove(dtc["MainMenuBK"]))
                {
                    dtc.Remove("MainMenuBK");
                }
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// DataRefleshクラス後処理
        /// </summary>
        protected virtual void AfterDataRefleshProc()
        {
        }

        /// <summary>
        /// 保存処理の例外処理
        /// </summary>
        /// <param name="ex_"></param>
        private void ExceptionProcAtSave(LambdaException ex_)
        {
            // 必須項目に未入力があることを通知しデータ保存を中止
            if (ex_.IsContainMessageID("M12"))
            {
                // 製品種別によりメッセージを変える
                switch (_dataManager.Product)
                {
                    case ProductType.DenshiHoukokusyoNinshousyo:

                        messageManagerLambda.MessageShow("M12", new string[] { "基本情報の" + LambdaMainProperty.MustInputFieldCaption });
                        break;

                    default:

                        // 必須入力項目未入力エラー
                        messageManagerLambda.MessageShow("M12", new string[] { LambdaMainProperty.MustInputFieldCaption });
                        break;
                }
            }
            else
            {
                // 各種保存エラーの可能性がある例外を判別し、メッセージを返す
                string msgId = ex_.JudgmentException(ExceptionSituation.Save);
                if (msgId != "")
                {
                    if (msgId == "M17")
                    {
                        messageManagerLambda.MessageShow(msgId, new string[] { "", ex_.GetExceptionDetailString() });
                        Application.Exit();
                    }
                    else
                    {
                        messageManagerLambda.MessageShow(msgId, new string[] { ex_.GetExceptionDetailString() });
                    }
                }
            }
        }

        /// <summary>
        /// 自動保存処理の例外処理
        /// </summary>
        /// <param name="ex_"></param>
        private void ExceptionProcAtAutoSave(LambdaException ex_)
        {
            // 各種保存エラーの可能性がある例外を判別し、メッセージを返す
            string msgId = ex_.JudgmentException(ExceptionSituation.Save);
            if (msgId != "")
            {
                if (msgId == "M17")
                {
                    messageManagerLambda.MessageShow(msgId, new string[] { "自動", ex_.GetExceptionDetailString() });
                    Application.Exit();
                }
                else
                {
                    // 自動保存に失敗しました。
                    messageManagerLambda.MessageShow("M25", new string[] { ex_.GetExceptionDetailString() });
                }
            }
        }

        /// <summary>
        /// 基本情報テーブルの表示
        /// </summary>
        protected virtual void ShowKihonJohoTable()
        {
        }

        /// <summary>
        /// 名称を指定して開くのメソッドイベント起動部
        /// OpenFormWindow
        /// </summary>
        /// <param name="openForm_">名称を指定して開くにセットしたFormOpenBase派生フォーム</param>
        /// <param name="ProcessCaption_">移行するプロダクトから、プロダクトよって変わる処理部分を抜き出して引数に引き渡す</param>
        /// <returns></returns>
        protected bool FormOpenShowProc(FormOpenBase openForm_, string ProcessCaption_, string SubID_, DialogPropertyEditBase dialogProperty_)
        {
            return FormOpenShowProc(openForm_, ProcessCaption_, SubID_, dialogProperty_, true);
        }

        /// <summary>
        /// 名称を指定して開くのメソッドイベント起動部
        /// OpenFormWindow
        /// </summary>
        /// <param name="openForm_">名称を指定して開くにセットしたFormOpenBase派生フォーム</param>
        /// <param name="ProcessCaption_">移行するプロダクトから、プロダクトよって変わる処理部分を抜き出して引数に引き渡す</param>
        /// <returns></returns>
        protected bool FormOpenShowProc(FormOpenBase openForm_, string ProcessCaption_, string SubID_, DialogPropertyEditBase dialogProperty_, bool isFileLogAdd_)
        {
            // データを開くか否か
            bool returnResult = false;
            bool isWrong = true;

            try
            {
                // すべてのDataChildウィンドウを閉じる
                if (!CloseMdiChild())
                {
                    return false;
                }

                // ワークディレクトリの確認
                if (!CheckWorkDirectory(configManager.Setting.WorkDirectory, messageManagerLambda))
                {
                    // ワークディレクトリが存在しない場合は、デフォルト値で初期化する
                    configManager.Setting.WorkDirectoryReset();
                }
                // ストレージ定義管理クラスをセットする
                _dataManager.StorageForLoad = lambdaStorage;
                _dataManager.LoadDBType = DBType.dbXML;
                _dataManager.SaveDBType = DBType.dbXML;
                dialogProperty_.MessageMan = messageManagerLambda;

                openForm_.DataManager = _dataManager;
                openForm_.MessageMan = messageManagerLambda;
                openForm_.RootDirectoryReset += new FormOpenBase.RootDirectoryResetHandler(configManager.Setting.WorkDirectoryReset);
                openForm_.WorkDirectory = configManager.Setting.WorkDirectory;
                openForm_.PropertyDialog = dialogProperty_;
                openForm_.UltraSettingReset = new FormOpenBase.InvokeUltraSettingReset(UltraSettingReset);
                openForm_.OptionSet = new FormOpenBase.InvokeOptionSet(AfterOptionSetProc);
                openForm_.DockPaneReset = new FormOpenBase.InvokeDockPaneReset(DockPaneResetProc);

                // 名称を指定して開く画面を表示する
                if (openForm_.ShowDialog() == DialogResult.OK)
                {
                    isWrong = false;
                    // 申告を開く
                    if (openForm_.SelectDatas.Count == 1)
                    {
                        string selectedFile = openForm_.SelectDatas[0];
                        if (!SaveWithConfirm(SubID_, ProcessCaption_))
                        {
                            returnResult = false;
                            isWrong = true;
                            throw new Exception();
                        }

                        DataClearProc();

                        // メニューの利用可能状態のセット
                        MenuEnableSet();
                        try
                        {
                            // 開く実行
                            _dataManager.Operation = FendevioOperationType.開く; ;
                            if (!OpenProc(selectedFile, false))
                            {
                                return false;
                            }
                            if (isFileLogAdd_)
                            {
                                configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
                            }
                            returnResult = true;
                            _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
                        }
                        catch (LambdaException ex)
                        {
                            returnResult = false;
                            // 開く
                            messageManagerLambda.MessageShow("M36", new string[] { ex.GetExceptionDetailString() });
                        }
                        catch (Exception ex)
                        {
                            returnResult = false;
                            // 開く
                            messageManagerLambda.MessageShow("M36", new string[] { new JalvaTia.VelsaLia.LambdaException("", ex).GetExceptionDetailString() });
                        }
                        finally
                        {
                            _dataManager.Operation = FendevioOperationType.なし;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                returnResult = false;
            }
            finally
            {
                // メニューの利用可能状態のセット
                MenuEnableSet();
            }

            // OKがクリックされたがデータを開けなかった場合
            if (!returnResult && !isWrong)
            {
                try
                {
                    // データの初期化
                    DataClearProc();
                }
                catch (Exception e)
                {
                }
                // メニューの利用可能状態のセット
                MenuEnableSet();
                // メニューソースを閉じて作り直す
                MenuInitialize();
            }
            return returnResult;
        }

        /// <summary>
        /// スタートページからのファイルオープン
        /// </summary>
        /// <param name="fileName_"></param>
        protected void FileOpenProc(string fileName_)
        {
            // すべてのDataChildウィンドウを閉じる
            if (!CloseMdiChild())
            {
                return;
            }
            
            // ストレージ定義管理クラスをセットする
            _dataManager.StorageForLoad = lambdaStorage;
            _dataManager.LoadDBType = DBType.dbXML;
            _dataManager.SaveDBType = DBType.dbXML;
            _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
            try
            {
                _dataManager.Operation = FendevioOperationType.スタートページから開く;
                // 開く実行
                if (!OpenProc(fileName_, false))
                {
                    return;
                }
                // 最近開いたデータに追加する
                configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
                // メニューの利用可能状態のセット
                MenuEnableSet();
            }
            catch (LambdaException ex)
            {
                // エラー
                messageManagerLambda.MessageShow("M36", new string[] { ex.GetExceptionDetailString() });
            }
            catch (Exception ex)
            {
                // エラー
                messageManagerLambda.MessageShow("M36", new string[] { new JalvaTia.VelsaLia.LambdaException("", ex).GetExceptionDetailString() });
            }
            finally
            {
                _dataManager.Operation = FendevioOperationType.なし;
            }
        }

        /// <summary>
        /// 繰越データ作成ダイアログの表示部分
        /// </summary>
        /// <param name="kurikoshiForm_"></param>
        /// <param name="ProcessCaption_"></param>
        /// <returns></returns>
        protected bool FormKurikoshiShowProc(FormOpenBase kurikoshiForm_, DataManager.ConvertProc convertProc_, string ProcessCaption_, string SubID_, DialogPropertyEditBase dialogProperty_)
        {
            return FormKurikoshiShowProc(kurikoshiForm_, convertProc_, ProcessCaption_, SubID_, dialogProperty_, true);
        }
    }
}
