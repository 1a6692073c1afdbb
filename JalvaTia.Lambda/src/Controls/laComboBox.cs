/*
 * Shows one field of a Row or Rows parent as a combo box. EnterCell stores the cell and data item.
 * LoadCell then sizes the box, fills its lists and text from the parent's list tables and colours
 * it by attribute. LeaveCell turns the typed or picked entry into a value and writes it back
 * through the parent's BeforeCalc and Calculated. Items and itemCodeList are filled together, so
 * one index gives both an entry's text and its code, and every Rows branch indexes data by
 * _currentRecordNum. Keys move between cells only at a text edge, and message 770 is dropped
 * unless the attribute allows input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace JalvaTia.Lambda.Controls
{
    public class laComboBox : System.Windows.Forms.ComboBox, IInputCompo
    {
        /// <summary>
        /// Win32 combo box message; EnterCell sends it with wParam -1, which sets the height of the
        /// selection field rather than of the list items.
        /// </summary>
        private const int CB_SETITEMHEIGHT = 0x0153;
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Field definition in use, read for FieldName, Location, Size, MaxInt, ImeMode, Editable,
        /// Attribute and ValueType; GetFldNo returns an empty string while it is null.
        /// </summary>
        private Cell _cell;
        /// <summary>
        /// Data item read through its L, LV, A and S members and written through SC when the parent
        /// is not a Rows.
        /// </summary>
        private DataItem _item;
        /// <summary>
        /// Record index into the Rows parent's DataRows; only the three-argument EnterCell sets it,
        /// so the two-argument form keeps whatever value was there before.
        /// </summary>
        private int _currentRecordNum;
        /// <summary>
        /// When true, LeaveCell still calls BeforeCalc, with true as third argument, for an
        /// unchanged value under a Rows parent.
        /// </summary>
        private bool _isNoChangeBeforeCalc;
        private bool isInput;
        /// <summary>
        /// Height sent with CB_SETITEMHEIGHT; LoadCell first sets it to Height, then under a Row
        /// parent to the rounded cell height minus 5, e.g. 25 px gives 20.
        /// </summary>
        private int resizeHeight;
        /// <summary>
        /// Codes parallel to Items: entry i is the code of Items[i]. LeaveCell indexes it with
        /// SelectedIndex, so both lists must be cleared and filled together.
        /// </summary>
        private System.Collections.ArrayList itemCodeList = new System.Collections.ArrayList();

        public laComboBox()
        {
            InitializeComponent();
        }

        [System.ComponentModel.Browsable(false)]
        public Cell Cell
        {
            get
            {
                return _cell;
            }
            set
            {
                _cell = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public DataItem DataItem
        {
            get
            {
                return _item;
            }
            set
            {
                _item = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public int CurrentRecordNum
        {
            get
            {
                return _currentRecordNum;
            }
            set
            {
                _currentRecordNum = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool IsNoChangeBeforeCalc
        {
            get
            {
                return _isNoChangeBeforeCalc;
            }
            set
            {
                _isNoChangeBeforeCalc = value;
            }
        }

        /// <summary>
        /// XiO専用（弥生連携用）
        /// TrueならSetText時にテキストを変更します
        /// </summary>
        public bool IsInput
        {
            get
            {
                return isInput;
            }
            set
            {
                isInput = value;
            }
        }

        /// <summary>
        /// Order matters here. The cell and item are stored before LoadCell reads them, and
        /// CB_SETITEMHEIGHT is sent after LoadCell because LoadCell computes resizeHeight. Reading
        /// Handle creates the window if it does not exist yet.
        /// </summary>
        public void EnterCell(Cell cell_, DataItem item_)
        {

            try
            {
                _cell = cell_;
                _item = item_;
                LoadCell();
                this.Visible = true;
                // インスタンス作成時のエラー対策
                // DLL内の値を取得し入力高さを設定する
                SendMessage(this.Handle, CB_SETITEMHEIGHT, -1, this.resizeHeight);
                this.Focus();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same as the two-argument form, but also sets _currentRecordNum first, which the Rows
        /// branches of LoadCell use to pick the record.
        /// </summary>
        public void EnterCell(Cell cell_, DataItem item_, int currentRecordNum_)
        {
            try
            {
                _cell = cell_;
                _item = item_;
                _currentRecordNum = currentRecordNum_;
                LoadCell();
                this.Visible = true;
                // インスタンス作成時のエラー対策
                // DLL内の値を取得し入力高さを設定する
                SendMessage(this.Handle, CB_SETITEMHEIGHT, -1, this.resizeHeight);
                this.Focus();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Message 770 is dropped unless the attribute is 入力 or 上書入力, and every other message goes
        /// to the base class. Rows is tested first, so a parent matching both uses the per-record
        /// attribute. With neither parent the attribute stays 未指定 and the message is dropped.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 770)
            {
                FieldAttribute atr = FieldAttribute.未指定;

                if (this.Parent is Rows)
                {
                    atr = (this.Parent as Rows).GetAttribute(this._cell.FieldName, this._currentRecordNum);
                }
                else if (this.Parent is Row)
                {
                    atr = this._item.A;
                }

                if (atr != FieldAttribute.入力 && atr != FieldAttribute.上書入力)
                {
                    return;
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Commits only when the parent is a Row. It normalises the text, works out a value and a
        /// display text, then writes through BeforeCalc, the record or item, and Calculated. The
        /// drop-down is closed for any parent, and IsInput is cleared only if no exception escaped.
        /// </summary>
        public void LeaveCell()
        {
            try
            {
                if (this.Parent != null && this.Parent is Row)
                {
                    // The text is normalised and written back before any lookup, so
                    // LimitInputCheckStr and the comparisons below see the same text the box
                    // shows.
                    string nowText = this.Text.TrimEnd();
                    nowText = Utility.SpaceConvert(nowText);
                    this.Text = nowText;

                    // A picked item with a non-empty code gives that code as value and the box
                    // text as display text; otherwise the checked typed text serves as both.
                    string nowValue = string.Empty;
                    string nowText2 = string.Empty;

                    // コード抽出できた場合
                    if (SelectedIndex != -1 && !string.IsNullOrEmpty(this.itemCodeList[SelectedIndex].ToString()))
                    {
                        // 値とコードから表示を設定
                        nowValue = this.itemCodeList[SelectedIndex].ToString();
                        nowText2 = this.Text;

                    }
                    else
                    {
                        nowValue = (this.Parent as Row).LimitInputCheckStr(this._cell, this.Text);

                        //値
                        nowText2 = nowValue;

                        // For non-empty input the parent's MakeListData matches it against the
                        // lists, and a non-empty [0, 1] slot of its result replaces the value with
                        // that code.
                        if (!string.IsNullOrEmpty(nowValue))
                        {
                            //コードの補完
                            string[,] data = (this.Parent as Row).MakeListData(nowValue, this.Items, this.itemCodeList);
                            // 入力された値がリストにあった場合
                            if (!string.IsNullOrEmpty(data[0, 1]))
                            {
                                nowValue = data[0, 1];
                            }
                        }
                    }

                    // Rows parent: the value goes into DataRows[_currentRecordNum], and the whole
                    // write is skipped when that record's attribute is 上書計算.
                    if (this.Parent != null && this.Parent is Rows)
                    {
                        // 上書き計算じゃなく、値が変わっていたら
                        if ((this.Parent as Rows).GetAttribute(this._cell.FieldName, this._currentRecordNum) != FieldAttribute.上書計算)
                        {
                            string columnName = (this.Parent as Rows).GetColumnName(this._cell.FieldName);

                            //空文字を0に変える
                            if (this._cell.ValueType == ValueType.数値 && nowValue == "" && LambdaMainProperty.ProductType != VelsaLia.ProductType.XiO)
                            {
                                // An empty numeric value is stored as "0" except under the
                                // ProductType tested here, where it stays empty and the int.Parse
                                // below turns it into DBNull.
                                nowValue = "0";
                            }
                            // Nothing is written unless the value differs from GetData for this
                            // record and BeforeCalc returns true.
                            if ((this.Parent as Rows).GetData(this._cell.FieldName, this._currentRecordNum) != nowValue)
                            {
                                if ((this.Parent as Row).BeforeCalc(this._cell.FieldName, nowValue) == true)
                                {
                                    // String fields store the text. Other types go through
                                    // int.Parse, and any failure stores DBNull, e.g. "12a" or a
                                    // value past int range.
                                    if (this._cell.ValueType == ValueType.文字列)
                                    {
                                        (this.Parent as Rows).DataRows[this._currentRecordNum][columnName] = nowValue;
                                    }
                                    else
                                    {
                                        // The list table is rebuilt only if the stored cell reads
                                        // back as exactly nowValue. For example, "007" stored as 7
                                        // reads "7" and DBNull reads empty, so neither rebuilds
                                        // it, yet Calculated still runs.
                                        try
                                        {
                                            (this.Parent as Rows).DataRows[this._currentRecordNum][columnName] = int.Parse(nowValue);
                                        }
                                        catch
                                        {
                                            (this.Parent as Rows).DataRows[this._currentRecordNum][columnName] = DBNull.Value;
                                        }
                                    }

                                    //nowValueは実数値で来る必要あり
                                    //実数値かつ配列上にある要素
                                    if ((this.Parent as Rows).DataRows[this._currentRecordNum][columnName].ToString() == nowValue)
                                    {
                                        (this.Parent as Rows).DataManager[_cell.FieldName].L[(this.Parent as Rows).DataRows[this._currentRecordNum]] = (this.Parent as Row).MakeListData(nowText2, this.Items, this.itemCodeList);
                                    }

                                    (this.Parent as Row).Calculated(this._cell.FieldName);
                                }
                            }
                            else
                            {
                                // Unchanged value: Calculated is not called, and BeforeCalc runs
                                // only when IsNoChangeBeforeCalc is set.
                                if (this.IsNoChangeBeforeCalc == true)
                                {
                                    // 値が変わっていなくても、メソッド内で値を再設定する
                                    (this.Parent as Row).BeforeCalc(this._cell.FieldName, nowValue, true);
                                }
                            }
                        }
                    }
                    else if (this._item.A != FieldAttribute.上書計算 && this._item.S != nowValue)
                    {
                        // Row-only parent: runs when the item's A is not 上書計算 and its S differs
                        // from the value. Once BeforeCalc approves, SC is assigned, and the list
                        // table is rebuilt only if S then equals the value.
                        if ((this.Parent as Row).BeforeCalc(this._cell.FieldName, nowValue) == true)
                        {
                            this._item.SC = nowValue;
                            // nowValueは実数値
                            // 実数値かつ配列上にある
                            if (this._item.S == nowValue)
                            {
                                this._item.L[null] = (this.Parent as Row).MakeListData(nowText2, this.Items, this.itemCodeList);
                            }
                            (this.Parent as Row).Calculated(this._cell.FieldName);
                        }
                    }
                }
                // 特殊な処理として追加
                {
                    // Runs for any parent, even when nothing was committed, so the list does not
                    // stay open after leaving the cell.
                    this.DroppedDown = false;
                }
            }
            catch
            {
                throw;
            }
            // XiO専用（弥生連携用）
            this.IsInput = false;
        }

        /// <summary>
        /// Reloads layout, lists, text and colour from the already stored cell and item without
        /// changing visibility or focus.
        /// </summary>
        public void RefreshCell()
        {
            try
            {
                LoadCell();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// フィールドNoを取得する。
        /// </summary>
        /// <returns></returns>
        public string GetFldNo()
        {
            // When no cell is set, the null reference is caught and an empty string returned.
            try
            {
                return _cell.FieldName;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Maps an attribute to a Row.LaColor index and a selection: 入力 and 上書入力 select all text,
        /// and every other attribute puts the caret at the end with nothing selected. Exceptions
        /// are swallowed.
        /// </summary>
        private void SetAtr(FieldAttribute atr_)
        {
            try
            {
                switch (atr_)
                {
                    case FieldAttribute.入力:
                        // 入力属性
                        this.BackColor = Row.LaColor[1];
                        this.SelectAll();
                        break;
                    case FieldAttribute.上書入力:
                        // 入力属性
                        this.BackColor = Row.LaColor[4];
                        this.SelectAll();
                        break;
                    case FieldAttribute.上書計算:
                        // 上書計算属性
                        this.BackColor = Row.LaColor[3];
                        this.SelectionStart = this.Text.Length;
                        this.SelectionLength = 0;
                        break;
                    default:
                        // 親がRowクラス
                        if (this.Parent != null && this.Parent is Row)
                        {
                            // Attributes without their own case use the Row parent's CalcColor as
                            // index, or index 2 without a Row parent.
                            this.BackColor = Row.LaColor[(short)(this.Parent as Row).CalcColor];
                        }
                        else
                        {
                            this.BackColor = Row.LaColor[2];
                        }
                        this.SelectionStart = this.Text.Length;
                        this.SelectionLength = 0;
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the control from _cell and the item or record: layout (Row parent only), lists,
        /// text, colour and drop-down style. The finally block turns the Rows DataManager's
        /// InvokeEvent back on and sets IsInput true even when an exception escapes.
        /// </summary>
        private void LoadCell()
        {
            try
            {
                try
                {
                    //表示を画面へ戻す
                    this.DroppedDown = false;
                    //表示設定
                    this.Font = new System.Drawing.Font("ＭＳ ゴシック", 
                        9.4F, System.Drawing.FontStyle.Regular, 
                        System.Drawing.GraphicsUnit.Point, ((byte)(128)));

                    this.SetStyle(ControlStyles.DoubleBuffer, true);
                    // Default for the height sent later; replaced by a cell-based height below
                    // under a Row parent.
                    this.resizeHeight = this.Height;

                    if (this.Parent != null && this.Parent is Row)
                    {
                        System.Drawing.Point point = this._cell.Location;
                        // Cell rectangle scaled by the ControlsManager adjustments, rounded, then
                        // placed one pixel in; e.g. X 10 at AdjustmentWidth 1.3 gives 13 and a
                        // Location X of 14.
                        RectangleF rectZ = new RectangleF(
                            point.X * ControlsManager.GetInstance().AdjustmentWidth,
                            this._cell.Location.Y * ControlsManager.GetInstance().AdjustmentHeight,
                            this._cell.Size.Width * ControlsManager.GetInstance().AdjustmentWidth,
                            this._cell.Size.Height * ControlsManager.GetInstance().AdjustmentHeight);

                        // 2015/1/16  システム6＜総務・財務・管理編＞ セル情報取得後、Intで切り捨てするとサイズが足りないことがあるため、重複部分を回避          
                        Rectangle returnrect = (Rectangle.Round(rectZ));

                        this.Location = new System.Drawing.Point(returnrect.Left + 1, returnrect.Top + 1);

                        int width = 1;

                        // 桁数分取る
                        System.Text.StringBuilder ws = new System.Text.StringBuilder();
                        // Minimum width fits MaxInt nines in the current font; e.g. MaxInt 5
                        // measures "99999", and 35.2 px rounds up to 36. MaxInt 0 measures
                        // nothing.
                        for (int i = 0; i < this._cell.MaxInt; i++)
                        {
                            ws.Append("9");
                        }
                        Graphics g = this.CreateGraphics();
                        SizeF sizeF = g.MeasureString(ws.ToString(), this.Font, 1000);
                        int Hosei = (int)System.Math.Ceiling(sizeF.Width);
                        g.Dispose();
                        // 現在の値 -1の値が桁数分の幅より大きかったら、現在の値使用
                        width = (returnrect.Width - 1) > Hosei ? (returnrect.Width - 1) : Hosei;

                        // ①ウィンドウ固有のsizechange処理
                        if (this.Parent != null && this.Parent is Row)
                        {
                            // The wider of the rounded cell width minus one and that minimum is
                            // used (49 against 36 keeps 49), then SizeChange may adjust it. The
                            // box finally adds 18 px scaled by DPI/96 (22 at 120 DPI), and the
                            // list gets the same width.
                            width = (this.Parent as Row).SizeChange(this._cell.FieldName, width);
                        }

                        //2015/8/24 システム6「会計・販売管理編」_四捨五入修正「キー入力の制御とセル列幅」
                        // 17インチ_96DPIと20.1インチ_120DPIで表示サイズが同じになるように設定
                        // サイズを広げる際のマージンが大きいことへの暫定対応   2015/10/9 システム6「会計・販売管理編」
                        this.Width = width + (int)(18F * ControlsManager.GetInstance().DPI / 96F);// 丸め対策
                        // サイズを広げる際のマージンが大きいことへの暫定対応   2015/10/9 システム6「会計・販売管理編」
                        this.DropDownWidth = this.Size.Width;

                        //サイズをセル基準にセット
                        this.resizeHeight = returnrect.Height - 5;

                    }


                    this.ImeMode = this._cell.ImeMode;

                    //アイテム格納
                    this.Items.Clear();
                    // Both lists are refilled from the record's table (Rows parent) or the item's
                    // table at key null. Row 0 is skipped, so a [4, 2] table has Length 8 and the
                    // loop reads rows 1 to 3.
                    this.itemCodeList.Clear();

                    if (this.Parent != null && this.Parent is Rows)
                    {
                        // リスト情報は取りだせるが、未計算から値が初期上書されないのでセット
                        string[,] listData = (this.Parent as Rows).DataManager[this._cell.FieldName].L[(this.Parent as Rows).DataRows[this._currentRecordNum]];
                        for (int i = 1; i < listData.Length / 2; i++)
                        {
                            this.Items.Add(listData[i, 0]);
                            this.itemCodeList.Add(listData[i, 1]);
                        }
                    }
                    else
                    {
                        string[,] listData = this._item.L[null];
                        for (int i = 1; i < listData.Length / 2; i++)
                        {
                            this.Items.Add(listData[i, 0]);
                            this.itemCodeList.Add(listData[i, 1]);
                        }
                    }

                    // Kept so the loaded text can be restored after the style change below.
                    string value2 = string.Empty;

                    if (this.Parent != null && this.Parent is Rows)
                    {
                        value2 = (this.Parent as Rows).DataManager[this._cell.FieldName].LV[(this.Parent as Rows).DataRows[this._currentRecordNum]];
                        this.Text = value2;
                    }
                    else
                    {
                        value2 = this._item.LV[null];
                        this.Text = value2;
                    }

                    // A record or item still at 平常 is shown with the cell's own Attribute. Under
                    // Rows that attribute is also written into the record's "A_" column while
                    // DataManager events are off. Any other attribute is used as it is.
                    if (this.Parent != null && this.Parent is Rows)
                    {
                        // 2015/8/27 入力属性ではなく平常属性の場合
                        if ((this.Parent as Rows).GetAttribute(this._cell.FieldName, this._currentRecordNum) == FieldAttribute.平常)
                        {
                            //2015/1/1 属性の更新はSetAtrの中に書きたかったが、ボタン押下時、元のフォーカスに戻るために色を変えるに実装されているのでやむを得ず
                            this.SetAtr(this._cell.Attribute);
                            (this.Parent as Rows).DataManager.InvokeEvent = false;
                            (this.Parent as Rows).DataRows[this._currentRecordNum]["A_" + (this.Parent as Rows).GetColumnName(this._cell.FieldName)] = this._cell.Attribute;
                        }
                        // 2015/8/27 平常属性ではない場合
                        else
                        {
                            this.SetAtr((this.Parent as Rows).GetAttribute(this._cell.FieldName, this._currentRecordNum));
                        }

                    }
                    else
                    {
                        // 2015/8/27 入力属性ではなく平常属性の場合
                        if (this._item.A == FieldAttribute.平常)
                        {
                            //2015/1/1 属性の更新はSetAtrの中に書きたかったが、ボタン押下時、元のフォーカスに戻るために色を変えるに実装されているのでやむを得ず
                            this.SetAtr(this._cell.Attribute);
                        }
                        // 2015/8/27 平常属性ではない場合
                        else
                        {
                            this.SetAtr(this._item.A);
                        }
                    }

                    this.DropDownStyle = this._cell.Editable ? ComboBoxStyle.DropDown : System.Windows.Forms.ComboBoxStyle.DropDownList;

                    //再設定
                    if (this.Text != value2)
                    {
                        // If setting DropDownStyle left Text different from the loaded value, it
                        // is restored.
                        this.Text = value2;
                    }

                    // 何も値が格納されていない場合、大きさを一応設定
                    if (this.Items.Count == 0)
                    {
                        // Only an empty list gets this fixed height; a filled list keeps its
                        // previous DropDownHeight.
                        this.DropDownHeight = 106;
                    }

                    ((this.Parent as Row)).MDI.AfterComboBoxLoadCell();

                }
                catch
                {
                    throw;
                }
            }
            finally
            {
                if (this.Parent != null && this.Parent is Rows)
                {
                    (this.Parent as Rows).DataManager.InvokeEvent = true;
                }

                // XiO専用（弥生連携用）
                this.IsInput = true;
            }

        }

        /// <summary>
        /// リストデータを生成する
        /// </summary>
        /// <param name="text_"></param>
        /// <returns></returns>
        private string[,] MakeListData(string text_)
        {
            try
            {
                // Builds the layout LoadCell reads: row 0 holds text_ with an empty code, and rows
                // 1..n hold each item with its code, so 2 items give a [3, 2] table.
                string[,] retvalue = new string[Items.Count + 1, 2];
                retvalue[0, 0] = text_;
                retvalue[0, 1] = string.Empty;
                for (int i = 0; i < Items.Count; i++)
                {
                    retvalue[i + 1, 0] = Items[i].ToString();
                    retvalue[i + 1, 1] = this.itemCodeList[i].ToString();
                }
                return (string[,])retvalue.Clone();
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Only a Row parent moves focus; Handled is set first so the key does nothing else in this
        /// control, and exceptions are swallowed.
        /// </summary>
        private void MoveCell(CellMove cellMove_, KeyEventArgs e_)
        {
            try
            {
                if (this.Parent != null && this.Parent is Row)
                {
                    e_.Handled = true;
                    (this.Parent as Row).MoveCell(this._cell.FieldName, cellMove_, e_);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// はじめに処理するイベントではないため、効果なし
        /// 2015/8/27 機能増強  入力コントロールへのフォーカス制御を修正（機種統合情報機能を活用
        /// ファンクション254
        /// </summary>
        /// <param name="keys_"></param>
        /// <returns></returns>
        protected override bool IsInputKey(Keys keys_)
        {
            // Tab and Shift+Tab (LButton | Back equals Tab's value 9, plus Shift) count as input
            // keys, so they reach OnKeyDown instead of changing focus.
            try
            {
                // Tabキー又は、shiftキー又は矢印の時はフォーカスをマスクする
                if (keys_ == Keys.Tab || keys_ == (Keys.LButton | Keys.Back | Keys.Shift))
                {
                    return (true);
                }

                return (base.IsInputKey(keys_));
            }
            catch
            {
                return (base.IsInputKey(keys_));
            }

        }
  

        /// <summary>
        /// エンターキーを押すと「ピー」となって、セルが進まない。
        /// キーボードイベントで発生していたので、プレスイベントで抑制。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // KeyDown has already run for Enter by now; only the character itself is suppressed
            // here.
            if (e.KeyChar == '\r' || e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Arrow, Enter, Tab, Home and End move between cells only at a text edge, with the list
        /// closed, or when the cell is not Editable. Otherwise the combo box keeps its own editing
        /// and list behaviour. Exceptions are swallowed.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e_)
        {
            try
            {
                switch (e_.KeyCode)
                {
                    case Keys.Left:
                        // Left leaves the cell when all text is selected, the caret is at 0 or the
                        // cell is not Editable; with the caret at 3 in "abcd" it only moves the
                        // caret.
                        if (this.SelectedText.Length == this.Text.Length ||
                            this.SelectionStart == 0 ||
                            this._cell.Editable == false)
                        {
                            MoveCell(CellMove.cmLeft, e_);
                        }

                        break;
                    case Keys.Right:
                        if (this.SelectedText.Length == this.Text.Length ||
                            this.SelectionStart == this.Text.Length ||
                            this._cell.Editable == false)
                        {
                            MoveCell(CellMove.cmRight, e_);
                        }

                        break;
                    case Keys.Up:
                        // Alt+Up/Down and arrows with the list open stay with the combo box for
                        // opening and browsing the list.
                        if (!e_.Alt && !this.DroppedDown)
                        {
                            MoveCell(CellMove.cmUp, e_);
                        }
                        break;
                    case Keys.Down:
                        if (!e_.Alt && !this.DroppedDown)
                        {
                            MoveCell(CellMove.cmDown, e_);
                        }
                        break;
                    case Keys.Enter:
                        //xioで弥生連携でコンボボックスに反映した時に右から2列目に飛んでもらいたい
                        if (this.SelectionLength == 0 || this._cell.Editable == false || this.DroppedDown == true)
                        {
                            // Enter moves on when nothing is selected, the cell is not Editable or
                            // the list is open. An Editable open list first copies the selected
                            // item into the selected text.
                            if (this._cell.Editable == true && this.DroppedDown == true && this.SelectedItem != null)
                            {
                                this.SelectedText = this.SelectedItem.ToString();
                            }

                            if (e_.Shift == true)
                            {
                                MoveCell(CellMove.cmPrev, e_);
                            }
                            else
                            {
                                MoveCell(CellMove.cmNext, e_);
                            }
                        }
                        else
                        {
                            // In an Editable closed box with text selected, Enter only collapses
                            // the selection to the end, so a second Enter moves on.
                            e_.Handled = true;
                            this.SelectionStart = this.Text.Length;
                            this.SelectionLength = 0;
                        }
                        break;
                    case Keys.Tab:
                        // ドロップ表示中は取り消す
                        if (!this.DroppedDown)
                        {
                            // Tab is ignored while the list is open; Shift picks the previous
                            // cell.
                            if (e_.Shift == true)
                            {
                                MoveCell(CellMove.cmPrev, e_);
                            }
                            else
                            {
                                MoveCell(CellMove.cmNext, e_);
                            }
                        }
                        break;
                    case Keys.Home:

                        // Home and End act only under a Rows parent and at the same edges as Left
                        // and Right. Ctrl goes to record 0 or DataRows.Length - 1, otherwise to
                        // the current record; without Rows, Handled is set false.
                        if (this.Parent != null && this.Parent is Rows)
                        {

                            if (this.SelectedText.Length == this.Text.Length ||
                                this.SelectionStart == 0 ||
                                this._cell.Editable == false)
                            {
                                e_.Handled = true;
                                if (e_.Control)
                                {
                                    (this.Parent as Rows).MoveHome(0, e_, GetFldNo());
                                }
                                else
                                {
                                    (this.Parent as Rows).MoveHome(this._currentRecordNum, e_, GetFldNo());
                                }
                            }

                        }
                        else
                        {
                            e_.Handled = false;
                        }

                        break;
                    case Keys.End:
                        if (this.Parent != null && this.Parent is Rows)
                        {

                            if (this.SelectedText.Length == this.Text.Length ||
                                this.SelectionStart == this.Text.Length ||
                                this._cell.Editable == false)
                            {
                                e_.Handled = true;
                                if (e_.Control)
                                {
                                    (this.Parent as Rows).MoveEnd((this.Parent as Rows).DataRows.Length - 1, e_, GetFldNo());
                                }
                                else
                                {
                                    (this.Parent as Rows).MoveEnd(this._currentRecordNum, e_, GetFldNo());
                                }
                            }

                        }
                        else
                        {
                            e_.Handled = false;
                        }
                        break;

                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts hidden with a 9 pt font; EnterCell shows the control and LoadCell replaces the
        /// font with a 9.4 pt one.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // laComboBox
            // 
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Visible = false;
            this.ResumeLayout(false);
        }
    }
}
