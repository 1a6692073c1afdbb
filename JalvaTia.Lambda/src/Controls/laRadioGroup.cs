/*
 * Panel that shows one field as a set of laRadioButton children, where a button's index is the
 * stored value. LoadCell places the panel over the cell and checks the button at the record's
 * stored index. OnCheckedChangedEx writes a newly checked index back through BeforeCalc and
 * Calculated. The buttons forward key and mouse events here, and OnKeyDownEx and MoveCell pass
 * movement on to the parent. Layout and checking happen only under a Rows parent, and writing back
 * needs the parent to be a Row as well.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.ObjectModel;

namespace JalvaTia.Lambda.Controls
{
    public class laRadioGroup : Panel, IInputCompo
    {
        /// <summary>
        /// Field definition, read for FieldName, Location, Size and Attribute; GetFldNo returns ""
        /// while it is null.
        /// </summary>
        private Cell _cell;
        private DataItem _item;
        /// <summary>
        /// Index into the Rows parent's DataRows; only the three-argument EnterCell changes it.
        /// </summary>
        private int _currentRecordNum;

        public laRadioGroup()
        {
            InitializeComponent();
        }

        [Browsable(false)]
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

        [Browsable(false)]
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

        /// <summary>
        /// Buttons of the group, whose contents the designer serialises. OnPaint moves them into
        /// the panel's Controls, which makes this group each button's Parent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<laRadioButton> RadioButton
        {
            get
            {
                return _radioButton;
            }
            set
            {
                _radioButton = value;
            }
        }

        private Collection<laRadioButton> _radioButton = new Collection<laRadioButton>();
        private bool _isDBFirstSetting = true;

        [Browsable(false)]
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


        public bool IsDBFirstSetting
        {
            get
            {
                return _isDBFirstSetting;
            }
            set
            {
                _isDBFirstSetting = value;
            }
        }

        public void EnterCell(Cell cell_, DataItem item_)
        {
            try
            {
                _cell = cell_;
                _item = item_;
                LoadCell();
                // Focus goes to the first checked button so its key handling starts there; with
                // none checked, focus is not moved.
                foreach (laRadioButton o in RadioButton)
                {
                    if (o.Checked)
                    {
                        o.Focus();
                        break;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 画面遷移でセルに入る時、資金計画（仕訳起こし）での確認画面に入る時(dgvInput呼び出し含む)
        /// </summary>
        public void EnterCell(Cell cell_, DataItem item_, int currentRowNum_)
        {
            try
            {
                _cell = cell_;
                _item = item_;
                _currentRecordNum = currentRowNum_;
                LoadCell();
                foreach (laRadioButton o in RadioButton)
                {
                    if (o.Checked)
                    {
                        o.Focus();
                        break;
                    }
                }
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Does nothing unless the parent is a Rows. The scaled cell is shifted 4 px right and 1 px
        /// down and made 4 px narrower and 1 px shorter; e.g. cell X 10 at adjustment 1.5 gives 19.
        /// </summary>
        private void LoadCell()
        {
            try
            {
                try
                {
                    if (this.Parent != null && this.Parent is Rows)
                    {
                        this.Location = new Point(
                            (int)(this._cell.Location.X * ControlsManager.GetInstance().AdjustmentWidth + 4F), 
                            (int)(this._cell.Location.Y * ControlsManager.GetInstance().AdjustmentHeight) + 1);

                        this.Size = new System.Drawing.Size(
                            (int)(this._cell.Size.Width * ControlsManager.GetInstance().AdjustmentWidth - 4F), 
                            (int)(this._cell.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) - 1);

                        //2015/7/21 フォントを確実に継承させる
                        this.Font = this.Parent.Font;
                        this.BackColor = Row.LaColor[(short)(this.Parent as Row).CalcColor];

                        // A record still at 平常 takes the cell's Attribute, written into its "A_"
                        // column with DataManager events off. The panel is disabled when the
                        // attribute in effect is 計算 or 淡色化.
                        if ((this.Parent as Rows).GetAttribute(this._cell.FieldName, this._currentRecordNum) == FieldAttribute.平常)
                        {
                            this.Enabled = (this._cell.Attribute != FieldAttribute.計算 && this._cell.Attribute != FieldAttribute.淡色化);
                            (this.Parent as Rows).DataManager.InvokeEvent = false;
                            (this.Parent as Rows).DataRows[this._currentRecordNum]["A_" + (this.Parent as Rows).GetColumnName(this._cell.FieldName)] = this._cell.Attribute;
                        }
                        else
                        {
                            this.Enabled = ((this.Parent as Rows).GetAttribute(this._cell.FieldName, this._currentRecordNum) != FieldAttribute.計算 && (this.Parent as Rows).GetAttribute(this._cell.FieldName, this._currentRecordNum) != FieldAttribute.淡色化);
                        }

                        for (int i = 0; i < RadioButton.Count; i++)
                        {

                            // The button whose index equals the stored value is checked, e.g. "2"
                            // checks the third button, and a value past the last button checks
                            // none. A non-numeric value makes int.Parse throw out of LoadCell,
                            // with the finally still turning events back on.
                            if (i == int.Parse((this.Parent as Rows).GetData(this._cell.FieldName, this._currentRecordNum)))
                            {
                                this.RadioButton[i].Checked = true;
                                break;
                            }
                        }

                        // Reached only when the load succeeded.
                        this.Visible = true;
                    }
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
            }
        }

        /// <summary>
        /// Only moves focus to the checked button; values are written as soon as the check changes,
        /// in OnCheckedChangedEx.
        /// </summary>
        public void LeaveCell()
        {
            for (int i = 0; i < RadioButton.Count; i++)
            {
                if (RadioButton[i].Checked)
                {
                    RadioButton[i].Focus();
                    break;
                }
            }
        }

        /// <summary>
        /// Does nothing; the group reloads only through EnterCell.
        /// </summary>
        public void RefreshCell()
        {
        }

        /// <summary>
        /// フィールドNoを取得する。
        /// </summary>
        /// <returns></returns>
        public string GetFldNo()
        {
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
        /// Called by a child laRadioButton with its key event. Up and Down move rows, and Tab and
        /// Enter move to the next cell, or the previous one with Shift. Under a Rows parent, Home
        /// and End go to the current record or, with Ctrl, to record 0 or the last record.
        /// </summary>
        public void OnKeyDownEx(KeyEventArgs e_)
        {
            try
            {
                switch (e_.KeyCode)
                {
                    case Keys.Up:
                        MoveCell(CellMove.cmUp, e_);

                        break;
                    case Keys.Down:
                        MoveCell(CellMove.cmDown, e_);

                        break;
                    case Keys.Tab:
                    case Keys.Enter:

                        if (e_.Shift == true)
                        {
                            MoveCell(CellMove.cmPrev, e_);
                        }
                        else
                        {
                            MoveCell(CellMove.cmNext, e_);
                        }

                        break;
                    case Keys.Home:
                        if (this.Parent != null && this.Parent is Rows)
                        {
                            if (e_.Control)
                            {
                                (this.Parent as Rows).MoveHome(0, e_, GetFldNo());
                            }
                            else
                            {
                                (this.Parent as Rows).MoveHome(this._currentRecordNum, e_, GetFldNo());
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
                            if (e_.Control)
                            {
                                (this.Parent as Rows).MoveEnd((this.Parent as Rows).DataRows.Length - 1, e_, GetFldNo());
                            }
                            else
                            {
                                (this.Parent as Rows).MoveEnd(this._currentRecordNum, e_, GetFldNo());
                            }
                        }
                        else
                        {
                            e_.Handled = false;
                        }
                        break;

                    //ここに入ってきた場合は確実にラジオボタンからのキーボードイベント
                    case Keys.Left:
                        // Left and Right are left unhandled.
                        break;
                    case Keys.Right:
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rows is tested before Row, so a parent matching both uses the Rows movement; Handled is
        /// set before delegating and exceptions are swallowed.
        /// </summary>
        private void MoveCell(CellMove cellMove_, KeyEventArgs e_)
        {
            try
            {
                if (this.Parent != null && this.Parent is Rows)
                {
                    e_.Handled = true;
                    (this.Parent as Rows).MoveCell(_cell.FieldName, cellMove_, e_);
                }
                else if (this.Parent != null && this.Parent is Row)
                {
                    e_.Handled = true;
                    (this.Parent as Row).MoveCell(_cell.FieldName, cellMove_, e_);
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs only while enabled with a Row parent, and the checked button's index as a string is
        /// the value. BeforeCalc runs only when that differs from the stored value (&amp;&amp;
        /// short-circuits), and Calculated only after BeforeCalc returns true. For example,
        /// checking the second button with "0" stored writes "1".
        /// </summary>
        public void OnCheckedChangedEx(EventArgs e)
        {
            try
            {
                if (this.Enabled == true && this.Parent != null && this.Parent is Row)
                {
                    for (int i = 0; i < RadioButton.Count; i++)
                    {

                        if (RadioButton[i].Checked)
                        {
                            if (this.Parent != null && this.Parent is Rows)
                            {
                                if ((this.Parent as Rows).GetData(this._cell.FieldName, this._currentRecordNum) != i.ToString() &&
                                    (this.Parent as Row).BeforeCalc(this._cell.FieldName, i.ToString()) == true)
                                {
                                    (this.Parent as Rows).DataRows[this._currentRecordNum][(this.Parent as Rows).GetColumnName(this._cell.FieldName)] = i.ToString();
                                    (this.Parent as Row).Calculated(this._cell.FieldName);
                                }
                            }
                            else
                            {
                                // Without a Rows parent, the item's C is compared and SC assigned.
                                if (this._item.C.ToString() != i.ToString() && (this.Parent as Row).BeforeCalc(this._cell.FieldName, i.ToString()) == true)
                                {

                                    this._item.SC = i.ToString();

                                    (this.Parent as Row).Calculated(this._cell.FieldName);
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

        }

        /// <summary>
        /// DebugFieldNoMemory runs first. Then only an enabled group whose parent is a Row but not
        /// a Rows asks that Row to move to this control. Errors are ignored.
        /// </summary>
        public void OnMouseDownEx(MouseEventArgs mevent)
        {
            try
            {
                //2015/1/19 リリース用予備 特殊カーソル移動：ラジオグループ
                Row.DebugFieldNoMemory(this._cell.FieldName, mevent);

                //オーバーライド不要　機能もれ 2013/12/9
                if (this.Enabled == false || this.Parent == null || !(this.Parent is Rows))
                {
                    // 2015/9/19 弥生連携機能で使用する項目による、ドロップダウンへの飛び先の制御
                    if (this.Enabled && this.Parent != null && this.Parent is Row)
                    {
                        (this.Parent as Row).MoveCell(this);
                    }
                }
            }
            catch
            { }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {

            try
            {
                // Buttons are added to Controls on every paint, so a button put into RadioButton
                // appears, and forwards its events here, only after the group has painted.
                foreach (laRadioButton rb in RadioButton)
                {
                    this.Controls.Add(rb);
                }

                base.OnPaint(pe);
            }
            catch
            {
            }

        }

        /// <summary>
        /// Starts with a light grey background and a 9.75 pt font; under a Rows parent LoadCell
        /// later takes the parent's font and a LaColor background.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // laRadioGroup
            // 
            this.BackColor = System.Drawing.Color.LightGray;
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.Black;
            this.ResumeLayout(false);

        }

    }
}
