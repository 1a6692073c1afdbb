/*
 * Acts as the base main MDI window: it wires the shared data manager, reads start-up arguments,
 * runs start-up checks, restores and saves window layout, and routes toolbar clicks. The
 * constructor hooks data-manager callbacks and parses the command line, then sets the thread
 * culture. Load starts the ThreadProc worker, loads settings and runs the resolution, drive and
 * login checks, stopping at the first that fails. Shown closes the splash, runs the download,
 * password and log gates, loads the schema map, recovers data and the dock layout, then joins the
 * worker. Closing asks to save and refuses shutdown or logoff; Closed saves layouts, settings and
 * lists, then closes the data manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

using Infragistics.Shared;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win;

using JalvaTia;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Lambda.Obmelor;
using JalvaTia.ZendaTro;
using JalvaTia.VelsaLia;
using JalvaTia.FendevioLog;


namespace JalvaTia.Lambda
{
	/// <summary>
	/// メイン画面の基底フォーム
	/// </summary>
	public partial class FormMainBase : Form
	{
		#region メンバ変数===========================================================================================================================================

		/// <summary> メニュー情報を管理するDataSet </summary>
		protected MainMenuDataSet mainMenuDataSet = new MainMenuDataSet();

		/// <summary>スケマチェック機能の起動ファイル</summary>
		private string schemaCheckFileName = "";
		/// <summary>アップデート時のエラーメッセージ</summary>
		private string updateErrorMessage = "";
		/// <summary>
		/// Filled from a "ServerURL=" start-up argument in the constructor and handed to the
		/// download dialog; stays empty when no such argument is given.
		/// </summary>
		private string serverURL = "";
		/// <summary>スキーママップファイルの読み込みでのエラーメッセージ</summary>
		protected string schemaCheckLoadErrorMessage = "";

		/// <summary>
		/// Starts true and is overwritten by each start-up gate in Load and Shown, so it ends false
		/// as soon as one check fails; derived forms can read it to skip further work.
		/// </summary>
		protected bool _isStartCheckOK = true;

		/// <summary>
		/// Browsable(false) keeps the property out of the designer's property grid.
		/// </summary>
		[Browsable(false)]
		public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars
		{
			get { return toolbars; }
		}
		[Browsable(false)]
		public FendevioTree TreeTyohyo
		{
			get { return treeTyohyo; }
		}

		/// <summary>帳票転写時に置き換えられた番号を記録する</summary>
		private List<string[]> ConvertDetail = new List<string[]>();

		/// <summary>マイナンバー求人票ファイルのID</summary>
		private Dictionary<string, string[]> mynumberIDList = new Dictionary<string, string[]>();
		/// <summary>マイナンバークラウド上のファイルのID</summary>
		private Dictionary<string, string> mynumberIDListCloud = new Dictionary<string, string>();
		/// <summary>要注意リストファイルのID</summary>
		protected List<string> cautionIDList = new List<string>();
		/// <summary> 申請データ変更申請書作成時にバックアップしたファイル名 </summary>
		protected string _fileNameBak = "";

		#endregion ==================================================================================================================================================

		#region コンストラクタ・デストラクタ ========================================================================================================================

		/// <summary>
		/// Runs before Load, so it only connects objects and records argument flags; no settings
		/// are read here yet.
		/// </summary>
		public FormMainBase()
		{
			InitializeComponent();

			// 和暦対応
			var jpCal = HandJapaneseCalendarFormat.FormatInfo;

			// The data manager reports auto-save, save-state and recalculation-state changes back
			// through these delegates and events, and uses this form's message manager for its
			// dialogs.
			_dataManager = new DataManager();
			_dataManager.AutoSaveProcedure = new DataManager.AutoSaveProc(AutoSaveProc);
			_dataManager.MessageMan = this.messageManagerLambda;
			_dataManager.ChangeSaveState += new DataManager.InvokeChangeSaveState(ChangeSaveState);
			_dataManager.ChangeRecalcState += new DataManager.InvokeChangeRecalcState(ChangeRecalcState);

			toolbars = this.ultraToolbarsManager1;
			treeTyohyo = this.ultraTreeTyohyoMenu;
			// SessionEnding is a static event, which holds a reference to this form until
			// FormClosed removes the handler.
			SystemEvents.SessionEnding += new SessionEndingEventHandler(SystemEvents_SessionEnding);
			// 起動時の引数をチェック
			string[] temp = Environment.GetCommandLineArgs();

			// GetCommandLineArgs includes the program path as its first element, and the
			// ServerURL, UPDATEFAILED and UpdateTestMode tests use IndexOf, so they match anywhere
			// inside an argument, not only at its start.
			foreach (string tempstr in temp) {
				//UPDATEFINISHの場合
				if (tempstr == "UPDATEFINISH") {
					isNoUpdate = true;
					isUpdateSuccess = true;
				}
					//UPDATEFAILEDの場合
				else if (tempstr.IndexOf("UPDATEFAILED") >= 0) {
					isNoUpdate = true;
					isUpdateSuccess = false;
					// With "UPDATEFAILED=disk full", stmp is {"UPDATEFAILED","disk full"} and the
					// message becomes "disk full"; with no '=' the message stays empty, and text
					// after a second '=' is dropped.
					string[] stmp = tempstr.Split('=');
					if (stmp.Length > 1)
						updateErrorMessage = stmp[1];
				}

				//サーバーURL指定の場合
				if (tempstr.IndexOf("ServerURL") >= 0) {
					try {
						// An argument such as "ServerURL" without '=' throws
						// IndexOutOfRangeException here; the empty catch leaves serverURL as it
						// was.
						serverURL = tempstr.Split('=')[1];
					} catch{}
				}
				// テストモードか
				if (tempstr.IndexOf("UpdateTestMode") >= 0) {
					updateTestMode = true;
				}
			}
			// useUserOverride false means the user's own regional customisations are ignored, so
			// dates and numbers on this thread always use the default Japanese formats.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ja-JP", false);
		}

		/// <summary>
		/// Runs on the worker thread started in Load, in parallel with the rest of start-up, and
		/// Shown waits for it with Join; the base version does nothing.
		/// </summary>
		protected virtual void ThreadProc()
		{
		}
		#endregion ==================================================================================================================================================

		#region 各種ロード・セーブ処理 ==============================================================================================================================
		/// <summary>
		///	メイン画面ロード
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			if (DesignMode) {
				return;
			}
			
			// Stays true for the whole of Load; the finally below resets it on every path,
			// including the early returns after a failed check.
			isStarting = true;

			try {
				// Started before the configuration is loaded, so overrides of ThreadProc must not
				// depend on configManager or on controls set up later in Load.
				this.initializeThread = new Thread(new ThreadStart(this.ThreadProc));
				this.initializeThread.Start();

				configManager = ConfigManager.GetInstance();
				configManager.Load();

				MessageManager.IsTooltipShow = configManager.Setting.IsTooltipShow;
				FendevioCommonConfigManager.GetInstance().Load();
				// One-time migration: the flag is set after IniFileMove so later starts skip it,
				// and it is persisted when FormClosed saves the configuration.
				if (!configManager.Setting.IsIniMoveDone) {
					IniFileMove();
					configManager.Setting.IsIniMoveDone = true;
				}
				iniMappingsStream = null;

				//AppStyleロード
				AppStyleLoad();

				//画面解像度のチェック
				if ((_isStartCheckOK = ResolutionCheck()) == false) {
					return;
				}

				//ドライブのチェック
				if ((_isStartCheckOK = DriveCheck()) == false) {
					return;
				}

				//ログインユーザーチェック
				if ((_isStartCheckOK = LoginUserCheck()) == false) {
					return;
				}


				Utility.FormMinimumSizeChange(this);

				//画面サイズ関連
				Utility.FormDefaultSizeSet(this);

				// BeginUpdate batches the many toolbar changes below; the inner finally guarantees
				// EndUpdate even if a step throws.
				ultraToolbarsManager1.BeginUpdate();
				try {
					//ツールバーの位置復元
					ToolbarSettingLoad();
					ToolBarVersionUp();

					this.Icon = LambdaMainProperty.ProgramIcon;
					
					//リサイズ処理実施要請
					OnResizeEnd(e);

					UCDataListRecentOpen.DataManager = this._dataManager;

					ListManager.Load();
					//旧リストの移行
					if (!configManager.Setting.IsListMoveDone) {
						// Runs only once, like the INI migration, after ListManager.Load so the
						// old lists are merged into the loaded ones.
						OldListMove();
						configManager.Setting.IsListMoveDone = true;
					}
					listMappingsStream = null;

					// The saved form bounds are applied first and CenterToScreen then places the
					// window in the middle of the screen.
					configManager.Setting.LoadFormSetting(this, true);
					CenterToScreen();
					DataInfomationToolbarInitialize();
					RecentDataListInitialize();
					TreeTooltipInitialize();
					AfterOptionSetProc();
					MenuEnableSet();
					ChangeCellEditState(new CellEditState());

					// --------------------------------------------------------------------------
					// デバッグ用の初期化処理
					// --------------------------------------------------------------------------
					ultraToolbarsManager1.Tools["デバッグ"].SharedProps.Visible = configManager.Setting.IsDebugMode;

					// In debug mode the data manager's compression and carry-over flags are taken
					// from the restored toggle states; compression is on when the 非圧縮 button is
					// unchecked.
					if (configManager.Setting.IsDebugMode == true) {
						_dataManager.IsCompress = !((StateButtonTool)ultraToolbarsManager1.Tools["非圧縮"]).Checked;
						_dataManager.IsHenkanMode = ((StateButtonTool)ultraToolbarsManager1.Tools["繰越変換モード"]).Checked;
					}

					// --------------------------------------------------------------------------
					// ページ変更ツールバーを閉じる
					// --------------------------------------------------------------------------
					this.Toolbars.Toolbars["ページ変更ツールバー"].Visible = false;

					// --------------------------------------------------------------------------
					// プログラムが落ちてしまった関係で残っていたUpdateTempフォルダを削除する
					// --------------------------------------------------------------------------
					try {
						// The folder is relative to the executable's folder, not the working
						// directory; a deletion error is ignored so start-up continues.
						string dir = Path.Combine(Application.StartupPath, "UpdateTemp");
						if (Directory.Exists(dir)) {
							Directory.Delete(dir, true);
						}
					} catch {
					}

				} finally {
					ultraToolbarsManager1.EndUpdate();
				}

			} catch (Exception ex) {
				// Any start-up exception shows message M85 with the exception text and closes the
				// main form.
				if (!this.DesignMode) {
					messageManagerLambda.MessageShow("M85", new string[] { ex.Message });
					Close();
				}
			} finally {
				isStarting = false;
			}
		}

		/// <summary>
		/// 適切な決算Lambda版バージョンの検査
		/// </summary>
		/// <returns>検査結果</returns>
		protected virtual String DLLVersionCheck()
		{
			// The base returns an empty string; derived forms can override it to report a version
			// check result.
			return "";
		}

		/// <summary>
		/// Updateフォルダにあるプログラムファイルを一覧にして取得する
		/// </summary>
		/// <param name="programFiles_">プログラムファイル</param>
		/// <returns>ファイル名の一覧</returns>
		private string SearchUpdateFile(ProgramFiles programFiles_)
		{
			// With no program list the result is empty rather than an exception.
			if (programFiles_ == null)
				return String.Empty;

			string returnStr = String.Empty;
			List<String> notFonndList = new List<string>();
			try {
				// For programs {a.dll, b.exe} and an Update folder holding a.dll and c.dll, the
				// result is "a.dll|", each name followed by '|'; ".\Update" resolves against the
				// current working directory, and any error returns the names gathered so far.
				foreach (ProgramFile p in programFiles_.Programs) {
					notFonndList.Add(p.FileName);
				}

				foreach (string file in Directory.GetFiles(@".\Update")) {
					if (notFonndList.IndexOf(Path.GetFileName(file)) != -1)
						returnStr += Path.GetFileName(file) + "|";
				}
			}
			catch {}
			return returnStr;
		}

		/// <summary>
		/// Returning false makes Shown close the form immediately; the base always allows start-up.
		/// </summary>
		protected virtual bool DownLoadHantei()
		{
			return true;
		}

		/// <summary>
		///	Shownのタイミングでの処理
		/// </summary>
		private void FormMainBase_Shown(object sender, EventArgs e)
		{
			if (DesignMode) {
				return;
			}

			// Layout is suspended for the whole Shown sequence and resumed in the outer finally.
			this.SuspendLayout();

			try {
				#region スプラッシュを消して、帳票ファイルを開く

				//電子申告メニューの表示切替
				if(this._dataManager.Product == ProductType.Shimukei  && this.TreeTyohyo.Nodes.Exists("電子申告")){
					// The electronic filing node is shown only for the Shimukei product and only
					// when at least one MainMenu row other than DCHECK has KUBUN 'DENSHI' and
					// VISIBLE 'true'.
					this.TreeTyohyo.Nodes["電子申告"].Visible = this._dataManager.T.Tables["MainMenu"].Select("ID <> 'DCHECK' AND KUBUN = 'DENSHI' AND VISIBLE = 'true'").Length > 0;
				}

				//マイナンバーメニューは表示しない
				if (this.TreeTyohyo.Nodes.Exists("マイナンバー")) {
					this.TreeTyohyo.Nodes["マイナンバー"].Visible = false;
				}

				// Loading and saving both use the same storage object.
				this._dataManager.StorageForLoad = this.lambdaStorage;
				this._dataManager.StorageForSave = this.lambdaStorage;

				MakeDefaultSettingXml();

				// The splash process is closed before the first dialog can appear, so it cannot
				// cover messages from the checks below.
				SplashClose();

				try {

					//ダウンロード判定処理
					if (!(DownLoadHantei())) {
						Close();
						return;
					}

					// A failed password check returns without closing the form, unlike the
					// download check above.
					if ((_isStartCheckOK = PasswordCheck()) == false) {
						return;
					}

					#region MyNumberLog
					// MyNumberLogFirstSetting closes the form itself when it returns false.
					if (!MyNumberLogFirstSetting()) {
						return;
					}
					#endregion

					//アップデート表示
					FendevioUpdateShow(false);

					// A schema map failure is not fatal: message M126 is shown and start-up
					// continues, with the text kept in schemaCheckLoadErrorMessage.
					try {
						//スキーママップファイルの読み込み
						if (!SchemaMapFileLoad()) {
							// The empty message means the displayed text is mostly a newline plus
							// any inner-exception text.
							throw new LambdaException("");
						}
					} catch (Exception ex) {
						schemaCheckLoadErrorMessage = ex.Message + Environment.NewLine + (ex.InnerException != null ? ex.InnerException.Message : "");
						messageManagerLambda.MessageShow("M126", new String[] { schemaCheckLoadErrorMessage });
					}

					configManager.Setting.OpenFileLogDataListControl = UCDataListRecentOpen;
				} catch (Exception ex) {
					// Any other error in these gates is fatal: the flag is cleared, M85 is shown
					// and the form is closed.
					_isStartCheckOK = false;
					messageManagerLambda.MessageShow("M85", new string[] { ex.Message });
					Close();
					return;
				}

				// Data recovery and dock layout loading run only after every gate above has
				// passed.
				DataRecoveryProc();

				//画面座標情報の取得
				DockSettingLoad(DOCKSETTING_MAIN);

                MenuEnableSet();

				//ウィンドウ表示
				ultraDockManager1.Visible = true;
				ultraTreeTyohyoMenu.Visible = true;

				if (this.initializeThread != null) {
					// Blocks the UI thread until ThreadProc finishes, so the window is fully
					// initialised before Shown returns.
					this.initializeThread.Join();
				}
				#endregion

			} finally {
				this.ResumeLayout(true);
			}
		}

		protected bool MyNumberLogFirstSetting()
		{
			// The log configuration is loaded before the log control reads its file name and log
			// directory.
			MynumberConfigManager cfg = MynumberConfigManager.GetInstance();
			cfg.Load();

			try {
				// Creates the shared static log control for this product and edition and routes
				// its messages to IsFendevioLogControl_ExecAcsessMessage.
				FendevioLog.FendevioLogControl.IsFendevioLogControl = new FendevioLog.FendevioLogControl(false, (int)_dataManager.Product, _dataManager.Ban);
				FendevioLog.FendevioLogControl.IsFendevioLogControl.IsDebug = configManager.Setting.IsDebugMode;
				FendevioLog.FendevioLogControl.IsFendevioLogControl.ExecAcsessMessage += new FendevioLog.FendevioLogControl.onAcsessMessage(IsFendevioLogControl_ExecAcsessMessage);
				FendevioLog.FendevioLogControl.IsFendevioLogControl.SetMyNumberConfigFilePath = cfg.GetfileName;
				FendevioLog.FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath = cfg.Setting.LogDirectory;
			} catch (LambdaException) {//ログフォルダーパス存在の判定
				// A LambdaException is treated as a failed log-folder check: confirming with M01OK
				// continues with log writing turned off, anything else closes the form and returns
				// false. Other exceptions reach the catch in Shown.
				if (messageManagerLambda.MessageShow("M164") == "M01OK") {
					FendevioLog.FendevioLogControl.IsFendevioLogControl.IsLogWrite = false;
				} else {
					Close();
					return false;
				}
			}
			return true;
		}

		protected virtual void IsFendevioLogControl_ExecAcsessMessage(string[] Message_, int ErrorType_)
		{
			// Type 0 shows M170 when there is no message text and M166 with the text otherwise;
			// type 1 shows M186; other types show nothing.
			switch (ErrorType_) {
			case 0:
				if (Message_ == null) {
					messageManagerLambda.MessageShow("M170");
				} else {
					messageManagerLambda.MessageShow("M166", Message_);
				}
				break;
			case 1:
				messageManagerLambda.MessageShow("M186", Message_);
				break;
			}
		}

		/// <summary>
		/// 閉じる時の後処理（設定の保存など）
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The config saves, the list save and the close processing each have their own try,
			// so a failure is shown and the later steps still run.
			try {
				//念のため、先がちら付かないように
				SplashClose();

				// A new delegate with the same target and method compares equal, so this removes
				// the handler added in the constructor.
				SystemEvents.SessionEnding -= new SessionEndingEventHandler(SystemEvents_SessionEnding);

				//ツールバー関連を保存
				ToolbarSettingSave();

				//画面サイズ関連を保存
				configManager.Setting.SaveFormSetting(this);
				// The form bounds are written into the settings first so that this save includes
				// them.
				configManager.Save();

				//正常に終了できたら開いているファイルパスをクリアする
				MynumberConfigManager.GetInstance().Setting.OpenFilePath = "";
				// The open-file path is cleared and saved only when this block gets this far
				// without an exception.
				MynumberConfigManager.GetInstance().Save(true);
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}

			try {
				// リスト情報を保存
				ListManager.Save();
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}

			try {
				_dataManager.CloseProcess();
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}

		}

		private void FormMainBase_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Another handler has already cancelled the close, so no save prompt is shown.
			if (e.Cancel == true) {
				return;
			}

			if (e.CloseReason == CloseReason.WindowsShutDown) {
				// A Windows shutdown always shows M94 and cancels the close; in other cases the
				// close is cancelled when SaveWithConfirm returns false.
				messageManagerLambda.MessageShow("M94", this);
				e.Cancel = true;
				return;
			} else {
				if (!(SaveWithConfirm("03", "プログラムを終了する"))) {
					e.Cancel = true;
				}
			}
		}

		private void SystemEvents_SessionEnding(object sender, SessionEndingEventArgs e)
		{
			// Shutdown and logoff are refused the same way as in FormClosing, with M94 shown
			// without an owner window.
			if (e.Reason == SessionEndReasons.SystemShutdown || e.Reason == SessionEndReasons.Logoff) {
				messageManagerLambda.MessageShow("M94");
				e.Cancel = true;
				return;
			} else {
				if (!(SaveWithConfirm("03", "プログラムを終了する"))) {
					e.Cancel = true;
				}
			}
		}

		/// <summary> ツールバーの位置設定　ファイルがなければ初期値で登録  </summary>
		private void ToolbarSettingLoad()
		{
			// A file under 100 bytes is treated like a missing one and the designer defaults are
			// loaded; any error leaves the current toolbar layout unchanged.
			string xmlFilePath = Path.Combine(Application.StartupPath, TOOLBARSETTING);

			try {
				FileInfo fi = new FileInfo(xmlFilePath);
				if (!fi.Exists || fi.Length < 100L) {
					this.ultraToolbarsManager1.LoadComponentSettings();
				} else {
					this.ultraToolbarsManager1.LoadFromXml(xmlFilePath);
				}
			} catch (Exception) {
			}
		}

		/// <summary> ビューウィンドウの表示位置設定  </summary>
		private void DockSettingLoad(string fileName_)
		{
			string xmlFilePath = Path.Combine(Application.StartupPath, fileName_);
			try {
				// Button and group-box sizes are scaled to the screen DPI, and the schema-check
				// pane height is set to a quarter of the form height, for example 200 for an
				// 800-pixel form.
				ultraButtonMenuSet.Size = Utility.SizeAdjustDPI(this, new Size(120, 30));
				ultraGroupBox1.Size = Utility.SizeAdjustDPI(this, new Size(200, 49));
				//Size
				DockAreaPane taboldpane1 = UtilityDockMan.GetSchemaCheckDockAreaPane(this.ultraDockManager1);
				taboldpane1.Size = new Size(taboldpane1.Size.Width, this.Height / 4);

				// 'ファイル存在チェック・初期化' 
				FileInfo fi = new FileInfo(xmlFilePath);
				// As with the toolbar file, a file under 100 bytes falls back to the designer's
				// dock settings.
				if (!fi.Exists || fi.Length < 100L) {
					//ファイルがない場合、dockManagerの初期化を行う
					ultraDockManager1.LoadComponentSettings();
				}
				else{
					//ファイルが存在したら
					ultraDockManager1.LoadFromXML(xmlFilePath);

					//デフォルト設定ファイルを読込んだら
					if (fileName_ == "ultraDockManagerDefault.xml") {
						//SchemaCheckPaneにサイズを再設定
						(UtilityDockMan.GetSchemaCheckDockAreaPane(ultraDockManager1)).Size = new Size(taboldpane1.Size.Width, this.Height / 4);
					}
				}

				//環境設定ファイルを読み込んだ場合追加処理
				if (fileName_ == DOCKSETTING_MAIN) {
					// The hook runs only after the main settings file, so derived forms can adjust
					// panes restored from it.
					DockSettingLoad_After();
				}

				// パネル下限サイズを決める
				UtilityDockMan.DockPaneLimitSizeSet(this, UtilityDockMan.GetTyohyoTreePane(this.ultraDockManager1));
				// Minimum pane sizes are applied after loading because the XML can restore smaller
				// sizes.
				UtilityDockMan.DockPaneLimitSizeSet(this, UtilityDockMan.GetSchemaCheckPane(this.ultraDockManager1));
				// ウィンドウの高さが低いとき、スキーマチェック窓が表示され続ける不都合の抑制
				UtilityDockMan.SchemaCheckPaneForceOpenClose(this.ultraDockManager1, false);

				// 起動定義ファイルによる影響対処
				foreach (DockAreaPane dp in this.ultraDockManager1.DockAreas) {
					foreach (DockablePaneBase dpb in dp.Panes) {
						// Tab captions saved with the "&Y" access key are changed to "&A".
						if (dpb.TextTab.IndexOf("帳票メニュー(&Y)") >= 0) {
							dpb.TextTab = "帳票メニュー(&A)";
						}
					}
				}
			}
			catch (Exception) {
			}
		}

		/// <summary>
		/// 起動定義ファイルを読み込んだ場合の追加処理
		/// デフォルトの場合とダウンロード直後の場合で処理を共有したい場合用
		/// </summary>
		protected virtual void DockSettingLoad_After() { }

		/// <summary> ツールバーの位置設定をファイルに保存する  </summary>
		protected virtual void ToolbarSettingSave()
		{
			try {
				// Both layouts go to the executable's folder; if the toolbar save throws, the dock
				// save is skipped and the error is ignored.
				ultraToolbarsManager1.SaveAsXml(Path.Combine(Application.StartupPath, TOOLBARSETTING), true);
				ultraDockManager1.SaveAsXML(Path.Combine(Application.StartupPath, DOCKSETTING_MAIN));
			} catch (Exception) {
			}
		}

		/// <summary> 処理に合わせて編集するXMLファイルがないのならデフォルトのものをXMLフォルダにコピーすする</summary>
		/// <remarks>
		/// 現在該当処理ナシ
		/// </remarks>
		private void MakeDefaultSettingXml()
		{
		}
		#endregion


		#region Spash表示

		private void SplashClose()
		{
			try {
				// Every running process named Splash is asked to close its main window and is
				// killed when CloseMainWindow returns false; errors while listing or closing are
				// ignored.
				Process[] processes = Process.GetProcesses();
				foreach (Process pr in processes) {
					if (pr.ProcessName == "Splash") {
						if (!pr.CloseMainWindow()) {
							pr.Kill();
						}
					}
				}
			} catch {
			}
		}

		private ProgramFiles DownloadPageShow()
		{
			try {
				// The dialog is modal and its size and position are restored before and saved
				// after it is shown.
				using (FormDownload fd = new FormDownload(serverURL, LambdaMainProperty.ProductType, configManager.Setting.IsTooltipShow, configManager.Setting.IsUseProxyServer)) {
					configManager.Setting.LoadFormSetting(fd, false);
					// The version file name is the executable name with an .xml extension, for
					// example "Lambda.exe" becomes "Lambda.xml".
					fd.VersionXMLFileName = Path.ChangeExtension(Path.GetFileName(Application.ExecutablePath), ".xml");
					fd.Icon = LambdaMainProperty.ProgramIcon;
					fd.GetVersion = new FormDownload.InvokeGetVersion(GetVersion);
					fd.ShowDialog();
					configManager.Setting.SaveFormSetting(fd);

					// ProgramFiles is read before the using block disposes the dialog; any
					// exception yields null instead.
					return fd.ProgramFiles;
				}
			}
			catch (Exception) {
				return null;
			}
		}

		#endregion

		#region メニュー管理

		/// <summary> フォームメニューを生成するための初期化（これに依存する処理が仮想メソッドで呼ばれる） </summary>
		protected virtual void MenuInitialize()
		{
		}
		/// <summary> メニューを読み込み、情報バーを更新する</summary>
		protected virtual void LoadMenu()
		{
			// The base only refreshes the information bar, passing null for sender and arguments.
			JohoBarChange(null, null);
		}
		/// <summary>  MDI子画面を生成する </summary>
		protected virtual void MakeMdiChild(string id_, string kubun_, string text_)
		{
		}
		#endregion

		#region 各種プロパティ ================================================================================================================================
		/// <summary>
		/// Each assignment subscribes ReDraw and JohoBarChange again, so setting it twice makes
		/// each DataChange call them twice.
		/// </summary>
		protected CalcManager InstanceOfCalcManager {
			set {
				_calcManager = value;
				this._dataManager.DataChange += new EventHandler<EventArgs>(this.ReDraw);
				this._dataManager.DataChange += new EventHandler<EventArgs>(this.JohoBarChange);
				(_calcManager).MessageMan = messageManagerLambda;
			}
		}

		/// <summary>
		/// Removes one subscription of each handler; it must be paired with ReStartControlEvnet,
		/// because restarting without stopping first adds duplicate calls.
		/// </summary>
		protected void StopControlEvnet()
		{
			this._dataManager.DataChange -= new EventHandler<EventArgs>(this.ReDraw);
			this._dataManager.DataChange -= new EventHandler<EventArgs>(this.JohoBarChange);
		}

		protected void ReStartControlEvnet()
		{
			this._dataManager.DataChange += new EventHandler<EventArgs>(this.ReDraw);
			this._dataManager.DataChange += new EventHandler<EventArgs>(this.JohoBarChange);
		}
		#endregion

		protected virtual void ReDraw(object sender_, EventArgs eventArgs_)
		{
		}

		/// <summary>リサイズ終了時に、ステータスバー・MDI・ビューのサイズを調整する</summary>
		private void MainForm_ResizeEnd(object sender, EventArgs e)
		{
			// With a 1000-pixel form and a 300-pixel StatusText panel, MDIList becomes 680 pixels
			// wide; when the result would be zero or less the width is left unchanged.
			if (this.Width - ultraStatusBar1.Panels["StatusText"].Width - 20 > 0) {
				ultraStatusBar1.Panels["MDIList"].Width = this.Width - ultraStatusBar1.Panels["StatusText"].Width - 20;
			}

			// MDIのリサイズ
			CommonUtility.FormSizeAdjust(this);

			// ビューのリサイズ
			Size screenSize = new Size(this.Width, this.Height);
			// Dock panes are limited to the current form size.
			UtilityDockMan.DockPaneMaxSizeRimit(this.ultraDockManager1, screenSize);
		}

		protected void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			try {
				// If no child is open, activeForm is null; if the active child is not a
				// FormMDIBase, the cast throws and the outer empty catch drops the click.
				FormMDIBase activeForm = (FormMDIBase)this.ActiveMdiChild;

				// 切り取り・コピー・貼り付け・上書き以外では、編集中のセルを確定する
				if (activeForm != null && activeForm.Row != null) {
					string key = e.Tool.Key;
					// Cut, copy, paste and overwrite act on the cell being edited, so only other
					// tools commit the edit first.
					if (key == null || (key != "切り取り" && key != "コピー" && key != "貼り付け" && key != "上書き")) {
						activeForm.Row.ExecuteLeaveCellEx();
					}
				}

				switch (e.Tool.Key) {
					#region 情報

					case "再計算":
						// The standard and cost recalculations run in this order.
						RecalculationProc();
						RecalculationProcGenka(false);
						break;
					#endregion

					#region ファイル

					case "新規作成":
						NewDataProc();
						break;
					case "保存":
						SaveProc(false);
						break;
					case "別名で保存する":
						SaveAsProc();
						// Only the Kessan product refreshes menu states after Save As.
						if (this._dataManager.Product == ProductType.Kessan) {
							MenuEnableSet();
						}
						break;
					case "データを閉じる":
						//申請書データ解除
						DataCloseProc(DATACLOSE_SUBID, "");
						break;
					#endregion

					#region 編集

					case "税理士情報マスター":
						using (FormZeirishiMaster frmZeirishiMaster = new FormZeirishiMaster(_dataManager, true)) {
							frmZeirishiMaster.MessageMan = this.messageManagerLambda;
							frmZeirishiMaster.ShowDialog();
							// An MDI child's parent is the MdiClient and its parent is the main
							// form, so every child is redrawn to show the master data changes.
							if (activeForm.Parent.Parent is FormMainBase) {
								((FormMainBase)activeForm.Parent.Parent).RedrawMDIChildren();
							}
						}
						break;
					case "切り取り":
						CellCut(activeForm);
						break;
					case "コピー":
						CellCopy(activeForm);
						break;
					case "貼り付け":
						CellPaste(activeForm);
						break;
					case "上書き":
						// The tool can arrive here while disabled, for example from a shortcut, so
						// the overwrite action is skipped.
						if (!e.Tool.SharedProps.Enabled)
						{
							break;
						}
						ExecuteF9();
						break;
					case "項目の編集":
						ListEditFormShowProc();
						break;
					case "行のコピー":
					case "列のコピー":
						RowEdit(activeForm, DBEditType.コピー);
						break;
					case "行の貼付け":
					case "列の貼付け":
						RowEdit(activeForm, DBEditType.貼付け);
						break;
					case "行の挿入":
					case "列の挿入":
						RowEdit(activeForm, DBEditType.挿入);
						break;
					case "行の削除":
					case "列の削除":
						RowEdit(activeForm, DBEditType.削除);
						break;
					case "上へ移動":
					case "左へ移動":
						RowEdit(activeForm, DBEditType.上へ移動);
						break;
					case "下へ移動":
					case "右へ移動":
						RowEdit(activeForm, DBEditType.下へ移動);
						break;
					#endregion

					#region ページ変更

					case "DBPrev":
						PrevPageChange();
						break;
					case "DBNext":
						NextPageChange();
						break;

					#endregion

					#region ウィンドウ

					case "閉じる":
						if (this.ActiveMdiChild == null) break;
						this.ActiveMdiChild.Close();
						break;
					case "すべて閉じる":
						if (this.MdiChildren.Length > 1) {
							// The confirmation with the window count appears only when more than
							// one child is open; any answer other than M70OK cancels.
							if (messageManagerLambda.MessageShow("M70", new string[] { MdiChildren.Length.ToString() }) != "M70OK") {
								return;
							}
						}
						Form topForm = this.ActiveMdiChild;
						// The active child is closed first; if it stays open, for example because
						// its own save prompt was cancelled, nothing else is closed.
						topForm.Close();
						if (!topForm.IsDisposed || (this.ActiveMdiChild != topForm && this.ActiveMdiChild.Name == topForm.Name)) {
							break;
						}
						// The rest close in order, stopping at the first child that refuses.
						foreach (Form nextForm in this.MdiChildren) {
							nextForm.Close();

							if (!nextForm.IsDisposed) {
								break;
							}
						}
						break;
					#endregion

					#region ウィンドウ表示切替
					case "タブ表示":
						// The window is hidden and temporarily sized to the screen's working area
						// while tabs are switched, then restored to the remembered size.
						Size tempSize = this.Size;
						SuspendLayout();
						Hide();
						this.Size = Screen.GetWorkingArea(this).Size;
						try {
							//ボタン押下時、タブを表示状態に切り替え
							ultraTabbedMdiManager1.Enabled = ((StateButtonTool)e.Tool).Checked;
						} finally {
							Size = tempSize;
							//tab表示から窓を戻す時LayoutMdiがないと重なってしまう
							if (!ultraTabbedMdiManager1.Enabled) {
								// When tabs are turned off, the children are tiled before the form
								// is shown and cascaded after it.
								LayoutMdi(MdiLayout.TileHorizontal);
							}
							ResumeLayout();

							Show();
							if (!ultraTabbedMdiManager1.Enabled) {
								LayoutMdi(MdiLayout.Cascade);
							}

							Refresh();
							// Changing the width by one and back forces a layout pass.
							Width += 1;
							Width -= 1;
							//最大化時にタブを有効にした場合の表示乱れ対策
							if (WindowState == FormWindowState.Maximized && ultraTabbedMdiManager1.Enabled) {
								// Minimising and maximising again redraws a maximised window after
								// tabs are turned on.
								WindowState = FormWindowState.Minimized;
								WindowState = FormWindowState.Maximized;
							}

							// 希にタブをＯＦＦにしても何も表示されないままになる不都合の対処
							foreach (Form frm in MdiChildren) {
								// Each child is activated in turn so every child window is
								// redrawn.
								frm.Activate();
							}

							//MDIチャイルドが１つしかない場合、強制的に再描画する
							try {
								// A single child is hidden, shown and refreshed to force it to
								// repaint.
								if (MdiChildren.Length == 1) {
									MdiChildren[0].Visible = false;
									MdiChildren[0].Visible = true;
									MdiChildren[0].Refresh();
								}
							}catch{}
						}
						break;

					#endregion

					#region ヘルプ

				case "トップページ":
					// Process.Start with a web address opens it in the default browser.
					System.Diagnostics.Process.Start("http://www.vendor.example/");
					break;
				case "QA":
					System.Diagnostics.Process.Start("http://www.vendor.example/qa.html");
					break;
				case "Update":
					// Passes true, unlike the false used during start-up in Shown.
					FendevioUpdateShow(true);
					break;
			#endregion

					#region デバック

					case "非圧縮":
						// Uses the same mapping as Load: compression is on when 非圧縮 is unchecked.
						_dataManager.IsCompress = !(e.Tool as StateButtonTool).Checked;
						break;
					case "ログ":
						using (FormDebugLog frm = new FormDebugLog()) {
							frm.ShowDialog();
						}
						break;
					case "MessageTest":
						using (MessageTester frm = new MessageTester()) {
							frm.MessageMan = this.messageManagerLambda;
							frm.MessageManKobetu = this.messageManagerKobetu;
							frm.ShowDialog();
						}
						break;
					case "繰越変換モード":
						_dataManager.IsHenkanMode = (e.Tool as StateButtonTool).Checked;
						break;
					case "データウォッチャー":
						// Modeless and not disposed here, so several watcher windows can be open
						// at once.
						FormDebugDataWatcher frmDatawatcher = new FormDebugDataWatcher(_dataManager);
						frmDatawatcher.Show();
						break;
					#endregion

					#region フィールド番号
					case "終了":
						this.Close();
						break;
					case "フィールド番号表示":
						try {
							// Sets the field-number display on every child from the tool's check
							// state; any error, such as a child of another type, is ignored.
							foreach (Form frm in MdiChildren)
							{
								FormMDIBase fMDI = (FormMDIBase)frm;

								if ((e.Tool as StateButtonTool).Checked) {
									fMDI.IsDebugFieldNo = true;
								} else {
									fMDI.IsDebugFieldNo = false;
								}
							}
							this.Refresh();

						} catch {
						}

						break;


					default:
						switch (e.Tool.Key) {
							case "メモ":
								TyouhyouShow("MEMO00_KIHON", "メモ");
								break;

							default:
								// Print, blank print, OCR print, address print and settings first
								// run the 再計算 tool through this same handler, so the form opens
								// with recalculated data.
								if (e.Tool.Key == "印刷プレビュー" || e.Tool.Key == "白紙印刷" || e.Tool.Key == "OCR印刷" || e.Tool.Key == "あて名印刷" || e.Tool.Key == "設定") {
									this.ultraToolbarsManager1_ToolClick(this, new ToolClickEventArgs(Toolbars.Tools["再計算"], null));
								}


								// Any other key is treated as a form ID and opened with the tool
								// caption as its title.
								TyouhyouShow(e.Tool.Key, e.Tool.SharedProps.Caption);
								break;
						}
						// Menu states are refreshed after every form-opening key, including メモ.
						MenuEnableSet();
						break;
					#endregion
				}
			} catch {
			}
			// The form is invalidated after every click, even when the handler failed, because the
			// catch above is empty.
			this.Invalidate();
		}
	}
}
