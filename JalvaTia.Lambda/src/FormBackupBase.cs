/*
 * Runs a four-step wizard form that either backs up or restores data. The isBackup_ flag passed to
 * the constructor picks the mode once, and BackupManager.IsBackup holds it from then on. The
 * constructor builds the chosen mode's step-1 and step-2 user controls, plus the shared step-3 and
 * step-4 controls, inside panelCenter. Every later method branches on IsBackup to reach whichever
 * controls exist. Next and Back change the PageNO property, whose setter saves the page being left
 * through SaveUserControlSetting and then shows the new page with SetVisibleControl. Load shows
 * page 1 and Shown restores dock layout; FormClosing and FormClosed save settings before the
 * step-1 controls are disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// バックアップフォームの基底クラス
	/// </summary>
	public class FormBackupBase : FormBase
	{
		#region " 定数 "
		/// <summary>
		/// Lowest page number. Load shows this page, and Back never steps below it.
		/// </summary>
		private readonly short MIN_PAGENO = 1;
		/// <summary>
		/// Highest page number, the completion page. Next on this page closes the form, and Back on
		/// it jumps to page 1.
		/// </summary>
		private readonly short MAX_PAGENO = 4;
		#endregion

		#region " クラスメンバ "

		/// <summary>バックアップマネージャ</summary>
		protected BackupManager backupManager;

		/// <summary>データ管理クラス</summary>
		protected DataManager dataManager;

		/// <summary>コンフィグマネージャ</summary>
		protected ConfigManager configManager;

		/// <summary>バックアップ用コントローラ：対象物選択</summary>
		private UserControlBackup1 userControlBackup1;

		/// <summary>バックアップ用コントローラ：保存先選択</summary>
		private UserControlBackup2 userControlBackup2;
		
		/// <summary>リストア用コントローラ：対象物選択</summary>
		private UserControlRestore1 userControlRestore1;

		/// <summary>リストア用コントローラ：フォルダ選択</summary>
		private UserControlRestore2 userControlRestore2;

		/// <summary>バックアップ用コントローラ：確認</summary>
		private UserControlBackup3 userControlBackup3;

		/// <summary>完了用コントローラ</summary>
		private UserControlBackup4 userControlBackup4;

		/// <summary>前回のページ番号</summary>
		private short beforePageNo = 0;

		/// <summary>検索画面</summary>
		private FormSearchBase searchForm = null;

		/// <summary>バックアップログ画面</summary>
		private FormBackupLogBase backupLogForm = null;

		/// <summary>画面のページ番号 1:バックアップするデータ選択　2:バックアップ先選択　3:確認　4:完了</summary>
		private short pageNo = 1;

		#endregion

		#region " プロパティ "
		/// <summary>
		/// 検索画面
		/// </summary>
		public FormSearchBase SearchForm
		{
			set
			{
				// Held for buttonSearch_Click, which hands it to the current mode's step-1 control
				// through FormSearchLoad.
				this.searchForm = value;
			}
			get
			{
				return this.searchForm;
			}
		}

		/// <summary>
		/// バックアップログ画面
		/// </summary>
		public FormBackupLogBase BackupLogForm
		{
			set
			{
				// Read by ultraButton1_Click, which shows it as a modal dialog.
				backupLogForm = value;
			}
			get
			{
				return this.backupLogForm;
			}
		}
		#endregion

		#region " コントロールクラス変数 "
		/// <summary>
		/// Container for non-control components such as imageList1 and ultraPopupControlContainer1.
		/// Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Banner under the step labels. SetVisibleControl writes each page's instruction into it.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel ultraLabelMessage;
		private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// The four step labels, ultraLabel1 to ultraLabel4, are recoloured by StepLabelColorSet so
		/// that only the current step stands out.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		/// <summary>
		/// Also the form's CancelButton, with DialogResult.Cancel. The Escape key reaches it
		/// through PerformClick in KeyDown.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton buttonCancel;
		/// <summary>
		/// Also the form's AcceptButton, so Enter runs buttonNext_Click.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton buttonNext;
		private Infragistics.Win.Misc.UltraButton buttonBack;
		private Infragistics.Win.Misc.UltraButton buttonSearch;
		private Infragistics.Win.Misc.UltraButton buttonView;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		/// <summary>
		/// Host for every wizard page. SetVisibleControl leaves one page control visible in it at a
		/// time.
		/// </summary>
		private System.Windows.Forms.Panel panelCenter;
		/// <summary>
		/// Holds the arrow images that Next and Back look up by the key names set in
		/// InitializeComponent.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// Opens the backup or restore log dialog kept in backupLogForm.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		private Infragistics.Win.Misc.UltraButton buttonHelp;
		#endregion

		#region " コンストラクタ "

		/// <summary>
		/// 【コンストラクタ】
		/// </summary>
		public FormBackupBase(DataManager dataManager_, MessageManager messageManager_, bool isBackup_)
		{
			// Must run first, because the body below writes to designer-created labels and adds
			// controls to panelCenter.
			InitializeComponent();

			dataManager = dataManager_;
			#region " プロパティ設定->メッセージマネージャ "
			this.MessageMan = messageManager_;
			#endregion

			#region " プロパティ設定->バックアップマネージャ "
			// The mode is fixed here. Every method afterwards reads backupManager.IsBackup instead
			// of keeping its own copy.
			this.backupManager = new BackupManager(isBackup_);
			#endregion
			// Subscribes the virtual ExtLogSet, so an override in a derived form receives the
			// manager's log callbacks.
			backupManager.ExtLogSet += new BackupManager.InvokeExtLogSet(ExtLogSet);

			// Any exception raised while building the pages is rethrown unchanged to the code
			// creating the form.
			try
			{
				// 子画面全て削除
				this.panelCenter.Controls.Clear();
				// Only the step-1 and step-2 controls of the chosen mode are created; the other
				// mode's fields stay null. Steps 3 and 4 are shared between both modes.
				configManager = ConfigManager.GetInstance();
				// The manager uses the same MessageManager as the form, so its messages are shown
				// through the same channel.
				backupManager.MessageMan = this.MessageMan;
				if (backupManager.IsBackup)
				{
					this.Text = "バックアップ";
					ultraLabel1.Text = "バックアップする\r\nデータの選択";
					ultraLabel2.Text = "バックアップ先\r\nの選択";

					#region "バックアップ、バックアップ先選択のUserControl作成"
					// The configured work directory is handed over here. WorkDirectoryReset
					// replaces it later if the setting changes.
					userControlBackup1 = new UserControlBackup1(this.backupManager, this.dataManager, configManager.Setting.WorkDirectory);
					userControlBackup1.MessageMan = this.MessageMan;
					userControlBackup1.Dock = DockStyle.Fill;
					userControlBackup1.Parent = this.panelCenter;
					// The data list's tooltips follow the same configuration switch that
					// SetTooltipEnable applies to the form.
					this.userControlBackup1.userControlDataList1.ToolTipVisible = configManager.Setting.IsTooltipShow;

					// In backup mode the step-2 control only needs the manager; it takes no
					// MessageManager or work directory.
					userControlBackup2 = new UserControlBackup2(this.backupManager);
					userControlBackup2.Dock = DockStyle.Fill;
					userControlBackup2.Parent = this.panelCenter;
					#endregion
				}
				else
				{
					this.Text = "リストア";
					ultraLabel1.Text = "リストアする\r\nデータの選択";
					ultraLabel2.Text = "リストア先\r\nの選択";

					#region "リストア、リストア先選択のUserControl作成"
					// In restore mode the work directory goes to the step-2 control instead of
					// step 1, which WorkDirectoryReset mirrors.
					userControlRestore1 = new UserControlRestore1(this.backupManager, this.dataManager);
					userControlRestore1.MessageMan = this.MessageMan;
					userControlRestore1.Dock = DockStyle.Fill;
					userControlRestore1.Parent = this.panelCenter;
					this.userControlRestore1.userControlDataList1.ToolTipVisible = configManager.Setting.IsTooltipShow;

					userControlRestore2 = new UserControlRestore2(this.backupManager, configManager.Setting.WorkDirectory);
					userControlRestore2.MessageMan = this.MessageMan;
					userControlRestore2.Dock = DockStyle.Fill;
					userControlRestore2.Parent = this.panelCenter;
					#endregion
				}

				#region "共通のUserControl作成とラベルのプロパティ設定"
				// The confirmation and completion pages are created in both modes, and both get
				// the same BackupManager as the mode pages.
				userControlBackup3 = new UserControlBackup3(this.backupManager, this.dataManager);
				userControlBackup4 = new UserControlBackup4(this.backupManager);

				// These two are added through Controls.Add, while the mode pages set Parent. Both
				// routes place them in panelCenter's collection.
				this.panelCenter.Controls.Add(userControlBackup3);
				this.panelCenter.Controls.Add(userControlBackup4);

				userControlBackup3.Dock = DockStyle.Fill;
				userControlBackup4.Dock = DockStyle.Fill;

				// Lets a derived form set up the columns of the completion log grid.
				userControlBackup4.HeaderSet += new UserControlBackup4.InvokeHederSet(this.LogHeaderSet);
				#endregion
				#region Tolltip登録
				// ヘルプ表示
				SetTooltip(buttonHelp, "ヘルプを表示します", "ヘルプ");

				// Tooltips are registered for every bottom button here. SetVisibleControl later
				// rewrites the titles and texts for Next, Back and Cancel on each page.
				SetTooltip(ultraButton1, "バックアップ・リストアのログを表示します", "ログ表示");

				SetTooltip(buttonCancel, "画面を閉じます", "キャンセル");

				SetTooltip(buttonSearch, "データリスト表示にフィルタを適用します", "フィルタ");

				SetTooltip(buttonNext, "次のステップへ進みます", "次へ");

				SetTooltip(buttonBack, "１つ前のステップに戻ります", "戻る");

				SetTooltip(buttonView, "列の表示のON/OFF設定を行います", "表示設定");

				// The folder-list tooltips go to whichever mode's folder list exists. In restore
				// mode, the tooltip also explains that the data in the selected folder appears on
				// the right.
				SetTooltip((backupManager.IsBackup ? this.userControlBackup2.userControlBackupFolderList1.buttonNewFolderAdd : this.userControlRestore1.userControlBackupFolderList1.buttonNewFolderAdd), 
					"「よく使うフォルダ」に新しいフォルダを追加します", "");

				// The list tooltip wording depends on the mode. Backup asks for a destination
				// folder, while restore asks for a source folder and adds a second line about the
				// data list.
				SetTooltip((backupManager.IsBackup ? this.userControlBackup2.userControlBackupFolderList1.ultraListView1 : this.userControlRestore1.userControlBackupFolderList1.ultraListView1), 
					"「よく使うフォルダ」から" + (backupManager.IsBackup ? "バックアップ先" : "リストア元") + "フォルダを選択してください" + (backupManager.IsBackup ? "" : Environment.NewLine + "選択したフォルダ内のデータ一覧が右側に表示されます"), "");

				// 設定のツールチップ表示反映
				SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
				#endregion
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// 【コンストラクタ】 引数無し
		/// </summary>
		public FormBackupBase()
		{
			InitializeComponent();
		}
		#endregion

		#region " ローダー "
		/// <summary>
		/// ロードイベント
		/// </summary>
		private void FormBackupBase_Load( object sender, System.EventArgs e )
		{
			try
			{
				// The restore data list is filled before the first page is shown.
				if (!this.backupManager.IsBackup)
				{	//リストア
					this.userControlRestore1.RefreshListView();
				}
				// Page 1 is shown directly, not through PageNO, so no page settings are saved and
				// beforePageNo stays 0.
				this.SetVisibleControl(MIN_PAGENO);
				
				if(! this.DesignMode )
				{
					// Changing the height by one pixel runs a resize pass after the pages are set
					// up. Shown does the same again once the dock settings are loaded.
					this.Height += 1;
				}
			}
			catch (Exception ex)
			{
				// On failure the error is shown in a message box and page 1 is displayed again.
				// The exception is not passed on.
				MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.SetVisibleControl(MIN_PAGENO);
			}
		}

		/// <summary>
		/// Extends the base BeforeLoadFormSetting with this form's minimum client size of 795 by
		/// 580, the same as the MinimumSize set in InitializeComponent.
		/// </summary>
		protected override void BeforeLoadFormSetting()
		{
			// The minimum size is set before the saved window size is applied.
			base.BeforeLoadFormSetting();
			// ウィンドウサイズの最小値の設定
			// クライアント領域
			Utility.FormMinimumSizeChange(this, new Size(795, 580));

			// ウィンドウサイズ、リストカラム幅の復元
			Utility.FormSizeChange(this);
		}
		#endregion

		#region " プロパティ "
		/// <summary>ページ番号</summary>
		private short PageNO
		{
			// Any assignment, even of the current value, records the old page, saves it and
			// redraws. Example: on page 2, Next assigns 3, so beforePageNo becomes 2,
			// SaveUserControlSetting(2) runs, then page 3 is shown.
			set
			{
				this.beforePageNo = this.pageNo;

				#region " 設定の保存 "
				// Saving uses the page being left, because pageNo still holds the old value at
				// this point.
				this.SaveUserControlSetting( this.pageNo );
				#endregion

				#region " ページの移動 "
				this.pageNo = value;
				this.SetVisibleControl( this.pageNo );
				#endregion
			}

			get
			{
				return this.pageNo;
			}
		}
		#endregion

		#region " イベント処理 "
		/// <summary>
		/// Shown
		/// </summary>
		private void FormBackupBase_Shown( object sender, System.EventArgs e )
		{
			// Any exception here is swallowed, so a failed dock restore leaves the form open
			// without a message.
			try
			{
				#region " 設定の復元 "
				// Dock settings are loaded in Shown rather than in the constructor, then focus
				// goes to the data list.
				if (this.backupManager.IsBackup)
				{
					this.userControlBackup1.DockSettingLoad();
					this.userControlBackup1.userControlDataList1.Focus();
				}
				else
				{
					this.userControlRestore1.DockSettingLoad();
					this.userControlRestore1.userControlDataList1.Focus();
				}
				#endregion

				//高さ補正
				if( !this.DesignMode )
				{
					this.Height += 1;
				}
			}

			catch (Exception)
			{
				
			}
		}

		/// <summary>
		/// 次(開始ボタン)を押した時
		/// </summary>
		private void buttonNext_Click( object sender, System.EventArgs e )
		{
			// Only LambdaException is handled here. It may come from the input check or from the
			// page change in the PageNO setter.
			try
			{
				#region "ページ遷移"
				// Moves on only when the current page's input passes its check. On MAX_PAGENO,
				// Next closes the form instead of advancing.
				if( this.CheckInputData( this.PageNO ) )
				{
					// Using >= rather than == also treats any larger page number as the last page.
					if( this.PageNO >= MAX_PAGENO )
					{
						#region " 前画面に戻る "
						this.Close();
						#endregion
					}
					else
					{
						#region " 次のページに遷移 "
						// Goes through the PageNO setter, so the current page's settings are saved
						// before the next page is shown.
						this.PageNO += 1;
						#endregion
					}
				}
				#endregion
			}
			catch(LambdaException le)
			{
				#region " エラーメッセージIDがあればメッセージ表示 "
				// An empty message ID means the exception carries no message to show.
				string messageID = le.GetMessageID();
				if( messageID != "" )
				{
					// The mode name is passed as the single argument of the message text.
					this.MessageMan.MessageShow( messageID, new string[] { this.backupManager.IsBackup ? "バックアップ" : "リストア" } );
				}
				#endregion

				#region " フォルダのエラーのとき,フォルダ選択を初期化する "
				// For a folder error (M57), the folder selection on step 1 is reset so a stale
				// folder is not reused.
				if( messageID == "M57" )
				{
					if ( this.backupManager.IsBackup )
					{
						this.userControlBackup1.SelectDirectoryInitialize();
					}
					else
					{
						this.userControlRestore1.SelectDirectoryInitialize();
					}
				}
				#endregion
			}
		}

		/// <summary>
		/// 戻る(始めに戻るボタン)を押した時
		/// </summary>
		private void buttonBack_Click( object sender, System.EventArgs e )
		{
			#region " 最後のページのときは最初のページに戻す "
			// On the completion page this button reads "始めに戻る". Setting page 1 here also stops the
			// next check from stepping back, because 1 is not greater than MIN_PAGENO. The result
			// is a jump straight to page 1, not to page 3.
			if( this.PageNO == MAX_PAGENO )
			{
				this.PageNO = this.MIN_PAGENO;
			}
			#endregion

			#region " 1ページ目より後のときだけ戻る "
			if( this.PageNO > MIN_PAGENO )
			{
				// The setter saves the page being left and records it in beforePageNo. For
				// example, going from 3 to 2 gives beforePageNo 3, so the backup folder list is
				// not refreshed.
				this.PageNO -= 1;
			}
			#endregion
		}
		#endregion

		#region " privateメソッド "

		/// <summary>
		/// ページ番号から各ページコントロールの表示状態を制御
		/// </summary>
		/// <param name="pageNo_">ページ番号</param>
		private void SetVisibleControl( short pageNo_ )
		{
			#region " コントロール初期化 "
			// Hides every page of the current mode first, so exactly one page is visible after the
			// switch below.
			if (this.backupManager.IsBackup)
			{
				this.userControlBackup1.Visible = this.userControlBackup2.Visible = this.userControlBackup3.Visible = this.userControlBackup4.Visible = false;
			}
			else
			{
				this.userControlRestore1.Visible = this.userControlRestore2.Visible = this.userControlBackup3.Visible = this.userControlBackup4.Visible = false;
			}
			#endregion

			#region " ラベルの色変更 "
			this.StepLabelColorSet( pageNo_ );
			#endregion

			#region "ボタンツールチップテキスト設定"
			// The tooltip info objects are shared across pages and edited in place. Each case must
			// therefore rewrite any text that another page changed.
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo info = 
				this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonNext);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo info2 = 
				this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonBack);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo info3 = 
				this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonCancel);
			#endregion

			// Page numbers outside 1 to 4 only hide the pages, recolour the labels and reposition
			// Back.
			switch (pageNo_)
			{
				case 1:
					#region " ステップ１ "
					#region "変更したボタンの表示状態、文言等を戻す"
					// Restores the buttons that pages 2 to 4 change. Back is hidden because page 1
					// has no previous step.
					this.buttonNext.Show();
					this.buttonNext.Text = "次へ(&N)";
					info.ToolTipTitle = "次へ";
					info.ToolTipText = "次のステップへ進みます";
					info3.ToolTipTitle = "キャンセル";
					info3.ToolTipText = "画面を閉じます";
					this.buttonCancel.Text = "キャンセル";
					this.buttonSearch.Show();
					this.buttonBack.Hide();
					this.buttonView.Show();
					#endregion

					#region "変更したコントロールの表示状態、文言等を戻す"
					// Empties the run log whenever the wizard returns to step 1. Page 4 then lists
					// only the entries from the latest run.
					backupManager.NewLogDB.Clear();
					if (backupManager.IsBackup)
					{
						this.ultraLabelMessage.Text = "　　バックアップするデータを選択してください";
						
						this.userControlBackup2.ReturnControlSet();
						
						this.userControlBackup1.Visible = true;
						this.userControlBackup1.Focus();
					}
					else
					{
						this.ultraLabelMessage.Text = "　　リストアするデータを選択してください";
						
						this.userControlRestore1.Visible		= true;
						this.userControlRestore1.Focus();
					}
					#endregion
					break;
					#endregion

				// Pages 2 and 3 keep Next visible and titled 次へ or 開始. Page 4 hides it, and only
				// page 1 shows it again.
				case 2:
					#region " ステップ２ "
					//ボタンの表示状態、文言等を変更する
					this.buttonBack.Text = "戻る(&B)";
					// Back takes Cancel's width here, which undoes the wider size that page 4
					// sets.
					this.buttonBack.Width = this.buttonCancel.Width;
					this.buttonCancel.Text = "キャンセル";
					this.buttonNext.Text = "次へ(&N)";
					info.ToolTipTitle = "次へ";
					info.ToolTipText = "次のステップへ進みます";
					info2.ToolTipTitle = "戻る";
					info2.ToolTipText = "１つ前のステップに戻ります";
					info3.ToolTipTitle = "キャンセル";
					info3.ToolTipText = "画面を閉じます";
					
					// Filter and column-view act on the step-1 data list. They stay hidden on
					// pages 2 to 4, since only page 1 shows them again.
					this.buttonSearch.Hide();
					this.buttonBack.Show();
					this.buttonView.Hide();

					if (this.backupManager.IsBackup)
					{
						this.ultraLabelMessage.Text = "　　バックアップフォルダを選択してください";
						// Refreshes the folder list only when arriving from page 1. Coming back
						// from page 3 keeps the folder the user already chose.
						if(this.beforePageNo == 1)
						{
							this.userControlBackup2.ReFreshListView();
						}
						//フォルダ選択画面オブジェクトを表示する
						this.userControlBackup2.Visible = true;
						this.userControlBackup2.Focus();
					}
					else
					{
						#region "リストアフォルダ選択前のページで選択したステップ1の画面項目を反映させる"

						this.ultraLabelMessage.Text = "　　リストアフォルダを選択してください";
						//一緒に表示しているデータリストのパス変更
						this.userControlRestore2.SetRootDirectory();
			
						//フォルダ選択画面オブジェクトを表示する
						this.userControlRestore2.Visible = true;
						this.userControlRestore2.Focus();
						#endregion
					}
					#endregion
					break;

				// Back keeps the text and width set on page 2, because page 3 is reached only by
				// Next from page 2.
				case 3:
					#region " ステップ３ "
					// 確認画面セレクトしたFendevioのパスをセット
					this.ultraLabelMessage.Text = "　　以上でよろしければ「開始」ボタンを押してください";
					this.buttonNext.Text = "開始(&S)";
					info.ToolTipTitle = "開始";
					info.ToolTipText = (this.backupManager.IsBackup ? "バックアップ" : "リストア") + "を開始します";
					info3.ToolTipTitle = "キャンセル";
					info3.ToolTipText = "画面を閉じます";
					this.userControlBackup3.Visible = true;

					// The list and labels are set again on every visit, after the control has been
					// made visible, then the control is repainted.
					this.userControlBackup3.SetDataList();
					this.userControlBackup3.SetLabels();
					this.userControlBackup3.Refresh();
					break;
					#endregion

				case 4:
					#region " ステップ４ "
					#region "変更したボタンの表示状態、文言等を変更"
					// The completion page offers only Back, shown as 始めに戻る, and Cancel, shown as
					// 終了.
					this.buttonNext.Hide();

					info2.ToolTipTitle = "始めに戻る";
					info2.ToolTipText = "始めに戻ります";

					info3.ToolTipTitle = "終了";
					info3.ToolTipText = "画面を閉じます";

					this.buttonBack.Text = "始めに戻る(&B)";
					// Widens Back for the longer "始めに戻る" label. For example, 105 * 1.24 = 130.2
					// becomes 130, which matches the designer width.
					this.buttonBack.Width = (int)(this.buttonCancel.Width * (decimal)1.24);
					this.buttonCancel.Text = "終了(&X)";
					#endregion


					#region "変更したコントロールの表示状態、文言等を変更"
					// 画面の文言
					if (this.backupManager.IsBackup)
					{
						this.ultraLabelMessage.Text = "　　バックアップが完了しました";
					}
					else
					{
						this.ultraLabelMessage.Text = "　　リストアが完了しました";
					}

					// 画面のコントロールを表示
					userControlBackup4.ReFreshListView(this.backupManager.NewLogDB);
					this.userControlBackup4.Visible = true;
					#endregion
					break;
					#endregion
			}
			#region "ロケーションの設定"
			// Places Back to the left of Next, using the same gap that separates Next from Cancel.
			// With the designer values, the gap is 872 - 761 - 105 = 6, so Back.Left = 761 - 6 -
			// 130 = 625. This runs after every page change because Back's width differs between
			// steps 2 and 4.
			this.buttonBack.Left = this.buttonNext.Left -
				( this.buttonCancel.Left - this.buttonNext.Left - this.buttonNext.Width ) -
				this.buttonBack.Width;
			#endregion
		}

		/// <summary>
		/// コントロールの保管
		/// </summary>
		/// <param name="pageNo_">ページ番号</param>
		private void SaveUserControlSetting( int pageNo_ )
		{
			// Page 3 has nothing to save. Page 4 keeps the backup directory as it is. For restore,
			// page 4 takes the current directory from the selected folder list item.
			switch ( pageNo_ )
			{
				// Called only from the PageNO setter, with the number of the page being left.
				case 1:
					if ( backupManager.IsBackup )
						userControlBackup1.SetNextControl();
					else
						userControlRestore1.SetNextControl();
					break;
				case 2:
					if ( backupManager.IsBackup )
						userControlBackup2.SetNextControl();
					else
						userControlRestore2.SetNextControl();

					break;

				// Page 4 is left only through Back, which goes to page 1. So this runs just before
				// step 1 is shown again.
				case 4:
						if (backupManager.IsBackup)
							this.userControlBackup1.userControlDataList1.CurrentDirectory = userControlBackup1.userControlDataList1.CurrentDirectory;
						else
							this.userControlRestore1.userControlDataList1.CurrentDirectory = this.userControlRestore1.userControlBackupFolderList1.SelectedListItem;
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// ステップの色を変更
		/// </summary>
		/// <param name="pageNo_">1:バックアップするデータ選択 2:保存先の選択 3:確認 4:完了</param>
		private void StepLabelColorSet( int pageNo_ )
		{
			// Only the label of the current step is highlighted and bold; all other step labels
			// are greyed out.
			ultraLabel1.Appearance.BackColor = pageNo_ == 1 ? Color.DarkOrange : Color.DimGray;
			// For example, page 3 gives ultraLabel3 a DarkOrange-to-Orange gradient in bold, while
			// labels 1, 2 and 4 get DimGray-to-Silver. Any number outside 1 to 4 greys all four.
			ultraLabel1.Appearance.BackColor2 = pageNo_ == 1 ? Color.Orange : Color.Silver;
			ultraLabel1.Appearance.FontData.Bold = pageNo_ == 1 ? DefaultableBoolean.True : DefaultableBoolean.False;
			ultraLabel2.Appearance.BackColor = pageNo_ == 2 ? Color.DarkOrange : Color.DimGray;
			ultraLabel2.Appearance.BackColor2 = pageNo_ == 2 ? Color.Orange : Color.Silver;
			ultraLabel2.Appearance.FontData.Bold = pageNo_ == 2 ? DefaultableBoolean.True : DefaultableBoolean.False;
			ultraLabel3.Appearance.BackColor = pageNo_ == 3 ? Color.DarkOrange : Color.DimGray;
			ultraLabel3.Appearance.BackColor2 = pageNo_ == 3 ? Color.Orange : Color.Silver;
			ultraLabel3.Appearance.FontData.Bold = pageNo_ == 3 ? DefaultableBoolean.True : DefaultableBoolean.False;
			ultraLabel4.Appearance.BackColor = pageNo_ == 4 ? Color.DarkOrange : Color.DimGray;
			ultraLabel4.Appearance.BackColor2 = pageNo_ == 4 ? Color.Orange : Color.Silver;
			ultraLabel4.Appearance.FontData.Bold = pageNo_ == 4 ? DefaultableBoolean.True : DefaultableBoolean.False;
		}

		/// <summary>
		/// ページ番号から入力必須項目をチェック
		/// </summary>
		/// <param name="pagelNo_">ページ番号</param>
		/// <returns></returns>
		private bool CheckInputData( short pagelNo_ )
		{
			// Page 4 and any other number always pass, so only pages 1 to 3 can block Next.
			switch ( pagelNo_ )
			{
				// Each page's control decides whether its input is complete. A false result keeps
				// the wizard on the current page without a message from this form.
				case 1:
					if ( !this.backupManager.IsBackup )
						return this.userControlRestore1.CheckInputData();
					else
						return this.userControlBackup1.CheckInputData();

				case 2:
					if ( !this.backupManager.IsBackup )
						return this.userControlRestore2.CheckInputData();
					else
						return this.userControlBackup2.CheckInputData();

				case 3:
					// Page 3 uses the shared confirmation control in both modes.
					return this.userControlBackup3.CheckInputData();

				case 4:
					return true;

				default:
					return true;
			}
		}
		#endregion

		#region " フォームの終了処理やコンテキスト変更処理 "
		/// <summary>
		/// クローズ時
		/// </summary>
		private void FormBackupBase_FormClosed( object sender, System.Windows.Forms.FormClosedEventArgs e )
		{
			// Any exception while saving dock layout or disposing is swallowed, so the close
			// proceeds.
			try
			{
				#region " 設定の保存 "
				// Dock layout is saved before the controls are disposed below.
				if ( backupManager.IsBackup )
				{
					this.userControlBackup1.DockSettingSave();
				}
				else
				{
					this.userControlRestore1.DockSettingSave();
				}
				#endregion

				#region " ユーザコントロールを破棄 "
				// Either field may be null, because the constructor creates only one mode's step-1
				// control.
				if ( this.userControlBackup1 != null )
				{
					this.userControlBackup1.Dispose();
					// Clearing the field lets later null checks, such as the one in
					// WorkDirectoryReset, skip the disposed control.
					this.userControlBackup1 = null;
				}

				if ( this.userControlRestore1 != null )
				{
					this.userControlRestore1.Dispose();
					this.userControlRestore1 = null;
				}
				#endregion
			}
            catch ( Exception )
            {
            }
		}

		/// <summary>
		/// クローズ時に割り込み
		/// </summary>
		private void FormBackupBase_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Saves the configuration and column settings while the step-1 controls still exist.
			// FormClosed later disposes these controls and sets them to null.
			try
			{
				// A save failure is shown in a message box but does not cancel the close. The
				// column settings below are still saved.
				configManager.Save();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			if (backupManager.IsBackup)
			{
				this.userControlBackup1.SaveColumnSetting();
			}
			else
			{
				this.userControlRestore1.SaveColumnSetting();
			}
		}
        #endregion

		#region フィルター・バックアップ履歴表示画面
		private void buttonSearch_Click( object sender, System.EventArgs e )
		{
			// Each mode's step-1 control loads the filter screen for its own data list.
			if( this.backupManager.IsBackup )
			{
				this.userControlBackup1.FormSearchLoad( this.searchForm );
			}
			else
			{
				this.userControlRestore1.FormSearchLoad( this.searchForm );
			}
		}

		private void buttonView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void buttonView_Click(object sender, System.EventArgs e)
		{
			// Gives the screen position of the button's top-left corner, so the column chooser can
			// open next to the button.
			System.Drawing.Point point = buttonView.PointToScreen(new System.Drawing.Point(0, 0));

			// The button's screen position and this form are passed to the step-1 control that
			// opens the column chooser.
			if (this.backupManager.IsBackup)
			{
				this.userControlBackup1.ClickChooser(point, this);
			}
			else
			{
				this.userControlRestore1.ClickChooser(point, this);
			}
		}
		#endregion

		/// <summary>
		/// データリストを返す
		/// </summary>
		/// <returns></returns>
		protected UserControlDataList GetDataListControl()
		{
			// Returns the step-1 list of the current mode, since only that one was created.
			if (backupManager.IsBackup)
			{
				// Lets derived forms reach the step-1 data list without knowing which mode's
				// control holds it.
				return this.userControlBackup1.userControlDataList1;
			}
			else
			{
				return this.userControlRestore1.userControlDataList1;
			}
		}

		/// <summary>
		/// データリストを返す(ステップ３用)
		/// </summary>
		/// <returns></returns>
		protected UserControlDataList GetDataListControlStep3()
		{
			// The step-3 control exists in both modes, so no branch is needed.
			return this.userControlBackup3.userControlDataList1;
		}

		/// <summary>
		/// デフォルト設定名を保存する
		/// </summary>
		public void DefaultSettingSave()
		{
			// Replaces the step-1 fields with new controls for both modes, built with an empty
			// work directory. Each control is parented to panelCenter before its defaults are
			// saved.
			userControlBackup1 = new UserControlBackup1(this.backupManager, this.dataManager, "");
			userControlBackup1.Parent = this.panelCenter;
			userControlBackup1.DefaultSettingSave();

			userControlRestore1 = new UserControlRestore1(this.backupManager, this.dataManager);
			userControlRestore1.Parent = this.panelCenter;
			userControlRestore1.DefaultSettingSave();
		}
		/// <summary>
		/// デフォルト設定名を読み込む
		/// </summary>
		public void DefaultSettingLoad()
		{
			// Builds the same pair of controls as DefaultSettingSave, but loads the default
			// settings instead.
			userControlBackup1 = new UserControlBackup1(this.backupManager, this.dataManager, "");
			userControlBackup1.Parent = this.panelCenter;
			userControlBackup1.DefaultSettingLoad();
		
			userControlRestore1 = new UserControlRestore1(this.backupManager, this.dataManager);
			userControlRestore1.Parent = this.panelCenter;
			userControlRestore1.DefaultSettingLoad();
		}

		/// <summary>
		/// 作業用フォルダ変更を反映させる
		/// </summary>
		public void WorkDirectoryReset()
		{
			// Only the controls of the current mode exist, so each one is checked for null before
			// its work directory is updated.
			if (userControlBackup1 != null)
			{
				// Backup mode keeps the work directory on the step-1 control and restore mode on
				// the step-2 control, matching where the constructor passed it.
				this.userControlBackup1.WorkDirectory = configManager.Setting.WorkDirectory;
			}

			if (userControlRestore2 != null)
			{
				this.userControlRestore2.WorkDirectory = configManager.Setting.WorkDirectory;
			}
		}

		private void ultraButton1_Click(object sender, System.EventArgs e)
		{
			// Needs BackupLogForm to be assigned before this button is clicked.
			backupLogForm.ShowDialog();
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// The help page depends on both the mode and the product type. Product types not
			// listed here show no help.
			if (backupManager.IsBackup)
			{
				// Each product type maps to a fixed help page passed to ShowPDFHelp, and restore
				// uses a separate set. Other product types fall through both switches and show
				// nothing.
				switch (LambdaMainProperty.ProductType)
				{
					case ProductType.Denshi_Hikae:
						ShowHelp.ShowPDFHelp(62);
						break;
					case ProductType.Book_Taizyo:
						ShowHelp.ShowPDFHelp(42);
						break;
					case ProductType.Ankenn:
						ShowHelp.ShowPDFHelp(47);
						break;
					case ProductType.Sozoku:
						ShowHelp.ShowPDFHelp(49);
						break;
					case ProductType.Keiyaku_Diary:
						ShowHelp.ShowPDFHelp(64);
						break;
					case ProductType.Hito_Annai:
						ShowHelp.ShowPDFHelp(50);
						break;
					case ProductType.Meisi_Kanri:
						ShowHelp.ShowPDFHelp(37);
						break;
				}
			}
			else
			{
				switch (LambdaMainProperty.ProductType)
				{
					case ProductType.Denshi_Hikae:
						ShowHelp.ShowPDFHelp(68);
						break;
					case ProductType.Book_Taizyo:
						ShowHelp.ShowPDFHelp(47);
						break;
					case ProductType.Ankenn:
						ShowHelp.ShowPDFHelp(53);
						break;
					case ProductType.Sozoku:
						ShowHelp.ShowPDFHelp(55);
						break;
					case ProductType.Keiyaku_Diary:
						ShowHelp.ShowPDFHelp(70);
						break;
					case ProductType.Hito_Annai:
						ShowHelp.ShowPDFHelp(56);
						break;
					case ProductType.Meisi_Kanri:
						ShowHelp.ShowPDFHelp(38);
						break;
				}
			}
		}
		/// <summary>
		/// 画面単位でキーを受けて処理を処理する(FormBackupBaseでは F1キー)
		/// </summary>
		private void FormBackupBase_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// While a node in the restore folder tree is being renamed, F1 and Escape are left to
			// the editor instead of opening help or closing the form.
			if (userControlRestore2 != null && userControlRestore2.IsNodeEditing)
			{
				return;
			}

			// F1 reuses the help button's handler. Escape clicks Cancel, whose DialogResult is
			// Cancel.
			switch (e.KeyCode)
			{
				case Keys.F1:
					buttonHelp_Click(sender, e);
					break;
				case Keys.Escape:
					this.buttonCancel.PerformClick();
					break;
			}
		}
		/// <summary>
		/// Called by BackupManager for each log row. Derived forms override it to fill
		/// product-specific log fields.
		/// </summary>
		protected virtual void ExtLogSet(BackupDB.LOGLSTRow row_, FendevioData fendevioData_)
		{
		}
		/// <summary>
		/// Derived forms override this to set up the completion grid headers.
		/// </summary>
		protected virtual void LogHeaderSet(UltraGrid _grid)
		{
		}
		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			// Only components is released here. Child controls, including the pages in
			// panelCenter, are disposed by base.Dispose.
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
		#region 非表示
		/// <summary>
		/// Builds the layout. The step labels and arrow images sit in the top panel, followed by
		/// the message banner, with panelCenter filling the middle and the button bar docked at the
		/// bottom. Back starts at 130 wide at x 625, the page-4 values that SetVisibleControl
		/// recomputes. The method also wires the Load, Shown, FormClosing, FormClosed and KeyDown
		/// handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBackupBase));
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.buttonSearch = new Infragistics.Win.Misc.UltraButton();
			this.buttonNext = new Infragistics.Win.Misc.UltraButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.buttonBack = new Infragistics.Win.Misc.UltraButton();
			this.buttonView = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabelMessage = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
			this.panelCenter = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.ultraGroupBox2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(984, 74);
			this.panel1.TabIndex = 0;
			// 
			// ultraGroupBox2
			// 
			appearance1.BackColor = System.Drawing.Color.Gainsboro;
			appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraGroupBox2.Appearance = appearance1;
			this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
			this.ultraGroupBox2.Controls.Add(this.pictureBox3);
			this.ultraGroupBox2.Controls.Add(this.pictureBox2);
			this.ultraGroupBox2.Controls.Add(this.pictureBox1);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
			this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(984, 74);
			this.ultraGroupBox2.TabIndex = 13;
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox3.Image = global::JalvaTia.Lambda.Properties.Resources.ArrowRight;
			this.pictureBox3.Location = new System.Drawing.Point(564, 15);
			this.pictureBox3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(26, 45);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox3.TabIndex = 14;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.Image = global::JalvaTia.Lambda.Properties.Resources.ArrowRight;
			this.pictureBox2.Location = new System.Drawing.Point(368, 15);
			this.pictureBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(26, 45);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox2.TabIndex = 13;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = global::JalvaTia.Lambda.Properties.Resources.ArrowRight;
			this.pictureBox1.Location = new System.Drawing.Point(172, 15);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(26, 45);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 12;
			this.pictureBox1.TabStop = false;
			// 
			// ultraLabel4
			// 
			appearance2.BackColor = System.Drawing.Color.DarkOrange;
			appearance2.BackColor2 = System.Drawing.Color.Orange;
			appearance2.BackGradientStyle = (Infragistics.Win.GradientStyle)23;
			appearance2.FontData.SizeInPoints = 10F;
			appearance2.ForeColor = System.Drawing.Color.White;
			appearance2.TextHAlignAsString = "Center";
			appearance2.TextVAlignAsString = "Middle";
			this.ultraLabel4.Appearance = appearance2;
			this.ultraLabel4.BackColorInternal = System.Drawing.Color.White;
			this.ultraLabel4.Location = new System.Drawing.Point(599, 7);
			this.ultraLabel4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(152, 57);
			this.ultraLabel4.TabIndex = 11;
			this.ultraLabel4.Text = "完了";
			// 
			// ultraLabel1
			// 
			appearance3.BackColor = System.Drawing.Color.DimGray;
			appearance3.BackColor2 = System.Drawing.Color.Silver;
			appearance3.BackGradientStyle = (Infragistics.Win.GradientStyle)23;
			appearance3.FontData.SizeInPoints = 10F;
			appearance3.ForeColor = System.Drawing.Color.White;
			appearance3.TextHAlignAsString = "Center";
			appearance3.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance3;
			this.ultraLabel1.BackColorInternal = System.Drawing.Color.White;
			this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraLabel1.Location = new System.Drawing.Point(11, 9);
			this.ultraLabel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(152, 57);
			this.ultraLabel1.TabIndex = 8;
			this.ultraLabel1.Text = "バックアップする\r\nデータの選択";
			// 
			// ultraLabel3
			// 
			appearance4.BackColor = System.Drawing.Color.DimGray;
			appearance4.BackColor2 = System.Drawing.Color.Silver;
			appearance4.BackGradientStyle = (Infragistics.Win.GradientStyle)23;
			appearance4.FontData.SizeInPoints = 10F;
			appearance4.ForeColor = System.Drawing.Color.White;
			appearance4.TextHAlignAsString = "Center";
			appearance4.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance4;
			this.ultraLabel3.BackColorInternal = System.Drawing.Color.White;
			this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraLabel3.Location = new System.Drawing.Point(403, 9);
			this.ultraLabel3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(152, 57);
			this.ultraLabel3.TabIndex = 10;
			this.ultraLabel3.Text = "確認";
			// 
			// ultraLabel2
			// 
			appearance5.BackColor = System.Drawing.Color.DimGray;
			appearance5.BackColor2 = System.Drawing.Color.Silver;
			appearance5.BackGradientStyle = (Infragistics.Win.GradientStyle)23;
			appearance5.FontData.SizeInPoints = 10F;
			appearance5.ForeColor = System.Drawing.Color.White;
			appearance5.TextHAlignAsString = "Center";
			appearance5.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance5;
			this.ultraLabel2.BackColorInternal = System.Drawing.Color.White;
			this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraLabel2.Location = new System.Drawing.Point(207, 9);
			this.ultraLabel2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(152, 57);
			this.ultraLabel2.TabIndex = 9;
			this.ultraLabel2.Text = "バックアップ先\r\nの選択";
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
			this.ultraGroupBox1.Controls.Add(this.buttonHelp);
			this.ultraGroupBox1.Controls.Add(this.ultraButton1);
			this.ultraGroupBox1.Controls.Add(this.buttonCancel);
			this.ultraGroupBox1.Controls.Add(this.buttonSearch);
			this.ultraGroupBox1.Controls.Add(this.buttonNext);
			this.ultraGroupBox1.Controls.Add(this.buttonBack);
			this.ultraGroupBox1.Controls.Add(this.buttonView);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 608);
			this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(984, 53);
			this.ultraGroupBox1.TabIndex = 1;
			// 
			// buttonHelp
			// 
			appearance6.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.help2;
			this.buttonHelp.Appearance = appearance6;
			this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			appearance7.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.helpHot;
			this.buttonHelp.HotTrackAppearance = appearance7;
			this.buttonHelp.Location = new System.Drawing.Point(12, 7);
			this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.ShapeImage = global::JalvaTia.Lambda.Properties.Resources.help2;
			this.buttonHelp.ShowFocusRect = false;
			this.buttonHelp.ShowOutline = false;
			this.buttonHelp.Size = new System.Drawing.Size(37, 37);
			this.buttonHelp.TabIndex = 6;
			this.buttonHelp.UseAppStyling = false;
			this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.buttonHelp.Click += new System.EventHandler(buttonHelp_Click);
			// 
			// ultraButton1
			// 
			this.ultraButton1.ImageSize = new System.Drawing.Size(24, 24);
			this.ultraButton1.Location = new System.Drawing.Point(300, 12);
			this.ultraButton1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(115, 30);
			this.ultraButton1.TabIndex = 5;
			this.ultraButton1.Text = "ログ表示(&L)";
			this.ultraButton1.Click += new System.EventHandler(ultraButton1_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(872, 12);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(105, 30);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "キャンセル";
			// 
			// buttonSearch
			// 
			appearance8.Image = ((object)(resources.GetObject("appearance48.Image")));
			this.buttonSearch.Appearance = appearance8;
			this.buttonSearch.ImageSize = new System.Drawing.Size(24, 24);
			this.buttonSearch.Location = new System.Drawing.Point(58, 12);
			this.buttonSearch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Size = new System.Drawing.Size(115, 30);
			this.buttonSearch.TabIndex = 3;
			this.buttonSearch.Text = "フィルタ(&I)";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// buttonNext
			// 
			this.buttonNext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance9.Image = "次へ.png";
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
			this.buttonNext.Appearance = appearance9;
			this.buttonNext.ImageList = this.imageList1;
			this.buttonNext.ImageSize = new System.Drawing.Size(24, 24);
			this.buttonNext.Location = new System.Drawing.Point(761, 12);
			this.buttonNext.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(105, 30);
			this.buttonNext.TabIndex = 0;
			this.buttonNext.Text = "次へ(&N)";
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "次へ.png");
			this.imageList1.Images.SetKeyName(1, "戻る.png");
			// 
			// buttonBack
			// 
			this.buttonBack.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance10.Image = "戻る.png";
			this.buttonBack.Appearance = appearance10;
			this.buttonBack.ImageList = this.imageList1;
			this.buttonBack.ImageSize = new System.Drawing.Size(24, 24);
			this.buttonBack.Location = new System.Drawing.Point(625, 12);
			this.buttonBack.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(130, 30);
			this.buttonBack.TabIndex = 2;
			this.buttonBack.Text = "始めに戻る(&B)";
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			// 
			// buttonView
			// 
			appearance11.Image = ((object)(resources.GetObject("appearance51.Image")));
			this.buttonView.Appearance = appearance11;
			this.buttonView.ImageSize = new System.Drawing.Size(24, 24);
			this.buttonView.Location = new System.Drawing.Point(179, 12);
			this.buttonView.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonView.Name = "buttonView";
			this.buttonView.Size = new System.Drawing.Size(115, 30);
			this.buttonView.TabIndex = 4;
			this.buttonView.Text = "表示設定(&V)";
			this.buttonView.Click += new System.EventHandler(this.buttonView_Click);
			this.buttonView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonView_MouseDown);
			// 
			// ultraLabelMessage
			// 
			appearance12.BackColor = System.Drawing.Color.Navy;
			appearance12.BackColor2 = System.Drawing.Color.MidnightBlue;
			appearance12.BackGradientStyle = (Infragistics.Win.GradientStyle)25;
			appearance12.FontData.BoldAsString = "False";
			appearance12.FontData.SizeInPoints = 14F;
			appearance12.ForeColor = System.Drawing.Color.White;
			appearance12.TextVAlignAsString = "Middle";
			this.ultraLabelMessage.Appearance = appearance12;
			this.ultraLabelMessage.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabelMessage.Location = new System.Drawing.Point(0, 74);
			this.ultraLabelMessage.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabelMessage.Name = "ultraLabelMessage";
			this.ultraLabelMessage.Size = new System.Drawing.Size(984, 40);
			this.ultraLabelMessage.TabIndex = 10;
			this.ultraLabelMessage.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// ultraPopupControlContainer1
			// 
			this.ultraPopupControlContainer1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			// 
			// panelCenter
			// 
			this.panelCenter.AutoScroll = true;
			this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelCenter.Location = new System.Drawing.Point(0, 114);
			this.panelCenter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.panelCenter.Name = "panelCenter";
			this.panelCenter.Size = new System.Drawing.Size(984, 494);
			this.panelCenter.TabIndex = 0;
			// 
			// FormBackupBase
			// 
			this.AcceptButton = this.buttonNext;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(984, 661);
			this.Controls.Add(this.panelCenter);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.ultraLabelMessage);
			this.Controls.Add(this.panel1);
			this.IsAddProductNameInTitle = true;
			this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.MinimumSize = new System.Drawing.Size(795, 580);
			this.Name = "FormBackupBase";
			this.Text = "バックアップ";
			this.Load += new System.EventHandler(this.FormBackupBase_Load);
			this.Shown += new System.EventHandler(this.FormBackupBase_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormBackupBase_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBackupBase_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormBackupBase_KeyDown);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
