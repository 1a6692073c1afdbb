/*
 * Extends the Infragistics UltraGrid into an entry grid for 12- or 13-digit numbers, with a masked
 * deletion-date column, over an UltraDataSource. Init_DataSource adds the data source's schema,
 * and Init sets up the grid's layout, context menus and event handlers. Editing runs through grid
 * events: AfterCellActivate records the current cell and its old text, and CellChange and the menu
 * handlers strip or filter non-digits and raise two recheck flags. BeforeExitEditMode then runs
 * CheckInputData, which cancels the exit on a bad length, a failed check-digit result or a
 * duplicate, and afterwards calls SetKey to set or clear the row's Key cell. SetDoubleCheck
 * rewrites the error column of rows, and KeyDown moves between cells only when the last check left
 * isErr false; fields such as CurrentCell, oldText, the two flags and the isActiveBefore strings
 * carry state between these handlers, so the order in which the events fire matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;


namespace JalvaTia.Lambda.MyNumberInput 
{
	/// <summary>
	/// 入力行のセルまわりの制御プログラム
	/// </summary>
	public class MynumberGridSozok1 : UltraGrid
	{
        #region 定数

        /// <summary>
        /// エラー：重複
        /// </summary>
		private const string ErrorDoubleCheck = "重複";

        /// <summary>
        /// エラー：番号誤り
        /// </summary>
		private const string ErrorNumber = "番号誤り";

        #endregion

        #region プロパティ

		/// <summary>
		/// データソースプロパティ
		/// </summary>
		public UltraDataSource Uds
		{
			get
			{
				return this.uds;
			}
			set
			{
				// Replacing the source after Init_DataSource has run leaves the new source without
				// the schema columns, so assign it before calling Init_DataSource.
				this.uds = value;
			}
		}

        /// <summary>
        /// 管理キークラスプロパティ
        /// </summary>
		public DataManager D
		{
			get
			{
				// Init assigns this, and Init, CheckInputData and SetKey all dereference it. The
				// finally block of CheckInputData reads D.CipherD outside any try, so D must be
				// set before the grid can leave edit mode.
				return this.dataManager;
			}
            set
            {
                this.dataManager = value;
            }
		}

        /// <summary>
        /// エラー発生フラグ
        /// </summary>
        public bool IsErr
        {
            get
            {
                // CheckInputData sets this to true on a failed check, and every KeyDown clears it
                // at its end. It therefore reads true only between a failed check and the next key
                // press.
                return this.isErr;
            }
        }

        /// <summary>
        /// コード番号のクリア処理中判定プロパティ
        /// </summary>
        public bool IsCheckNow
        {
            set
            {
                // When true, SetKey returns at once. CheckInputData sets it to true while running
                // and to false in its finally block, which overwrites any value set from outside.
                this.isCheckNow = value;
            }
        }

        /// <summary>
        /// 重複入力チェックを行うかどうか
        /// </summary>
        public bool IsDoubleCheck
        {
            get { return isDoubleCheck; }
            // When false, SetDoubleCheck returns without touching the error column, and
            // CheckInputData returns true before scanning for duplicates.
            set { isDoubleCheck = value; }
        }

        #endregion

        #region field

        /// <summary>
        /// 管理キークラス
        /// </summary>
        private DataManager dataManager;

        /// <summary>
        /// 親フォーム
        /// </summary>
        private FormMyNumberBase formMyNumber;

        /// <summary>
        /// エラー発生フラグ
        /// </summary>
        private bool isErr;

        /// <summary>
        /// 現在のセル
        /// </summary>
        private UltraGridCell CurrentCell;

        /// <summary>
        /// チェック処理中かどうか
        /// </summary>
        private bool isCheckNow;

        /// <summary>
        /// 番号誤りチェックを行うかどうか
        /// </summary>
        private bool isErrorCheck1;

        /// <summary>
        /// 重複チェックを行うかどうか
        /// </summary>
        private bool isErrorCheck2;

        /// <summary>
        /// コンポーネント
        /// </summary>
        private IContainer components;

		/// <summary>
		/// データソース
		/// </summary>
		private UltraDataSource uds = new UltraDataSource();

        /// <summary>
        /// 宛名データか、個人データか
        /// </summary>
        private bool IsKojinOnly = true;

        /// <summary>
        /// 編集前の個人番号(背番号チェック用・エラーが起きた時に再チェックしに行かない時に、編集していない前の値から作った連動キーを使ってしまうため)
        /// </summary>
        private string isActiveBeforeVIEWIDX = string.Empty;

        /// <summary>
        /// 編集前の個人番号(再チェック判定用・再チェックした時にダメだった場合に再チェックを行わないようにする)
        /// </summary>
        private string isActiveBeforeMyNumber = string.Empty;

        /// <summary>
        /// 重複チェクを行うかどうか
        /// </summary>
        private bool isDoubleCheck = true;

        /// <summary>
        /// 右クリックメニューの、個人番号以外のフィールドで表示されるメニュー
        /// </summary>
        private ContextMenu contextMenuBK = new ContextMenu();

        /// <summary>
        /// 右クリックメニューの、個人番号以外のフィールドで表示されてPasteがしまれたりするやつ
        /// </summary>
        private ContextMenuStrip contextMenuStripBK = new ContextMenuStrip();

        /// <summary>
        /// 右クリックメニューの、個人番号フィールドで表示されるメニュー
        /// </summary>
        private ContextMenu contextMenuMN = new ContextMenu();

        /// <summary>
        /// 変更が行われたかどうかの判定用
        /// </summary>
        private string oldText = "";


        #endregion

        #region 初期化

        /// <summary>
        /// MynumberGridSozok1 コンストラクタ
        /// </summary>
        public MynumberGridSozok1() : base()
		{
			// InitializeComponent only creates the components container; columns, menus and event
			// handlers come later from Init.
			InitializeComponent();
		}

        /// <summary>
        /// MynumberGridSozok1 コンストラクタ(with container)
        /// </summary>
        /// <param name="container">IContainer</param>
        public MynumberGridSozok1(IContainer container) : base()
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			// Adding the grid to the container ties its disposal to the container's disposal.
			InitializeComponent();
		}

		/// <summary>
		/// 更生年月日が昭和以前かどうかチェック
		/// </summary>
		/// <returns>true:エラー</returns>
		private bool IsCalendarCheck()
		{
			// Returns true when the picker text contains any of the four listed characters. Any
			// exception, such as formMyNumber still being null before Init, is swallowed and
			// yields false.
			bool isErr = false;

			try
			{
				string gengou = formMyNumber.dateTimePicker1.Text;
				if (gengou.IndexOf("明") != -1 
					|| gengou.IndexOf("大") != -1 
					|| gengou.IndexOf("昭") != -1
					|| gengou.IndexOf("平") != -1) 
				{
					isErr = true;
				}
			}
			catch
			{
			}

			return isErr;
		}

		/// <summary>
		///  データソースの初期設定を行う
		/// </summary>
		public void Init_DataSource()
		{
            // データソース基本スキーマ
            Uds.Band.Columns.Add("Key", typeof(string));        // 連動キー
            // Init looks these column keys up by name on band 0, so the grid must be bound to a
            // source with them before Init runs.
            Uds.Band.Columns.Add("SubKey", typeof(string));     // サブ連動キー
            Uds.Band.Columns.Add("ViewIndex", typeof(int));     // 表示順
			
            Uds.Band.Columns.Add("Number", typeof(string));     // 個人番号
            Uds.Band.Columns.Add("DeleteDay", typeof(DateTime));// 削除予定日
            Uds.Band.Columns.Add("kubun", typeof(string));      // 区分
            // Bikou holds the text of the ErrorNumber or ErrorDoubleCheck constants, or an empty
            // string. SetDoubleCheck and CheckInputData compare against these exact strings.
            Uds.Band.Columns.Add("Bikou", typeof(string));      // エラー情報
            Uds.Band.Columns.Add("Memo", typeof(string));       // 備考
		}

        /// <summary>
        /// 初期設定
        /// </summary>
        /// <param name="D_">管理キークラスのポインタ</param>
        /// <param name="isKojinOnly_">個人番号単独入力かどうか</param>
        /// <param name="form_">親フォームのポインタ</param>
        public void Init(DataManager D_, bool isKojinOnly_, FormMyNumberBase form_)
		{
			// Band 0 columns are looked up by key, so this must run after the grid is bound to a
			// source carrying those keys. Calling Init a second time adds the menu items and every
			// event handler again, so each handler would then run twice.
			this.D = D_;
            this.formMyNumber = form_;
            this.IsKojinOnly = isKojinOnly_;

            // ノーマルな右クリックメニューを保存する
            contextMenuBK = ContextMenu;
            // Whatever menus are attached at this moment become the menus that BeforeEnterEditMode
            // restores for every column other than Number.
            contextMenuStripBK = ContextMenuStrip;

            // 個人番号の右クリックメニューを作る
            MenuItem mi;

            // Items get a Name because contextMenuMN_Popup looks them up by that name.
            // ShowShortcut is false, so only the caption is shown.
            mi = new MenuItem();
            mi.Name = "Cut";
            mi.Text = "切り取り";
            mi.Shortcut = Shortcut.CtrlX;
            mi.ShowShortcut = false;
            mi.Click += new System.EventHandler(MenuItemCut_Click);
            contextMenuMN.MenuItems.Add(mi);

            mi = new MenuItem();
            mi.Name = "Copy";
            mi.Text = "コピー";
            mi.Shortcut = Shortcut.CtrlC;
            mi.ShowShortcut = false;
            mi.Click += new System.EventHandler(MenuItemCopy_Click);
            contextMenuMN.MenuItems.Add(mi);

            mi = new MenuItem();
            mi.Name = "Paste";
            mi.Text = "貼り付け";
            mi.Shortcut = Shortcut.CtrlV;
            mi.ShowShortcut = false;
            mi.Click += new System.EventHandler(MenuItemPaste_Click);
            contextMenuMN.MenuItems.Add(mi);

            contextMenuMN.MenuItems.Add("-");

            mi = new MenuItem();
            mi.Name = "AllSelect";
            mi.Text = "すべて選択";
            mi.Shortcut = Shortcut.CtrlA;
            mi.ShowShortcut = false;
            mi.Click += new System.EventHandler(MenuItemAllSelect_Click);
            contextMenuMN.MenuItems.Add(mi);

            // The Popup handler recomputes which items are enabled each time the menu opens.
            contextMenuMN.Popup += new System.EventHandler(contextMenuMN_Popup);

            // 列データの整形
            this.DisplayLayout.Bands[0].Columns["Key"].Header.Caption = "連動キー";
            this.DisplayLayout.Bands[0].Columns["Key"].Hidden = true;

            this.DisplayLayout.Bands[0].Columns["SubKey"].Header.Caption = "サブ連動キー";
            this.DisplayLayout.Bands[0].Columns["SubKey"].Hidden = true;

			this.DisplayLayout.Bands[0].Columns["ViewIndex"].Header.Caption = "表示順";
			this.DisplayLayout.Bands[0].Columns["ViewIndex"].Hidden = true;

            this.DisplayLayout.Bands[0].Columns["Number"].Header.Caption = "個人番号";
            this.DisplayLayout.Bands[0].Columns["Number"].Header.Appearance.TextHAlign = HAlign.Center;
            // When D.CipherD.IsReadOnly is true, the Number, DeleteDay and Memo cells are
            // disabled. BeforeCellActivate then refuses to activate them.
            this.DisplayLayout.Bands[0].Columns["Number"].CellActivation = (D.CipherD.IsReadOnly
                                                                                ? Activation.Disabled
                                                                                : Activation.AllowEdit);
            this.DisplayLayout.Bands[0].Columns["Number"].CellAppearance.TextHAlign = HAlign.Right;
            this.DisplayLayout.Bands[0].Columns["Number"].CellAppearance.TextVAlign = VAlign.Bottom;
            // Twelve characters when isKojinOnly_ is true, otherwise thirteen. The paste handler
            // trims pasted text to this limit, and CheckInputData validates only 12- or
            // 13-character values.
            this.DisplayLayout.Bands[0].Columns["Number"].MaxLength = isKojinOnly_ ? 12 : 13;
            this.DisplayLayout.Bands[0].Columns["Number"].Width = 150;

            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Header.Caption = "削除予定日";
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Header.Appearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].CellActivation = (D.CipherD.IsReadOnly
                                                                                ? Activation.Disabled
                                                                                : Activation.AllowEdit);
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].CellAppearance.TextHAlign = HAlign.Right;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].CellAppearance.TextVAlign = VAlign.Bottom;
            // The masked editor shows an empty date as "____年__月__日". AfterCellActivate, AfterSave
            // and CheckInputData compare cell text against that exact string.
            EditorWithMask m = new EditorWithMask();
            m.SpinButtonDisplayStyle = SpinButtonDisplayStyle.None;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Editor = m;
            // Nullable.Nothing together with an empty NullText shows a cleared date as a blank
            // cell.
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].NullText = "";
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Width = 150;

            this.DisplayLayout.Bands[0].Columns["kubun"].Hidden = true;
            this.DisplayLayout.Bands[0].Columns["kubun"].Header.Caption = "区分";
            this.DisplayLayout.Bands[0].Columns["kubun"].Header.Appearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.TextVAlign = VAlign.Bottom;
            this.DisplayLayout.Bands[0].Columns["kubun"].Width = 150;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellActivation = Activation.Disabled;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.BackColor = Color.LightGray;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.ForeColor = Color.Black;

            this.DisplayLayout.Bands[0].Columns["Bikou"].Header.Caption = "エラー情報";
            this.DisplayLayout.Bands[0].Columns["Bikou"].Header.Appearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.TextVAlign = VAlign.Bottom;
            this.DisplayLayout.Bands[0].Columns["Bikou"].Width = 150;
            // Bikou is disabled for the user and written only by code, namely CheckInputData and
            // SetDoubleCheck.
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellActivation = Activation.Disabled;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.BackColor = Color.LightGray;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.ForeColor = Color.Black;

            this.DisplayLayout.Bands[0].Columns["Memo"].Header.Caption = "備考";
            this.DisplayLayout.Bands[0].Columns["Memo"].Header.Appearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["Memo"].CellAppearance.TextHAlign = HAlign.Left;
            this.DisplayLayout.Bands[0].Columns["Memo"].CellAppearance.TextVAlign = VAlign.Bottom;
            this.DisplayLayout.Bands[0].Columns["Memo"].MaxLength = 20;
            this.DisplayLayout.Bands[0].Columns["Memo"].Width = 280;
            this.DisplayLayout.Bands[0].Columns["Memo"].CellActivation = (D.CipherD.IsReadOnly
                                                                                ? Activation.Disabled
                                                                                : Activation.AllowEdit);
            this.DisplayLayout.Bands[0].Columns["Memo"].Hidden = true;

			// With NextControl, Tab leaves the grid for the next control instead of moving between
			// cells.
			DisplayLayout.TabNavigation = TabNavigation.NextControl; 
            DisplayLayout.Bands[0].Header.Appearance.TextHAlign = HAlign.Center;
            DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
            DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            // Clicking a cell enters edit mode with its text selected. KeyDown's Enter handling
            // relies on this whole-text selection.
            DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            DisplayLayout.Override.SelectTypeCol = SelectType.None;
            DisplayLayout.Override.SelectTypeRow = SelectType.None;
            DisplayLayout.Override.SelectTypeCell = SelectType.Single;
            DisplayLayout.Override.ActiveRowAppearance.BackColor = new Color();
            DisplayLayout.Override.ActiveRowAppearance.ForeColor = new Color();
            DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            DisplayLayout.Appearance.BorderColor = Color.Black;
            DisplayLayout.Override.BorderStyleHeader = UIElementBorderStyle.Solid;
            DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Solid;
            DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Solid;
			DisplayLayout.Override.CellAppearance.BorderColor = Color.Black;
			DisplayLayout.Override.RowAppearance.BorderColor = Color.Black;

            // BeforeExitEditMode fires on every exit from edit mode, including the ExitEditMode
            // actions performed in KeyDown, so validation and SetKey run on each cell move.
            this.CellDataError += new CellDataErrorEventHandler(MynumberGrid_CellDataError);
			this.CellChange += new CellEventHandler(MynumberGrid_CellChange);
            
            this.BeforeExitEditMode += new BeforeExitEditModeEventHandler(MynumberGrid_BeforeExitEditMode);
			this.KeyDown += new KeyEventHandler(MynumberGrid_KeyDown);

			this.BeforeCellActivate += new CancelableCellEventHandler(MynumberGrid_BeforeCellActivate);
			this.AfterCellActivate += new EventHandler(MynumberGrid_AfterCellActivate);
			this.GotFocus += new EventHandler(MynumberGrid_GotFocus);
            this.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(MynumberGridSozok_BeforeEnterEditMode);
        }

        /// <summary>
        /// 編集モードに入る前の処理
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">CancelEventArgs</param>
        private void MynumberGridSozok_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Picks the digit-only menu for the Number column and the saved menus elsewhere;
                // the strip is always the saved one. An exception, such as a null ActiveCell, is
                // swallowed and leaves the menus unchanged.
                if (ActiveCell.Column.Key == "Number")
                {
                    this.ContextMenu = contextMenuMN;
                    this.ContextMenuStrip = contextMenuStripBK;
                }
                else
                {
                    this.ContextMenu = contextMenuBK;
                    this.ContextMenuStrip = contextMenuStripBK;
                }
            }
            catch
            {
            }
        }

        #region 個人番号用右クリックメニュー処理
        /// <summary>
        /// 右クリックメニューの表示前処理
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void contextMenuMN_Popup(object sender, System.EventArgs e)
        {
            try
            {

                // Cut and Copy need a non-empty selection, and Select All is offered only when the
                // selection is not already the whole text. If reading the cell throws, every item
                // is disabled.
                contextMenuMN.MenuItems["Cut"].Enabled = (ActiveCell.SelText != "");
                contextMenuMN.MenuItems["Copy"].Enabled = (ActiveCell.SelText != "");
                contextMenuMN.MenuItems["Paste"].Enabled = true;
                contextMenuMN.MenuItems["AllSelect"].Enabled = (ActiveCell.SelText != ActiveCell.Text);
            }
            catch
            {
                contextMenuMN.MenuItems["Cut"].Enabled = false;
                contextMenuMN.MenuItems["Copy"].Enabled = false;
                contextMenuMN.MenuItems["Paste"].Enabled = false;
                contextMenuMN.MenuItems["AllSelect"].Enabled = false;
            }
        }

        /// <summary>
        /// 切り取り
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void MenuItemCut_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Example: the text "123456" with SelStart 2 and SelLength 3 puts "345" on the
                // clipboard and leaves "126".
                System.Windows.Forms.Clipboard.SetText(ActiveCell.SelText);
                ActiveCell.Value = ActiveCell.Text.Remove(ActiveCell.SelStart, ActiveCell.SelLength);
                // Both flags are raised so that the next exit from edit mode reruns the
                // check-digit test and the duplicate scan.
                isErrorCheck1 = true;
                isErrorCheck2 = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// コピー
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void MenuItemCopy_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Clipboard.SetText(ActiveCell.SelText);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 貼り付け
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void MenuItemPaste_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Windows.Forms.Clipboard.ContainsText())
                {
                    string[] strs = System.Windows.Forms.Clipboard.GetText().Split(new string[] { System.Environment.NewLine, "\n" }, StringSplitOptions.None);
                    // Only the first line of the clipboard is used. For example, "123\n456" pastes
                    // "123", and text with any non-digit is ignored entirely.
                    string s = strs[0];
                    // 数字のみでないと貼り付けしない
                    if (s != "" && System.Text.RegularExpressions.Regex.IsMatch(s, "^[0-9]+$"))
                    {
                        int start = ActiveCell.SelStart;
                        string t = ActiveCell.Text.Remove(start, ActiveCell.SelLength);
                        // The paste happens only if the text left after removing the selection is
                        // shorter than MaxLength. The pasted digits are then cut to the remaining
                        // room. Example: with MaxLength 12, the text "12345" and no selection, the
                        // clipboard "67890123456789" becomes "6789012", giving "123456789012".
                        if (t.Length < ActiveCell.Column.MaxLength)
                        {
                            // 貼り付ける桁数が調整済みの個人番号桁数を越えてはいけない(=MaxLength)
                            s = s.Substring(0, System.Math.Min(s.Length, ActiveCell.Column.MaxLength - t.Length));
                            ActiveCell.Value = t.Insert(start, s);
                            isErrorCheck1 = true;
                            isErrorCheck2 = true;
                            // The caret is placed just after the inserted digits; with the example
                            // above it lands at position 12.
                            ActiveCell.SelStart = start + s.Length;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// すべて選択
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void MenuItemAllSelect_Click(object sender, System.EventArgs e)
        {
            // Unlike the other menu handlers, this one has no try block, so a null ActiveCell
            // throws here.
            this.ActiveCell.SelectAll();
        }
        #endregion
        #endregion

        #region 重複チェック
        /// <summary>
		/// 重複チェック設定
		/// </summary>
        private void SetDoubleCheck()
        {
            // key collects each distinct non-empty number, and overkey collects those seen more
            // than once.
            List<string> key = new List<string>();
            List<string> overkey = new List<string>();
            string k = "";

            if (!IsDoubleCheck)
            {
                return;
            }
			
            try
            {
                // First pass example: rows holding A, B, A give key {A, B} and overkey {A}.
                for (int i = 0; i < Uds.Rows.Count; i++)
                {
                    k = Rows[i].GetCellValue("Number").ToString();
                    if (k != string.Empty)
                    {
                        if (key.IndexOf(k) != -1)
                        {
                            if (overkey.IndexOf(k) == -1)
                            {
                                overkey.Add(k);
                            }

                        }
                        else
                        {
                            key.Add(k);
                        }
                    }
                }
                // Second pass: rows with an empty number keep their Bikou. Rows already marked
                // ErrorNumber keep that mark. Every other row gets ErrorDoubleCheck if its number
                // is in overkey, and an empty string otherwise. With the example above, rows 0 and
                // 2 are marked and row 1 is cleared.
                for (int i = 0; i < Uds.Rows.Count; i++)
                {
                    k = Rows[i].GetCellValue("Number").ToString();
                    if (k != string.Empty)
                    {
                        string dummy = Rows[i].GetCellValue("Bikou").ToString();
                        switch (dummy)
                        {
                            case ErrorNumber:
                                break;
                            default:
                                if (overkey.IndexOf(k) == -1)
                                {
                                    Rows[i].Cells["Bikou"].Value = "";
                                }
                                else
                                {
                                    Rows[i].Cells["Bikou"].Value = ErrorDoubleCheck;
                                }
                                break;
                        }
                    }
                }
            }
            catch
            {
            }

        }
        #endregion
        
        #region イベントメソッド

        /// <summary>
        /// フォーカスを得たら編集モードに入る
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
		private void MynumberGrid_GotFocus(object sender, EventArgs e)
        {
			// Entering edit mode on focus puts the caret straight into the active cell.
			PerformAction(UltraGridAction.EnterEditMode);
        }

        /// <summary> 
        /// 保存後に削除予定日のセル表示を元に戻す
        /// </summary>
        public void AfterSave()
        {
            try
            {
                // 日付入力の場合には、保存前の行の値を入れ直す
                if (ActiveCell != null && ActiveCell.Column.DataType == typeof(DateTime))
                {
                    // A save can leave the date cell showing empty or only the mask while the row
                    // still holds a DeleteDay value. In that case the stored value is written back
                    // into the cell.
                    if (CurrentCell.Row.GetCellValue("DeleteDay") != DBNull.Value)
                    {
                        if (ActiveCell.Text == String.Empty
                            || ActiveCell.Text == "____年__月__日")
                        {
                            ActiveCell.Value = CurrentCell.Row.GetCellValue("DeleteDay");
                        }
                    }
                    // Rerunning the activation handler refreshes CurrentCell and oldText, so the
                    // restored value does not later count as a change.
                    MynumberGrid_AfterCellActivate(null, null);
                }
            }
            catch
            {
            }
        }

        private UltraDataRow GetUltraDataRow(int VIEWIDX_)
		{
			// Does a linear search for the first row whose VIEWIDX value is not DBNull and equals
			// VIEWIDX_. Returns null when no row matches or when the lookup throws.
			UltraDataRow Row = null;
			object todayIdx = null;

			try
			{
				foreach (UltraDataRow dr in Uds.Rows)
				{
					todayIdx = dr["VIEWIDX"];
					if (!(todayIdx is DBNull) && (int) todayIdx == VIEWIDX_)
					{
						Row = dr;
						break;
					}
				}
			}
			catch
			{
			}

			return Row;
		}

		private void MynumberGrid_AfterCellActivate(object sender, EventArgs e)
		{
			try
			{
                // CurrentCell is the reference that BeforeCellActivate returns to and that
                // CheckInputData and SetKey require to be non-null.
                CurrentCell = ActiveCell;
                if (ActiveCell.Column.DataType == typeof(DateTime))
                {
                    // An empty date is recorded as the mask text, so the comparison in
                    // CheckInputData's finally block treats empty and mask as the same value.
                    oldText = (ActiveCell.Text == "" ? "____年__月__日" : ActiveCell.Text);
                }
                else
                {
                    // Snapshots of the row's number and VIEWIDX taken on activation. SetKey uses
                    // the VIEWIDX snapshot to confirm that it is still acting on the same row.
                    isActiveBeforeMyNumber = CurrentCell.Row.Cells["Number"].Text;
                    isActiveBeforeVIEWIDX = CurrentCell.Row.Cells["VIEWIDX"].Text;
                    oldText = ActiveCell.Text;
                }
            }
			catch
			{
				// Any failure clears CurrentCell, which makes CheckInputData and SetKey return
				// early until a cell activates normally.
				CurrentCell = null;
			}
		}

        private void MynumberGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
		{
			try
			{
				// A read-only or disabled target is refused. Focus goes back to CurrentCell, in
				// edit mode, instead.
				if (e.Cell.Column.IsReadOnly
					|| e.Cell.Column.CellActivation == Activation.Disabled
					|| e.Cell.Activation == Activation.Disabled)
				{
					e.Cancel = true;
					if (CurrentCell != null)
					{
						CurrentCell.Activate();
						switch (CurrentCell.Column.Key)
						{
							case "Number":
							case "DeleteDay":
								// The IME is disabled for the Number and DeleteDay columns; other
								// columns leave ImeMode as it was.
								ImeMode = ImeMode.Disable;
								break;
						}
						PerformAction(UltraGridAction.EnterEditMode, false, false);
					}
				}
                else
                {
                    switch (e.Cell.Column.Key)
                    {
                        case "Number":
                        case "DeleteDay":
                            ImeMode = ImeMode.Disable;
                            break;
                    }
                }
			}
			catch
			{
			}
		}

        /// <summary>
		/// データエラーが発生したら
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">CellDataErrorEventArgs</param>s
		private void MynumberGrid_CellDataError(object sender, Infragistics.Win.UltraWinGrid.CellDataErrorEventArgs e)
		{
            // On Error Resume Next
        }

        /// <summary>
        /// 変更があったら
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">CellEventArgs</param>s
        private void MynumberGrid_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // Any change in the Number column raises both recheck flags, so the next exit
                // validates again.
                if (this.ActiveCell.Column.Key == "Number")
                {
                    isErrorCheck1 = true;
                    isErrorCheck2 = true;

                    // 正規表現式による数字01234567890以外の入力を無効にする
                    System.Text.StringBuilder result = new System.Text.StringBuilder();
                    char c;
                    System.Text.RegularExpressions.Regex regex;
                    string str = ActiveCell.Text;
                    for (int i = 0; i < str.Length; i++)
                    {
                        c = str[i];
                        // Each character is tested on its own, so the pattern matches only the
                        // ASCII digits 0 to 9. For example, "12-3a4" becomes "1234".
                        regex = new System.Text.RegularExpressions.Regex(@".*[\u0030-\u0039].*");
                        if (regex.IsMatch(c.ToString()))
                        {
                            result.Append(c.ToString());
                        }
                    }
                    // Writing the filtered text back into the cell removes the rejected characters
                    // as they are typed.
                    ActiveCell.Value = result.ToString();
                }
		    }
		    catch
		    {
		    }
        }

		/// <summary>
		/// 初期フォーカスを設定する
		/// </summary>
		public void SetFocus()
		{
            try
            {
                // Clearing the active cell and row first ensures that the following Activate call
                // actually changes the active cell.
                this.ActiveCell = null;
                this.ActiveRow = null;
                this.Focus();
                this.Rows[SearchFirstKey].Cells["Number"].Activate();
                PerformAction(UltraGridAction.EnterEditMode);
            }
            catch
            {
            }
        }

        private int SearchFirstKey
        {
            get
            {
                // Returns the index of the first row that is not hidden, or 0 when Rows is null or
                // every row is hidden.
                if (this.Rows == null) return 0;

                foreach (UltraGridRow r in this.Rows)
                {
                    if (r.Hidden == false)
                    {
                        return r.Index;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// 個人番号に誤りがないかのチェックを行います
        /// </summary>
        /// <param name="myNumber_">個人番号</param>
        /// <returns>false:正常一応OKっぽい true:NG</returns>
        private bool IsNumberErr(string myNumber_)
        {
            // A 13-character value is passed to CheckDigit.CheckNumber with true, and a
            // 12-character value with false. Any result other than 正常 is an error, and any other
            // length is always an error.
            bool retError = false;
            int fixedLength = 0;
            if (myNumber_.Length == 13)
            {
                // 個人番号チェックデジット
                if (CheckDigit.CheckNumber(myNumber_, true, ref fixedLength) != CheckDigit.CheckNumResult.正常)
                {
                    retError = true;
                }
            }
            else if (myNumber_.ToString().Length == 12)
            {
                // 個人番号チェックデジット
                if (CheckDigit.CheckNumber(myNumber_, false, ref fixedLength) != CheckDigit.CheckNumResult.正常)
                {
                    retError = true;
                }
            }
            else
            {
                retError = true;
            }
            return retError; 
        }

        /// <summary>
        /// 入力をチェックする
        /// </summary>
        private void MynumberGrid_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            // A failed check cancels the exit, which keeps the editor in the cell. SetKey runs
            // after the check whatever its result, and it runs only after the check's finally
            // block has cleared isCheckNow.
            e.Cancel = !CheckInputData();
            SetKey();
        }

        public bool CheckInputData()
        {

            // Returns true (valid) when nothing is active. The finally block below still
            // dereferences ActiveCell on every path after this point.
            if (CurrentCell == null) return true;
            if (ActiveCell == null) return true;
            // 入力チェック(Exit)した列を今時点のアクティブセルで取る
            if (ActiveCell.Column.Key == "Number")
            {
                // Refreshing the VIEWIDX snapshot from the row being checked lets SetKey's row
                // comparison succeed for the cell just edited.
                isActiveBeforeVIEWIDX = ActiveRow.Cells["VIEWIDX"].Text;
            }

			bool isSet = false;

            try
            {
                // isCheckNow blocks SetKey while the check runs, and isErr is cleared so only this
                // run's outcome is reported.
                isCheckNow = true;
                isErr = false;
                // 入力エラー
                if (ActiveCell.Column.Key == "Number")
                {
                    if (ActiveCell.Text != "")
                    {
                        #region 個人番号入力
                        string cell = ActiveCell.Text;
                        int activeRowIndex = ActiveRow.Index;
                        isActiveBeforeMyNumber = cell;

                        #region 桁数
                        // Any value shorter than 12 characters fails at once, without regard to
                        // the recheck flags. The row is marked ErrorNumber and
                        // D.MessageMan.MessageShow is called with code M155 and "12".
                        if (cell.Length < 12)
                        {
                            ActiveRow.Cells["Bikou"].Value = ErrorNumber;
                            D.MessageMan.MessageShow("M155", "12");
                            isErr = true;
                            return false;
                        }
                        #endregion // 桁数

                        #region 検査数字チェック
                        // 個人番号の場合はチェックデジットが存在します。正当性の判断には
                        // フルの12桁または13桁のコードをCheckNumber()に加える必要があります。
                        if (isErrorCheck1)
                        {
                            // The check-digit test runs only after an edit has raised
                            // isErrorCheck1. A value that fails is therefore not retested on a
                            // later exit unless it is edited again.
                            bool err = false;
                            int fixedLength = 0;
                            // The flag passed to CheckDigit.CheckNumber follows the length: true
                            // for 13 characters and false for 12.
                            if (cell.Length == 13)
                            {
                                err = (CheckDigit.CheckNumber(cell, true, ref fixedLength) != CheckDigit.CheckNumResult.正常);
                            }
                            else if (cell.Length == 12)
                            {
                                err = (CheckDigit.CheckNumber(cell, false, ref fixedLength) != CheckDigit.CheckNumResult.正常);
                            }
                            
                            // On failure the row is marked ErrorNumber and both flags are dropped.
                            // SetDoubleCheck then recomputes the duplicate marks of the other rows
                            // while leaving this row's ErrorNumber in place.
                            if (err)
                            {
                                ActiveRow.Cells["Bikou"].Value = ErrorNumber;
                                isErrorCheck1 = false;
                                isErrorCheck2 = false;
                                SetDoubleCheck();
                                isErr = true;
                                D.MessageMan.MessageShow("M135"); // 個人番号が正しくありません。
                                return false;
                            }
                            else if (ActiveRow.Cells["Bikou"].Text == ErrorNumber)
                            {
                                // A value that now passes clears only an ErrorNumber mark; a
                                // duplicate mark is left for SetDoubleCheck to settle.
                                ActiveRow.Cells["Bikou"].Value = "";
                            }

                        }
                        #endregion // 検査数字チェック

                        #region 重複チェック
                        // 重複エラー
                        if (isErrorCheck2)
                        {
                            #region IsDoubleCheck==FALSEなら重複はチェックしない
                            // Returning here also skips the flag reset and the SetDoubleCheck call
                            // further down, so both flags stay raised.
                            if (IsDoubleCheck == false)
                            {
                                return true;
                            }
                            #endregion
							#region 他番号と重複チェック
								bool isFind = false;
								// The scan counts rows whose stored Number equals the edited text.
								// A second match ends the check as a duplicate, so one match,
								// which may be the row itself, is allowed.
								for (int i = 0; i < Uds.Rows.Count; i++)
								{
									if (((Uds.Rows[i].GetCellValue("Number")).ToString() != string.Empty) && ((Uds.Rows[i].GetCellValue("Number")).ToString() == cell))
									{
										if (isFind)
										{
											isErrorCheck1 = false;
											isErrorCheck2 = false;
											SetDoubleCheck();
											isErr = true;
											D.MessageMan.MessageShow("M176"); // 個人番号が重複しています。
											return false;
										}
										isFind = true;
									}
								}
							#endregion // 他番号と重複チェック
                        }
                        #endregion // 重複チェック
                        #endregion
                    }
                    else
                    {
                        // Clearing the number also clears the row's error column.
                        ActiveRow.Cells["Bikou"].Value = string.Empty;
                    }
                    // 初期化
                    isErrorCheck1 = false;
                    // Both flags are dropped once the value has passed, and every row's duplicate
                    // mark is then recomputed.
                    isErrorCheck2 = false;
                    SetDoubleCheck();
                }
                else if (ActiveCell.Column.Key == "DeleteDay")
                {
                    // Leaving a date cell clears the Number snapshots, so a later SetKey cannot
                    // match a stale row.
                    isActiveBeforeMyNumber = string.Empty;
                    isActiveBeforeVIEWIDX = string.Empty;
                    //date取得
                    if (ActiveCell.Text != "____年__月__日" && ActiveCell.Text != "")
                    {
                        string todayStr = ActiveCell.Text;
                        // The mask layout puts four year positions at offset 0, then two month and
                        // two day positions at offsets 5 and 8.
                        string year = todayStr.Substring(0, 4);
                        string month = todayStr.Substring(5, 2);
                        string day = todayStr.Substring(8, 2);
                        // A blank year becomes "0", and a blank month or day becomes "01". A
                        // partly filled field such as "1_" keeps only its digits, giving "1".
                        if (year.Replace("_", "") == "")
                        {
                            year = "0";
                        }
                        if (month.Replace("_", "") == "")
                        {
                            month = "01";
                        }
                        if (day.Replace("_", "") == "")
                        {
                            day = "01";
                        }

                        // The rebuilt text joins the parts with the same separators the mask uses,
                        // with underscores removed.
                        string todayDateStr = year.Replace("_", "") + "年" + month.Replace("_", "") + "月" + day.Replace("_", "") + "日";
                        DateTime tryDate;
                        // A string that parses as a date is stored back into the cell; one that
                        // does not clears the cell, passes code M158 to D.MessageMan.MessageShow,
                        // and fails the check.
                        if (DateTime.TryParse(todayDateStr, out tryDate))
                        {
                            //全角データの保管
                            ActiveCell.Value = todayDateStr;
                        }
                        else
                        {
                            D.MessageMan.MessageShow("M158"); // 削除予定日に存在日付を入力して下さい。
                            ActiveCell.Value = null;
                            isErr = true;
                            return false;
                        }
                    }
                    else
                    {
                        // An empty or mask-only date is stored as null.
                        ActiveCell.Value = null;
                    }
                }
				#region その他の文字チェック
                else
                {
                    // For any other column the Number snapshots are cleared.
                    isActiveBeforeMyNumber = string.Empty;
                    isActiveBeforeVIEWIDX = string.Empty;
                }
				#endregion

                return true;

            }
            catch
            {
                // Any exception counts as a failed check, so the grid stays in edit mode.
                return false;

            }
			finally
            {
#region 変更フラグの是正
				// Runs after every return above, the failing ones included. For an editable
				// record, a text change since activation sets D.CipherD.Modified to true.
				if (D.CipherD.IsReadOnly==false && isSet==false)
				{
                    if (ActiveCell.Column.DataType == typeof(DateTime))
                    {
                        // For date cells the mask placeholder is stripped from both sides, so a
                        // change between empty and mask-only is not counted.
                        if (oldText.Replace("____年__月__日", "") != ActiveCell.Text.Replace("____年__月__日", ""))
                        {
                            D.CipherD.Modified = true;
                        }
                    }
                    else
                    {
                        if (oldText != ActiveCell.Text)
                        {
                            D.CipherD.Modified = true;
                        }
                    }
				}
                // The current text becomes the new baseline, so leaving the same cell again
                // without edits does not set Modified again.
                oldText = ActiveCell.Text;
#endregion
				// Clearing the flag here is what lets the SetKey call that follows this check in
				// BeforeExitEditMode go ahead.
				isCheckNow = false;
            }
		}

		/// <summary>
		/// コード番号が更新された（と思われる）ときにのみ連動キーを更新させたいので。
		/// </summary>
		public void SetKey()
		{
			string ViewIdx_Before = string.Empty;
			string ViewIndex = string.Empty;
			string tempIndex = string.Empty;
			string Number = string.Empty;

			#region 準備
			// Skipped while a check is running, when there is no current cell, or when
			// D.IsReadOnly is true.
			if (isCheckNow) return;
			if (CurrentCell == null) return;
			if (D.IsReadOnly == true) return;
            #endregion

            // Only edits in the Number column change the Key cell.
            if (CurrentCell.Column.Key == "Number")
            {
                try
                {
                    // 番号を編集する毎にチェックする
                    if (this.CurrentCell.Row.Cells["VIEWIDX"].Text == isActiveBeforeVIEWIDX)
                    {
                        // The row's VIEWIDX must equal the snapshot taken on activation or during
                        // the check, so a Key is written only to the row that was edited.
                        // isCheckNow guards the writes below against re-entry.
                        isCheckNow = true;
                        ViewIdx_Before = CurrentCell.Row.Cells["Key"].Text;
                        ViewIndex = CurrentCell.Row.Cells["tempid"].Text;
                        tempIndex = CurrentCell.Row.Cells["tempnumber"].Text;
                        Number = CurrentCell.Row.Cells["Number"].Text;

                        #region #1024 Gridの連動キーを設定・解除する
                        // 新規登録向け、tempnumberが生きている場合
                        if (tempIndex == String.Empty)
                        {
                            // When tempnumber is empty, a number of 12 or more characters copies
                            // tempid into Key. Emptying a cell that had a number on activation
                            // clears Key.
                            if (CurrentCell.Text != String.Empty)
                            {
                                if (Number.Length >= 12)
                                {
                                    CurrentCell.Row.Cells["Key"].Value = ViewIndex;
                                }
                            }
                            else if (isActiveBeforeMyNumber != string.Empty)
                            {
                                CurrentCell.Row.Cells["Key"].Value = string.Empty;
                            }
                        }
                        else
                        {
                            // When tempnumber is set, an empty cell always clears Key, and a
                            // number of 12 or more characters sets Key to tempid.
                            if (CurrentCell.Text == string.Empty)
                            {
                                CurrentCell.Row.Cells["Key"].Value = string.Empty;
                            }
                            if (CurrentCell.Text != string.Empty && Number.Length >= 12)
                            {
                                CurrentCell.Row.Cells["Key"].Value = ViewIndex;
                            }
                        }
                        #endregion
                        isCheckNow = false;
                	}
                }
                catch
                {
                }
            }
		}

        /// <summary>
        ///  個人番号フィールドでの貼り付け・コピー・切り取りのショートカットキーを抑止する
        /// </summary>
        /// <param name="msg">Message</param>
        /// <param name="keyData">Keys</param>
        /// <returns>判定</returns>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // In the Number column, Ctrl+V, Shift+Insert, Ctrl+C and Ctrl+X are reported as
            // handled and never reach the base processing. Clipboard use there therefore goes
            // through the context menu, whose paste accepts digits only.
            if (ActiveCell != null && ActiveCell.Column.Key == "Number")
            {
                if ((((keyData & (Keys.Control)) == Keys.Control
                    && (keyData & Keys.KeyCode) == Keys.V)
                || ((keyData & (Keys.Shift)) == Keys.Shift
                    && (keyData & Keys.KeyCode) == Keys.Insert)))
                {
                    return true;  // Paste
                }

                if (((keyData & (Keys.Control)) == Keys.Control
                    && (keyData & Keys.KeyCode) == Keys.C))
                {
                    return true;  // Copy
                }

                if (((keyData & (Keys.Control)) == Keys.Control
                    && (keyData & Keys.KeyCode) == Keys.X))
                {
                    return true;  // Cut
                }
            }

            // All other keys, and every key in other columns, go through the normal grid
            // processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// キーダウンイベント
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyEventArgs</param>
        private void MynumberGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				#region 日付，個人番号の列でのキー移動
				// Custom navigation applies only to the Number and DeleteDay columns. Leaving edit
				// mode first triggers the validation, and the move is skipped when that left isErr
				// true.
				if (ActiveCell.Column.Key == "Number" || ActiveCell.Column.Key == "DeleteDay")
				{
					switch (e.KeyCode)
					{
						case Keys.Up:
                            // Up and Down exit edit mode, move only if validation passed, then
                            // re-enter edit mode, so a failed cell stays in edit.
                            PerformAction(UltraGridAction.ExitEditMode);
                            if (isErr == false)
                            {
                                PerformAction(UltraGridAction.AboveCell);
                            }
                            PerformAction(UltraGridAction.EnterEditMode);
                            e.Handled = true;
							break;
						case Keys.Down:
                            PerformAction(UltraGridAction.ExitEditMode);
                            if (isErr == false)
                            {
                                PerformAction(UltraGridAction.BelowCell);
                            }
                            PerformAction(UltraGridAction.EnterEditMode);
                            e.Handled = true;
							break;
						// When the whole text is selected, Enter only collapses the selection to
						// the end. Otherwise Shift+Enter moves up and Enter moves down, each after
						// validation.
						case Keys.Return:
							// 全選択中ならEnterでは選択解除だけ行う
							if (ActiveCell.EditorResolved.SelectionLength != 0 
								&& ActiveCell.EditorResolved.TextLength == ActiveCell.EditorResolved.SelectionLength)
							{
								ActiveCell.SelStart = ActiveCell.EditorResolved.TextLength;
							}
							else
							{
                                if (e.Modifiers == Keys.Shift)
                                {
                                    PerformAction(UltraGridAction.ExitEditMode);
                                    if (isErr == false)
                                    {
                                        PerformAction(UltraGridAction.AboveCell);
                                    }
                                }
                                else
                                {
                                    PerformAction(UltraGridAction.ExitEditMode);
                                    if (isErr == false)
                                    {
                                        PerformAction(UltraGridAction.BelowCell);
                                    }
                                }
                                PerformAction(UltraGridAction.EnterEditMode);
							}
                            e.Handled = true;
							break;
						case Keys.Right:
                            // Right leaves the cell only when the caret sits at the end of the
                            // text with no selection past it. It then moves to the next cell in
                            // tab order.
                            if (ActiveCell.EditorResolved.TextLength != ActiveCell.EditorResolved.SelectionStart + ActiveCell.EditorResolved.SelectionLength || e.Handled)
                            {
                                // なにもしない
                                break;
                            }
                            PerformAction(UltraGridAction.ExitEditMode);
                            if (isErr == false)
                            {
                                PerformAction(UltraGridAction.NextCellByTab); 
                            }
                            PerformAction(UltraGridAction.EnterEditMode);
                            e.Handled = true;
							break;
						// Left leaves the cell only when the selection starts at position 0. It
						// then moves to the previous cell in tab order.
						case Keys.Left:
                            // カーソルが先頭位置にいるのに←押した時
                            if (ActiveCell.EditorResolved.SelectionStart != 0)
                            {
                                // なにもしない
                                break;    
                            }
                            PerformAction(UltraGridAction.ExitEditMode);
                            if (isErr == false)
                            {
                                PerformAction(UltraGridAction.PrevCellByTab);
                            }
                            PerformAction(UltraGridAction.EnterEditMode);
                            e.Handled = true;
							break;
						case Keys.Escape:
							// Escape is marked handled in these two columns.
							e.Handled = true;
							break;
					}
				}
                // isErr is cleared after every key, so each navigation key sees only the result of
                // its own exit check.
                isErr = false;
				#endregion
			}
			catch
			{
			}
		}

		/// <summary>
		/// Dispose
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on an explicit dispose, then lets the base grid
			// release its own resources.
			if(disposing && (components != null))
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
			this.components =  new System.ComponentModel.Container();
		}
		#endregion
        #endregion
    }
}
