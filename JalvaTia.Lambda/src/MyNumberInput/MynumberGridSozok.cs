/*
 * Extends the UltraGrid so users can enter 12-digit individual numbers or 13-digit corporate
 * numbers, each with a deletion date, and marks wrong or repeated numbers in the Bikou column.
 * Init must run first: it takes the UltraDataSource already set as DataSource, adds and styles the
 * columns, builds the right-click menu for the number cell and attaches the event handlers. While
 * editing, AfterCellActivate records the cell and its starting text, and CellChange keeps only
 * digits and raises two check flags. Leaving edit mode runs CheckInputData, which validates the
 * cell, refreshes duplicate marks through SetDoubleCheck and sets D.CipherD.Modified when the text
 * changed; SetKey then updates the row's Key. The isCheckNow flag keeps SetKey idle while a check
 * runs, and isErr from a failed check stops the arrow and Enter handlers from moving to another
 * cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace JalvaTia.Lambda.MyNumberInput
{
    /// <summary>
    /// マイナンバー入力グリッド
    /// </summary>
    public class MynumberGridSozok : UltraGrid
    {
        #region══════════════════════════════ プロパティ

        /// <summary>
        /// Both texts are written into the Bikou column. SetDoubleCheck never overwrites
        /// ErrorNumber, so a check-digit error stays visible even when the same number is also
        /// repeated.
        /// </summary>
        private const string ErrorDoubleCheck = "重複";
        private const string ErrorNumber = "番号誤り";

        #region     ────データ

        /// <summary>
        /// UltraDataSource
        /// </summary>
        public Infragistics.Win.UltraWinDataSource.UltraDataSource Uds
        {
            // Init replaces the instance created by the field initializer with the grid's own
            // DataSource, so rows read through Uds are the rows the grid shows.
            get { return uds; }
            set { uds = value; }
        }

        /// <summary>
        /// 使用するクラス
        /// </summary>
        public DataManager D
        {
            // Supplies the CipherD data set, its read-only and Modified flags, and MessageMan for
            // the messages shown when a check fails.
            get { return dataManager; }
            set { dataManager = value; }
        }

        #endregion

        /// <summary>
        /// エラー
        /// </summary>
        public bool IsErr
        {
            // Set to true by CheckInputData when a check fails. MynumberGrid_KeyDown reads it
            // right after ExitEditMode to decide whether to move, then clears it at the end of
            // every key press.
            get { return isErr; }
        }

        /// <summary>
        /// チェック中
        /// </summary>
        public bool IsCheckNow
        {
            // While true, SetKey returns at once. CheckInputData sets it on entry and clears it in
            // its finally block.
            set { isCheckNow = value; }
        }

        /// <summary>
        /// 重複チェック
        /// </summary>
        public bool IsDoubleCheck
        {
            // When false, SetDoubleCheck does nothing and CheckInputData returns true before its
            // duplicate step.
            get { return isDoubleCheck; }
            set { isDoubleCheck = value; }
        }

        #endregion

        #region══════════════════════════════ フィールド

        /// <summary>
        /// This placeholder is replaced in Init, so Uds only holds the grid's rows after Init has
        /// run.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource uds = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
        private DataManager dataManager;
        private FormMyNumberBase formMyNumber;
        private bool isErr = false;
        /// <summary>
        /// Decides the Number column's MaxLength in Init: 12 when true, 13 when false.
        /// </summary>
        private bool IsKojinOnly = true;
        /// <summary>
        /// Values taken when the number cell is activated or checked. SetKey compares the row's C2
        /// text with isActiveBeforeC2, and uses isActiveBeforeMyNumber to tell whether a number
        /// existed before the cell was emptied.
        /// </summary>
        private string isActiveBeforeC2 = string.Empty;
        private string isActiveBeforeMyNumber = string.Empty;
        /// <summary>
        /// The last cell activated. SetKey and BeforeCellActivate use it. It becomes null when the
        /// activation handler fails, and SetKey then does nothing until another cell is activated.
        /// </summary>
        private UltraGridCell CurrentCell;
        private bool isDoubleCheck = true;
        private bool isCheckNow = false;
        /// <summary>
        /// Hold the grid's own menus so BeforeEnterEditMode can switch back to them when a cell
        /// other than Number is edited; contextMenuMN is the menu used for the number cell.
        /// </summary>
        private ContextMenu contextMenuBK = new ContextMenu();
        private ContextMenuStrip contextMenuStripBK = new ContextMenuStrip();
        private ContextMenu contextMenuMN = new ContextMenu();
        /// <summary>
        /// isErrorCheck1 asks for the check-digit test and isErrorCheck2 for the duplicate test.
        /// Typing, cut and paste set both; CheckInputData clears them after a check, so a value
        /// that has not changed is not tested again.
        /// </summary>
        private bool isErrorCheck1 = false;
        private bool isErrorCheck2 = false;
        /// <summary>
        /// Text of the active cell when it was activated or last checked. The finally block of
        /// CheckInputData compares against it to decide whether the data set is modified.
        /// </summary>
        private string oldText = "";
        private IContainer components;

        #endregion

        #region══════════════════════════════ コンストラクタ
        
        /// <summary>
        /// The default constructor only creates the components container; Init must still be called
        /// before the grid is used.
        /// </summary>
        public MynumberGridSozok()
        {
            InitializeComponent();
        }
        public MynumberGridSozok(IContainer container)
        {
            // Registers the grid with the given container so it is disposed together with the
            // container.
            container.Add(this);
            InitializeComponent();
        }
        #endregion
        #region══════════════════════════════ メソッド

        #region     ────カレンダ入力チェック

        /// <summary>
        /// カレンダ入力チェック（和暦表示中か）
        /// </summary>
        /// <returns>和暦表示中ならtrue</returns>
        private bool IsCalendarCheck()
        {
            // Returns true when the date picker text contains any of the four Japanese era
            // characters. An exception, such as a form or picker that has not been set, is
            // swallowed and false is returned.
            bool rtn = false;
            try
            {
                string cb = this.formMyNumber.dateTimePicker1.Text;
                if (cb.IndexOf("明") != -1 ||
                    cb.IndexOf("大") != -1 ||
                    cb.IndexOf("昭") != -1 ||
                    cb.IndexOf("平") != -1)
                {
                    rtn = true;
                }
            }
            catch { }
            return rtn;
        }
        #endregion

        #region     ────初期化

        /// <summary>
        /// 初期化
        /// </summary>
        public void Init(DataManager D_, bool isKojinOnly_, FormMyNumberBase form_)
        {
            // Store the data manager, form and mode before any layout is built, because the column
            // settings below read D.CipherD.IsReadOnly.
            this.D = D_;
            this.formMyNumber = form_;
            this.IsKojinOnly = isKojinOnly_;
            // Save the grid's current menus before contextMenuMN takes their place, so that
            // non-number cells can get them back.
            this.contextMenuBK = this.ContextMenu;
            this.contextMenuStripBK = this.ContextMenuStrip;

            #region     ▽マイナンバー入力機コンテキストメニュー
            MenuItem menuItem;

            // The Name of each item is the key that contextMenuMN_Popup uses to enable or disable
            // it. ShowShortcut is false, so the key combinations are not shown in the menu.
            menuItem = new MenuItem();
            menuItem.Name = "Cut";
            menuItem.Text = "切り取り";
            menuItem.Shortcut = Shortcut.CtrlX;
            menuItem.ShowShortcut = false;
            menuItem.Click += new EventHandler(MenuItemCut_Click);
            this.contextMenuMN.MenuItems.Add(menuItem);

            menuItem = new MenuItem();
            menuItem.Name = "Copy";
            menuItem.Text = "コピー";
            menuItem.Shortcut = Shortcut.CtrlC;
            menuItem.ShowShortcut = false;
            menuItem.Click += new EventHandler(MenuItemCopy_Click);
            this.contextMenuMN.MenuItems.Add(menuItem);

            menuItem = new MenuItem();
            menuItem.Name = "Paste";
            menuItem.Text = "貼り付け";
            menuItem.Shortcut = Shortcut.CtrlV;
            menuItem.ShowShortcut = false;
            menuItem.Click += new EventHandler(MenuItemPaste_Click);
            this.contextMenuMN.MenuItems.Add(menuItem);

            // A separator between the clipboard items and Select All.
            this.contextMenuMN.MenuItems.Add("-");

            menuItem = new MenuItem();
            menuItem.Name = "AllSelect";
            menuItem.Text = "すべて選択";
            menuItem.Shortcut = Shortcut.CtrlA;
            menuItem.ShowShortcut = false;
            menuItem.Click += new EventHandler(MenuItemAllSelect_Click);
            this.contextMenuMN.MenuItems.Add(menuItem);

            // Refresh the Enabled state of the items each time the menu opens.
            this.contextMenuMN.Popup += new EventHandler(contextMenuMN_Popup);

            #endregion

            // DataSource must already hold an UltraDataSource; any other object makes this cast
            // throw, and Init does not catch the exception.
            this.Uds = (Infragistics.Win.UltraWinDataSource.UltraDataSource)this.DataSource;
            // 列設定
            this.Uds.Band.Columns.Add("Key", typeof(string));
            // Key, SubKey and ViewIndex are hidden below; Number, DeleteDay and Bikou are shown,
            // and kubun and Memo are hidden.
            this.Uds.Band.Columns.Add("SubKey", typeof(string));
            this.Uds.Band.Columns.Add("ViewIndex", typeof(int));
            this.Uds.Band.Columns.Add("Number", typeof(string));
            this.Uds.Band.Columns.Add("DeleteDay", typeof(DateTime));
            this.Uds.Band.Columns.Add("kubun", typeof(string));
            this.Uds.Band.Columns.Add("Bikou", typeof(string));
            this.Uds.Band.Columns.Add("Memo", typeof(string));

            this.DisplayLayout.Bands[0].Columns["Key"].Header.Caption = "連動キー";
            this.DisplayLayout.Bands[0].Columns["Key"].Hidden = true;
            this.DisplayLayout.Bands[0].Columns["SubKey"].Header.Caption = "サブ連動キー";
            this.DisplayLayout.Bands[0].Columns["SubKey"].Hidden = true;
            this.DisplayLayout.Bands[0].Columns["ViewIndex"].Header.Caption = "表示順";
            this.DisplayLayout.Bands[0].Columns["ViewIndex"].Hidden = true;
            this.DisplayLayout.Bands[0].Columns["Number"].Header.Caption = "個人番号";
            this.DisplayLayout.Bands[0].Columns["Number"].Header.Appearance.TextHAlign =
                Infragistics.Win.HAlign.Center;
            // In read-only mode the number cannot be edited, and BeforeCellActivate will also
            // refuse to activate its cells.
            this.DisplayLayout.Bands[0].Columns["Number"].CellActivation = D.CipherD.IsReadOnly ?
                Activation.Disabled :
                Activation.AllowEdit;
            this.DisplayLayout.Bands[0].Columns["Number"].CellAppearance.TextHAlign =
                Infragistics.Win.HAlign.Right;
            this.DisplayLayout.Bands[0].Columns["Number"].CellAppearance.TextVAlign =
                Infragistics.Win.VAlign.Bottom;
            // Caps typed input and the paste handler. For example, in individual-only mode a 13th
            // digit cannot be entered.
            this.DisplayLayout.Bands[0].Columns["Number"].MaxLength = isKojinOnly_ ? 12 : 13;
            this.DisplayLayout.Bands[0].Columns["Number"].Width = 150;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Header.Caption = "削除予定日";
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Header.Appearance.TextHAlign =
                Infragistics.Win.HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].CellActivation = D.CipherD.IsReadOnly ?
                Activation.Disabled :
                Activation.AllowEdit;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].CellAppearance.TextHAlign =
                Infragistics.Win.HAlign.Right;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].CellAppearance.TextVAlign =
                Infragistics.Win.VAlign.Bottom;
            // A masked editor without spin buttons. A blank cell shows the mask placeholder that
            // CheckInputData and AfterSave compare against.
            Infragistics.Win.EditorWithMask date = new EditorWithMask();
            date.SpinButtonDisplayStyle = Infragistics.Win.SpinButtonDisplayStyle.None;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Editor = date;
            // Nullable.Nothing stores an emptied date as null, and NullText keeps the cell blank
            // rather than showing a null marker.
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Nullable =
                Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].NullText = "";
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Width = 150;
            this.DisplayLayout.Bands[0].Columns["kubun"].Hidden = true;
            this.DisplayLayout.Bands[0].Columns["kubun"].Header.Caption = "区分";
            this.DisplayLayout.Bands[0].Columns["kubun"].Header.Appearance.TextHAlign =
                Infragistics.Win.HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.TextHAlign =
               Infragistics.Win.HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.TextVAlign =
                Infragistics.Win.VAlign.Bottom;
            this.DisplayLayout.Bands[0].Columns["kubun"].Width = 150;
            // Disabled columns can never become active: BeforeCellActivate cancels the activation
            // and sends the user back to the previous cell.
            this.DisplayLayout.Bands[0].Columns["kubun"].CellActivation = Activation.Disabled;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.BackColor = Color.LightGray;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.ForeColor = Color.Black;
            // Bikou shows the error text written by CheckInputData and SetDoubleCheck; it is gray
            // and disabled, so users cannot edit it.
            this.DisplayLayout.Bands[0].Columns["Bikou"].Header.Caption = "エラー情報";
            this.DisplayLayout.Bands[0].Columns["Bikou"].Header.Appearance.TextHAlign =
                Infragistics.Win.HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.TextHAlign =
                Infragistics.Win.HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.TextVAlign =
                Infragistics.Win.VAlign.Bottom;
            this.DisplayLayout.Bands[0].Columns["Bikou"].Width = 150;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellActivation = Activation.Disabled;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.BackColor = Color.LightGray;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.ForeColor = Color.Black;
            this.DisplayLayout.Bands[0].Columns["Memo"].Header.Caption = "備考";
            this.DisplayLayout.Bands[0].Columns["Memo"].Header.Appearance.TextHAlign =
                Infragistics.Win.HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["Memo"].CellAppearance.TextHAlign =
                Infragistics.Win.HAlign.Left;
            this.DisplayLayout.Bands[0].Columns["Memo"].CellAppearance.TextVAlign =
                Infragistics.Win.VAlign.Bottom;
            // Memo allows at most 20 characters and is hidden.
            this.DisplayLayout.Bands[0].Columns["Memo"].MaxLength = 20;
            this.DisplayLayout.Bands[0].Columns["Memo"].Width = 280;
            this.DisplayLayout.Bands[0].Columns["Memo"].CellActivation = D.CipherD.IsReadOnly ?
                Activation.Disabled :
                Activation.AllowEdit;
            this.DisplayLayout.Bands[0].Columns["Memo"].Hidden = true;

            // 表示設定
            this.DisplayLayout.TabNavigation = TabNavigation.NextControl;
            // Vertical single-band layout. Only single cells can be selected, and columns cannot
            // be moved, so a cell keeps its position.
            this.DisplayLayout.Bands[0].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
            this.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            // Clicking a cell starts editing with all its text selected; the Enter handler relies
            // on this selection state.
            this.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            this.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            this.DisplayLayout.Override.SelectTypeCell = SelectType.Single;

            // Empty colors stop the active row from being drawn in a highlight color.
            this.DisplayLayout.Override.ActiveRowAppearance.BackColor = new Color();
            this.DisplayLayout.Override.ActiveRowAppearance.ForeColor = new Color();
            this.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.DisplayLayout.Appearance.BorderColor = System.Drawing.Color.Black;
            this.DisplayLayout.Override.BorderStyleHeader = UIElementBorderStyle.Solid;
            this.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Solid;
            this.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Solid;
            this.DisplayLayout.Override.CellAppearance.BorderColor = System.Drawing.Color.Black;
            this.DisplayLayout.Override.RowAppearance.BorderColor = System.Drawing.Color.Black;

            // The CellDataError handler is empty, so the grid's own message for invalid values
            // stays hidden.
            this.CellDataError += new CellDataErrorEventHandler(MynumberGrid_CellDataError);
            this.CellChange += new CellEventHandler(MynumberGrid_CellChange);
            // BeforeExitEditMode runs validation and key updates; KeyDown moves between cells
            // through ExitEditMode, which fires this event.
            this.BeforeExitEditMode += new BeforeExitEditModeEventHandler(MynumberGrid_BeforeExitEditMode);
            this.KeyDown += new KeyEventHandler(MynumberGrid_KeyDown);
            this.BeforeCellActivate += new CancelableCellEventHandler(MynumberGrid_BeforeCellActivate);
            this.AfterCellActivate += new EventHandler(MynumberGrid_AfterCellActivate);
            this.GotFocus += new EventHandler(MynumberGrid_GotFocus);
            this.BeforeEnterEditMode += new CancelEventHandler(MynumberGridSozok_BeforeEnterEditMode);
        }
        #endregion

        /// <summary>
        /// Gives the Number cell the digit-filtering menu and every other cell the saved menu;
        /// ContextMenuStrip is set back to the saved strip in both cases. With no active cell, the
        /// exception is swallowed and the menus stay as they were.
        /// </summary>
        private void MynumberGridSozok_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.ActiveCell.Column.Key == "Number")
                {
                    this.ContextMenu = this.contextMenuMN;
                    this.ContextMenuStrip = this.contextMenuStripBK;
                }
                else
                {
                    this.ContextMenu = this.contextMenuBK;
                    this.ContextMenuStrip = this.contextMenuStripBK;
                }
            }
            catch { }
        }

        private void contextMenuMN_Popup(object sender, EventArgs e)
        {
            try
            {
                // Cut and Copy need a selection. Select All is disabled when the whole text is
                // already selected, for example when the selection is all 12 digits of
                // "123456789012".
                this.contextMenuMN.MenuItems["Cut"].Enabled = this.ActiveCell.SelText != "";
                this.contextMenuMN.MenuItems["Copy"].Enabled = this.ActiveCell.SelText != "";
                this.contextMenuMN.MenuItems["Paste"].Enabled = true;
                this.contextMenuMN.MenuItems["AllSelect"].Enabled = this.ActiveCell.SelText != this.ActiveCell.Text;
            }
            catch
            {
                // Reached when there is no active cell, so every item is disabled.
                this.contextMenuMN.MenuItems["Cut"].Enabled = false;
                this.contextMenuMN.MenuItems["Copy"].Enabled = false;
                this.contextMenuMN.MenuItems["Paste"].Enabled = false;
                this.contextMenuMN.MenuItems["AllSelect"].Enabled = false;
            }
        }

        private void MenuItemCut_Click(object sender, EventArgs e)
        {
            try
            {
                // Clipboard.SetText throws on an empty string, so with nothing selected the catch
                // skips the removal below and the cell stays unchanged.
                Clipboard.SetText(this.ActiveCell.SelText);
                this.ActiveCell.Value = this.ActiveCell.Text.Remove(
                    this.ActiveCell.SelStart, this.ActiveCell.SelLength);
                // The value changed outside typing, so both checks are requested for the next exit
                // from edit mode.
                this.isErrorCheck1 = true;
                this.isErrorCheck2 = true;
            }
            catch { }
        }

        private void MenuItemCopy_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(this.ActiveCell.SelText);
            }
            catch { }
        }

        private void MenuItemPaste_Click(object sender, EventArgs e)
        {
            try
            {
                if (Clipboard.ContainsText())
                {
                    // Only the first line of the clipboard text is used, split on either CRLF or
                    // LF.
                    string[] strLines = Clipboard.GetText().Split(new string[] { Environment.NewLine, "\n" }, StringSplitOptions.None);
                    string strValue = strLines[0];
                    // The whole line must be ASCII digits, otherwise nothing is pasted; for
                    // example "1234-5678" is rejected rather than filtered.
                    if (strValue != "" && Regex.IsMatch(strValue, @"^[0-9]+$"))
                    {
                        int selStart = this.ActiveCell.SelStart;
                        // backText is the cell text with the selection removed; the paste is
                        // inserted where the selection started.
                        string backText = this.ActiveCell.Text.Remove(selStart, this.ActiveCell.SelLength);
                        // Pastes only when there is room, and cuts the clipboard text to fit.
                        // Example, MaxLength 12: text "12345678" with "56" selected at 4 gives
                        // backText "123478" (6 chars), so "9999999999" is cut to "999999" and the
                        // cell becomes "123499999978".
                        if (backText.Length < this.ActiveCell.Column.MaxLength)
                        {
                            strValue = strValue.Substring(0, Math.Min(strValue.Length,
                                this.ActiveCell.Column.MaxLength - backText.Length));
                            this.ActiveCell.Value = backText.Insert(selStart, strValue);
                            this.isErrorCheck1 = true;
                            this.isErrorCheck2 = true;
                            // Puts the caret right after the inserted digits, at position 10 in
                            // the example above.
                            this.ActiveCell.SelStart = selStart + strValue.Length;
                        }
                    }
                }
            }
            catch { }
        }

        private void MenuItemAllSelect_Click(object sender, EventArgs e)
        {
            // Selects the whole text of the active cell.
            this.ActiveCell.SelectAll();
        }

        /// <summary>
        /// 重複チェック
        /// </summary>
        private void SetDoubleCheck()
        {
            // Two passes over the rows. The first collects each non-empty number once in ok, and
            // any number seen again once in error. The second writes ErrorDoubleCheck into Bikou
            // for numbers in error and clears Bikou for the rest, except rows already marked
            // ErrorNumber.
            List<string> ok = new List<string>();
            List<string> error = new List<string>();
            string me = "";
            // Does nothing when duplicate checking is switched off, so existing marks stay as they
            // are.
            if (!this.IsDoubleCheck) return;
            try
            {
                for (int r = 0; r < this.Uds.Rows.Count; r++)
                {
                    me = this.Rows[r].GetCellValue("Number").ToString();
                    if (me != string.Empty)
                    {
                        // Example: numbers A, B, A and empty give ok = [A, B] and error = [A]; A
                        // is added to error only once, however many times it repeats.
                        if (ok.IndexOf(me) != -1)
                        {
                            if (error.IndexOf(me) == -1) error.Add(me);
                        }
                        else
                        {
                            ok.Add(me);
                        }
                    }
                }

                for (int r = 0; r < this.Uds.Rows.Count; r++)
                {
                    me = this.Rows[r].GetCellValue("Number").ToString();
                    // Rows with an empty number are skipped, so their Bikou is not changed here;
                    // CheckInputData clears it when the cell is emptied.
                    if (me != string.Empty)
                    {
                        string me2 = this.Rows[r].GetCellValue("Bikou").ToString();
                        // A check-digit error takes precedence: such rows keep ErrorNumber even if
                        // the number is also repeated.
                        if (me2 != ErrorNumber)
                        {
                            if (error.IndexOf(me) == -1)
                            {
                                this.Rows[r].Cells["Bikou"].Value = "";
                            }
                            else
                            {
                                this.Rows[r].Cells["Bikou"].Value = ErrorDoubleCheck;
                            }
                        }
                    }
                }


            }
            catch { }
        }

        #region     ────カーソル位置の調整

        /// <summary>
        /// Starts editing as soon as the grid gets focus, so typing goes straight into the active
        /// cell.
        /// </summary>
        private void MynumberGrid_GotFocus(object sender, EventArgs e)
        {
            this.PerformAction(UltraGridAction.EnterEditMode);
        }

        public void AfterSave()
        {
            // Runs only when a date cell is active.
            if (this.ActiveCell != null && this.ActiveCell.Column.DataType == typeof(DateTime))
            {
                try
                {
                    // If the stored deletion date is not null but the cell shows nothing or only
                    // the mask placeholder, put the stored value back into the cell.
                    if (this.Uds.Rows[this.CurrentCell.Row.Index]["DeleteDay"] != DBNull.Value)
                    {
                        if (this.ActiveCell.Text == "" ||
                            this.ActiveCell.Text == "____年__月__日")
                        {
                            this.ActiveCell.Value = this.Uds.Rows[this.CurrentCell.Row.Index]["DeleteDay"];
                        }
                    }
                }
                catch { }

                // Runs the activation handler again to refresh CurrentCell and oldText from the
                // restored cell.
                this.MynumberGrid_AfterCellActivate(null, null);
            }
        }

        /// <summary>
        /// アクティベイト動作の後
        /// </summary>
        private void MynumberGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                this.CurrentCell = this.ActiveCell;
                if (this.ActiveCell.Column.DataType == typeof(DateTime))
                {
                    // An empty date cell is recorded as the mask placeholder, so the
                    // placeholder-stripping comparison in CheckInputData treats empty and
                    // placeholder as unchanged.
                    this.oldText = this.ActiveCell.Text == "" ? "____年__月__日" : this.ActiveCell.Text;
                }
                else
                {
                    // Records the row's number and C2 text for SetKey. If either value cannot be
                    // cast to string, the catch sets CurrentCell to null.
                    this.isActiveBeforeMyNumber = (string)this.Uds.Rows[this.CurrentCell.Row.Index]["Number"];
                    this.isActiveBeforeC2 = (string)this.Uds.Rows[this.CurrentCell.Row.Index]["C2"];
                    this.oldText = this.ActiveCell.Text;
                }
            }
            catch
            {
                this.CurrentCell = null;
            }
        }

        /// <summary>
        /// セルアクティベイトの前
        /// </summary>
        private void MynumberGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            try
            {
                // A read-only or disabled cell (such as kubun or Bikou) cannot be activated.
                if (e.Cell.Column.IsReadOnly ||
                     e.Cell.Column.CellActivation == Activation.Disabled ||
                     e.Cell.Activation == Activation.Disabled)
                {
                    e.Cancel = true;
                    if (CurrentCell != null)
                    {
                        // Cancelling alone would leave no cell in edit mode, so the previous cell
                        // is activated again and edit mode restarted, leaving the user where they
                        // were.
                        this.CurrentCell.Activate();
                        switch (this.CurrentCell.Column.Key)
                        {
                            case "Number":
                            case "DeleteDay":
                                // IME is disabled for the number and date cells so that input
                                // stays in single-byte characters.
                                this.ImeMode = ImeMode.Disable;
                                break;

                        }

                        this.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    }
                }
                else
                {
                    switch (e.Cell.Column.Key)
                    {
                        case "Number":
                        case "DeleteDay":
                            this.ImeMode = ImeMode.Disable;
                            break;

                    }
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// データエラー
        /// </summary>
        private void MynumberGrid_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            /*「入力値が正しくない」等の表示がなされるのを防ぐ*/
        }

        private void MynumberGrid_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                // Only the number cell is filtered. Any edit there requests both checks at the
                // next exit from edit mode.
                if (this.ActiveCell.Column.Key == "Number")
                {
                    this.isErrorCheck1 = true;
                    this.isErrorCheck2 = true;
                    StringBuilder s = new StringBuilder();
                    Regex reg;
                    string text = this.ActiveCell.Text;
                    for (int i = 0; i < text.Length; i++)
                    {
                        char ch = text[i];
                        // 数字以外の文字を削除
                        reg = new Regex(".*[\\u0030-\\u0039].*");
                        if (reg.IsMatch(ch.ToString()))
                        {
                            s.Append(ch.ToString());
                        }
                    }
                    // Writes the digits-only text back as the cell's value.
                    this.ActiveCell.Value = s.ToString();
                }
            }
            catch { }
        }

        /// <summary>
        /// フォーカスをアクティブ行に
        /// </summary>
        public void SetFocus()
        {
            try
            {
                // Uses row 0 and the Number column when nothing is active. With no rows the
                // exception is swallowed and only Focus takes effect.
                int r = 0;
                if (this.ActiveRow != null) r = this.ActiveRow.Index;
                string c = "Number";
                if (this.ActiveCell != null) c = this.ActiveCell.Column.Key;
                this.Focus();
                this.Rows[r].Cells[c].Activate();
                this.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }
            catch { }
        }

        /// <summary>
        /// Returns true when the number fails its check. 13 characters are checked as a corporate
        /// number (true passed), 12 as an individual number (false passed), and any other length,
        /// including empty, counts as an error.
        /// </summary>
        private bool IsNumberErr(string myNumber_)
        {
            bool isError = false;
            int r = 0;
            // マイナンバーのエラーチェック
            if (myNumber_.Length == 13) // 文字数13（法人番号）・12（個人番号）
            {
                if (CheckDigit.CheckNumber(myNumber_, true, ref r) != CheckDigit.CheckNumResult.正常)
                    isError = true;
            }
            else if (myNumber_.ToString().Length == 12)
            {
                if (CheckDigit.CheckNumber(myNumber_, false, ref r) != CheckDigit.CheckNumResult.正常)
                    isError = true;
            }
            else
            {
                isError = true;
            }
            return isError;
        }

        /// <summary>
        /// BeforeExitEditMode (入力値のチェックと、キー設定)
        /// </summary>
        private void MynumberGrid_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            // A failed check cancels the exit, so the cell stays in edit mode. SetKey runs after
            // the check in every case; it acts only when the check left isCheckNow cleared.
            e.Cancel = !CheckInputData();
            this.SetKey();
        }

        /// <summary>
        /// 更新チェック
        /// </summary>
        public bool CheckInputData()
        {
            // With no active cell there is nothing to check, so the exit is allowed.
            if (this.ActiveCell == null) return true;

            if (this.ActiveCell.Column.Key == "Number")
            {
                // Takes C2 from the current row again, so SetKey's comparison only fails when C2
                // changes between this check and SetKey.
                this.isActiveBeforeC2 = (string)this.ActiveRow.Cells["C2"].Value;
            }

            bool noCheck = false;

            try
            {
                // Blocks SetKey until the finally block below clears the flag, and clears isErr so
                // it only reflects this check.
                this.isCheckNow = true;
                this.isErr = false;

                if (this.ActiveCell.Column.Key == "Number")
                {
                    // ************ マイナンバー欄の場合

                    #region     ▽マイナンバー入力チェック
                    if (this.ActiveCell.Text != "")
                    {
                        // 入力があった場合
                        string number = this.ActiveCell.Text;
                        int index = this.ActiveRow.Index;
                        // Remembers the entered number, so SetKey sees it as existing.
                        this.isActiveBeforeMyNumber = number;

                        // Fewer than 12 digits is always rejected. If NUMBER1 has a row whose
                        // mynumber_id equals the row's Key, its saved number is put back and its
                        // Bikou recomputed; otherwise Bikou shows ErrorNumber. In both cases
                        // message M155 is shown and false is returned.
                        if (number.Length < 12)
                        {
                            if (this.D.CipherD.T.Tables.IndexOf("NUMBER1") != -1)
                            {
                                // Single quotes in the Key are doubled because the value is placed
                                // inside a quoted DataTable.Select filter; for example Key a'b
                                // becomes a''b.
                                DataRow[] ds = this.D.CipherD.T.Tables["NUMBER1"]
                                    .Select("mynumber_id = '" + base.ActiveRow.Cells["Key"].Text.Replace("'", "''") + "'");
                                if (ds.Length > 0)
                                {
                                    base.ActiveRow.Cells["Number"].Value = ds[0]["mynumber"].ToString();
                                    base.ActiveRow.Cells["Bikou"].Value = IsNumberErr(ds[0]["mynumber"].ToString()) ? ErrorNumber : "";
                                    // The restored number may repeat another row, so duplicate
                                    // marks are refreshed; the flags are cleared because the
                                    // restored value has been checked.
                                    this.SetDoubleCheck();
                                    this.isErrorCheck1 = false;
                                    this.isErrorCheck2 = false;
                                }
                                else
                                {
                                    base.ActiveRow.Cells["Bikou"].Value = ErrorNumber;
                                }
                            }
                            else
                            {
                                base.ActiveRow.Cells["Bikou"].Value = ErrorNumber;
                            }

                            D.MessageMan.MessageShow("M155");
                            this.isErr = true;
                            return false;   // 保存しない
                        }


                        // エラーチェック１
                        if (this.isErrorCheck1)
                        {
                            #region     ・数値やチェックデジットのチェック
                            // Runs only when the text changed since the last check. Length is at
                            // least 12 here, since shorter input returned above; lengths other
                            // than 12 or 13 leave isError false.
                            bool isError = false;
                            int num = 0;

                            // マイナンバーのエラーチェック
                            if (number.Length == 13) // 文字数13（法人番号）・12（個人番号）
                            {
                                isError = (CheckDigit.CheckNumber(number, true, ref num) != CheckDigit.CheckNumResult.正常);
                            }
                            else if (number.Length == 12)
                            {
                                isError = (CheckDigit.CheckNumber(number, false, ref num) != CheckDigit.CheckNumResult.正常);
                            }

                            // The flags are cleared before returning, so a second exit with the
                            // same unchanged number is allowed, and ErrorNumber stays in Bikou as
                            // the visible mark. M135 is shown the first time only.
                            if (isError)
                            {
                                this.ActiveRow.Cells["Bikou"].Value = ErrorNumber;
                                this.isErrorCheck1 = false;
                                this.isErrorCheck2 = false;
                                this.SetDoubleCheck();
                                this.isErr = true;
                                D.MessageMan.MessageShow("M135");
                                return false;
                            }
                            else
                            {
                                // A now-valid number removes an earlier ErrorNumber mark, but
                                // leaves a duplicate mark for SetDoubleCheck to decide.
                                if (this.ActiveRow.Cells["Bikou"].Text == ErrorNumber)
                                {
                                    this.ActiveRow.Cells["Bikou"].Value = "";
                                }
                            }
                            #endregion
                        }

                        // エラーチェック２
                        if (this.isErrorCheck2)
                        {
                            // 一部の画面では重複チェックをしない
                            if (!this.IsDoubleCheck) return true;

                            #region     ・ダブりチェック
                            // Runs only when duplicate checking is on. One row with this number is
                            // allowed; a second match means it appears in at least two rows. As in
                            // check 1, the flags are cleared, so an unchanged second exit passes,
                            // and the duplicate mark stays in Bikou.
                            bool isDouble = false;
                            for (int r = 0; r < Uds.Rows.Count; r++)
                            {
                                if (!string.IsNullOrEmpty(Uds.Rows[r].GetCellValue("Number").ToString()) &&
                                    Uds.Rows[r].GetCellValue("Number").ToString() == number)
                                {
                                    if (isDouble)
                                    {
                                        // エラーチェックフラグを一度クリアして、
                                        // 色付けしてフォーカス。中で色付け処理もあり
                                        this.isErrorCheck1 = false;
                                        this.isErrorCheck2 = false;
                                        this.SetDoubleCheck();
                                        this.isErr = true;
                                        D.MessageMan.MessageShow("M176");
                                        return false;
                                    }
                                    else
                                    {
                                        isDouble = true;
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                    else
                    {
                        // 未入力の場合
                        this.ActiveRow.Cells["Bikou"].Value = string.Empty;
                    }

                    // Reached after passing both checks or after emptying the cell, which clears
                    // Bikou above. Flags are reset and duplicate marks refreshed for all rows, so
                    // a row that was the other half of a pair loses its mark.
                    this.isErrorCheck1 = false;
                    this.isErrorCheck2 = false;
                    this.SetDoubleCheck();
                    #endregion
                }
                else if (this.ActiveCell.Column.Key == "DeleteDay")
                {
                    // ************ 削除予定日の場合

                    #region     ▽削除予定日入力チェック
                    this.isActiveBeforeMyNumber = string.Empty;
                    // Date and other cells have no key to update, so the before-values are
                    // cleared.
                    this.isActiveBeforeC2 = string.Empty;

                    // The bare mask placeholder means nothing was typed, and the value is set to
                    // null below.
                    if (this.ActiveCell.Text != "____年__月__日" && this.ActiveCell.Text != "")
                    {
                        string cd = this.ActiveCell.Text;
                        // Reads the fixed mask positions: year at 0 to 3, month at 5 to 6, day at
                        // 8 to 9. An all-blank month or day becomes 01, and a blank year becomes
                        // 0. Example: "2025年_3月__日" becomes "2025年3月01日" before parsing.
                        string y = cd.Substring(0, 4);
                        string m = cd.Substring(5, 2);
                        string d = cd.Substring(8, 2);
                        if (y.Replace("_", "") == "") y = "0";
                        if (m.Replace("_", "") == "") m = "01";
                        if (d.Replace("_", "") == "") d = "01";
                        string ce = y.Replace("_", "") + "年" + m.Replace("_", "") + "月" + d.Replace("_", "") + "日";
                        DateTime ca = new DateTime();
                        // DateTime.TryParse under the current culture decides whether the rebuilt
                        // text is a date; on success the normalized text is stored, otherwise
                        // message M158 is shown, the cell is cleared and the exit is cancelled.
                        if (DateTime.TryParse(ce, out ca))
                        {
                            this.ActiveCell.Value = ce;
                        }
                        else
                        {
                            D.MessageMan.MessageShow("M158");
                            this.ActiveCell.Value = null;
                            this.isErr = true;
                            return false;
                        }
                    }
                    else
                    {
                        this.ActiveCell.Value = null;
                    }
                    #endregion
                }
                else
                {
                    // Any other column passes without checks and clears the before-values.
                    this.isActiveBeforeMyNumber = string.Empty;
                    this.isActiveBeforeC2 = string.Empty;
                }

                return true;    // 保存をする
            }
            catch
            {
                // Any exception during the checks cancels the exit.
                return false;   // 保存しない
            }
            finally
            {
                // データセット値を変更時のみDB更新
                if (!this.D.CipherD.IsReadOnly && !noCheck)
                {
                    // Runs on every return path, including the early returns above. When editing
                    // is allowed, the data set is marked modified only if the text differs from
                    // oldText; for dates the placeholder is removed from both sides first, so
                    // blank and placeholder count as equal.
                    if (this.ActiveCell.Column.DataType == typeof(DateTime))
                    {
                        if (this.oldText.Replace("____年__月__日", "") !=
                            this.ActiveCell.Text.Replace("____年__月__日", ""))
                        {
                            this.D.CipherD.Modified = true;
                        }
                    }
                    else
                    {
                        if (this.oldText != this.ActiveCell.Text)
                        {
                            this.D.CipherD.Modified = true;
                        }
                    }
                }
                // The checked text becomes the new baseline, so leaving again without changes does
                // not mark the data set modified.
                this.oldText = this.ActiveCell.Text;
                this.isCheckNow = false;
            }
        }

        /// <summary>
        /// キー設定
        /// </summary>
        public void SetKey()
        {
            // Does nothing during a check, before any cell has been activated, or when the data
            // manager is read-only.
            if (this.isCheckNow) return;
            if (this.CurrentCell == null) return;
            if (this.D.IsReadOnly) return;

            if (this.CurrentCell.Column.Key == "Number")
            {
                try
                {
                    // Updates the key only while the row's C2 text still matches the value
                    // captured for it.
                    if (this.CurrentCell.Row.Cells["C2"].Text == this.isActiveBeforeC2)
                    {
                        #region     ▽キー入力
                        // Set while the key columns are written, so a nested SetKey returns at
                        // once.
                        this.isCheckNow = true;
                        string keyU = (string)this.Uds.Rows[this.CurrentCell.Row.Index]["Key"];
                        string tempId = (string)this.Uds.Rows[this.CurrentCell.Row.Index]["tempid"];
                        string tempNumber = (string)this.Uds.Rows[this.CurrentCell.Row.Index]["tempnumber"];

                        // No tempnumber: a number of 12 or more digits copies tempid into Key, and
                        // emptying a cell that held a number at activation clears Key. With
                        // tempnumber: an empty cell clears Key and a 12+ digit number copies
                        // tempid. A shorter number leaves Key unchanged.
                        if (tempNumber == string.Empty)
                        {
                            if (this.CurrentCell.Text != string.Empty)
                            {
                                if (this.Uds.Rows[this.CurrentCell.Row.Index]["Number"].ToString().Length >= 12)
                                {
                                    this.Uds.Rows[this.CurrentCell.Row.Index]["Key"] =
                                        this.Uds.Rows[this.CurrentCell.Row.Index]["tempid"];
                                }
                            }
                            else if (this.isActiveBeforeMyNumber != string.Empty)
                            {
                                this.Uds.Rows[this.CurrentCell.Row.Index]["Key"] = string.Empty;
                            }
                        }
                        else
                        {
                            if (this.CurrentCell.Text == string.Empty)
                            {
                                this.Uds.Rows[this.CurrentCell.Row.Index]["Key"] = string.Empty;
                            }

                            if (this.CurrentCell.Text != string.Empty &&
                                this.Uds.Rows[this.CurrentCell.Row.Index]["Number"].ToString().Length >= 12)
                            {
                                this.Uds.Rows[this.CurrentCell.Row.Index]["Key"] =
                                    this.Uds.Rows[this.CurrentCell.Row.Index]["tempid"];
                            }
                        }

                        this.isCheckNow = false;
                        #endregion
                    }
                }
                catch { }
            }
        }

        #region        ▽キー入力

        /// <summary>
        /// ペースト・コピー・切り取りのショートカット禁止
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // In the number cell, Ctrl+V, Shift+Insert, Ctrl+C and Ctrl+X are swallowed, so
            // clipboard work there goes through contextMenuMN, whose paste accepts digits only.
            // The bit tests also match these keys with extra modifiers, such as Ctrl+Shift+V.
            if (this.ActiveCell != null && this.ActiveCell.Column.Key == "Number")
            {
                if (((keyData & Keys.Control) == Keys.Control && (keyData & Keys.KeyCode) == Keys.V) ||
                    ((keyData & Keys.Shift) == Keys.Shift && (keyData & Keys.KeyCode) == Keys.Insert))
                {
                    // CTRL+VとSHIFT+Insertの場合
                    return true;
                }

                if ((keyData & Keys.Control) == Keys.Control && (keyData & Keys.KeyCode) == Keys.C)
                {
                    // コピー
                    return true;
                }
                if ((keyData & Keys.Control) == Keys.Control && (keyData & Keys.KeyCode) == Keys.X)
                {
                    // 切り取り
                    return true;
                }
            }
            // Every other key, and every key in other columns, gets the grid's usual handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// キーダウン("↑","↓","←","→","Enter"処理)
        /// </summary>
        private void MynumberGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the number and date cells get this navigation; other keys in those cells
                // fall through to the default behavior.
                if (this.ActiveCell.Column.Key == "Number" ||
                     this.ActiveCell.Column.Key == "DeleteDay")
                {
                    switch (e.KeyCode)
                    {
                        // Each move follows the same pattern: ExitEditMode fires
                        // BeforeExitEditMode, which runs CheckInputData. If that set isErr, the
                        // move is skipped and editing restarts in the same cell.
                        case Keys.Up:
                            {
                                //上矢印が押された
                                this.PerformAction(UltraGridAction.ExitEditMode);
                                if (!this.isErr)
                                {
                                    this.PerformAction(UltraGridAction.AboveCell);
                                }
                                this.PerformAction(UltraGridAction.EnterEditMode);
                                e.Handled = true;
                                break;
                            }
                        case Keys.Down:
                            {
                                //下矢印が押された
                                this.PerformAction(UltraGridAction.ExitEditMode);
                                if (!this.isErr)
                                {
                                    this.PerformAction(UltraGridAction.BelowCell);
                                }
                                this.PerformAction(UltraGridAction.EnterEditMode);
                                e.Handled = true;
                                break;
                            }
                        // If the whole non-empty text is selected, as right after activation, the
                        // first Enter only moves the caret to the end; the next Enter moves. Shift
                        // alone moves up, and any other modifier state moves down.
                        case Keys.Enter:
                            {
                                //Enterキーが押された
                                if (this.ActiveCell.EditorResolved.SelectionLength != 0 &&
                                    this.ActiveCell.EditorResolved.TextLength
                                        == this.ActiveCell.EditorResolved.SelectionLength)
                                {
                                    this.ActiveCell.SelStart = this.ActiveCell.EditorResolved.TextLength;
                                }
                                else
                                {
                                    if (e.Modifiers == Keys.Shift)
                                    {
                                        this.PerformAction(UltraGridAction.ExitEditMode);
                                        if (!this.isErr)
                                        {
                                            this.PerformAction(UltraGridAction.AboveCell);
                                        }
                                    }
                                    else
                                    {
                                        this.PerformAction(UltraGridAction.ExitEditMode);
                                        if (!this.isErr)
                                        {
                                            this.PerformAction(UltraGridAction.BelowCell);
                                        }
                                    }
                                    this.PerformAction(UltraGridAction.EnterEditMode);
                                }
                                e.Handled = true;
                                break;
                            }
                        // Moves to the next cell by tab order only when the caret or the end of
                        // the selection is at the end of the text; otherwise the caret moves
                        // inside the text as usual.
                        case Keys.Right:
                            {
                                //右矢印が押された(文末でないときは処理しない)
                                if (this.ActiveCell.EditorResolved.TextLength ==
                                            this.ActiveCell.EditorResolved.SelectionStart +
                                            this.ActiveCell.EditorResolved.SelectionLength
                                     && !e.Handled)
                                {
                                    this.PerformAction(UltraGridAction.ExitEditMode);
                                    if (!this.isErr)
                                    {
                                        this.PerformAction(UltraGridAction.NextCellByTab);
                                    }
                                    this.PerformAction(UltraGridAction.EnterEditMode);
                                    e.Handled = true;
                                }
                                break;
                            }
                        // Moves to the previous cell only when the selection starts at position 0.
                        case Keys.Left:
                            {
                                //左矢印が押された(文頭でないときは処理しない)
                                if (this.ActiveCell.EditorResolved.SelectionStart == 0)
                                {
                                    this.PerformAction(UltraGridAction.ExitEditMode);
                                    if (!this.isErr)
                                    {
                                        this.PerformAction(UltraGridAction.PrevCellByTab);
                                    }
                                    this.PerformAction(UltraGridAction.EnterEditMode);
                                    e.Handled = true;
                                }
                                break;
                            }
                        // Escape is marked handled, so it does not move or leave the cell through
                        // this handler.
                        case Keys.Escape:
                            //Escを無効に
                            e.Handled = true;
                            break;
                    }
                }
                // Clears the error flag after every key press, so it only reflects the check
                // triggered by this key.
                this.isErr = false;
            }
            catch { }
        }
        #endregion

        #endregion

        #region══════════════════════════════ コンポーネント

        /// <summary>
        /// Disposes the components container created in InitializeComponent before the base grid is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases; both constructors call this.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion
    }
}
