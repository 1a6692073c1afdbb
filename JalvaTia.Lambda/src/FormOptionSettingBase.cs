/*
 * Shows a settings dialog whose left tree lists five pages keyed "general", "disp", "Start",
 * "Save" and "Mynumber", and selecting a node docks the matching page control into the right
 * panel. On Load the pages are built into _settingUserControl, and SettingLoad copies values from
 * ConfigManager and the shared MynumberConfigManager into them. OK validates the pages and the
 * password, copies the values back, saves both configurations and disposes the pages. The default
 * button hands the reset to the owner through UltraSettingReset, then reloads the pages and
 * closes. Every handler that indexes _settingUserControl depends on Load having filled it first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using JalvaTia.VelsaLia;
using JalvaTia.ZendaTro;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;


namespace JalvaTia.Lambda
{
	/// <summary>
	/// 設定画面クラス.
	/// </summary>
	public class FormOptionSettingBase : FormBase 
	{
		/// <summary>
		/// コントロールを初期化するデリゲートインスタンス
		/// </summary>
		public InvokeUltraSettingReset	UltraSettingReset;
		/// <summary>
		/// ドッキングペインリセット用デリゲートインスタンス
		/// </summary>
		public InvokeDockPaneReset		DockPaneReset;

		/// <summary>
		/// マイナンバー関連設定管理クラス
		/// </summary>
		MynumberConfigManager	mynumberConfigManager;

		/// <summary>
		/// 旧魔人を有効にするかどうか
		/// </summary>
		bool isUseOldFendevio = true;

		/// <summary>
		/// 作業フォルダーロック中かどうか
		/// </summary>
		bool workDirectoryLock;

		/// <summary>
		/// 作業フォルダー
		/// </summary>
		string _workDirectory;

		/// <summary>
		/// Maps tree node keys to their page controls. It is created in FormOptionSetting_Load, so
		/// a selection, Shown or OK before Load would hit a null dictionary, and an unknown key
		/// throws KeyNotFoundException.
		/// </summary>
		Dictionary<string, SettingUserControlBase> _settingUserControl;

		/// <summary>
		/// [マイナンバー関連]帳票ツリーを使用するかどうか
		/// </summary>
		bool isMynumberPageShow;


		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormOptionSettingBase()
		{
			InitializeComponent();
			// This is the singleton shared with the rest of the application. SettingLoad reloads
			// its Setting, and buttonOK_Click writes to it.
			mynumberConfigManager = MynumberConfigManager.GetInstance();

			SetTooltip(ultraTree1, "設定したい項目を選択してください", "");
			SetTooltip(ultraButton1, "ヘルプを表示します", "ヘルプ");
			SetTooltip(buttonOK, "設定を保存し画面を閉じます", "");
			SetTooltip(buttonCancel, "設定を破棄し画面を閉じます", "");
			SetTooltip(buttonDefault, "全ての設定を出荷状態に戻します" + Environment.NewLine + Environment.NewLine
				+ "\u3000ただし" + Environment.NewLine
				+ "\u3000・データが消えることはありません" + Environment.NewLine
				+ "\u3000・バックアップ・リストアログは消去しません" + Environment.NewLine
				+ "\u3000・ごみ箱は消去しません" + Environment.NewLine
				+ "（なおプリンタの設定は一部リセットされない項目もあります）", "");

			// Tooltips follow the saved IsTooltipShow flag at construction. buttonDefault_Click
			// applies the flag again after a reset.
			SetTooltipEnable(JalvaTia.Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

		/// <summary>
		/// 作業フォルダーをロック中かどうかを取得、設定する
		/// </summary>
		public bool WorkDirectoryLock
		{
			// SettingLoad copies this once, to lock the general and save pages, so it must be set
			// before Load. buttonDefault_Click also reads it to refuse a reset.
			get { return workDirectoryLock; }
			set { workDirectoryLock = value; }
		}

		/// <summary>
		/// 旧魔人を有効にするかどうか
		/// </summary>
		public bool IsUseOldFendevio
		{
			// This defaults to true and reaches the general page as IsUseOldDirectory in
			// SettingLoad.
			get { return isUseOldFendevio; }
			set { isUseOldFendevio = value; }
		}

		/// <summary>
		/// [マイナンバー関連設定]帳票ツリーを使用するかどうか
		/// </summary>
		public bool IsMynumberPageShow
		{
			// This shows the Mynumber tree node on Load, and in OK it gates writing the mynumber
			// directories and the Sozoku password flag. Set it before the form loads.
			get { return isMynumberPageShow; }
			set { isMynumberPageShow = value; }
		}



        private void ultraTree1_AfterSelect(
            object sender, SelectEventArgs e)
        {
            // A selection change can arrive with no new node, and then there is no page to show.
            if (e.NewSelections.Count < 1)
            {
                return;
            }

            this.ultraLabelSettingTitle.Text = e.NewSelections[0].Text;

            string key = e.NewSelections[0].Key;
            // Pages are only hidden in BeforeSelect, never removed, so after its first visit a
            // page stays in the panel's Controls and is reparented again on each later visit.
            _settingUserControl[key].Parent = this.panelUserControlBase;
            _settingUserControl[key].Dock = DockStyle.Top;
            _settingUserControl[key].Show();
        }

        private void ultraTree1_BeforeSelect(
            object sender, BeforeSelectEventArgs e)
        {
            // On the first selection there is no previous page to hide.
            if (ultraTree1.SelectedNodes.Count < 1)
            {
                return;
            }

            string key = ultraTree1.SelectedNodes[0].Key;

            try
            {
                // 前のタブを表示していた場合、スクロールを保持したまま
                // 新しいタブを表示してしまうのを防ぐために、一瞬スクロールを
                // 最上部に対させる(なぜか、新旧Valueを同時に比較しスクロール有無を
                // 判断していたため、あらかじめ旧Valueを1にしておき、スクロールを最上部に
                // してから、新Valueを設定している)
                //
                // 最初から最上部に設定してしまうと上部の表示が崩れるため
                // 上記スクロールの方法をとっている
                //
                // なお、スクロールバーがいつ表示されるのかが上記の挙動にかかわってくるが
                // 現在の仕様ではいつもすべての項目が表示されるわけではないので
                // 大丈夫なはず
                panelUserControlBase.VerticalScroll.Value = 1;
                // VerticalScroll.Value throws when the value lies outside the current scroll
                // range. Swallowing that here still lets the old page be hidden below.
                panelUserControlBase.VerticalScroll.Value = 0;
            }
            catch
            { }

            // The previous page is hidden so that only the newly selected page is visible in the
            // shared panel.
            _settingUserControl[key].Hide();
        }

        /// <summary>
        /// 画面表示前に一回だけ行いたい処理をオーバライドして実装する
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            // UserControlのAutoScrollを有効にするとComboEditor
            // のDropDownListが正常につかえなくなってしまう
            // それを防ぐためにLoadイベント後にこの処理を行っている
            base.BeforeLoadFormSetting();

            // 1280ｘ800以下での表示問題を解消する為
            Utility.FormMinimumSizeChange(this, new Size(775, 480));
            // The minimum size is applied before the size change so that the resized form respects
            // it.
            Utility.FormSizeChange(this);

            // 設定画面のツリー項目ノードの行高さをDPIに合わせる
            float fDpiX = Utility.GetDpiX(Handle);
            foreach (UltraTreeNode oNode in ultraTree1.Nodes)
            {
                // The designer's 30 px row height is scaled from 96 DPI. For example, at 144 DPI
                // it becomes 30 * 144 / 96 = 45.
                oNode.Override.ItemHeight = (int)(30 * fDpiX / 96f);
            }
        }

        private void FormOptionSetting_Load(object sender, EventArgs e)
		{
			try
			{
				// 各ユーザーコントロールの生成

                _settingUserControl = new Dictionary<string, SettingUserControlBase>();
				// The general, Save and Mynumber pages receive MessageMan so they can show their
				// own messages.
				_settingUserControl["general"] = new UCSettingGeneral(this.MessageMan);
                _settingUserControl["disp"] = new UCSettingDisp();
                _settingUserControl["Start"] = new UCSettingStart();
                _settingUserControl["Save"] = new UCSettingSave(this.MessageMan);
                _settingUserControl["Mynumber"] = new UCSettingMynumber(this.MessageMan);

                // 設定の読み込み
                SettingLoad();

				// The designer creates this node hidden, so it appears only when
				// IsMynumberPageShow was set before Load.
				ultraTree1.Nodes["mynumber"].Visible = IsMynumberPageShow;

                // 全般タブは必ず表示
                ultraTree1.Nodes["general"].Selected = true;
			}
			catch
			{}
		}

        private void FormOptionSettingBase_Shown(object sender, EventArgs e)
        {
            foreach (KeyValuePair<string, SettingUserControlBase> keyVal
                in this._settingUserControl)
            {
                // Each page adjusts its size once the form is on screen and has its final size.
                keyVal.Value.SizeAdjust();
            }

            // Selects the general page again after the resizing, so it is the page shown first.
            ultraTree1.Nodes["general"].Selected = true;
        }

        /// <summary>
        /// ドッキングペインを元に戻すメソッド
        /// </summary>
        private void DockPaneResetProc()
        {
            try
            {
                if (DockPaneReset != null)
                {
                    // The owner's delegate returns true when it has reset the panes, and the
                    // settings dialog then closes. The delegate reaches the disp page through
                    // SettingLoad.
                    if (DockPaneReset())
                    {
                        this.Close();
                    }
                }
            }
            catch (Exception)
            {

            }
        }

		/// <summary>
		/// 現在の設定情報を表示する
		/// </summary>
		private void SettingLoad()
		{
			// 全般
			UCSettingGeneral generalUC = _settingUserControl["general"] as UCSettingGeneral;
			generalUC.WorkDirectory = this.ConfigManager.Setting.WorkDirectory;
			generalUC.IsUseOldDirectory = isUseOldFendevio;
			generalUC.OldWorkDirectory = this.ConfigManager.Setting.OldFendevioDataDirectory;
			// UsePassword is derived from the stored password: it is true whenever that password
			// is non-empty.
			generalUC.UsePassword = !string.IsNullOrEmpty(this.ConfigManager.Setting.Password);
			generalUC.IsRealTimeCalc = this.ConfigManager.Setting.IsRealTimeCalc;
			generalUC.TextEncoding = this.ConfigManager.Setting.TextEncoding;
			generalUC.WorkDirectoryLock = workDirectoryLock;

			// 表示
			UCSettingDisp dispUC = _settingUserControl["disp"] as UCSettingDisp;
			dispUC.ColorIndex = this.ConfigManager.Setting.ColorIndex;
			dispUC.IsTyouhyouTreeUse = this.ConfigManager.Setting.IsTyouhyouTreeUse;
			dispUC.IsToolBarSmallIcon = this.ConfigManager.Setting.IsToolBarSmallIcon;
			dispUC.IsTooltipShow = this.ConfigManager.Setting.IsTooltipShow;
			// This hands DockPaneResetProc to the disp page, so a control on that page can trigger
			// the owner's pane reset through this form.
			dispUC.DockPaneReset = new UCSettingDisp.InvokeDockPaneReset(DockPaneResetProc);


			// 起動
			UCSettingStart startUC = _settingUserControl["Start"] as UCSettingStart;
			startUC.IsUpdatePageShow = this.ConfigManager.Setting.IsUpdatePageShow;
			startUC.IsUseProxyServer = this.ConfigManager.Setting.IsUseProxyServer;
			startUC.IsStartPageShow = this.ConfigManager.Setting.IsStartPageShow;

			// 保存
			UCSettingSave saveUC = _settingUserControl["Save"] as UCSettingSave;
			saveUC.AutoSaveInterval = this.ConfigManager.Setting.AutoSaveInterval;
			saveUC.IsAutoSave = this.ConfigManager.Setting.IsAutoSave;
			saveUC.BackUpLogMaxCount = this.ConfigManager.Setting.BackupLogMaxCount;
			saveUC.IsBackupLog = this.ConfigManager.Setting.IsBackupLog;
			// The save page is locked by the same flag that locks the work folder.
			saveUC.SettingLock = workDirectoryLock;

			// [マイナンバー関連]
			UCSettingMynumber mynumberUC = _settingUserControl["Mynumber"] as UCSettingMynumber;
			// Load is called each time SettingLoad runs, on form load and again after a reset,
			// before its Setting is read.
			mynumberConfigManager.Load();
			mynumberUC.DataWorkDirectory = mynumberConfigManager.Setting.DataDirectory;
			mynumberUC.LogWorkDirectory = mynumberConfigManager.Setting.LogDirectory;
            // SozokCheck is filled only for this product type. OK writes it back only under the
            // same product check together with IsMynumberPageShow.
            if (LambdaMainProperty.ProductType == ProductType.Sozoku)
            {
                mynumberUC.SozokCheck = this.ConfigManager.Setting.SozokSetting.IsPasswordFormShow;
            }
		}

		/// <summary>
		/// 入力されたパスワードを調べる.
		/// </summary>
		/// <param name="Pass_"></param>
		/// <returns></returns>
		private string PassCheck( string Pass_ )
		{
			try
			{
				// A null or empty input counts as no password and returns "".
				if( Pass_== null || Pass_== string.Empty ) return "";

                // The pattern accepts 0 to 4 ASCII letters or digits. For example, "ab12" is
                // returned unchanged, while "abc12" or any non-ASCII character throws
                // LambdaException("M15"), which buttonOK_Click catches and shows.
                if (Regex.IsMatch(Pass_, "^([a-zA-Z0-9]){0,4}$"))
                {
                    // IsMatch=True
                    return Pass_;
                }
                else
                {
                    // IsMatch=False
                    throw new LambdaException("M15");
                }
			}
			catch( System.Exception )
			{
				throw;
			}
		}

		/// <summary>
		/// OKボタンクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			try
			{
				// Moving focus to OK first lets the control being edited finish its leave handling
				// before the pages' ValidationError flags are read.
				this.buttonOK.Focus();

                foreach (KeyValuePair<string, SettingUserControlBase> keyVal
                    in this._settingUserControl)
                {
                    // どれかにエラーがあった場合
                    if (keyVal.Value.ValidationError)
                    {
                        // はじめと同じ状態に戻しておく
                        keyVal.Value.ValidationError = false;
                        // None overrides the button's DialogResult.OK so that the form stays open.
                        // The flag is cleared first, so the next click checks again.
                        this.DialogResult = DialogResult.None;

                        return;
                    }
                }

				// 全般設定のユーザーコントロール呼び出し
				UCSettingGeneral generalUC = _settingUserControl["general"] as UCSettingGeneral;

				// 表示設定
				UCSettingDisp dispUC = _settingUserControl["disp"] as UCSettingDisp;

				// 起動設定
				UCSettingStart startUC = _settingUserControl["Start"] as UCSettingStart;

				// 保存設定
				UCSettingSave saveUC = _settingUserControl["Save"] as UCSettingSave;

				// マイナンバー関連
				UCSettingMynumber mynumberUC = _settingUserControl["Mynumber"] as UCSettingMynumber;

                {	
					// パスワードチェック
					if( generalUC.UsePassword )
					{
						// The password checks run before any setting is assigned, so a failure
						// leaves ConfigManager.Setting untouched. Example: Pass "ab12" with an
						// empty ConfirmPass gives "ab12" against "" and throws M16. If both fields
						// are empty, the stored password is kept.
						if( !string.IsNullOrEmpty( generalUC.Pass ) || !string.IsNullOrEmpty( generalUC.ConfirmPass ) )	// 入力が一文字でもあれば
						{
							string pass1 = PassCheck( generalUC.Pass );
							string pass2 = PassCheck( generalUC.ConfirmPass );

							if( pass1 != pass2 ) throw new LambdaException( "M16" );

							// パスワードを更新
							ConfigManager.Setting.Password = pass1;
						}
					}
					else
					{
						// Turning off UsePassword clears the stored password.
						ConfigManager.Setting.Password = "";
					}

					// 作業フォルダー
					this.ConfigManager.Setting.WorkDirectory = generalUC.WorkDirectory;

					// 旧作業ディレクトリ
					this.ConfigManager.Setting.OldFendevioDataDirectory = generalUC.OldWorkDirectory;

					// リアルタイム計算
					this.ConfigManager.Setting.IsRealTimeCalc = generalUC.IsRealTimeCalc;

					// テキストファイルエンコード
					this.ConfigManager.Setting.TextEncoding = generalUC.TextEncoding;
					
					//--------------------------------------------------------------------

					// 色
					this.ConfigManager.Setting.ColorIndex = dispUC.ColorIndex;

					// 帳票ツリー表示
					this.ConfigManager.Setting.IsTyouhyouTreeUse = dispUC.IsTyouhyouTreeUse;

					// ツールバー小アイコン
					this.ConfigManager.Setting.IsToolBarSmallIcon = dispUC.IsToolBarSmallIcon;

					// ツールチップ
					this.ConfigManager.Setting.IsTooltipShow = dispUC.IsTooltipShow;
					
					//--------------------------------------------------------------------
					// 起動

					// アップデート確認
					this.ConfigManager.Setting.IsUpdatePageShow = startUC.IsUpdatePageShow;

					// プロキシサーバー
					this.ConfigManager.Setting.IsUseProxyServer = startUC.IsUseProxyServer;

					// スタートページ
					this.ConfigManager.Setting.IsStartPageShow = startUC.IsStartPageShow;
					
					//--------------------------------------------------------------------
					// 保存

					// 自動保存間隔
					this.ConfigManager.Setting.AutoSaveInterval = saveUC.AutoSaveInterval;

					// 自動保存
					this.ConfigManager.Setting.IsAutoSave = saveUC.IsAutoSave;

					//--------------------------------------------------------------------
					// 削除ログ

					// バックアップログ保存最大件数
					this.ConfigManager.Setting.BackupLogMaxCount = saveUC.BackUpLogMaxCount;

					// バックアップログ
					this.ConfigManager.Setting.IsBackupLog = saveUC.IsBackupLog;


                    // マイナンバー関連設定
					if( IsMynumberPageShow && LambdaMainProperty.ProductType == ProductType.Sozoku )
					{
                        // 相続人は最初にconfigファイルから読み込んでいるため
                        ConfigManager.Setting.SozokSetting.IsPasswordFormShow = mynumberUC.SozokCheck;
					}
					// Everything on the five pages is assigned before this single save. The
					// mynumber settings are saved separately below.
					this.ConfigManager.Save();

                    // The old directories are captured before they are overwritten, so
                    // SettingMyNumberLogFolderChange receives both the new log path and the
                    // previous paths.
                    string beforeDataWorkPath, beforeLogWorkPath;

					if( IsMynumberPageShow )
					{
						// マイナンバー関連：作業ディレクトリを変更したとための変更作業
						// 変更の前に作業ディレクトリをいったん保存しておく
						beforeDataWorkPath = mynumberConfigManager.Setting.DataDirectory;
						mynumberConfigManager.Setting.DataDirectory = mynumberUC.DataWorkDirectory;
						beforeLogWorkPath = mynumberConfigManager.Setting.LogDirectory;
						mynumberConfigManager.Setting.LogDirectory = mynumberUC.LogWorkDirectory;
						mynumberConfigManager.Save(false);
						Utility.SettingMyNumberLogFolderChange(mynumberUC.LogWorkDirectory, beforeDataWorkPath, beforeLogWorkPath, this.MessageMan, mynumberConfigManager);
					}

                    // The static tooltip flag follows the value just saved.
                    JalvaTia.VelsaLia.MessageManager.IsTooltipShow =
				                this.ConfigManager.Setting.IsTooltipShow;

					foreach( KeyValuePair<string, SettingUserControlBase> keyVal 
						in this._settingUserControl )
					{
                        // The pages are disposed only when every step succeeded. Validation errors
                        // and LambdaException leave the pages alive for further editing.
                        keyVal.Value.Dispose();
					}
				}
			}
			catch( LambdaException ex )
			{
                // LambdaException is the only type caught here. The general page is reselected
                // because the password errors come from it, and None keeps the dialog open.
                this.MessageMan.MessageShow( ex.Message );

				ultraTree1.Nodes["general"].Selected = true;

				DialogResult = DialogResult.None;
			}
		}

		/// <summary>
		///  規定値ボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonDefault_Click(object sender, EventArgs e)
		{
			try
			{
				// A locked work folder blocks the reset entirely, and message M78 is shown
				// instead.
				if ( workDirectoryLock )
				{
					this.MessageMan.MessageShow( "M78" );
					return;
				}

				if ( mynumberConfigManager.LockDataDirectory() )
				{
					// 機能【マイナンバー】を選択中のため、既定値に戻せません	
					this.MessageMan.MessageShow( "M162" );
					return;
				}

				// The owner's delegate performs the reset. A false result leaves the dialog
				// unchanged.
				if( UltraSettingReset() )
				{
					Utility.FormSizeReset( this ); // 画面をワークエリア位置にもどす
					Utility.FormSizeChange( this );
					CommonUtility.FormSizeAdjust( this );
					this.CenterToScreen();

					// サイズもデフォルトに戻す
					float fDpiX = Utility.GetDpiX(Handle);
					// The designer's 200 px splitter distance is scaled from 96 DPI. For example,
					// at 120 DPI it becomes 250.
					splitContainer1.SplitterDistance = (int)(200 * fDpiX / 96f);

					// The pages are filled again from the settings that were just reset.
					SettingLoad();

					// The flag is read fresh from the singleton, because the reset may have
					// changed it.
					bool value = JalvaTia.Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow;
					JalvaTia.VelsaLia.MessageManager.IsTooltipShow = value;
					SetTooltipEnable(value);

					// Each of the five pages receives the tooltip flag individually.
					_settingUserControl["general"].SetTooltipEnable(value);
					_settingUserControl["disp"].SetTooltipEnable(value);
					_settingUserControl["Start"].SetTooltipEnable(value);
					_settingUserControl["Save"].SetTooltipEnable(value);
					_settingUserControl["Mynumber"].SetTooltipEnable(value);

					// 設定画面のみ閉じる
					this.Close();
				}
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// ヘルプ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ultraButton1_Click(object sender, EventArgs e)
		{
			// Each product type opens its own help page, and any type not listed does nothing.
			switch( LambdaMainProperty.ProductType )
			{
				case ProductType.Sozoku:		// 相続人
                    ShowHelp.ShowPDFHelp(63);
					break;
				case ProductType.Fendevio9:		// 魔人9
                    ShowHelp.ShowPDFHelp(132);
					break;
                case ProductType.Shinkoku:
                    ShowHelp.ShowPDFHelp(86);
					break;
                case ProductType.Kykic:
                    ShowHelp.ShowPDFHelp(133);
					break;
				case ProductType.KykicForm:
                    ShowHelp.ShowPDFHelp(140);
					break;
                case ProductType.Gensen:
                    ShowHelp.ShowPDFHelp(98);
					break;
                case ProductType.AdviceTool:
                    ShowHelp.ShowPDFHelp(94);
                    break;
			}
		}

		/// <summary>
		/// F1キー
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormOptionSetting_KeyDown(object sender, KeyEventArgs e)
		{
			// F1 reuses the help button's handler, so both paths open the same page.
			if (Keys.F1 == e.KeyCode)
			{
				ultraButton1_Click(sender, e);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Nothing is ever added to components in InitializeComponent, so it stays null and
			// this branch is skipped.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode6 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode7 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode8 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode9 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode10 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.panelUserControlBase = new System.Windows.Forms.Panel();
            this.ultraLabelSettingTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.buttonDefault = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraTree1);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.splitContainer1.Panel1MinSize = 185;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelUserControlBase);
            this.splitContainer1.Panel2.Controls.Add(this.ultraLabelSettingTitle);
            this.splitContainer1.Panel2MinSize = 583;
            this.splitContainer1.Size = new System.Drawing.Size(984, 613);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 2;
            // 
            // ultraTree1
            // 
            appearance1.FontData.SizeInPoints = 12F;
            this.ultraTree1.Appearance = appearance1;
            this.ultraTree1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTree1.FullRowSelect = true;
            this.ultraTree1.HideSelection = false;
            this.ultraTree1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultraTree1.Location = new System.Drawing.Point(6, 8);
            this.ultraTree1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraTree1.Name = "ultraTree1";
            this.ultraTree1.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            this.ultraTree1.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.None;
            ultraTreeNode6.Key = "general";
            ultraTreeNode6.Text = "全般";
            ultraTreeNode7.Key = "disp";
            ultraTreeNode7.Text = "表示";
            ultraTreeNode8.Key = "Start";
            ultraTreeNode8.Text = "起動";
            ultraTreeNode9.Key = "Save";
            ultraTreeNode9.Text = "保存";
            ultraTreeNode10.Key = "Mynumber";
            ultraTreeNode10.Text = "マイナンバー";
            ultraTreeNode10.Visible = false;
            this.ultraTree1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode6,
            ultraTreeNode7,
            ultraTreeNode8,
            ultraTreeNode9,
            ultraTreeNode10});
            override1.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            appearance13.BackColor = System.Drawing.Color.Bisque;
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(185)))), ((int)(((byte)(78)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance13.ForeColor = System.Drawing.Color.DarkBlue;
            override1.HotTrackingNodeAppearance = appearance13;
            override1.ItemHeight = 30;
            appearance14.BackColor = System.Drawing.Color.DarkSeaGreen;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance14.ForeColor = System.Drawing.Color.White;
            override1.SelectedNodeAppearance = appearance14;
            this.ultraTree1.Override = override1;
            this.ultraTree1.Size = new System.Drawing.Size(188, 597);
            this.ultraTree1.TabIndex = 1;
            this.ultraTree1.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTree1_AfterSelect);
            this.ultraTree1.BeforeSelect += new Infragistics.Win.UltraWinTree.BeforeNodeSelectEventHandler(this.ultraTree1_BeforeSelect);
            // 
            // panelUserControlBase
            // 
            this.panelUserControlBase.AutoScroll = true;
            this.panelUserControlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelUserControlBase.Location = new System.Drawing.Point(0, 40);
            this.panelUserControlBase.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelUserControlBase.Name = "panelUserControlBase";
            this.panelUserControlBase.Padding = new System.Windows.Forms.Padding(11, 15, 11, 15);
            this.panelUserControlBase.Size = new System.Drawing.Size(778, 573);
            this.panelUserControlBase.TabIndex = 1;
            // 
            // ultraLabelSettingTitle
            // 
            appearance17.BackColor = System.Drawing.Color.SeaGreen;
            appearance17.BackColor2 = System.Drawing.Color.DarkGreen;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance17.FontData.BoldAsString = "False";
            appearance17.FontData.SizeInPoints = 14F;
            appearance17.ForeColor = System.Drawing.Color.White;
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabelSettingTitle.Appearance = appearance17;
            this.ultraLabelSettingTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelSettingTitle.Location = new System.Drawing.Point(0, 0);
            this.ultraLabelSettingTitle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelSettingTitle.Name = "ultraLabelSettingTitle";
            this.ultraLabelSettingTitle.Size = new System.Drawing.Size(778, 40);
            this.ultraLabelSettingTitle.TabIndex = 0;
            this.ultraLabelSettingTitle.Text = "ultraLabel1";
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.ultraButton1);
            this.ultraGroupBox7.Controls.Add(this.buttonDefault);
            this.ultraGroupBox7.Controls.Add(this.buttonCancel);
            this.ultraGroupBox7.Controls.Add(this.buttonOK);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 613);
            this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(984, 50);
            this.ultraGroupBox7.TabIndex = 6;
            // 
            // ultraButton1
            // 
            appearance18.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.ultraButton1.Appearance = appearance18;
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance19.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.helpHot;
            this.ultraButton1.HotTrackAppearance = appearance19;
            this.ultraButton1.Location = new System.Drawing.Point(12, 7);
            this.ultraButton1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.ShapeImage = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.ultraButton1.ShowFocusRect = false;
            this.ultraButton1.ShowOutline = false;
            this.ultraButton1.Size = new System.Drawing.Size(37, 37);
            this.ultraButton1.TabIndex = 11;
            this.ultraButton1.UseAppStyling = false;
            this.ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // buttonDefault
            // 
            this.buttonDefault.Location = new System.Drawing.Point(57, 12);
            this.buttonDefault.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(219, 30);
            this.buttonDefault.TabIndex = 9;
            this.buttonDefault.Text = "全ての設定を出荷状態に戻す(&I)";
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(873, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "キャンセル";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(762, 12);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "&OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FormOptionSettingBase
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ultraGroupBox7);
            this.IsAddProductNameInTitle = true;
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.MinimumSize = new System.Drawing.Size(790, 480);
            this.Name = "FormOptionSettingBase";
            this.Text = "設定";
            this.Load += new System.EventHandler(this.FormOptionSetting_Load);
            this.Shown += new System.EventHandler(this.FormOptionSettingBase_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOptionSetting_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

        private System.ComponentModel.IContainer components;

        private SplitContainer splitContainer1;
        /// <summary>
        /// Unlike the other controls, the tree is public, so code outside this class can reach its
        /// nodes.
        /// </summary>
        public UltraTree ultraTree1;

        private UltraGroupBox ultraGroupBox7;
        private UltraButton buttonCancel;
        private UltraButton buttonOK;
        private UltraButton buttonDefault;
        private UltraButton ultraButton1;
        private Panel panelUserControlBase;
        private UltraLabel ultraLabelSettingTitle;


		/// <summary>
		/// ドッキングペインを元に戻すデリゲート型の定義
		/// </summary>
		public delegate bool InvokeDockPaneReset();

		/// <summary>
		/// コントロールを初期化するデリゲート型の定義
		/// </summary>
		public delegate bool InvokeUltraSettingReset();
	}
}
