/*
 * Edits one Row of a RowList as two blocks of comma-separated text, one line per fixed cell and
 * one per cell. Load formats the row into the text boxes and keeps that text as a snapshot.
 * SetRowData parses the boxes back into the row, and every apply path then refreshes Row and
 * RowList. IsRefresh marks an applied change that OK has not confirmed, and FormClosed then parses
 * the snapshot back so the row returns to its opening state. The load and save buttons move the
 * same text to and from a Shift_JIS file with two marked sections.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Drawing;

namespace JalvaTia.Lambda.Controls
{
    /// <summary>
    /// RowListコントロールの編集
    /// </summary>
    public partial class RowListEditorForm : Form
    {
        public RowListEditorForm()
        {
            InitializeComponent();
        }

        #region アプリケーション変数
        /// <summary>
        /// 固定セル情報のCSVのキー
        /// </summary>
        private const String FIXED_CELLS = "*** FIXED_CELLS ***";

        /// <summary>
        /// 可変セル情報のCSVのキー
        /// </summary>
        private const String CELLS = "*** CELLS ***";

        /// <summary>
        /// 更新の有無
        /// </summary>
        private bool IsRefresh;

        /// <summary>
        /// 可変セル初期値
        /// </summary>
        private String Cells;

        /// <summary>
        /// 固定セル初期値
        /// </summary>
        private String FixedCells;

        /// <summary>
        /// 編集対象の明細
        /// </summary>
        public RowList RowList;

        /// <summary>
        /// 編集対象の表示行情報
        /// </summary>
        public Row Row;
        #endregion

        /// <summary>
        /// 読込ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Load_Click(object sender, EventArgs e)
        {
            // Any failure while reading or applying ends in the message box below, including a
            // parse error rethrown by SetRowData; the boxes keep whatever had been read so far.
            try
            {
                // Cancelling the file dialog leaves the text boxes and the row unchanged.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    //FixedCellsの読み込み
                    bool fixflg_ = false;
                    //Cellsの読み込み
                    bool cellsflg_ = false;
                    //初期化
                    this.textBox_FixedCell.Text = string.Empty;
                    // Both boxes are cleared first, so a file lacking one section leaves that box
                    // empty, and SetRowData then empties the matching cell list.
                    this.textBox_Cell.Text = string.Empty;
                    //ファイル1行ずつ読み込む
                    StreamReader stream_ = new StreamReader(openFileDialog1.FileName, Encoding.GetEncoding("Shift_JIS"));

                    string line_;
                    while ((line_ = stream_.ReadLine()) != null)
                    {
                        // Markers are compared after Trim, so surrounding spaces are allowed, and
                        // a marker appearing again switches sections back; lines before the first
                        // marker set neither flag and are dropped.
                        if (line_.Trim() == FIXED_CELLS)
                        {
                            // From here on, fixed-cell lines pass through SozokuTokusyuMojiChange
                            // and then show "m3" as "㎥", the reverse of the replacement Save
                            // makes.
                            fixflg_ = true;
                            cellsflg_ = false; ;
                        }
                        else if (line_.Trim() == CELLS)
                        {
                            fixflg_ = false;
                            cellsflg_ = true;
                        }
                        else if (fixflg_)
                        {
                            //行セパレータ
                            if (!String.IsNullOrEmpty(this.textBox_FixedCell.Text))
                            { this.textBox_FixedCell.Text += "\r\n"; }
                            //外字の特殊文字変換
                            line_ = ControlsManager.GetInstance().SozokuTokusyuMojiChange(line_);
                            //m3⇔㎥
                            this.textBox_FixedCell.Text += line_.Replace("m3", "㎥");
                        }
                        else if (cellsflg_)
                        {
                            //行セパレータ
                            if (!String.IsNullOrEmpty(this.textBox_Cell.Text))
                            { this.textBox_Cell.Text += "\r\n"; }
                            // Cell lines are copied as read. A separator is added only once the
                            // box is non-empty, so blank lines at the start of a section are lost:
                            // the lines "" and "a" give just "a".
                            this.textBox_Cell.Text += line_;
                        }
                    }
                    stream_.Close();
                    //明細作成
                    SetRowData();
                    // SetRowData sets IsRefresh, so closing without OK restores the Load snapshot;
                    // a malformed line stops the apply here, and the catch reports it.
                    this.Row.Refresh();
                    this.RowList.Refresh();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("読込中にエラーが発生しました。データを確認してください！" + Environment.NewLine + err.Message.ToString());
            }
        }

        /// <summary>
        /// 保存ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Save_Click(object sender, EventArgs e)
        {
            try
            {
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The file is overwritten rather than appended and is written as Shift_JIS, as
                    // the load handler reads it. The text boxes are written as they stand, not the
                    // Row, so unapplied edits are saved too.
                    StreamWriter stream_ = new StreamWriter(saveFileDialog1.FileName, false, Encoding.GetEncoding("Shift_JIS"));
                    //固定セル情報書き込み
                    stream_.WriteLine(FIXED_CELLS);
                    // Each text-box line becomes one file line, and "㎥" is written back as "m3" so
                    // the load handler's replacement restores it.
                    foreach (String line_ in this.textBox_FixedCell.Lines)
                    {
                        //m3⇔㎥
                        stream_.WriteLine(line_.Replace("㎥", "m3"));
                    }
                    //可変セル情報書き込み
                    stream_.WriteLine(CELLS);
                    // Cell lines go out unchanged after the CELLS marker, giving the two-section
                    // layout the load handler expects.
                    foreach (String line_ in this.textBox_Cell.Lines)
                    {
                        stream_.WriteLine(line_);
                    }
                    stream_.Close();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("保存中にエラーが発生しました。データを確認してください！" + Environment.NewLine + err.Message.ToString());
            }
        }

        /// <summary>
        /// OKボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                //1つずつ明細情報に参照設定する
                SetRowData();
                //明細を描画する
                this.Row.Refresh();
                this.RowList.Refresh();
                //再描画なし
                this.IsRefresh = false;

                // IsRefresh is cleared after SetRowData has set it, so FormClosed keeps the
                // applied row instead of restoring the snapshot.
                Close();
            }
            catch (Exception err)
            {
                MessageBox.Show("データ反映中にエラーが発生しました。データを確認してください！" + Environment.NewLine + err.Message.ToString());
            }
        }

        /// <summary>
        /// キャンセルボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // FormClosed decides what happens: if an earlier apply left IsRefresh set, the
            // snapshot is parsed back; otherwise the row is untouched.
            Close();
        }

        /// <summary>
        /// リフレッシュボタン押下処理
        /// 明細を実際に再描画して反映する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                //1つずつ明細情報に参照設定する
                SetRowData();
                //明細を描画する
                this.Row.Refresh();
                // This is the same apply as OK, but the form stays open and IsRefresh stays set,
                // so the change is only a preview that closing without OK reverts.
                this.RowList.Refresh();
                //再描画あり
                this.IsRefresh = true;
            }
            catch (Exception err)
            {
                MessageBox.Show("再描画中にエラーが発生しました。データを確認してください！" + Environment.NewLine + err.Message.ToString());
            }
        }

        /// <summary>
        /// 明細情報の作成
        /// </summary>
        private void SetRowData()
        {
            // The catch only rethrows, so every parse error reaches the calling handler's message
            // box.
            try
            {
                //固定セルの作成
                this.IsRefresh = true;
                // IsRefresh is set before parsing, so even an apply that throws counts as a change
                // to revert at close. The list is cleared before any line is parsed, so an
                // exception part-way leaves only the cells built so far.
                this.Row.FixedCells.Clear();
                foreach (String line_ in this.textBox_FixedCell.Lines)
                {
                    String[] tmp = line_.Split(',');
                    // A fixed-cell line needs at least 12 comma fields; shorter lines, blank ones
                    // included, are skipped without notice.
                    if (tmp.Length >= 12)
                    {
                        FixedCell fixcell_ = new FixedCell();
                        // Numeric fields are trimmed and read with short.Parse, so Load's padding
                        // is accepted, but a non-number or a value outside -32768..32767 throws.
                        fixcell_.Location = new Point(short.Parse(tmp[0].Trim()), short.Parse(tmp[1].Trim()));
                        fixcell_.Size = new Size(short.Parse(tmp[2].Trim()), short.Parse(tmp[3].Trim()));
                        // Numbers are cast to the enums with no range check; for example, 32 in
                        // field 4 becomes ContentAlignment.MiddleCenter.
                        fixcell_.Alignment = (ContentAlignment)short.Parse(tmp[4].Trim());
                        fixcell_.Evenness = (Evenness)short.Parse(tmp[5].Trim());
                        // A flag is false only for exactly "0" after trimming; "1", "2" or any
                        // other text gives true.
                        fixcell_.WordWrap = (tmp[6].Trim() == "0") ? false : true;
                        fixcell_.Slash = (CrossBorderStyle)short.Parse(tmp[7].Trim());
                        fixcell_.BorderOff = (tmp[8].Trim() == "0") ? false : true;
                        fixcell_.ForeColor = (LaColorIndex)short.Parse(tmp[9].Trim());
                        fixcell_.BackColor = (LaColorIndex)short.Parse(tmp[10].Trim());
                        fixcell_.Text = string.Empty;
                        //文字分割の影響を予防
                        for (int cou = 11; cou < tmp.Length; cou++)
                        {
                            // Fields from 11 onward are joined back with commas and are not
                            // trimmed, so the text may contain commas. For " 10, 20,100, 24, 32,
                            // 0, 1, 0, 0, 1, 0,Total, net" the text is "Total, net".
                            if (cou != 11)
                            { fixcell_.Text += ","; }
                            fixcell_.Text += tmp[cou];
                        }
                        this.Row.FixedCells.Add(fixcell_);
                    }
                }
                //セルの作成
                this.Row.Cells.Clear();
                foreach (String line_ in this.textBox_Cell.Lines)
                {
                    String[] tmp = line_.Split(',');
                    // A cell line must split into exactly 26 fields. Any other count is dropped
                    // silently, including a line where FieldName, Control or a Move target
                    // contains a comma.
                    if (tmp.Length == 26)
                    {
                        Cell cell_ = new Cell();
                        // Trimming the text fields removes the PadLeft padding that Load adds.
                        cell_.FieldName = tmp[0].Trim();
                        cell_.Location = new Point(short.Parse(tmp[1].Trim()), short.Parse(tmp[2].Trim()));
                        cell_.Size = new Size(short.Parse(tmp[3].Trim()), short.Parse(tmp[4].Trim()));
                        cell_.MaxInt = short.Parse(tmp[5].Trim());
                        cell_.MaxDec = short.Parse(tmp[6].Trim());
                        cell_.Alignment = (ContentAlignment)short.Parse(tmp[7].Trim());
                        // The number is narrowed to byte before the enum cast, matching the
                        // (short)(byte) form that Load writes.
                        cell_.Attribute = (FieldAttribute)(byte)short.Parse(tmp[8].Trim());
                        cell_.ValueType = (ValueType)short.Parse(tmp[9].Trim());
                        cell_.CommaOff = (tmp[10].Trim() == "0") ? false : true;
                        cell_.StringNum = (tmp[11].Trim() == "0") ? false : true;
                        cell_.HalfNum = (tmp[12].Trim() == "0") ? false : true;
                        cell_.MultiLine = (tmp[13].Trim() == "0") ? false : true;
                        cell_.MaxLine = short.Parse(tmp[14].Trim());
                        cell_.ImeMode = (System.Windows.Forms.ImeMode)short.Parse(tmp[15].Trim());
                        cell_.Editable = (tmp[16].Trim() == "0") ? false : true;
                        cell_.BorderOff = (tmp[17].Trim() == "0") ? false : true;
                        cell_.ControlType = (CellControl)short.Parse(tmp[18].Trim());
                        cell_.Control = tmp[19].Trim();
                        cell_.MovePrev = tmp[20].Trim();
                        cell_.MoveNext = tmp[21].Trim();
                        cell_.MoveRight = tmp[22].Trim();
                        cell_.MoveLeft = tmp[23].Trim();
                        cell_.MoveUp = tmp[24].Trim();
                        cell_.MoveDown = tmp[25].Trim();
                        this.Row.Cells.Add(cell_);
                    }
                }
                //コントロールのセル毎のサイズ変更
                if (this.Row is Rows)
                {
                    (this.Row as Rows).SetControlSize();
                }
                else
                {
                    // A Row that is a Rows sizes its own controls; for any other Row, the RowList
                    // does it.
                    this.RowList.SetControlSize();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 明細編集画面の起動時処理
        /// 初期表示内容を設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RowEditorForm_Load(object sender, EventArgs e)
        {
			// Formats every cell into one padded comma line, then keeps both texts as the snapshot
			// that FormClosed restores.
			try{
	            //固定セル情報
	            this.textBox_FixedCell.Text = string.Empty;
	            foreach (FixedCell fix in this.Row.FixedCells)
	            {
	                // The separator is added before the per-cell try, so a cell whose formatting
	                // throws may leave a blank line where its own line would be.
	                if (!String.IsNullOrEmpty(this.textBox_FixedCell.Text))
	                { this.textBox_FixedCell.Text += "\r\n"; }
	                try
	                {
	                    String line_ = String.Empty;
	                    // Fields are written in the order SetRowData reads them and right-aligned
	                    // with PadLeft; for example, X = 5 becomes "   5". PadLeft never
	                    // truncates, so wider values push later columns along.
	                    line_ += fix.Location.X.ToString().PadLeft(4) + ",";
	                    line_ += fix.Location.Y.ToString().PadLeft(4) + ",";
	                    line_ += fix.Size.Width.ToString().PadLeft(4) + ",";
	                    line_ += fix.Size.Height.ToString().PadLeft(4) + ",";
	                    line_ += ((short)fix.Alignment).ToString().PadLeft(4) + ",";
	                    line_ += ((short)fix.Evenness).ToString().PadLeft(2) + ",";
	                    line_ += (fix.WordWrap ? " 1" : " 0") + ",";
	                    line_ += ((short)fix.Slash).ToString().PadLeft(2) + ",";
	                    line_ += (fix.BorderOff ? " 1" : " 0") + ",";
	                    line_ += ((short)fix.ForeColor).ToString().PadLeft(2) + ",";
	                    line_ += ((short)fix.BackColor).ToString().PadLeft(2) + ",";
	                    // Text is written last and unpadded, so any commas in it survive through
	                    // SetRowData's rejoin of field 11 onward.
	                    line_ += fix.Text;
	                    this.textBox_FixedCell.Text += line_;
	                }
	                catch { }
	            }
	            //セル情報
	            this.textBox_Cell.Text = string.Empty;
	            foreach (Cell cell in this.Row.Cells)
	            {
	                if (!String.IsNullOrEmpty(this.textBox_Cell.Text))
	                { this.textBox_Cell.Text += "\r\n"; }
	                try
	                {
	                    String line_ = String.Empty;
	                    // FieldName, Control and the Move targets are padded as well, and
	                    // SetRowData trims them back. The 26 fields written here match the exact
	                    // count SetRowData requires.
	                    line_ += cell.FieldName.PadLeft(20) + ",";
	                    line_ += cell.Location.X.ToString().PadLeft(4) + ",";
	                    line_ += cell.Location.Y.ToString().PadLeft(4) + ",";
	                    line_ += cell.Size.Width.ToString().PadLeft(4) + ",";
	                    line_ += cell.Size.Height.ToString().PadLeft(4) + ",";
	                    line_ += cell.MaxInt.ToString().PadLeft(3) + ",";
	                    line_ += cell.MaxDec.ToString().PadLeft(2) + ",";
	                    line_ += ((short)cell.Alignment).ToString().PadLeft(4) + ",";
	                    // Attribute goes through byte and then short, the inverse of the narrowing
	                    // in SetRowData.
	                    line_ += ((short)(byte)cell.Attribute).ToString().PadLeft(2) + ",";
	                    line_ += ((short)cell.ValueType).ToString().PadLeft(2) + ",";
	                    line_ += (cell.CommaOff ? " 1" : " 0") + ",";
	                    line_ += (cell.StringNum ? " 1" : " 0") + ",";
	                    line_ += (cell.HalfNum ? " 1" : " 0") + ",";
	                    line_ += (cell.MultiLine ? " 1" : " 0") + ",";
	                    line_ += cell.MaxLine.ToString().PadLeft(4) + ",";
	                    line_ += ((short)cell.ImeMode).ToString().PadLeft(3) + ",";
	                    line_ += (cell.Editable ? " 1" : " 0") + ",";
	                    line_ += (cell.BorderOff ? " 1" : " 0") + ",";
	                    line_ += ((short)cell.ControlType).ToString().PadLeft(2) + ",";
	                    line_ += cell.Control.PadLeft(15) + ",";
	                    line_ += cell.MovePrev.PadLeft(20) + ",";
	                    line_ += cell.MoveNext.PadLeft(20) + ",";
	                    line_ += cell.MoveRight.PadLeft(20) + ",";
	                    line_ += cell.MoveLeft.PadLeft(20) + ",";
	                    line_ += cell.MoveUp.PadLeft(20) + ",";
	                    line_ += cell.MoveDown.PadLeft(20);
	                    this.textBox_Cell.Text += line_;
	                }
	                catch { }
	            }
	            //FixedCell
	            this.FixedCells = this.textBox_FixedCell.Text;
	            //Cell
	            this.Cells = this.textBox_Cell.Text;
            }
            catch (Exception err)
            {
                MessageBox.Show("描画中にエラーが発生しました。データを確認してください！" + Environment.NewLine + err.Message.ToString());
            }
        }

        /// <summary>
        /// 明細編集画面終了時処理
        /// 再描画後に閉じる場合には初期内容に戻して再描画する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RowEditorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs however the form closes. IsRefresh is true after Refresh, after the load
            // button, or after an OK whose apply threw; it is false if OK applied or nothing was
            // applied.
            try
            {
                // Row and RowList are both refreshed here, as in the other apply paths.
                if (this.IsRefresh)
                {
                    //Reload
                    this.textBox_FixedCell.Text = FixedCells;
                    // The snapshot goes back into the boxes before SetRowData, so the row is
                    // rebuilt by parsing the opening text rather than by restoring the original
                    // cell objects.
                    this.textBox_Cell.Text = Cells;
                    //1つずつ明細情報に参照設定する
                    SetRowData();
                    //明細を描画する
                    this.Row.Refresh();
                    this.RowList.Refresh();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("エラーが発生しました。データを確認してください！" + Environment.NewLine + err.Message.ToString());
            }
        }
    }
}
