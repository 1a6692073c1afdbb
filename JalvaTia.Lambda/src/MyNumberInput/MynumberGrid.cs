/*
 * Extends the Infragistics UltraGrid into an editor for 12-digit personal and 13-digit corporate
 * numbers held in an UltraDataSource. It also adds a masked deletion-date column and read-only
 * type and error-text columns. Init must run first: it takes the DataManager and form, adds the
 * columns to the existing data source and wires the grid events. Activation records the cell text,
 * CellChange keeps only ASCII digits, and leaving edit mode runs CheckInputData, which tests check
 * digits and duplicates, restores saved numbers from the NUMBER1 table and raises the Modified
 * flag. KeyDown turns arrow and Enter keys into an exit, a validation and a move, and the move is
 * skipped when validation set isErr. InPutExecute and the two OutPutExecute overloads move data
 * between the grid and CSV or tab-separated text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using JalvaTia.FendevioLog;
using JalvaTia.VelsaLia;
using Infragistics.Win;
using System.Text.RegularExpressions;
using System.Text;

namespace JalvaTia.Lambda.MyNumberInput
{
    /// <summary>
    /// マイナンバーグリッドコントロールクラスです。
    /// </summary>
    public class MynumberGrid : Infragistics.Win.UltraWinGrid.UltraGrid
    {
        /// <summary>
        /// エラー情報列に表示するメッセージ文字列
        /// </summary>
        protected const string ErrorDoubleCheck = "重複";
        /// <summary>
        /// Written to Bikou by SetErrnumber and CheckInputData. SetDoubleCheck leaves rows carrying
        /// this text unchanged, so a check-digit error takes priority over a duplicate mark.
        /// </summary>
        protected const string ErrorNumber = "番号誤り";

        /// <summary>
        /// Init replaces this instance with the grid's own DataSource, and every row loop reads Uds
        /// after that.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource uds = new UltraDataSource();
        private DataManager dataManager;
        /// <summary>
        /// Chooses the separator in OutPutExecute: a comma when true, a tab when false.
        /// </summary>
        private bool isCSV = true;
        private bool IsKojinOnly = true;
        /// <summary>
        /// When false, SetDoubleCheck returns at once and CheckInputData accepts a number without
        /// comparing it with other rows.
        /// </summary>
        private bool isDoubleCheck = true;
        private string shimeiColumn = "";

        private FormMyNumberBase formMyNumber;
        /// <summary>
        /// Holds the grid's own ContextMenu and ContextMenuStrip after Init. AfterExitEditMode and
        /// edits outside Number put them back once contextMenuMN has been shown.
        /// </summary>
        private System.Windows.Forms.ContextMenu contextMenuBK = new System.Windows.Forms.ContextMenu();
        private System.Windows.Forms.ContextMenuStrip contextMenuStripBK = new ContextMenuStrip();
        /// <summary>
        /// Clipboard menu built in Init and attached only while the Number column is in edit mode.
        /// </summary>
        private ContextMenu contextMenuMN = new ContextMenu();

        /// <summary>
        /// Set by CheckInputData when a check fails or a saved number is restored. KeyDown reads it
        /// after ExitEditMode to decide whether to move, then clears it at the end of each key.
        /// </summary>
        private bool isErr = false;
        /// <summary>
        /// Cell text captured when a cell is activated and again after each CheckInputData. The
        /// finally block of CheckInputData compares against it to decide whether the data was
        /// modified.
        /// </summary>
        private string oldText = "";
        /// <summary>
        /// Last cell that became active. BeforeCellActivate returns focus to it when a read-only
        /// cell is clicked. It is null after an activation that threw.
        /// </summary>
        private UltraGridCell CurrentCell;
        /// <summary>
        /// Set by typing, cutting or pasting in Number. isErrorCheck1 enables the check-digit test
        /// and isErrorCheck2 the duplicate test in CheckInputData. CheckInputData clears both once
        /// a check has run, so an unchanged cell is not re-checked on every exit.
        /// </summary>
        private bool isErrorCheck1 = false;
        private bool isErrorCheck2 = false;
        /// <summary>
        /// Protected so derived grids can turn off the duplicate message. When false, a duplicate
        /// is still marked in Bikou, but CheckInputData returns true and the edit is accepted.
        /// </summary>
        protected bool IsShowMessageDoubleCheck = true;

        /// <summary>
        /// Container created by InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components;


        /// <summary>
        /// Data source whose rows the loops in this class index. Init sets it from DataSource.
        /// </summary>
        public UltraDataSource Uds
        {
            get { return uds; }
            set { uds = value; }
        }

        /// <summary>
        /// Exposes the DataManager passed to Init.
        /// </summary>
        public DataManager D
        {
            get { return this.dataManager; }
            set { this.dataManager = value; }
        }

        public bool IsCSV
        {
            get { return this.isCSV; }
            set { this.isCSV = value; }
        }

        /// <summary>
        /// Read-only view of isErr. KeyDown resets the field after each key, so the value reflects
        /// only the latest CheckInputData before the next key press.
        /// </summary>
        public bool IsErr
        {
            get { return this.isErr; }
        }

        public bool IsDoubleCheck
        {
            get { return this.isDoubleCheck; }
            set { this.isDoubleCheck = value; }
        }

        public string ShimeiColumn
        {
            get { return this.shimeiColumn; }
            set { this.shimeiColumn = value; }
        }


        /// <summary>
        /// Designer constructor; the grid is not usable for numbers until Init is called.
        /// </summary>
        public MynumberGrid()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Registers the grid with the given container, which then disposes it along with its other
        /// components, before initializing.
        /// </summary>
        public MynumberGrid(IContainer container)
        {
            container.Add(this);

            this.InitializeComponent();
        }

        /// <summary>
        /// 生年月日の入力チェックを行う
        /// </summary>
        /// <returns>チェックOK/NG</returns>
        private bool IsCalendarCheck()
        {
            // Local that shadows the isErr field, so this check leaves IsErr unchanged.
            bool isErr = false;

            try
            {
                // Reads the picker of the form passed to Init. Before Init, formMyNumber is null,
                // the exception is swallowed and the result is false.
                string text = formMyNumber.dateTimePicker1.Text;
                // Any era character from the listed eras in the picker text marks the entry as an
                // error. Exceptions are ignored and give false.
                if (text.IndexOf("明") != -1 || text.IndexOf("大") != -1 || text.IndexOf("昭") != -1 || text.IndexOf("平") != -1)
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
        /// コントロールを初期化します。
        /// </summary>
        /// <param name="D_">共通設定クラス</param>
        /// <param name="isKojinOnly_">個人のみ／法人共通</param>
        /// <param name="form_"></param>
        public void Init(DataManager D_, bool isKojinOnly_, FormMyNumberBase form_)
        {
            // The dependencies are stored first because the column setup below reads
            // D.CipherD.IsReadOnly.
            this.D = D_;
            this.formMyNumber = form_;
            this.IsKojinOnly = isKojinOnly_;

            // Saves the menus assigned to the grid before any edit starts, so the edit-mode
            // handlers can restore them later.
            this.contextMenuBK = this.ContextMenu;
            this.contextMenuStripBK = this.ContextMenuStrip;

            // コンテキストメニュー作成
            MenuItem mi = new MenuItem();
            // Each item gets a Name so contextMenuMN_Popup can look it up by key. ShowShortcut
            // false only hides the key text in the menu.
            mi.Name = "Cut";
            mi.Text = "切り取り";
            mi.Shortcut = Shortcut.CtrlX;
            mi.ShowShortcut = false;
            mi.Click += new EventHandler(this.MenuItemCut_Click);
            this.contextMenuMN.MenuItems.Add(mi);

            mi = new MenuItem();
            mi.Name = "Copy";
            mi.Text = "コピー";
            mi.Shortcut = Shortcut.CtrlC;
            mi.ShowShortcut = false;
            mi.Click += new EventHandler(this.MenuItemCopy_Click);
            this.contextMenuMN.MenuItems.Add(mi);

            mi = new MenuItem();
            mi.Name = "Paste";
            mi.Text = "貼り付け";
            mi.Shortcut = Shortcut.CtrlV;
            mi.ShowShortcut = false;
            mi.Click += new EventHandler(this.MenuItemPaste_Click);
            this.contextMenuMN.MenuItems.Add(mi);

            // Adding "-" creates a separator between the clipboard commands and select-all.
            this.contextMenuMN.MenuItems.Add("-");

            mi = new MenuItem();
            mi.Name = "AllSelect";
            mi.Text = "すべて選択";
            mi.Shortcut = Shortcut.CtrlA;
            mi.ShowShortcut = false;
            mi.Click += new EventHandler(this.MenuItemAllSelect_Click);
            this.contextMenuMN.MenuItems.Add(mi);

            // Popup recomputes which items are enabled each time the menu opens.
            this.contextMenuMN.Popup += new EventHandler(this.contextMenuMN_Popup);

            // Init expects DataSource to already be an UltraDataSource without these columns.
            // Calling Init twice would add the columns again.
            Uds = (Infragistics.Win.UltraWinDataSource.UltraDataSource)this.DataSource;

            // テーブル構成定義
            Uds.Band.Columns.Add("Key", typeof(string));
            Uds.Band.Columns.Add("SubKey", typeof(string));
            Uds.Band.Columns.Add("ViewIndex", typeof(int));
            Uds.Band.Columns.Add("Number", typeof(string));
            Uds.Band.Columns.Add("DeleteDay", typeof(DateTime));
            Uds.Band.Columns.Add("kubun", typeof(string));
            Uds.Band.Columns.Add("Bikou", typeof(string));

            // 見出し
            this.DisplayLayout.Bands[0].Columns["Key"].Header.Caption = "連動キー";
            // Key, SubKey and ViewIndex stay hidden. Key still matters because CheckInputData
            // looks up NUMBER1 by it and InPutExecute compares it with the active row.
            this.DisplayLayout.Bands[0].Columns["Key"].Hidden = true;

            this.DisplayLayout.Bands[0].Columns["SubKey"].Header.Caption = "サブ連動キー";
            this.DisplayLayout.Bands[0].Columns["SubKey"].Hidden = true;

            this.DisplayLayout.Bands[0].Columns["ViewIndex"].Header.Caption = "表示順";
            this.DisplayLayout.Bands[0].Columns["ViewIndex"].Hidden = true;

            // The caption follows isKojinOnly_, matching the MaxLength chosen below.
            this.DisplayLayout.Bands[0].Columns["Number"].Header.Caption = isKojinOnly_ ? "個人番号" : "法人（個人）番号";
            this.DisplayLayout.Bands[0].Columns["Number"].Header.Appearance.TextHAlign = HAlign.Center;
            // In read-only mode Number and DeleteDay become NoEdit, and BeforeCellActivate then
            // refuses to activate them, as it does the gray columns.
            this.DisplayLayout.Bands[0].Columns["Number"].CellActivation = D.CipherD.IsReadOnly ? Infragistics.Win.UltraWinGrid.Activation.NoEdit : Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            this.DisplayLayout.Bands[0].Columns["Number"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            this.DisplayLayout.Bands[0].Columns["Number"].CellAppearance.TextVAlign = VAlign.Bottom;
            // 12 digits for a personal number, and 13 when corporate numbers are also allowed.
            this.DisplayLayout.Bands[0].Columns["Number"].MaxLength = isKojinOnly_ ? 12 : 13;
            // Widths are set in 96-DPI units and scaled at the end of Init.
            this.DisplayLayout.Bands[0].Columns["Number"].Width = 150;


            // 削除予定日列
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Header.Caption = "削除予定日";
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Header.Appearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].CellActivation = D.CipherD.IsReadOnly ? Activation.NoEdit : Activation.AllowEdit;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].CellAppearance.TextVAlign = VAlign.Bottom;

            // DeleteDay is edited through a mask editor without spin buttons. AfterCellActivate
            // and CheckInputData treat the text "____年__月__日" as the empty state of this editor.
            EditorWithMask em = new Infragistics.Win.EditorWithMask();
            em.SpinButtonDisplayStyle = SpinButtonDisplayStyle.None;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Editor = em;

            // Nullable.Nothing stores a cleared date as null rather than as an empty string, and
            // NullText shows it blank.
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].NullText = "";
            this.DisplayLayout.Bands[0].Columns["DeleteDay"].Width = 150;


            // 区分
            this.DisplayLayout.Bands[0].Columns["kubun"].Hidden = isKojinOnly_;
            this.DisplayLayout.Bands[0].Columns["kubun"].Header.Caption = "区分";
            this.DisplayLayout.Bands[0].Columns["kubun"].Header.Appearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.TextVAlign = VAlign.Bottom;
            this.DisplayLayout.Bands[0].Columns["kubun"].Width = 150;
            // NoEdit makes BeforeCellActivate cancel any activation here, so the gray kubun and
            // Bikou columns are never edited by hand.
            this.DisplayLayout.Bands[0].Columns["kubun"].CellActivation = Activation.NoEdit;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.BackColor = Color.LightGray;
            this.DisplayLayout.Bands[0].Columns["kubun"].CellAppearance.ForeColor = Color.Black;

            // 備考
            this.DisplayLayout.Bands[0].Columns["Bikou"].Header.Caption = "エラー情報";
            this.DisplayLayout.Bands[0].Columns["Bikou"].Header.Appearance.TextHAlign = HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.TextVAlign = VAlign.Bottom;
            this.DisplayLayout.Bands[0].Columns["Bikou"].Width = 150;
            // Bikou text is written only by SetErrnumber, SetDoubleCheck and CheckInputData.
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellActivation = Activation.NoEdit;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.BackColor = Color.LightGray;
            this.DisplayLayout.Bands[0].Columns["Bikou"].CellAppearance.ForeColor = Color.Black;


            // グリッドのプロパティ
            this.DisplayLayout.TabNavigation = TabNavigation.NextControl;

            this.DisplayLayout.Bands[0].Header.Appearance.TextHAlign = HAlign.Center;

            this.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            this.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;

            this.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            // Clicking a cell starts editing with its text selected. The first Enter in KeyDown
            // collapses that selection.
            this.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;

            this.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.DisplayLayout.Override.ActiveRowAppearance.BackColor = new Color();
            this.DisplayLayout.Override.ActiveRowAppearance.ForeColor = new Color();

            this.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;

            this.DisplayLayout.Appearance.BorderColor = System.Drawing.Color.Black;

            this.DisplayLayout.Override.BorderStyleHeader = UIElementBorderStyle.Solid;
            this.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Solid;
            this.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Solid;
            this.DisplayLayout.Override.CellAppearance.BorderColor = System.Drawing.Color.Black;
            this.DisplayLayout.Override.RowAppearance.BorderColor = System.Drawing.Color.Black;

            // メッセージ処理
            this.CellDataError += new CellDataErrorEventHandler(this.MynumberGrid_CellDataError);
            this.CellChange += new CellEventHandler(this.MynumberGrid_CellChange);

            this.BeforeEnterEditMode += new CancelEventHandler(this.MynumberGrid_BeforeEnterEditMode);
            this.BeforeExitEditMode += new BeforeExitEditModeEventHandler(this.MynumberGrid_BeforeExitEditMode);
            this.AfterExitEditMode += new System.EventHandler(this.MynumberGrid_AfterExitEditMode);

            this.KeyDown += new KeyEventHandler(this.MynumberGrid_KeyDown);

            this.BeforeCellActivate += new CancelableCellEventHandler(this.MynumberGrid_BeforeCellActivate);
            this.AfterCellActivate += new EventHandler(this.MynumberGrid_AfterCellActivate);
            this.GotFocus += new EventHandler(this.MynumberGrid_GotFocus);
            // BeginUpdate suspends painting while all widths change. The finally block ends it
            // even if the DPI lookup throws.
            this.BeginUpdate();
            try
            {
                // Widths are given for 96 DPI and scaled to the screen. For example, 150 at 144
                // DPI becomes 225. Creating the Handle here forces the control's window to exist.
                float dpiX = Utility.GetDpiX(this.Handle);

                foreach (UltraGridColumn column in this.DisplayLayout.Bands[0].Columns)
                {
                    column.Width = ((int)((column.Width * dpiX) / 96));
                }
            }
            finally
            {
                this.EndUpdate();
            }
        }
        /// <summary>
        /// コンテキストメニュー作成
        /// </summary>
        private void contextMenuMN_Popup(object sender, EventArgs e)
        {
            try
            {
                // With no active cell, the exception path disables every item, Paste included.
                // Paste stays enabled otherwise.
                this.contextMenuMN.MenuItems["Cut"].Enabled = this.ActiveCell.SelText != "";
                this.contextMenuMN.MenuItems["Copy"].Enabled = this.ActiveCell.SelText != "";
                this.contextMenuMN.MenuItems["AllSelect"].Enabled = (this.ActiveCell.SelText != this.ActiveCell.Text);
            }
            catch
            {
                this.contextMenuMN.MenuItems["Cut"].Enabled = false;
                this.contextMenuMN.MenuItems["Copy"].Enabled = false;
                this.contextMenuMN.MenuItems["Paste"].Enabled = false;
                this.contextMenuMN.MenuItems["AllSelect"].Enabled = false;
            }
        }
        /// <summary>
        /// 切り取り処理
        /// </summary>
        private void MenuItemCut_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clipboard.SetText throws for an empty selection, so Cut with nothing selected
                // does nothing once the catch swallows the exception.
                System.Windows.Forms.Clipboard.SetText(this.ActiveCell.SelText);
                // The cell text minus the selection becomes the new value. For "123456" with
                // SelStart 2 and SelLength 2, the value becomes "1256".
                this.ActiveCell.Value = this.ActiveCell.Text.Remove(this.ActiveCell.SelStart, this.ActiveCell.SelLength);
                // Both flags are raised so the next exit re-runs the check-digit and duplicate
                // tests, as CellChange does for typing.
                isErrorCheck1 = true;
                isErrorCheck2 = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// コピー処理
        /// </summary>
        private void MenuItemCopy_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Clipboard.SetText(this.ActiveCell.SelText);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 貼り付け処理処理
        /// </summary>
        private void MenuItemPaste_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Windows.Forms.Clipboard.ContainsText())
                {
                    // Splitting on both CRLF and a lone LF handles either line ending;
                    // "123\r\n456" gives "123" as the first line.
                    string[] lines = System.Windows.Forms.Clipboard.GetText().Split(new string[] { Environment.NewLine, "\n" }, System.StringSplitOptions.None);
                    string pasteText = lines[0];

                    // Only the first clipboard line is pasted, and only if it is all ASCII digits.
                    // It is cut to the room left under MaxLength. For example, 10 remaining
                    // characters with MaxLength 12 allow 2 pasted digits.
                    if (pasteText != "" && System.Text.RegularExpressions.Regex.IsMatch(pasteText, @"^[0-9]+$"))
                    {
                        // SelStart is captured before Value changes, because the new caret
                        // position is computed from it.
                        int startPos = this.ActiveCell.SelStart;

                        string newText = this.ActiveCell.Text.Remove(startPos, this.ActiveCell.SelLength);

                        // If the text minus the selection already fills MaxLength, nothing is
                        // pasted.
                        if (newText.Length < this.ActiveCell.Column.MaxLength)
                        {
                            pasteText = pasteText.Substring(0, Math.Min(pasteText.Length, (this.ActiveCell.Column.MaxLength - newText.Length)));

                            // Example: text "1234" with SelStart 2, SelLength 1 and MaxLength 12
                            // leaves "124". A pasted "999999999999" is cut to 9 digits, the value
                            // becomes "129999999994", and the caret lands at 11.
                            this.ActiveCell.Value = newText.Insert(startPos, pasteText);
                            isErrorCheck1 = true;
                            isErrorCheck2 = true;
                            this.ActiveCell.SelStart = startPos + pasteText.Length;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// すべて選択処理
        /// </summary>
        private void MenuItemAllSelect_Click(object sender, System.EventArgs e)
        {
            // Selects the whole text of the cell being edited, which disables AllSelect the next
            // time the menu opens.
            this.ActiveCell.SelectAll();
        }

        private void MynumberGrid_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            try
            {
                // Only Number gets contextMenuMN; every other column gets the saved menu. The
                // saved strip is put back in both branches.
                if (this.ActiveCell.Column.Key == "Number")
                {
                    // The custom clipboard menu is shown only while Number is being edited.
                    // AfterExitEditMode restores the menus saved in Init.
                    this.ContextMenu = this.contextMenuMN;
                    this.ContextMenuStrip = this.contextMenuStripBK;
                }
                else
                {
                    this.ContextMenu = this.contextMenuBK;
                    this.ContextMenuStrip = this.contextMenuStripBK;
                }
            }
            catch
            {
            }
        }

        private void MynumberGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            // Runs after each exit from edit mode, so contextMenuMN does not stay attached outside
            // a Number edit.
            this.ContextMenu = this.contextMenuBK;
            this.ContextMenuStrip = this.contextMenuStripBK;
        }

        /// <summary>
        /// エラー番号チェック
        /// </summary>
        private void SetErrnumber()
        {
            // Recomputes Bikou for every row from scratch, so any duplicate mark is cleared or
            // replaced here.
            int retCode = 0;
            string sMyNumber = "";
            bool isErr = false;

            for (int i = 0; i < this.Uds.Rows.Count; i++)
            {
                isErr = false;

                sMyNumber = this.Rows[i].GetCellValue("Number").ToString();
                
                // An empty number is not an error; its Bikou is simply cleared.
                if (sMyNumber != "")
                {
                    // 13 digits are checked as a corporate number and 12 as a personal number. Any
                    // other non-empty length is an error without a check-digit test.
                    if (sMyNumber.Length == 13)
                    {
                        // Example: a 13-digit value goes to CheckDigit.CheckNumber with true and a
                        // 12-digit one with false. A 5-digit value is marked 番号誤り without calling
                        // the check.
                        if (CheckDigit.CheckNumber(sMyNumber, true, ref retCode) != CheckDigit.CheckNumResult.正常)
                        {
                            isErr = true;
                        }
                    }
                    else if (sMyNumber.Length == 12)
                    {
                        if (CheckDigit.CheckNumber(sMyNumber, false, ref retCode) != CheckDigit.CheckNumResult.正常)
                        {
                            isErr = true;
                        }
                    }
                    else
                    {
                        isErr = true;
                    }

                    if (isErr)
                    {
                        this.Rows[i].Cells["Bikou"].Value = ErrorNumber;
                    }
                    else
                    {
                        this.Rows[i].Cells["Bikou"].Value = "";
                    }
                }
                else
                {
                    this.Rows[i].Cells["Bikou"].Value = "";
                }
            }
        }

        /// <summary>
        /// 重複チェック
        /// </summary>
        protected virtual void SetDoubleCheck()
        {
            // wList holds every distinct non-empty number seen; wList2 holds those seen at least
            // twice.
            List<string> wList = new List<string>();
            List<string> wList2 = new List<string>();
            string wNumber = "";

            // Both early returns leave Bikou exactly as it was, including any old duplicate marks.
            if (!IsDoubleCheck)
            {
                return;
            }

            if (LambdaMainProperty.ProductType == ProductType.シミュ)
            {
                return;
            }

            try
            {
                for (int i = 0; i < this.Uds.Rows.Count; i++)
                {
                    wNumber = this.Rows[i].GetCellValue("Number").ToString();
                    if (wNumber != "")
                    {
                        // The first pass collects every number that occurs more than once. The
                        // second pass marks all rows that carry such a number, including the first
                        // occurrence.
                        if (wList.IndexOf(wNumber) != -1)
                        {
                            if (wList2.IndexOf(wNumber) == -1)
                            {
                                wList2.Add(wNumber);
                            }
                        }
                        else
                        {
                            wList.Add(wNumber);
                        }
                    }
                }

                // Example: Number values A, B, A and empty give wList {A, B} and wList2 {A}. Rows
                // 0 and 2 get 重複, row 1 is cleared, and the empty row is left untouched. A row
                // already showing 番号誤り keeps that text.
                for (int i = 0; i < this.Uds.Rows.Count; i++)
                {
                    wNumber = this.Rows[i].GetCellValue("Number").ToString();

                    if (wNumber != "")
                    {
                        string checkBikou = this.Rows[i].GetCellValue("Bikou").ToString();
                        switch (checkBikou)
                        {
                            // A row already marked as a number error keeps that mark. Duplicate
                            // marking applies only to numbers that passed the check-digit test.
                            case ErrorNumber:
                                continue;
                            default:
                                if (wList2.IndexOf(wNumber) == -1)
                                {
                                    this.Rows[i].Cells["Bikou"].Value = "";
                                }
                                else
                                {
                                    this.Rows[i].Cells["Bikou"].Value = ErrorDoubleCheck;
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

        /// <summary>
        /// 指定データを探す
        /// </summary>
        /// <param name="moveType_">移動種別</param>
        /// <param name="moveIndex_">移動先</param>
        public bool TryMoveRow(MoveType moveType_, out int moveIndex_)
        {
            // isOK reports whether a visible target row exists; moveIndex_ stays -1 when it does
            // not.
            bool isOK = false;
            moveIndex_ = -1;

            try
            {
                switch (moveType_)
                {
                    // 最初 scans upward without breaking, so it ends on the topmost visible row
                    // above the active one. 最後 likewise ends on the bottommost visible row below
                    // it.
                    case MoveType.最初:
                        for (int j = this.ActiveRow.Index - 1; j >= 0; j--)
                        {
                            if (!this.Rows[j].Hidden)
                            {
                                isOK = true;
                                moveIndex_ = j;
                            }
                        }
                        break;

                    case MoveType.次へ:
                        // Example: with row 3 active, row 4 hidden and rows 5 and 6 visible, 次へ
                        // stops at 5, while 最後 runs on to 6.
                        for (int j = this.ActiveRow.Index + 1; j < this.Rows.Count; j++)
                        {
                            if (!this.Rows[j].Hidden)
                            {
                                isOK = true;
                                moveIndex_ = j;
                                break;
                            }
                        }
                        break;

                    case MoveType.前へ:
                        // 前へ stops at the nearest visible row above. With rows 0 to 2 visible and
                        // row 3 active it returns 2, where 最初 returns 0.
                        for (int j = this.ActiveRow.Index - 1; j >= 0; j--)
                        {
                            if (!this.Rows[j].Hidden)
                            {
                                isOK = true;
                                moveIndex_ = j;
                                break;
                            }
                        }
                        break;

                    case MoveType.最後:
                        for (int j = this.ActiveRow.Index + 1; j < this.Rows.Count; j++)
                        {
                            if (!this.Rows[j].Hidden)
                            {
                                isOK = true;
                                moveIndex_ = j;
                            }
                        }
                        break;

                }
            }
            catch
            {
                // With no active row, for example, the loop start throws; the result is then false
                // with index -1.
                isOK = false;
                moveIndex_ = -1;
            }

            return isOK;
        }

        /// <summary>
        /// 指定データを探して移動
        /// </summary>
        /// <param name="moveType_">移動種別</param>
        public void MoveRow(MoveType moveType_)
        {
            int moveIndex = 0;

            try
            {
                // Nothing moves when no visible target exists, so the current cell stays active.
                if (TryMoveRow(moveType_, out moveIndex))
                {
                    // The target keeps the active column, so moving from DeleteDay lands on
                    // DeleteDay in the new row, which then enters edit mode.
                    this.Rows[moveIndex].Cells[this.ActiveCell.Column.Key].Activate();
                    this.PerformAction(UltraGridAction.EnterEditMode, false, false);
                }
            }
            catch
            {
            }
        }


        private void MynumberGrid_GotFocus(object sender, EventArgs e)
        {
            // Entering edit mode on focus puts the caret into the active cell without a further
            // click.
            this.PerformAction(UltraGridAction.EnterEditMode, false, false);
        }

        private void MynumberGrid_AfterCellActivate(object sender, System.EventArgs e)
        {
            try
            {
                this.CurrentCell = this.ActiveCell;

                if (this.ActiveCell.Column.DataType == typeof(DateTime))
                {
                    // An empty date cell is recorded as the bare mask text, so the comparison in
                    // CheckInputData's finally block sees "no change" when the user leaves the
                    // mask untouched.
                    oldText = this.ActiveCell.Text == "" ? "____年__月__日" : this.ActiveCell.Text;
                }
                else
                {
                    // For Number the baseline is the digits as shown, and CheckInputData's finally
                    // block compares against it.
                    oldText = this.ActiveCell.Text;
                }
            }
            catch
            {
                this.CurrentCell = null;
            }
        }

        private void MynumberGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            try
            {
                // Activating a read-only cell is refused. Focus goes back to the last editable
                // cell, which is re-entered in edit mode so the caret never rests on the gray
                // columns.
                if (e.Cell.Column.IsReadOnly || e.Cell.Column.CellActivation == Activation.NoEdit || e.Cell.Activation == Activation.NoEdit)
                {
                    // Cancelling keeps the current cell active; the code below then reactivates it
                    // and re-enters edit mode.
                    e.Cancel = true;

                    if (this.CurrentCell != null)
                    {
                        this.CurrentCell.Activate();

                        switch (this.CurrentCell.Column.Key)
                        {
                            case "Number":
                            case "DeleteDay":
                                // IME input is disabled for the number and date columns, which
                                // take only digits.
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
                            // The same IME rule applies when an editable number or date cell is
                            // activated directly.
                            this.ImeMode = ImeMode.Disable;
                            break;
                    }
                }
            }
            catch
            {
            }
        }

        private void MynumberGrid_CellDataError(object sender, CellDataErrorEventArgs e)
        {
        }

        private void MynumberGrid_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // Only edits in Number are filtered and flagged; DeleteDay relies on its mask
                // editor.
                if (this.ActiveCell.Column.Key == "Number")
                {
                    isErrorCheck1 = true;
                    isErrorCheck2 = true;

                    StringBuilder sbNewText = new StringBuilder();

                    // Every character other than ASCII 0-9 is dropped as it is typed, so
                    // full-width digits and symbols never stay in the cell.
                    foreach (char ch in this.ActiveCell.Text)
                    {
                        // The pattern matches any string containing an ASCII digit, so on a single
                        // character it is true only for 0 to 9. Typing "12a3" leaves "123", and a
                        // full-width "１" is dropped.
                        Regex rex = new Regex(@".*[\u0030-\u0039].*");

                        if (rex.IsMatch(ch.ToString()))
                        {
                            sbNewText.Append(ch.ToString());
                        }
                    }

                    // The filtered text is written back as the cell value on each change, even
                    // when nothing was removed.
                    this.ActiveCell.Value = sbNewText.ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 個人／法人判定、表示
        /// </summary>
        public void SetKubun()
        {
            // Kubun follows Number length only. 13 characters give 法人, 12 give 個人, and anything
            // else, including empty, gives an empty string. The check digit is not consulted.
            for (int i = 0; i < this.Uds.Rows.Count; i++)
            {
                try
                {
                    if (this.Rows[i].GetCellValue("Number").ToString().Length == 13)
                    {
                        this.Rows[i].Cells["kubun"].Value = "法人";
                    }
                    else if (this.Rows[i].GetCellValue("Number").ToString().Length == 12)
                    {
                        this.Rows[i].Cells["kubun"].Value = "個人";
                    }
                    else
                    {
                        this.Rows[i].Cells["kubun"].Value = "";
                    }
                }
                catch
                {
                    this.Rows[i].Cells["kubun"].Value = "";
                }
            }
        }

        public void SetFocus()
        {
            try
            {
                // With no active row or cell, the focus goes to the Number cell of the first row.
                // An empty grid throws and nothing happens.
                int rowIndex = this.ActiveRow == null ? 0 : this.ActiveRow.Index;
                string key = this.ActiveCell == null ? "Number" : this.ActiveCell.Column.Key;

                this.Focus();

                this.Rows[rowIndex].Cells[key].Activate();
                this.PerformAction(UltraGridAction.EnterEditMode, false, false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 指定された番号に錯誤があるかどうか
        /// </summary>
        private bool IsNumberErr(string myNumber_)
        {
            // Unlike the inline checks in CheckInputData, any length other than 12 or 13,
            // including empty, counts as an error here.
            bool isErr = false;
            int retCode = 0;

            if (myNumber_.Length == 13)
            {
                if (CheckDigit.CheckNumber(myNumber_, true, ref retCode) != CheckDigit.CheckNumResult.正常)
                {
                    isErr = true;
                }
            }
            else if (myNumber_.ToString().Length == 12)
            {
                if (CheckDigit.CheckNumber(myNumber_, false, ref retCode) != CheckDigit.CheckNumResult.正常)
                {
                    isErr = true;
                }
            }
            else
            {
                isErr = true;
            }

            return isErr;
        }

        /// <summary>
        /// アクティブセルの内容をチェック
        /// </summary>
        public bool CheckInputData()
        {
            // フォーカス設定エラー等
            if (this.ActiveCell == null)
            {
                // This return is outside the try, so the finally block is skipped: no modified
                // check and no oldText update.
                return true;
            }

            bool isAllWhiteSpace = false;

            try
            {
                // This clears the isErr field, not a local, so each call starts with no error
                // recorded.
                isErr = false;
                string message = "";

                if (this.ActiveCell.Column.Key == "Number")
                {
                    if (this.ActiveCell.Text != "")
                    {
                        string checkText = this.ActiveCell.Text; 
                        int activeRowIndex = this.ActiveRow.ListIndex;

                        // 入力項目不足でのエラーを追加
                        if(checkText.Length < 12)
                        {
                            // A too-short entry is not kept. If the row has a saved number in
                            // NUMBER1, that number is restored, and its Bikou and the whole grid's
                            // duplicate and type marks are recomputed. Otherwise the row is marked
                            // 番号誤り.
                            if(this.D.CipherD.T.Tables.IndexOf("NUMBER1") != -1)
                            {
                                // Single quotes in Key are doubled so the value stays inside the
                                // quoted literal of the DataTable.Select filter expression.
                                DataRow[] dr = this.D.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + this.ActiveRow.Cells["Key"].Text.Replace("'", "''") + "'");
                                if (dr.Length > 0)
                                {
                                    this.ActiveRow.Cells["Number"].Value = dr[0]["mynumber"].ToString();
                                    this.ActiveRow.Cells["Bikou"].Value = (this.IsNumberErr(dr[0]["mynumber"].ToString())) ? ErrorNumber : "";
                                    this.SetDoubleCheck();
                                    this.SetKubun();
                                    // The flags are cleared because the restored value is the
                                    // saved one, not a new edit.
                                    this.isErrorCheck1 = false;
                                    this.isErrorCheck2 = false;
                                }
                                else
                                {
                                    // エラー番号として表示
                                    this.ActiveRow.Cells["Bikou"].Value = ErrorNumber;
                                }

                            }
                            else{
                                this.ActiveRow.Cells["Bikou"].Value = ErrorNumber;
                            }

                            // M155 is shown in every too-short case, including when the saved
                            // number was restored. Returning false cancels the exit, so the cursor
                            // stays in the cell.
                            this.D.MessageMan.MessageShow("M155");
                            isErr = true;
                            return false;
                        }

                        // マイナンバーチェック
                        if (isErrorCheck1)
                        {
                            // Only 12 or 13 characters are tested; any other length leaves
                            // isErr_Number false.
                            bool isErr_Number = false;
                            int retCode = 0;
                            if (checkText.Length == 13)
                            {
                                isErr_Number = CheckDigit.CheckNumber(checkText, true, ref retCode) == CheckDigit.CheckNumResult.正常 ? false : true;
                            }
                            else if (checkText.Length == 12)
                            {
                                isErr_Number = CheckDigit.CheckNumber(checkText, false, ref retCode) == CheckDigit.CheckNumResult.正常 ? false : true;
                            }

                            if (isErr_Number)
                            {
                                this.ActiveRow.Cells["Bikou"].Value = ErrorNumber;

                                // The flags are cleared before returning false so that leaving the
                                // cell again without editing does not repeat the error message.
                                isErrorCheck1 = false;
                                isErrorCheck2 = false;

                                this.SetDoubleCheck();
                                this.SetKubun();

                                this.isErr = true;

                                // The message code depends on LambdaMainProperty.ProductType. 佐川,
                                // 補助 and any type not listed share the default branch.
                                switch(LambdaMainProperty.ProductType)
                                {
                                    case ProductType.peldatia:
                                    case ProductType.シミュ:
                                    case ProductType.jaldelor:
                                        this.D.MessageMan.MessageShow("M145");
                                        break;
                                    case ProductType.佐川:
                                    case ProductType.補助:
                                    default:
                                        this.D.MessageMan.MessageShow("M135");
                                        break;
                                }
                                return false;
                            }
                            else
                            {
                                // Only a number-error mark is cleared here. A 重複 mark stays for
                                // the duplicate pass below or for SetDoubleCheck to settle.
                                if (this.ActiveRow.Cells["Bikou"].Text == ErrorNumber)
                                {
                                    this.ActiveRow.Cells["Bikou"].Value = "";
                                }
                            }
                        }

                        // 番号重複チェック
                        if (LambdaMainProperty.ProductType == ProductType.シミュ)
                        {
                            // For シミュ the edit is accepted without the duplicate test. This return
                            // also skips the SetDoubleCheck and SetKubun calls further down.
                            isErrorCheck1 = false;
                            isErrorCheck2 = false;
                            return true;
                        }

                        if (isErrorCheck2)
                        {
                            if (!IsDoubleCheck)
                            {
                                // With duplicate checking off, the method returns before clearing
                                // the flags or running SetKubun, so the kubun cell is not
                                // refreshed on this path.
                                return true;
                            }

                            bool isErrDouble = false;

                            for (int i = 0; i < Uds.Rows.Count; i++)
                            {
                                // activeRowIndex comes from ListIndex, the row's position in the
                                // data source, and the loop indexes Uds.Rows. Comparing the two
                                // excludes the row being edited even when display order differs.
                                if (!string.IsNullOrEmpty(Uds.Rows[i].GetCellValue("Number").ToString())
                                    && Uds.Rows[i].GetCellValue("Number").ToString() == checkText
                                    && activeRowIndex != i)
                                {
                                    isErrDouble = true;

                                    // For peldatia no owner name is read, so message stays empty
                                    // and M136 receives an empty string as its argument.
                                    if (D.Product == ProductType.peldatia)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // Names the first other row that holds the same number.
                                        // The name comes from ShimeiColumn, or from "shimei" when
                                        // that property is empty.
                                        message = string.Format("「{0}」の番号として", Uds.Rows[i].GetCellValue(
                                            this.ShimeiColumn == "" ? "shimei" : this.ShimeiColumn)
                                            .ToString());
                                    }
                                    break;
                                }
                            }

                            if (isErrDouble)
                            {
                                isErrorCheck1 = false;
                                isErrorCheck2 = false;

                                // Marking happens before the message, so 重複 appears on every row
                                // with this number that is not already marked 番号誤り, even when the
                                // message is suppressed.
                                SetDoubleCheck();
                                SetKubun();

                                // エラー表示
                                if (IsShowMessageDoubleCheck)
                                {
                                    this.isErr = true;
                                    D.MessageMan.MessageShow("M136", new string[] { message });
                                    return false;
                                }
                                else
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Emptying a Number cell whose row has a saved number in NUMBER1 is
                        // refused. The saved number is put back, isErr is set and the exit is
                        // cancelled. Otherwise, clearing the number also clears the deletion date
                        // and the error text.
                        if (this.D.CipherD.T.Tables.IndexOf("NUMBER1") != -1)
                        {
                            DataRow[] dr = this.D.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + this.ActiveRow.Cells["Key"].Text.Replace("'", "''") + "'");
                            if (dr.Length > 0)
                            {
                                this.ActiveRow.Cells["Number"].Value = dr[0]["mynumber"].ToString();
                                this.isErr = true;
                                this.isErrorCheck1 = false;
                                this.isErrorCheck2 = false;
                                this.ActiveRow.Cells["Bikou"].Value = (this.IsNumberErr(dr[0]["mynumber"].ToString())) ? ErrorNumber : "";
                                this.SetDoubleCheck();
                                this.SetKubun();

                                // 表示メッセージのメッセージ番号を切り出し
                                switch (LambdaMainProperty.ProductType)
                                {
                                    case ProductType.シミュ:
                                        // IsDetailMessageDisp is switched on only around this one
                                        // call and set back to false afterwards.
                                        this.D.MessageManKobetu.IsDetailMessageDisp = true;
                                        this.D.MessageManKobetu.MessageShow("SHOHI013");
                                        this.D.MessageManKobetu.IsDetailMessageDisp = false;
                                        break;
                                    default:
                                        this.D.MessageMan.MessageShow("M146");
                                        break;
                                }
                                // Returning false keeps the cell in edit mode with the restored
                                // number.
                                return false;
                            }
                            else
                            {
                                // With no saved number, clearing Number also clears the deletion
                                // date and the error text of that row.
                                this.ActiveRow.Cells["DeleteDay"].Value = null;
                                this.ActiveRow.Cells["Bikou"].Value = "";
                            }
                        }
                        else
                        {
                            this.ActiveRow.Cells["DeleteDay"].Value = null;
                            this.ActiveRow.Cells["Bikou"].Value = "";
                        }
                    }

                    // Reached for an accepted Number value: both flags are cleared and the Bikou
                    // and kubun columns of all rows are recomputed. Example: changing one of two
                    // rows that shared a value to a fresh valid number clears 重複 on the other row.
                    isErrorCheck1 = false;
                    isErrorCheck2 = false;

                    SetDoubleCheck();
                    SetKubun();
                }
                else if (this.ActiveCell.Column.Key == "DeleteDay")
                {
                    // A deletion date is meaningless without a number, so it is always cleared.
                    // isAllWhiteSpace stops that clearing from marking the data modified.
                    if (this.ActiveRow.Cells["Number"].Text == "")
                    {
                        this.ActiveCell.Value = null;
                        isAllWhiteSpace = true;
                    }
                    else if (this.ActiveCell.Text != "____年__月__日" && this.ActiveCell.Text != "")
                    {
                        string text = this.ActiveCell.Text;
                        // The masked text has the fixed layout "yyyy年MM月dd日": year at 0-3, month
                        // at 5-6, day at 8-9. A partly filled date such as "2025年__月__日" becomes
                        // "2025年01月01日" before it is parsed.
                        string lYear = text.Substring(0, 4);
                        string lMonth = text.Substring(5, 2);
                        string lDay = text.Substring(8, 2);

                        if (lYear.Replace("_", "") == "")
                        {
                            // An empty year becomes "0". "0年01月01日" does not parse as a date, so a
                            // date with only month or day filled is rejected with M158.
                            lYear = "0";
                        }

                        if (lMonth.Replace("_", "") == "")
                        {
                            lMonth = "01";
                        }

                        if (lDay.Replace("_", "") == "")
                        {
                            lDay = "01";
                        }

                        // Underscores left in a partly typed part are removed: "2025年_3月__日"
                        // becomes "2025年3月01日".
                        string nText = lYear.Replace("_", "") + "年" + lMonth.Replace("_", "") + "月" + lDay.Replace("_", "") + "日";

                        DateTime dt;

                        // Parsing only decides acceptance; the rebuilt text itself is what gets
                        // stored as the cell value.
                        if (DateTime.TryParse(nText, out dt))
                        {
                            this.ActiveCell.Value = nText;
                        }
                        else
                        {
                            // An unparsable date is cleared, M158 is shown, and false cancels the
                            // exit.
                            this.D.MessageMan.MessageShow("M158");
                            this.ActiveCell.Value = null;
                            isErr = true;
                            return false;
                        }
                    }
                    else
                    {
                        // An untouched mask or empty text clears the date to null.
                        this.ActiveCell.Value = null;
                    }
                }

                return true;
            }
            catch
            {
                // Any exception rejects the input, which cancels the exit from edit mode.
                return false;
            }
            finally
            {
                // Runs on every exit from CheckInputData, including early returns and exceptions,
                // so the modified flag is raised whenever the committed text differs from the text
                // captured on activation. It is skipped in read-only mode and when a DeleteDay
                // edit was cleared because Number is empty.
                if (!this.D.CipherD.IsReadOnly && !isAllWhiteSpace)
                {
                    if (this.ActiveCell.Column.DataType == typeof(DateTime))
                    {
                        // Date cells compare with the empty mask stripped, so an empty cell and an
                        // untouched mask "____年__月__日" count as equal and do not mark the data
                        // modified.
                        if (oldText.Replace("____年__月__日", "") != this.ActiveCell.Text.Replace("____年__月__日", ""))
                        {
                            this.D.CipherD.Modified = true;
                        }
                    }
                    else
                    {
                        if (oldText != this.ActiveCell.Text)
                        {
                            this.D.CipherD.Modified = true;
                        }
                    }
                }
                // Re-baselines oldText to the current text so the next check only reacts to later
                // edits. If ActiveCell became null inside the try, this line throws out of the
                // finally block.
                oldText = this.ActiveCell.Text;
            }
        }

        private void MynumberGrid_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            // Leaving edit mode is cancelled whenever validation fails, which keeps the cursor in
            // the invalid cell.
            e.Cancel = !this.CheckInputData();
        }

        private void MynumberGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Number and DeleteDay get custom navigation. Other columns fall through to
                // the grid, and isErr is still reset below.
                if (this.ActiveCell.Column.Key == "Number" || this.ActiveCell.Column.Key == "DeleteDay")
                {
                    switch (e.KeyCode)
                    {
                        case System.Windows.Forms.Keys.Up: // 上キー
                            this.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);

                            // isErr is set by CheckInputData during ExitEditMode. When validation
                            // failed, the move is skipped and edit mode is re-entered on the same
                            // cell.
                            if (!isErr)
                            {
                                this.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AboveCell);
                            }

                            // Edit mode is re-entered whether or not the move happened, so typing
                            // continues in either the new cell or the rejected one.
                            this.PerformAction(UltraGridAction.EnterEditMode, false, false);

                            e.Handled = true;
                            break;

                        // Down mirrors Up, with BelowCell as the target.
                        case System.Windows.Forms.Keys.Down: // 下キー
                            this.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);

                            if (!isErr)
                            {
                                this.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.BelowCell);
                            }

                            this.PerformAction(UltraGridAction.EnterEditMode, false, false);

                            e.Handled = true;
                            break;

                        case System.Windows.Forms.Keys.Return: // エンターキー
                            // When the whole text is selected, such as right after entering the
                            // cell, the first Enter only moves the caret to the end. A second
                            // Enter commits and moves.
                            if (this.ActiveCell.EditorResolved.SelectionLength != 0 && this.ActiveCell.EditorResolved.TextLength == this.ActiveCell.EditorResolved.SelectionLength)
                            {
                                this.ActiveCell.SelStart = this.ActiveCell.EditorResolved.TextLength;
                            }
                            else
                            {
                                // Shift+Enter moves up and plain Enter moves down. Modifiers must
                                // equal Shift exactly, so Ctrl+Shift+Enter also moves down.
                                if (e.Modifiers == System.Windows.Forms.Keys.Shift)
                                {
                                    this.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);

                                    if (!isErr)
                                    {
                                        this.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AboveCell);
                                    }
                                }
                                else
                                {
                                    this.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);

                                    if (!isErr)
                                    {
                                        this.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.BelowCell);
                                    }
                                }

                                this.PerformAction(UltraGridAction.EnterEditMode, false, false);
                            }

                            e.Handled = true;
                            break;

                        case System.Windows.Forms.Keys.Right: // 右キー
                            // The right arrow leaves the cell only when the caret, or the end of
                            // the selection, is at the end of the text. Otherwise it moves within
                            // the text as usual.
                            if (this.ActiveCell.EditorResolved.TextLength == this.ActiveCell.EditorResolved.SelectionStart + this.ActiveCell.EditorResolved.SelectionLength && !e.Handled)
                            {
                                this.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);

                                if (!isErr)
                                {
                                    // NextCellByTab moves as Tab would inside the grid, because
                                    // TabNavigation sends a real Tab out of the grid.
                                    this.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCellByTab);
                                }

                                this.PerformAction(UltraGridAction.EnterEditMode, false, false);

                                e.Handled = true;
                            }
                            break;

                        case System.Windows.Forms.Keys.Left: // 左キー
                            // Left leaves the cell only with the caret at position 0. That
                            // includes a selection starting at 0, such as the whole text selected
                            // after a click.
                            if (this.ActiveCell.EditorResolved.SelectionStart == 0)
                            {
                                this.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);

                                if (!isErr)
                                {
                                    this.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.PrevCellByTab);
                                }

                                this.PerformAction(UltraGridAction.EnterEditMode, false, false);

                                e.Handled = true;
                            }
                            break;

                        // Escape is consumed for these two columns with no other action taken.
                        case Keys.Escape: // エスケープキー
                            e.Handled = true;
                            break;
                    }
                }
                // Reset after every key so that an error from one navigation attempt does not
                // block the next one.
                isErr = false;
            }
            catch
            {
            }
        }


        /// <summary>
        /// 入力実行
        /// </summary>
        /// <param name="table_">インポートCSVファイル</param>
        /// <param name="progress_"></param>
        /// <param name="maxRowCount_"></param>
        /// <param name="csvTyohyo_"></param>
        /// <param name="FileName_">インポートするファイル名（「氏名・マイナンバー一括取込調書」出力に使う）</param>
        /// <returns></returns>
        public bool InPutExecute(DataTable table_, DialogProgress1 progress_, int maxRowCount_, string csvTyohyo_, string FileName_)
        {
            bool ret = true;
            List<UltraDataRow> list = new List<UltraDataRow>();
            // maxCount counts grid rows that received a number and decides whether the audit log
            // entry is written.
            int maxCount = 0;

            try
            {
                // Progress percentage per source row. For example, maxRowCount_ = 200 gives 0.5
                // per row, so row 120 reports 60. A zero maxRowCount_ divides by zero, and the
                // whole import returns false.
                decimal rate = 100 / (decimal)maxRowCount_;

                for (int i = 0; i < table_.Rows.Count; i++)
                {
                    // Only rows with errType "0" and a non-empty myNumber are applied; other
                    // import rows are skipped without notice.
                    if (table_.Rows[i]["errType"].ToString() == "0" && table_.Rows[i]["myNumber"].ToString() != "")
                    {
                        for (int j = 0; j < Uds.Rows.Count; j++)
                        {
                            // Names are compared with half-width and full-width spaces removed
                            // from the grid side. Only the first grid row with a matching name
                            // receives the number, because of the break below.
                            if (Uds.Rows[j].GetCellValue("shimei").ToString().Replace(" ", "").Replace("　", "") == table_.Rows[i]["adjust_shimei"].ToString())
                            {
                                // The value is written straight into the data source, so
                                // CheckInputData does not run and Bikou and kubun are not
                                // refreshed here. RefreshKubunBikou recomputes both.
                                Uds.Rows[j].SetCellValue("Number", table_.Rows[i]["myNumber"].ToString());
                                // When the imported row is the active cell's row, oldText is set
                                // to the new number, so that cell's next check does not count the
                                // import as a user edit.
                                if (this.ActiveCell != null && this.ActiveCell.Row.Cells["Key"].Value.ToString() == Uds.Rows[j].GetCellValue("Key").ToString())
                                {
                                    oldText = table_.Rows[i]["myNumber"].ToString();
                                }

                                list.Add(Uds.Rows[j]);

                                // ログ出力処理のために件数を取得する
                                maxCount += 1;

                                try
                                {
                                    // Progress uses the import row index i, so skipped rows still
                                    // advance it. Failures in the progress dialog are ignored.
                                    progress_.SetPosition((int)decimal.Round((i * rate)));
                                }
                                catch
                                {
                                }

                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any failure returns false; numbers already written stay in the grid.
                ret = false;
            }
            finally
            {

                // The audit log entry is written in finally, so it is written even if the loop
                // fails partway, as long as at least one number was applied.
                if (maxCount > 0)
                {
                    FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.マイナンバー一括調書出力, this.D["X_DataID"].S, Utility.MyNumberLogDetailCommon(D, csvTyohyo_, FileName_));
                }
            }
            return ret;
        }

        /// <summary>
        /// 出力処理
        /// </summary>
        public bool OutPutExecute(string[] columns_, ref StringBuilder outData_, DialogProgress1 progress_)
        {
            bool ret = true;
            string outText = "";

            try
            {
                // An empty grid divides by zero here, and the method returns false with nothing
                // appended.
                decimal rate = 100 / (decimal)Uds.Rows.Count;

                // Example: columns_ {shimei, Number, Bikou} in CSV mode give a row such as
                // "name,,error", with the Number slot left empty between two commas.
                for (int i = 0; i < Uds.Rows.Count; i++)
                {
                    for (int j = 0; j < columns_.Length; j++)
                    {
                        if (j != 0)
                        {
                            outData_.Append(IsCSV ? "," : "\t");
                        }

                        // The Number column is never written. Its position still gets a separator,
                        // so column positions in the output stay aligned with columns_.
                        if (columns_[j] != "Number")
                        {
                            outText = Uds.Rows[i].GetCellValue(columns_[j]).ToString();
                            // Quotes are doubled when the value contains a comma, a tab or a line break.
                            // SetDoubleQuotation then wraps the value for a comma, a tab or a line
                            // break.
                            outText = GetOutTextEx(outText); // 引用符つけない場合は、CSVだとデータが見えてしまうので、加工して出力
                            outText = SetDoubleQuotation(outText);
                            outData_.Append(outText);
                        }
                    }
                    // Every row ends with Environment.NewLine, including the last one.
                    outData_.Append(Environment.NewLine);

                    try
                    {
                        // Progress is computed before the row counts as done, so 4 rows report 0,
                        // 25, 50 and 75, never 100.
                        progress_.SetPosition((int)Decimal.Round((i * rate)));
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
                // On failure, text already appended to outData_ stays in it.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 出力処理
        /// </summary>
        public bool OutPutExecute(string[] columns_, ref StringBuilder outData_, DialogProgress1 progress_, bool isFilter_)
        {
            bool ret = true;
            string outText = "";

            try
            {
                // rate is based on all rows, including those the filter skips, so a filtered run
                // reports progress against the full row count.
                decimal rate = 100 / (decimal)Uds.Rows.Count;

                for (int i = 0; i < Uds.Rows.Count; i++)
                {
                    // With isFilter_ set, only rows that still have no number are exported.
                    if (isFilter_ && Uds.Rows[i].GetCellValue("Number").ToString() != "") 
                    {
                        continue; 
                    }

                    for (int j = 0; j < columns_.Length; j++)
                    {
                        if (j != 0)
                        {
                            outData_.Append(IsCSV ? "," : "\t");
                        }

                        if (columns_[j] != "Number")
                        {
                            // Values are escaped and quoted exactly as in the other overload.
                            outText = Uds.Rows[i].GetCellValue(columns_[j]).ToString();
                            outText = GetOutTextEx(outText); // 引用符つけない場合は、CSVだとデータが見えてしまうので、加工して出力
                            outText = SetDoubleQuotation(outText);
                            outData_.Append(outText);
                        }
                    }
                    outData_.Append(Environment.NewLine);

                    try
                    {
                        progress_.SetPosition((int)Decimal.Round((i * rate)));
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 再表示のために呼び出す
        /// </summary>
        public void RefreshKubunBikou()
        {
            // SetKubun does not touch Bikou, so its position relative to the two checks does not
            // matter.
            this.SetKubun();
            // SetErrnumber rewrites every Bikou first, and SetDoubleCheck then only replaces
            // entries that are not number errors. Running them in the reverse order would let the
            // number check overwrite duplicate marks.
            this.SetErrnumber();
            SetDoubleCheck();
        }

        public static bool IsNumeric(string value_)
        {
            // An empty or all-digit string returns true, and "12a" stops at 'a' and returns false.
            // A null value throws inside the try and also returns false.
            bool ret = true;
            StringBuilder sb = new StringBuilder();
            try
            {
                foreach (char ch in value_)
                {
                    Regex rex = new Regex(@".*[\u0030-\u0039].*");

                    if (!rex.IsMatch(ch.ToString()))
                    {
                        ret = false;
                        break;
                    }
                }
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        public static string GetOutTextEx(string text_)
        {
            // Example: a,"b" becomes a,""b"" here and "a,""b""" after SetDoubleQuotation. A value
            // without a comma, a tab or Environment.NewLine is returned unchanged, even when it
            // contains quotes.
            if (text_.IndexOf(",") != -1 ||
                text_.IndexOf("\t") != -1 ||
                text_.IndexOf(Environment.NewLine) != -1)
            {
                text_ = text_.Replace("\"", "\"\"");
            }

            return text_;
        }

        /// <summary>
        /// ダブルコーテーションを加える
        /// </summary>
        /// <param name="text_"></param>
        /// <returns></returns>
        public static string SetDoubleQuotation(string text_)
        {
            // The test matches GetOutTextEx, so a value is quoted exactly when its quotes were
            // doubled. A lone "\n" is not Environment.NewLine on Windows and does not trigger
            // quoting.
            bool isSet = false;
            if (text_.IndexOf("\t") != -1 ||
                text_.IndexOf(Environment.NewLine) != -1 ||
                text_.IndexOf(",") != -1)
            {
                isSet = true;
            }

            if (isSet)
            {
                text_ = "\"" + text_ + "\"";
            }

            return text_;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base grid disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        /// <summary>
        /// Move targets for TryMoveRow and MoveRow.
        /// </summary>
        public enum MoveType
        {
            最初,
            前へ,
            次へ,
            最後,
            /// <summary>
            /// The English names are aliases with the same values, so MoveType.First equals
            /// MoveType.最初 and selects the same branch in TryMoveRow.
            /// </summary>
            First = 最初,
            Prev = 前へ,
            Next = 次へ,
            Last = 最後,
        }
    }
}
