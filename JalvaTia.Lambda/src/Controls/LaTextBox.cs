/*
 * Edits one field in place on top of a Row or Rows parent. EnterCell stores the Cell, the DataItem
 * and, for Rows, the record number; LoadCell then styles, places and fills the box and gives it
 * focus. While the box is active, the key handlers and the paste filter check the attribute (入力 or
 * 上書入力 admits input) and the field's digit limits, and OnTextChanged reformats numeric text
 * through Row.GetDisplayValue. LeaveCell commits changed text through BeforeCalc and Calculated on
 * the parent. The _isDel, _isDec and _isAll flags carry caret hints from the key handlers to
 * OnTextChanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Text;

namespace JalvaTia.Lambda.Controls
{
	/// <summary>
	/// 未記入欄となるテキストボックスのクラス
	/// </summary>
	public class laTextBox : TextBox , IInputCompo
    {

        /// <summary>
        /// Set by Delete or Backspace when the caret sits after the decimal point of a numeric,
        /// non-StringNum field; OnTextChanged then moves the caret one place left after
        /// reformatting. OnKeyDown clears it at each key.
        /// </summary>
        private bool _isDel;
        /// <summary>
        /// Set by OnKeyPress when a digit is accepted in the decimal part; OnTextChanged then moves
        /// the caret one place right so it stays after the new digit.
        /// </summary>
        private bool _isDec;
        /// <summary>
        /// Set when a digit is typed over a fully selected numeric value; OnTextChanged then puts
        /// the caret at the decimal point if the reformatted text has one. Cleared at each key
        /// press.
        /// </summary>
        private bool _isAll;
    
        /// <summary>
        /// Field definition given to EnterCell; value type, limits, alignment and the default
        /// attribute all come from it. OnTextChanged and OnKeyPress check it for null, while most
        /// other members dereference it directly.
        /// </summary>
        private Cell _cell;
		
		/// <summary>
		/// Value source and target when the parent is a Row; the Rows paths read and write DataRows
		/// instead.
		/// </summary>
		private DataItem _item;

        /// <summary>
        /// Index into the Rows parent's DataRows; only the Rows paths read it, and OnKeyPress
        /// ignores input when it is negative.
        /// </summary>
        private int _currentRecordNum;

        /// <summary>
        /// Becomes true in LoadCell's finally block, and false at the end of LeaveCell when
        /// LeaveCell runs through to its last line.
        /// </summary>
        private bool isInput;

        /// <summary>
        /// Created on the first LoadCell and reused on later ones, so re-entering cells does not
        /// allocate a new Font each time.
        /// </summary>
        private Font _cellFont;

        protected bool OnTextChangedflg; //015 単項目で元プログラムの金額の（＋、−）入れ替え処理が働かなかった対応

        /// <summary>
		/// Cellデータを取得、設定します。
		/// </summary>
		[System.ComponentModel.Browsable(false)]
        public Cell Cell
		{
			get{return _cell;}
			set{_cell = value;}
		}

		/// <summary>
		/// DataItemデータを取得、設定します。
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public DataItem DataItem
		{
			get{return _item;}
			set{_item = value;}
		}

		/// <summary>
		/// カレントレコード番号を取得、設定します。
		/// </summary>
		[System.ComponentModel.Browsable(false)]
        public int CurrentRecordNum
		{
			get{return _currentRecordNum;}
			set{_currentRecordNum = value;}
		}

		/// <summary>
		/// 入力可能状態かどうかを判断する
		/// </summary>
		public bool IsInput
        {
            get{return this.isInput;}
            set{this.isInput = value;}
        }
        
        /// <summary>
		/// コントロール入力時に呼ばれます。
		/// </summary>
		/// <param name="cell_">Cellデータ</param>
		public void EnterCell(Cell cell_, DataItem item_)
		{
			try
			{
                this.BorderStyle = BorderStyle.FixedSingle;
                // Both fields are set before LoadCell because LoadCell reads them. This overload
                // leaves _currentRecordNum as it was, which suits a Row parent, whose paths never
                // read it.
                _cell = cell_;
				_item = item_;
                LoadCell();
            }
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// コントロール入力時に呼ばれます。
        /// </summary>
        /// <param name="cell_">Cellデータ</param>
		public void EnterCell(Cell cell_, DataItem item_, int currentRecordNum_)
		{                                                               
			try
			{
                this.BorderStyle = BorderStyle.FixedSingle;
                _cell = cell_;
				_item = item_;
				// With a Rows parent, LoadCell reads the value and attribute of
				// DataRows[_currentRecordNum], so the number must be in place first.
				_currentRecordNum = currentRecordNum_;
                LoadCell();
            }
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// コントロールメンバを解放します。
        /// </summary>
        public void LeaveCell()
        {
	        // Commits the edited text to the parent; a parent that is neither Rows nor Row leaves
	        // the data untouched. Exceptions from the parent calls propagate to the caller, and
	        // IsInput then stays true.
	        try
	        {
                //集計欄
                if (this.Parent != null && this.Parent is Rows)
                {
                    // InputCheck normalises the text and writes it back to the box, so the text
                    // compared here is also the text the box shows.
                    string text = InputCheck();
                    text = Utility.SpaceConvert(text);//スペース文字コード変換 

                    //入力確定処理を行うかどうか
                    bool flag = true;

                    // Numeric text is compared and stored without thousands separators.
                    if (_cell.ValueType == ValueType.数値)
                    {
                        text = text.Replace(",", string.Empty);
                    }

                    //もとの値
                    string value = (this.Parent as Rows).GetData(_cell.FieldName, _currentRecordNum);
                    //トリムした単項目の値
                    string data1 = value.TrimEnd(new char[] { ' ', '\u3000' });
                    //トリムしたテキストボックスの値
                    string data2 = text.TrimEnd(new char[] { ' ', '\u3000' });

                    // Trailing half-width and full-width (U+3000) spaces are ignored, so stored
                    // "abc" and typed "abc" followed by an ideographic space count as equal and
                    // nothing is written.
                    if (data1 != data2)
                    {
                        if (flag)
                        {
                            //数値変換を行う
                            try
                            {
                                // String fields, and numeric fields flagged HalfNum or StringNum,
                                // are committed as text; other numeric fields go to the else
                                // branch and are compared by decimal value.
                                if (_cell.ValueType == ValueType.文字列 || (_cell.ValueType == ValueType.数値 && _cell.HalfNum) || (_cell.ValueType == ValueType.数値 && _cell.StringNum))
                                {
                                    
                                    //001
                                    //改行マークは EnvonmentクラスのNewLine プロパティに格納されてます
                                    //取得した値はWindows では"¥r¥n"、 UNTIX/Linux では"¥n"になります

                                    //以下の処理が追記されました
                                    //if 分の第二引数は現在の単項目のMemo（システム内に保持している値です。合致する場合は更新不要）の中から改行文字を
                                    //¥n に置換した文字列と等しいかを調べています。等しければ、更新しないようにreturnします

                                    //例として
                                    //12345<改行>
                                    //67890<改行>

                                    //上記に上書き入力した場合、文字列が最後の文字列が改行された場合は強制的に改行を削除されるみたいです
                                    //正常に上書き入力された場合は、useControlsManager.cs にある、
                                    //int _selectStart = ctrl_.CurrentLine == string.Empty ? ctrl_.SelectionStart : 0;
                                    //                      ↑文字列が改行されているかいないかで使うプロパティがＳｔａｒｔとＬｉｎｅで異なる

                                    if (_cell.ValueType == ValueType.文字列 && _cell.MultiLine && text.Replace(Environment.NewLine,"\n") == value)
                                    {
                                        // The box holds Environment.NewLine between lines, because
                                        // LoadTextAndAttribute rejoins them that way, while the
                                        // stored value may use "\n". Stored "12345\n67890" against
                                        // box text "12345\r\n67890" differs in the trimmed
                                        // comparison above but matches here, so nothing is
                                        // written. This return also skips clearing IsInput.
                                        return;
                                    }

                                    //入力チェックを行う
                                    if ((this.Parent as Row).BeforeCalc(_cell.FieldName, text))
                                    {
                                        //変更したデータを格納する
                                        (this.Parent as Rows).DataRows[_currentRecordNum][(this.Parent as Rows).GetColumnName(_cell.FieldName)] = text;

                                        //計算後処理を行う
                                        (this.Parent as Row).Calculated(_cell.FieldName);
                                    }
                                }
                                else　//数値
                                {
                                    // Empty text or a lone minus sign becomes "0" so Decimal.Parse
                                    // does not throw. The numeric comparison then treats textual
                                    // variants as equal: stored "1.0" against typed "1" parse to
                                    // the same decimal, and nothing is written.
                                    if (text == string.Empty || text == "-")
                                    {
                                        text = "0";
                                    }

                                    //変更していた場合、処理を続行
                                    if (Decimal.Parse(value) != Decimal.Parse(text))
                                    {
                                        //入力チェックを行う
                                        if ((this.Parent as Row).BeforeCalc(_cell.FieldName, text))
                                        {
                                            //変更したデータを格納する
                                            (this.Parent as Rows).DataRows[_currentRecordNum][(this.Parent as Rows).GetColumnName(_cell.FieldName)] = text;

                                            //計算後処理を行う
                                            (this.Parent as Row).Calculated(_cell.FieldName);
                                        }
                                    }
                                }
                            }
                            catch
                            {
                                throw;
                            }
                        }
                    }
                }
                //単項目欄
                else if (this.Parent != null && this.Parent is Row)
                {
                    // Same flow for a Row parent: the original value is the item's S, the numeric
                    // comparison uses the item's C, and accepted text is written to the item's SC.
                    string text = InputCheck();
                    text = Utility.SpaceConvert(text);//スペース文字コード変換 

                    //元の値
                    string value = _item.S;
                    //トリムした単項目の値
                    string data1 = value.TrimEnd(new char[] { ' ', '\u3000' });
                    //トリムしたテキストボックスの値
                    string data2 = text.TrimEnd(new char[] { ' ', '\u3000' });

                    //変更していた場合、処理を続行
                    if (data1 != data2)
                    {
                        //数値変換を行う
                        if (_cell.ValueType == ValueType.文字列 || (_cell.ValueType == ValueType.数値 && _cell.HalfNum) || (_cell.ValueType == ValueType.数値 && _cell.StringNum))
                        {
                            //001 集計欄と同じ
                            if (_cell.ValueType == ValueType.文字列 && _cell.MultiLine && text.Replace(Environment.NewLine, "\n") == _item.S)
                            {
                                // Same line-ending check as the Rows branch, against the item's S.
                                return;
                            }

                            //入力チェックを行う
                            if ((this.Parent as Row).BeforeCalc(_cell.FieldName, text))
                            {
                                //変更したデータを格納する
                                _item.SC = text;

                                //計算後処理を行う
                                (this.Parent as Row).Calculated(_cell.FieldName);
                            }
                        }
                        else　//数値
                        {
                            // Same "0" substitution as the Rows branch, so Decimal.Parse accepts
                            // the text.
                            if (text == string.Empty || text == "-")
                            {
                                text = "0";
                            }

                            // Compared against C rather than S, so changed text with the same
                            // decimal value, such as "5.0" against 5, is not committed.
                            if (_item.C != Decimal.Parse(text))
                            {
                                //入力チェックを行う
                                if ((this.Parent as Row).BeforeCalc(_cell.FieldName, text))
                                {
                                    //変更したデータを格納する
                                    _item.SC = text;

                                    //計算後処理を行う
                                    (this.Parent as Row).Calculated(_cell.FieldName);
                                }
                            }
                        }
                    }
                }
            }
	        catch
	        {
		        throw;
	        }

            // Reached only when no return or exception occurred above.
            this.IsInput = false;
        }
  
        /// <summary>
        /// コントロールを再描画します。
        /// </summary>
        public void RefreshCell()
        {
	        try
	        {
                // Reloads the value and attribute from the data without resizing, repositioning or
                // refocusing, unlike LoadCell.
                LoadTextAndAttribute();
            }
	        catch
	        {
		        throw;
	        }
        }

        /// <summary>
        /// 単項目の項目番号を返す
        /// </summary>
        public string GetFldNo()
        {
            try
            {
                // A null _cell throws NullReferenceException, which the catch turns into an empty
                // string.
                return _cell.FieldName;
            }
            catch
            {
                return "";
            }
        }
        
        /// <summary>
        /// 単項目の属性を設定する
        /// </summary>
        /// <param name="atr_">属性</param>
        private void SetAtr(FieldAttribute atr_)
        {
            try
            {
                // Maps the attribute to a background colour from Row.LaColor: 入力 uses index 1,
                // 上書入力 index 4 and 上書計算 index 3. Anything else uses the parent Row's CalcColor or,
                // without a Row parent, index 2. Any exception, such as an index outside LaColor,
                // is swallowed and leaves the previous colour and selection.
                switch(atr_)
                {
                        //入力
                    case FieldAttribute.入力 : 
                        this.BackColor = Row.LaColor[1];
                        // Attributes that admit input select the whole value, so the first
                        // keystroke replaces it.
                        this.SelectAll();
                        break;
                        //上書（入力）
                    case FieldAttribute.上書入力 : 
                        this.BackColor = Row.LaColor[4];
                        this.SelectAll();
                        break;
                        //上書（計算）
                    case FieldAttribute.上書計算 : 
                        this.BackColor = Row.LaColor[3];
                        // Here and in the default case the caret goes to the end with nothing
                        // selected; OnKeyPress rejects typing for these attributes anyway.
                        this.SelectionStart = this.Text.Length;
                        this.SelectionLength = 0;
                        break;
                    default : 
                        if(this.Parent != null && this.Parent is Row)
                        {
                            // CalcColor is cast through byte to int and used as the LaColor index.
                            this.BackColor = Row.LaColor[(int)(byte)(this.Parent as Row).CalcColor];
                        }
                        else
                        {
                            //計算
                            this.BackColor = Row.LaColor[2];
                        }
                        this.SelectionStart = this.Text.Length;
                        this.SelectionLength = 0;
                        break;
                }
            }
            catch{}
        }

		/// <summary>
		/// AutoSize プロパティ
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
		public override bool AutoSize
		{
			// The override only adds the designer attributes above, so AutoSize shows in the
			// property grid and is serialized; getting and setting go straight to the base
			// TextBox.
			get
			{
				return base.AutoSize;
			}
			set
			{
				base.AutoSize = value;
			}                  
		}

        /// <summary>
        /// コントロールを初期化するメソッド
        /// </summary>
        private void LoadCell()
        {
	        // The outer try/finally shows and focuses the box and sets IsInput even when loading
	        // throws; the exception still reaches the caller.
	        try
	        {  
                try
                {
                        //サイズ自動調整をFalseにする
                        this.AutoSize = false;
                
                        //リッチテキストの文字数制限を解除
                        this.MaxLength = 0;
                        //フォント変更
                        if (_cellFont == null)
                        {
                            _cellFont = new Font("ＭＳ ゴシック",9.4f);
                        }
                        this.Font = _cellFont;
                        //ちらつき防止処理
                        this.SetStyle(ControlStyles.DoubleBuffer, true);

                        // For multi-line string fields the attribute (colour and selection) is
                        // applied here before Multiline is switched on; LoadTextAndAttribute below
                        // applies it again together with the text.
                        if (_cell.ValueType == ValueType.文字列 && _cell.MultiLine)
                        {
                            //属性と値を読込
                            LoadTextAndAttributeEx();
                            this.Multiline = true;
                        }
                        else
                        {
                            this.Multiline = false;
                        }

                        // Only a Row parent repositions and resizes the box; under Rows it keeps
                        // its current bounds.
                        if (this.Parent != null && this.Parent is Row)
                        {
                            // The cell rectangle is scaled by the ControlsManager adjustment
                            // factors and rounded, so X 100 with AdjustmentWidth 1.25 gives 125.
                            // The box is then placed one pixel right of and below that corner.
                            Rectangle cellRect = Rectangle.Round(new RectangleF(_cell.Location.X * ControlsManager.GetInstance().AdjustmentWidth, 
                                                             _cell.Location.Y * ControlsManager.GetInstance().AdjustmentHeight,
                                                             _cell.Size.Width * ControlsManager.GetInstance().AdjustmentWidth,
                                                             _cell.Size.Height * ControlsManager.GetInstance().AdjustmentHeight));

                            //座標を設定
                            this.Location = new Point(cellRect.Left + 1, cellRect.Top + 1);

                            //サイズを設定
                            StringBuilder sb = new StringBuilder();

                            // Builds the widest value the field can hold in order to measure a
                            // minimum width: MaxInt 5 and MaxDec 2 give "99999.99", while MaxDec 0
                            // gives "99999" with no point.
                            for (int i = 0; i < _cell.MaxInt; i++)
                            {
                                sb.Append("9");
                            }

                            for (int i = 0; i < _cell.MaxDec; i++)
                            {
                                // The point is added only before the first decimal digit.
                                if (i == 0)
                                {
                                    sb.Append(".");
                                }

                                sb.Append("9");
                            }

                            // Measured with a 1000-pixel layout width and rounded up to a whole
                            // pixel; the Graphics is disposed right after.
                            Graphics gr = this.CreateGraphics();
                            SizeF textSize = gr.MeasureString(sb.ToString(), this.Font, 1000);
                            int size = (int)Math.Ceiling(textSize.Width);
                            gr.Dispose();
                
                            // The box is never narrower than the cell: cell width 60 and measured
                            // width 72 give 72. SizeChange on the Row parent may then replace that
                            // width.
                            int actualWidth = (cellRect.Width > size) ? cellRect.Width : size;
                            if (this.Parent != null && this.Parent is Row)
                            {
                                actualWidth = (this.Parent as Row).SizeChange(_cell.FieldName, actualWidth);
                            }

                            // One pixel shorter than the cell, so with the one-pixel downward
                            // offset its bottom edge lines up with the cell's bottom edge.
                            this.Size = new Size(actualWidth, cellRect.Height - 1);
                        }

                        //IMEの設定
                        if (_cell.ValueType == ValueType.文字列)
                        {
                            // String fields take the IME mode from the cell; numeric fields turn
                            // the IME off so digits arrive directly.
                            this.ImeMode = _cell.ImeMode;
                        }
                        else
                        {
                            this.ImeMode = ImeMode.Off;
                        }

                        //テキストの配置
                        switch(_cell.Alignment)
                        {
                                //左寄せ
                            case ContentAlignment.TopLeft :
                            case ContentAlignment.MiddleLeft :
                            case ContentAlignment.BottomLeft :
                                // Any left alignment maps here. TextBox has no vertical alignment,
                                // so the vertical part of ContentAlignment is dropped; the centre
                                // and right groups below follow the same rule.
                                this.TextAlign = HorizontalAlignment.Left;
                                break;
                            //中寄せ
                            case ContentAlignment.TopCenter :
                            case ContentAlignment.MiddleCenter :
                            case ContentAlignment.BottomCenter :
                                this.TextAlign = HorizontalAlignment.Center;
                                break;
                            //右寄せ
                            case ContentAlignment.TopRight :
                            case ContentAlignment.MiddleRight :
                            case ContentAlignment.BottomRight :
                                this.TextAlign = HorizontalAlignment.Right;
                                break;
                        }

                        //属性と値を読込
                        LoadTextAndAttribute();

                        //リッチテキストを折り返ししないように
                        this.WordWrap = false;
                }
                catch
                {
                    throw;
                }
                }
                finally
                {
                    //データ表示のためのVisibleプロパティの設定
                    this.Visible = true;
                    //フォーカスをセット
                    this.Focus();
                    // IsInput becomes true here even if loading failed.
                    this.IsInput = true;
                }
        }

        /// <summary>
        /// 属性と値を読み込む
        /// </summary>
        private void LoadTextAndAttribute()
        {
	        // Fills Text and applies the attribute, reading from DataRows for a Rows parent and
	        // from _item for a Row parent; other parents change nothing.
	        try
	        {  
                //集計欄
                if(this.Parent != null && this.Parent is Rows)
                {
                    string data = string.Empty;
                    data = (this.Parent as Rows).GetData(_cell.FieldName, _currentRecordNum);
                    this.Text = Row.GetDisplayValue(_cell, data);

                    // Text is split on its line breaks and rejoined with Environment.NewLine, so a
                    // stored "a\nb" shows as two lines. Empty text yields no lines and is left as
                    // it is.
                    string[] lineArray = this.Lines;
                    if (lineArray.Length > 0)
                    {
                        this.Text = lineArray[0];

                        for (int i = 1; i < lineArray.Length; i++)
                        {
                            this.Text = this.Text + Environment.NewLine + lineArray[i];
                        }
                    }
                    
                    //属性がゼロだったら
                    if((byte)(this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum) == 0)
                    {
                            //属性を設定する
                            SetAtr(_cell.Attribute);
                            //Rowsクラスの属性を更新する
                            (this.Parent as Rows).DataManager.InvokeEvent = false;
                            (this.Parent as Rows).DataRows[_currentRecordNum]["A_" + (this.Parent as Rows).GetColumnName(_cell.FieldName)] = _cell.Attribute;
                            (this.Parent as Rows).DataManager.InvokeEvent = true;
                    }
                    //属性があったら（入力・計算他）
                    else
                    {
                        // A zero stored attribute means none is set yet: the cell's default is
                        // applied and written into the record's "A_" column, with
                        // DataManager.InvokeEvent switched off around the write and back on
                        // afterwards. A non-zero value, as here, is used directly as the
                        // FieldAttribute.
                        int attr = (int)(this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum);
                        SetAtr((FieldAttribute)attr);
                    }
                }
                //単項目欄
                else if (this.Parent != null && this.Parent is Row)
                {
                    // Row.GetDisplayValue formats the item for display; the line-break handling
                    // below matches the Rows branch.
                    this.Text = Row.GetDisplayValue(_cell, _item);

                    string[] lineArray = this.Lines;
                    if (lineArray.Length > 0)
                    {
                        this.Text = lineArray[0];

                        for (int i = 1; i < lineArray.Length; i++)
                        {
                            this.Text = this.Text + Environment.NewLine + lineArray[i];
                        }
                    }

                    //属性がゼロだったら
                    if((byte)_item.A == 0)
                    {
                            //属性を設定する
                            SetAtr(_cell.Attribute);
                    }
                    //属性があったら（入力・計算他）
                    else
                    {
                        // A zero item attribute falls back to the cell's default without writing
                        // it back, unlike the Rows branch.
                        SetAtr(_item.A);
                    }
                }
            }
	        catch
	        {
                throw;
	        }
        }

        /// <summary>
        /// 属性と値を読み込む
        /// </summary>
        private void LoadTextAndAttributeEx()
        {
	        // Applies only the attribute, not the text, as LoadCell needs before it switches
	        // Multiline on. Unlike LoadTextAndAttribute, the Row branch passes the item's
	        // attribute even when it is zero, and the Rows branch writes nothing back.
	        try
	        {
                //集計欄
                if(this.Parent != null && this.Parent is Rows)
                {
                    //属性がゼロだったら
                    if ((byte)(this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum) == 0)
                    {
                        //属性を設定する
                        SetAtr(_cell.Attribute);
                            
                    }
                    //属性があったら（入力・計算他）
                    else
                    {
                        int attr = (int)(this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum);
                        SetAtr((FieldAttribute)attr);
                    }
                }
                //単項目欄
                else if (this.Parent != null && this.Parent is Row)
                {
                    SetAtr(_item.A);
                }
            }
	        catch
	        {
                throw;
	        }
        }

        /// <summary>
        /// 値を入力チェックする
        /// </summary>
        private string InputCheck()
        {
            try
            {
                // TrimEnd drops trailing whitespace, line breaks included, so a multi-line value
                // ending in empty lines loses them.
                string text = this.Text.TrimEnd(); //入力された文字列で、右の空白を切り落とす

                // String text goes through the Row's MultiInputCheckStr or LimitInputCheckStr
                // limits; under a Rows parent no length check is made here.
                if (_cell.ValueType == ValueType.文字列)
                {	//文字列の場合は無条件で反映
                    this.Text = text;
                    //文字数が規定内に収まっているかチェック
                    if (this.Parent != null && this.Parent is Row)
                    {
                        if (_cell.MultiLine)
                        {
                            this.Text = (this.Parent as Row).MultiInputCheckStr(_cell, this.Text);
                        }
                        else
                        {
                            this.Text = (this.Parent as Row).LimitInputCheckStr(_cell, this.Text);
                        }
                    }
                }
                else
                {	//数値の場合は末尾の小数点をはずす
                    // Every non-string type takes this branch: commas are removed and, for
                    // StringNum fields, a trailing point is cut, so "12." becomes "12".
                    text = text.Replace(",", string.Empty); //４桁区切りはずし
                    this.Text = text;
                    if (_cell.StringNum && this.Text.IndexOf(".") != -1 && this.Text.IndexOf(".") == this.Text.Length - 1)//小数点除去
                    {
                        this.Text = this.Text.Substring(0, this.Text.Length - 1);
                    }
                }
                // Each assignment to Text raises OnTextChanged, which reformats ValueType.数値 text
                // through Row.GetDisplayValue, so the value returned is the text after that
                // reformatting.
                return this.Text;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// カーソルを移動する
        /// </summary>
        private void MoveCell(CellMove cellMove_, KeyEventArgs e_)
		{
            // Only a Row parent handles navigation. Under Rows, the arrow, Tab and Enter moves
            // that reach here do nothing, and exceptions are swallowed.
            try
            {
                if (this.Parent != null && this.Parent is Row)
                {
                    (this.Parent as Row).MoveCell(_cell.FieldName, cellMove_, e_);
                }
            }
            catch { }
        }

        /// <summary>
        /// 数値（＋、−）の入替処理を行う
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            // Any exception in the reformatting is swallowed, and base.OnTextChanged still runs at
            // the end.
            try
            {
                //中貸のバグで初期時、元プログラムの数値の(＋、ー)反転を行ってしまう
                if (string.IsNullOrEmpty(this.Text))
                {
                    // Empty text raises TextChanged here, and the method returns at the next check
                    // without reformatting.
                    base.OnTextChanged(e);
                }

                if (this._cell == null || string.IsNullOrEmpty(this.Text))
                {
                    return;
                }

                if (_cell.ValueType == ValueType.数値)
                {
                    // Counts the characters to the right of the caret so the caret can be put back
                    // the same distance from the end. Text "1234" with the caret at 2 gives 2, and
                    // if reformatting yields five characters the caret goes to 3.
                    int selLength = this.Text.Length - this.SelectionStart;

                    //負値還元数量欄（QD13)は額以外で値が負（マイナス）になっても変換しない
                    if (this.Parent is Row)
                    {
                        // For fields listed in the Row's MinusCancelFNoList, every '-' becomes a
                        // space before reformatting.
                        foreach (string val in (Parent as Row).MinusCancelFNoList)
                        {
                            if (val == _cell.FieldName)
                            {
                                this.Text = this.Text.Replace('-', ' ');
                            }
                        }
                    }

                    //正負反転
                    this.Text = Row.GetDisplayValue(_cell, this.Text);

                    // Clamps the distance so SelectionStart cannot go negative when reformatting
                    // shortened the text.
                    if (this.Text.Length < selLength)
                    {
                        selLength = this.Text.Length;
                    }

                    this.SelectionStart = this.Text.Length - selLength;

                    // These adjustments apply in order and add up: _isAll moves the caret to the
                    // point, _isDel then moves it one left and _isDec one right.
                    if (_isAll && this.Text.IndexOf(".") != -1)
                    {
                        this.SelectionStart = this.Text.IndexOf(".");
                    }
                    if (_isDel)
                    {
                        this.SelectionStart -= 1;
                    }
                    if (_isDec)
                    {
                        this.SelectionStart += 1;
                    }
                }
            }
            catch { }

            base.OnTextChanged(e);
        }
        
        /// <summary>
        /// 先頭のマイナスだったらマイナスを２つ削除する
        /// </summary>
        public string MinusLeftCut(string Text_, ref bool onChange_)
        {
            // Keeps at most one leading minus and drops everything from the next '-' onwards.
            // Commas are removed and the text is split on '-', so "-12-3" gives "-12", "12-3"
            // gives "12" and "--5" gives "-". onChange_ is set true when the result differs from
            // the trimmed, comma-free text and is never set false, so "1,234" returns "1234"
            // without setting it. Blank input is returned unchanged, and a null Text_ is returned
            // as is.
            string ret = Text_;
            string tmp = string.Empty;
            
            try
            {
                if (Text_.Trim() != string.Empty)
                {
                    tmp = Text_.Trim().Replace(",", string.Empty);	//4桁区切り削除
                    string[] cut = tmp.Split('-');
                    if (cut.Length != 0)
                    {
                        if (tmp.Substring(0, 1) == "-")
                        {
                            ret = "-" + cut[1];
                        }
                        else
                        {
                            ret = cut[0];
                        }
                    }

                    //数値変更フラグをたてる
                    if (ret != tmp)
                    {
                        onChange_ = true;
                    }
                }
            }
            catch { }
            return ret;
        }
        
        /// <summary>
        /// キーが押された時、処理を行う
        /// </summary>
        protected override bool IsInputKey(Keys keys_)
        {    
            try
            {
                // Tab and Shift+Tab are reported as input keys, so they reach OnKeyDown, which
                // routes them to MoveCell, instead of moving focus to the next control.
                if (keys_ == Keys.Tab || keys_  == (Keys.Tab | Keys.Shift))
                {
                    return true;
                }
                return base.IsInputKey (keys_);
            }
            catch
            {
                return base.IsInputKey(keys_);
            }
        }

        /// <summary>
		/// キー押下時の処理を行う
		/// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {	
            // Handled starts true, so the TextBox ignores a key unless a case sets it false. An
            // exception inside leaves it true, so that key is dropped.
            try
            {
                _isDel = false;
                _isDec = false;

                //標準のキー処理を使用しない
                e.Handled = true;

                FieldAttribute attribute = FieldAttribute.未指定;

                switch (e.KeyCode)
                {
                    //取消
                    case Keys.Escape:
                        // Escape reverts the last edit through TextBox.Undo.
                        this.Undo();
                        break;
                    case Keys.Delete:
                        // Delete on a fully selected numeric value that is neither StringNum nor
                        // HalfNum resets it to the display form of "0" instead of clearing it.
                        if (_cell.ValueType == ValueType.数値 && this.SelectedText.Length == this.Text.Length && !_cell.StringNum && !_cell.HalfNum)
                        {
                            this.Text = Row.GetDisplayValue(_cell, "0");
                            this.SelectionStart = this.Text.Length;
                        }
                        else
                        {
                            e.Handled = false;
                            // With the caret just before the point, the caret steps past it so
                            // Delete removes the first decimal digit: "12.50" with the caret at 2
                            // moves to 3 and deletes the 5.
                            if (_cell.ValueType == ValueType.数値 && _cell.MaxDec > 0 && this.SelectionStart == this.Text.IndexOf("."))
                            {
                                this.SelectionStart += 1;
                            }
                            // A deletion after the point sets _isDel, so OnTextChanged pulls the
                            // caret back one place after reformatting.
                            if (_cell.ValueType == ValueType.数値 && !_cell.StringNum && this.Text.IndexOf(".") != -1 && this.Text.IndexOf(".") < this.SelectionStart)
                            {
                                _isDel = true;
                            }
                        }
                        break;
                    //左へ
                    case Keys.Left:
                        // The attribute comes from the record for a Rows parent and from the item
                        // otherwise.
                        attribute = (this.Parent is Rows) == true ? (this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum) : _item.A;
                        // Left leaves the field when all text is selected, the attribute is 上書計算
                        // or the caret is at the start; otherwise the TextBox moves the caret.
                        if (this.SelectedText.Length == this.Text.Length || attribute == FieldAttribute.上書計算 || this.SelectionStart == 0)
                        {
                            MoveCell(CellMove.cmLeft, e);
                        }
                        else
                        {
                            e.Handled = false;
                        }
                        break;
                    //右へ
                    case Keys.Right:
                        attribute = (this.Parent is Rows) == true ? (this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum) : _item.A;
                        // Same rule as Left, with the caret at the end of the text.
                        if (this.SelectedText.Length == this.Text.Length || attribute == FieldAttribute.上書計算 || this.SelectionStart == this.Text.Length)
                        {
                            MoveCell(CellMove.cmRight, e);
                        }
                        else
                        {
                            e.Handled = false;
                        }
                        break;
                    //上へ
                    case Keys.Up:
                        attribute = (this.Parent is Rows) == true ? (this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum) : _item.A;
                        // Up stays inside the box only for a multi-line string field whose
                        // attribute is not 上書計算, whose text is not fully selected and whose caret
                        // is below the first line; every other case moves to the field above.
                        if (_cell.ValueType == ValueType.文字列 && attribute != FieldAttribute.上書計算 && this.SelectedText.Length != this.Text.Length && _cell.MultiLine && this.GetLineFromCharIndex(this.SelectionStart) != 0)
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            MoveCell(CellMove.cmUp, e);
                        }
                        break;
                    //下へ
                    case Keys.Down:
                        attribute = (this.Parent is Rows) == true ? (this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum) : _item.A; 
                        // Down mirrors Up and stays inside while the caret is above the line
                        // holding the last character.
                        if (_cell.ValueType == ValueType.文字列 && attribute != FieldAttribute.上書計算 && this.SelectedText.Length != this.Text.Length && _cell.MultiLine && this.GetLineFromCharIndex(this.SelectionStart) != this.GetLineFromCharIndex(this.Text.Length))
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            MoveCell(CellMove.cmDown, e);
                        }
                        break;
                    //次のフィールドへ移動＋Shift同時動作なら前のフィールドへ
                    case Keys.Tab:
                        if (e.Shift)
                        {
                            MoveCell(CellMove.cmPrev, e);
                        }
                        else
                        {
                            MoveCell(CellMove.cmNext, e);
                        }
                        break;

                    //次のフィールドへ移動＋Shift同時動作なら前のフィールドへ
                    //複数行の場合は改行を行います（必要ならshiftで前のフィールドへ移動）
                    case Keys.Return:
                        //テキストが選択されていないもしくは 文字列数や改行数によっては数値となる状態時
                        if (SelectionLength == 0)
                        {
                            if (_cell.MultiLine)
                            {
                                // Enter in a multi-line field inserts a line while the line count
                                // is below a non-zero MaxLine. MaxLine 3 with two lines gives 1 +
                                // 1 = 2 < 3, so a line is added; with three lines, or with MaxLine
                                // 0, Enter moves to the next field, or to the previous one with
                                // Shift.
                                if (_cell.MaxLine != 0 &&　GetLineFromCharIndex(Text.Length) + 1 < _cell.MaxLine)
                                {
                                    string ret = string.Empty;

                                    ret = (Parent as Row).MultiInputCheckStr(_cell, Text);

                                    // If MultiInputCheckStr changes the text, the checked text
                                    // replaces it and no line is inserted.
                                    if (ret != Text)
                                    {
                                        //例を挙げると
                                        //3行と3文字が入力された場合
                                        //aaa<改行>
                                        //bbb<改行>
                                        //ccc<改行>     (ここの改行で強制削除される)
                                        Text = (Parent as Row).MultiInputCheckStr(_cell, Text);
                                        SelectionStart = Text.Length;
                                    }
                                    else
                                    {
                                        //改行を追加する場合
                                        int selEnd = SelectionStart;
                                        // The newline is inserted here in code, since Handled
                                        // stays true and OnKeyPress suppresses '\r' for
                                        // non-numeric fields. The caret moves two places, the
                                        // length of "\r\n".
                                        Text = Text.Insert(SelectionStart, Environment.NewLine);
                                        SelectionStart = selEnd + 2;
                                    }
                                }
                                else if (e.Shift)
                                {
                                    MoveCell(CellMove.cmPrev, e);
                                }
                                else
                                {
                                    MoveCell(CellMove.cmNext, e);
                                }
                            }
                            else if (e.Shift)
                            {
                                MoveCell(CellMove.cmPrev, e);
                            }
                            else
                            {
                                MoveCell(CellMove.cmNext, e);
                            }
                        }
                        else
                        {
                            // Enter with text selected only collapses the selection to the end of
                            // the text and stays in the field.
                            SelectionStart = Text.Length;
                            SelectionLength = 0;
                        }
                        break;
                    //カーソルを行の先頭へ
                    case Keys.Home:
                        // Under Rows, Home leaves the field through Rows.MoveHome, going to record
                        // 0 with Ctrl and staying in the current record otherwise; under Row the
                        // key is left to the TextBox.
                        if (this.Parent is Rows)
                        {
                            if (this.SelectedText.Length == this.Text.Length || (this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum) == FieldAttribute.上書計算 || this.SelectionStart == 0)
                            {
                                if (e.Control)
                                {
                                    //最初の行へ
                                    (this.Parent as Rows).MoveHome(0, e, GetFldNo());
                                }
                                else
                                {
                                    (this.Parent as Rows).MoveHome(_currentRecordNum, e, GetFldNo());
                                }
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                        break;
                    //カーソルを行の終わりへ
                    case Keys.End:
                        if (this.Parent is Rows)
                        {
                            // End follows the same rule, with Ctrl going to the last record,
                            // DataRows.Length - 1.
                            if ( this.SelectedText.Length == this.Text.Length || (this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum) == FieldAttribute.上書計算 || this.SelectionStart == this.Text.Length)
                            {
                                if (e.Control)
                                {
                                    //最終行へ
                                    (this.Parent as Rows).MoveEnd((this.Parent as Rows).DataRows.Length - 1, e, GetFldNo());
                                }
                                else
                                {
                                    (this.Parent as Rows).MoveEnd(_currentRecordNum, e, GetFldNo());
                                }
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                        break;

                    default:
                        // Other keys are handled by the TextBox.
                        e.Handled = false;
                        break;
               }
            }
            catch
            {}
		}

        /// <summary>
        /// Swallows WM_PASTE unless the field's attribute is 入力 or 上書入力. A parent that is neither
        /// Rows nor Row leaves the attribute at 未指定, so pasting is blocked there too; other
        /// messages pass to the base TextBox.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            const int WM_PASTE = 0x302;

            if (m.Msg == WM_PASTE)//貼り付けのとき
            {
                FieldAttribute attribute = FieldAttribute.未指定;

                if (this.Parent is Rows)
                {
                    attribute = (this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum);
                }
                else if (this.Parent is Row)
                {
                    attribute = _item.A;
                }

                if (attribute != FieldAttribute.入力 && attribute != FieldAttribute.上書入力)
                    return;
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// キー押下し終わり時の処理を行う
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
		{	
            try
            {
                // _isAll is cleared for every character; only a digit typed over the whole
                // selection sets it again.
                _isAll = false;

                if (this.Parent is Rows)
                {
                    // Returns before any field check, and without calling base.OnKeyPress, when
                    // the Rows context or the Row item is incomplete.
                    if (_cell == null || CurrentRecordNum < 0)
                    {
                        return;
                    }
                }
                else if (this.Parent is Row)
                {
                    if (_cell == null || _item == null)
                    {
                        return;
                    }
                }
                FieldAttribute attribute = FieldAttribute.未指定;
                if (this.Parent is Rows)
                {
                    attribute = (this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum);
                }
                else if (this.Parent is Row)
                {
                    attribute = _item.A;
                }
                //属性が入力・上書入力の時だけキー入力を許可する
                if (attribute == FieldAttribute.入力 || attribute == FieldAttribute.上書入力)
                {
                    if (_cell.ValueType == ValueType.数値)
                    {	//0-9 or@,@.@-@+@CTRL＋C@CTRL＋V@CTRL＋X
                        // For numeric fields, every non-digit is suppressed unless a case below
                        // lets it through.
                        if (e.KeyChar < '0' || e.KeyChar > '9')
                        {
                            e.Handled = true;

                            switch (e.KeyChar)
                            {
                                case (char)3://CTRL＋C(コピー)
                                case (char)22://CTRL＋V(貼り付け)
                                case (char)24://CTRL＋X(切り取り)
                                    e.Handled = false;
                                    break;
                                // Backspace right after the point first steps the caret before it,
                                // so the last integer digit is removed instead of the point:
                                // "12.50" with the caret at 3 moves to 2 and deletes the 2.
                                // Deleting after the point sets _isDel.
                                case (char)8://BS
                                    if (_cell.ValueType == ValueType.数値 && _cell.MaxDec > 0 && this.SelectionStart == this.Text.IndexOf(".") + 1)
                                    {
                                        this.SelectionStart -= 1;
                                    }
                                    e.Handled = false;
                                    if (_cell.ValueType == ValueType.数値 && !_cell.StringNum && this.Text.IndexOf(".") != -1 && this.Text.IndexOf(".") < this.SelectionStart)
                                    {
                                        _isDel = true;
                                    }
                                    break;
                                case '.':
                                    // A point is ignored when the field allows no decimals (MaxDec
                                    // 0 or less and not StringNum) or is HalfNum. It is typed if
                                    // none exists yet; otherwise the caret jumps past the existing
                                    // point, for example to 3 in "12.50".
                                    if ((_cell.MaxDec <= 0 && !_cell.StringNum) || _cell.HalfNum)
                                    {
                                    }
                                    else if (this.Text.IndexOf(".") == -1)
                                    {
                                        // "."
                                        e.Handled = false;
                                    }
                                    else
                                    {
                                        // "."
                                        this.SelectionLength = 0;
                                        this.SelectionStart = this.Text.IndexOf(".") + 1;
                                    }
                                    break;
                                case '+':
                                case '-':
                                    {
                                        // HalfNum fields ignore signs. If a '-' is present, either
                                        // '+' or '-' removes it; otherwise only '-' adds a leading
                                        // one and '+' does nothing. The caret keeps its distance
                                        // from the end, so "5" with the caret at 1 becomes "-5"
                                        // with the caret at 2.
                                        if (_cell.HalfNum)
                                        { 
                                        }
                                        else if(this.Text.IndexOf("-") != -1)
                                        {
                                            //カーソルが後から右何番目にあるかを保持する
                                            int selectCount = this.Text.Length - this.SelectionStart;

                                            //同時に2箇所へ入力された場合に備え1つ消しておく
                                            this.Text = this.Text.Remove(this.Text.IndexOf("-"), 1);
                                            // If the text became shorter than the saved distance,
                                            // the caret is left where the removal put it.
                                            if (this.Text.Length < selectCount)
                                            {
                                                break;
                                            }
                                            this.SelectionStart = this.Text.Length - selectCount;
                                        }
                                        else if (e.KeyChar == '-')
                                        {
                                            //カーソルが後から右何番目にあるかを保持する
                                            int selectCount = this.Text.Length - this.SelectionStart;

                                            //先頭に-を付ける
                                            this.Text = this.Text.Insert(0, "-");

                                            //カーソルを保持したところまで戻す
                                            this.SelectionStart = this.Text == "-0" ? 2 : this.Text.Length - selectCount; //最初が「－０」の時が特殊な値なのでInsert前の値と同じ位置にする
                                        }
                                    }
                                    break;
                            }
                        }
                        else if (this.SelectedText.Length != this.Text.Length)
                        {
                            // A digit typed while not everything is selected goes through the
                            // integer-limit check when the caret is at or before the point, when
                            // there is no point, or when the field is StringNum or HalfNum;
                            // otherwise it goes through the decimal-limit check.
                            if (_cell.StringNum || _cell.HalfNum || this.Text.IndexOf(".") == -1 || this.Text.IndexOf(".") >= this.SelectionStart)
                            {
                                // Commas and minus signs are removed so only digits and the point
                                // are counted.
                                string buf = this.Text;
                                buf = buf.Replace(",", string.Empty);		//4桁区切り
                                buf = buf.Replace("-", string.Empty);		//−のはずし
                                if (_cell.MaxInt > 0)
                                {
                                    if (_cell.StringNum || buf.IndexOf(".") == -1)
                                    {	//最大整数部のチェック
                                        // Rejects the digit when the digits already exceed MaxInt,
                                        // when they equal MaxInt with nothing selected, or when
                                        // the caret is at 0 in front of a leading '-' with nothing
                                        // selected. MaxInt 3 rejects a fourth digit on "123" but
                                        // accepts one on "12".
                                        if (buf.Length > _cell.MaxInt || ((buf.Length == _cell.MaxInt && this.SelectedText.Length <= 0) || (this.SelectedText.Length == 0 && this.SelectionStart == 0 && this.Text.Length != 0 && this.Text.Substring(0, 1) == "-")))
                                        {
                                            e.Handled = true;
                                        }
                                    }
                                    else
                                    {
                                        // With a point present, only the part before it counts:
                                        // MaxInt 2 and "12.3" give 2 ≥ 2, so the digit is
                                        // rejected.
                                        if (buf.Substring(0, buf.IndexOf(".")).Length >= _cell.MaxInt)
                                        {
                                            e.Handled = true;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Counts decimals from the parsed double's string, so trailing
                                // zeros do not count: MaxDec 2 rejects a digit on "1.25" but
                                // allows one on "1.20", which parses to 1.2. An accepted digit
                                // sets _isDec.
                                double checkCount = Double.Parse(this.Text);
                                if (checkCount.ToString().IndexOf(".") != -1 && _cell.MaxDec <= checkCount.ToString().Length - checkCount.ToString().IndexOf(".") - 1)
                                {
                                    e.Handled = true;
                                }
                                else
                                {
                                    _isDec = true;
                                }
                            }
                        }
                        else
                        {
                            // A digit typed over the whole text is allowed without limit checks
                            // and sets _isAll.
                            _isAll = true;
                        }
                    }
                    else
                    {
                        // Non-numeric fields suppress '\r' and '\t' because OnKeyDown already
                        // handles Enter and Tab itself.
                        if (e.KeyChar == '\r')	//改行を強制改行にする
                        {
                            e.Handled = true;
                        }
                        else if (e.KeyChar == '\t')	//tabキーも無効
                        {
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    // Any other attribute blocks every character, the copy shortcut included.
                    e.Handled = true;
                }

                base.OnKeyPress(e);
            }
            catch
            {
                // base.OnKeyPress still runs after an exception, with Handled as it stood when the
                // exception was thrown.
                base.OnKeyPress(e);
            }
        }

        #region InitializeComponent
		private void InitializeComponent()
		{
			// 
			// LaTextBox
			// 
			this.SuspendLayout();
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.ForeColor = System.Drawing.Color.Black;
			this.MaxLength = 0;
			this.Visible = false;
			this.WordWrap = false;
			this.ResumeLayout(false);

		}
		#endregion
    }
}
