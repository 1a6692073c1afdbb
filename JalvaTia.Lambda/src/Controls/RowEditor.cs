/*
 * Lets a user edit a Row's fixed cells and cells as comma-separated text and apply that text back
 * to the Row, and adds a design-time verb that opens the editor. On form load, each FixedCell and
 * Cell becomes one padded line in its text box, and the two texts are kept as a restore point.
 * Refresh, OK and file load all call SetRowData to rebuild the Row's lists from the text boxes,
 * then call Row.Refresh. SetRowData sets IsRefresh, and only a successful OK clears it. If the
 * form closes with IsRefresh still set, FormClosed puts the saved text back and rebuilds the Row,
 * undoing previews. Save and load move both sections to and from a Shift_JIS file, each section
 * under its own marker line.
 */
#region 使用する名前空間
using System;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.IO;
#endregion

namespace JalvaTia.Lambda.Controls
{
    /// <summary>
    /// RowEditorForm
    /// </summary>
    public partial class RowEditorForm : Form
    {
        /// <summary>
        /// Set by SetRowData whenever the Row's lists have been replaced from the text boxes, and
        /// cleared only after OK rebuilds them without error; FormClosed reads it to decide whether
        /// to restore the starting layout.
        /// </summary>
        bool IsRefresh = false;
        /// <summary>
        /// Text of both tabs as built at form load, before any edit; FormClosed writes these back
        /// into the text boxes and rebuilds the Row from them.
        /// </summary>
        string Cells = "";
        string FixedCells = "";

        /// <summary>
        /// Section markers of the file format. Load compares each line after Trim, so a marker with
        /// surrounding spaces still counts; save writes them bare, fixed cells first.
        /// </summary>
        const string FIXED_CELLS = "*** FIXED_CELLS ***";
        const string CELLS = "*** CELLS ***";

        /// <summary>
        /// 対象行クラス保持
        /// </summary>
        public Row Row = null;

        #region コンストラクタ
        public RowEditorForm()
        {
            InitializeComponent();
        }
        #endregion

        #region フォームイベント
        /// <summary>
        /// 読込ボタンクリック
        /// </summary>
        private void button_Load_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The two flags track which section the reader is in; lines before the first
                    // marker set neither flag and are dropped.
                    bool isFixedCells = false;
                    bool isCells = false;

                    // Both boxes are emptied before reading, so a file missing one section leaves
                    // that tab empty, and the Row loses those cells when it is rebuilt below.
                    textBox_FixedCell.Text = string.Empty;
                    textBox_Cell.Text = string.Empty;

                    StreamReader sr = new StreamReader(openFileDialog1.FileName,
                        System.Text.Encoding.GetEncoding("Shift_JIS"));
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line.Trim() == FIXED_CELLS)
                        {
                            isFixedCells = true;
                            isCells = false;
                            continue;
                        }
                        if (line.Trim() == CELLS)
                        {
                            isFixedCells = false;
                            isCells = true;
                            continue;
                        }
                        if (isFixedCells)
                        {
                            // A newline goes before every line except the first, so the box does
                            // not end with a blank line.
                            if (!string.IsNullOrEmpty(textBox_FixedCell.Text))
                            {
                                textBox_FixedCell.Text += System.Environment.NewLine;
                            }
                            // Fixed-cell text passes through the ControlsManager conversion, and
                            // the ASCII "m3" becomes the single character ㎥, which save turns back
                            // into m3; cell lines are copied unchanged.
                            line = ControlsManager.GetInstance().SozokuTokusyuMojiChange(line);
                            textBox_FixedCell.Text += line.Replace("m3", "㎥");
                        }
                        else if (isCells)
                        {
                            if (!string.IsNullOrEmpty(textBox_Cell.Text))
                            {
                                textBox_Cell.Text += System.Environment.NewLine;
                            }
                            textBox_Cell.Text += line;
                        }
                    }
                    sr.Close();

                    // The loaded text is applied at once. Because SetRowData sets IsRefresh,
                    // cancelling afterwards brings back the layout the form opened with.
                    SetRowData();
                    this.Row.Refresh();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("読込中にエラーが発生しました。データを確認してください！" + System.Environment.NewLine + ex.Message.ToString());
            }
        }
        /// <summary>
        /// 保存ボタンクリック
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            try
            {
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The second argument false overwrites an existing file instead of appending
                    // to it.
                    StreamWriter sw = new StreamWriter(saveFileDialog1.FileName,
                        false, System.Text.Encoding.GetEncoding("Shift_JIS"));

                    sw.WriteLine(FIXED_CELLS);
                    // Lines is read as it stands, so text the user typed but never previewed is
                    // saved too; ㎥ is written as m3 to match what load converts back.
                    foreach (string line in textBox_FixedCell.Lines)
                    {
                        sw.WriteLine(line.Replace("㎥", "m3"));
                    }
                    sw.WriteLine(CELLS);
                    foreach (string line in textBox_Cell.Lines)
                    {
                        sw.WriteLine(line);
                    }

                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存中にエラーが発生しました。データを確認してください！" + System.Environment.NewLine + ex.Message.ToString());
            }
        }
        /// <summary>
        /// OKボタンクリック
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // On success IsRefresh is cleared, so FormClosed keeps the new layout. If
                // SetRowData throws, Close is skipped and IsRefresh stays set, so a later close
                // restores the starting layout.
                SetRowData();
                this.Row.Refresh();
                IsRefresh = false;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("データ反映中にエラーが発生しました。データを確認してください！" + System.Environment.NewLine + ex.Message.ToString());
            }
        }
        /// <summary>
        /// キャンセルボタンクリック
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Closing with IsRefresh set, after Refresh or a file load, makes FormClosed undo
            // those previews.
            Close();
        }
        /// <summary>
        /// 再表示ボタンクリック
        /// </summary>
        private void button_Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Applies the edited text to the Row as a preview only; IsRefresh stays true, so
                // the change is undone unless OK is pressed later.
                SetRowData();
                this.Row.Refresh();
                IsRefresh = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("再描画中にエラーが発生しました。データを確認してください！" + System.Environment.NewLine + ex.Message.ToString());
            }
        }
        /// <summary>
        /// 現在の編集文字列から行クラスを生成（失敗時は元に戻せなくなるので例外スロー）
        /// </summary>
        private void SetRowData()
        {
            try
            {
                // The lists are cleared before parsing. If a line throws partway through, the Row
                // holds only the cells parsed so far, and the exception goes on to the caller's
                // message box. The flag is set first so that FormClosed restores the starting
                // layout unless OK clears it after a full rebuild.
                IsRefresh = true;
                Row.FixedCells.Clear();
                string[] vals;
                int j;
                // Each fixed-cell line needs at least 12 comma-separated fields; shorter lines,
                // blank ones included, are skipped without any message.
                foreach (string line in textBox_FixedCell.Lines) 
                {
                    vals = line.Split(',');
                    if (vals.Length >= 12)
                    {
                        FixedCell fc = new FixedCell();
                        // Numeric fields are trimmed and parsed as short, so padding spaces from
                        // form load do no harm. Text that is not a number, or is outside -32768 to
                        // 32767, throws and aborts the rebuild.
                        fc.Location = new Point(short.Parse(vals[0].Trim()), short.Parse(vals[1].Trim()));
                        fc.Size = new Size(short.Parse(vals[2].Trim()), short.Parse(vals[3].Trim()));
                        fc.Alignment = (ContentAlignment)short.Parse(vals[4].Trim());
                        fc.Evenness = (Evenness)short.Parse(vals[5].Trim());
                        // Flags are true for any trimmed value other than "0", so " 1", "2" and
                        // "x" all read as true.
                        fc.WordWrap = vals[6].Trim() != "0";
                        fc.Slash = (CrossBorderStyle)short.Parse(vals[7].Trim());
                        fc.BorderOff = vals[8].Trim() != "0";
                        fc.ForeColor = (LaColorIndex)short.Parse(vals[9].Trim());
                        fc.BackColor = (LaColorIndex)short.Parse(vals[10].Trim());
                        fc.Text = string.Empty;
                        // Fields 11 onward are joined back with commas, so the label may itself
                        // contain commas. For example, "10,20,100,30,32,0,0,0,0,0,0,A,B" splits
                        // into 13 fields and gives Text "A,B". The text is not trimmed, so spaces
                        // after the eleventh comma stay in it.
                        for (j = 11; j < vals.Length; j++)
                        {
                            if(j != 11)
                            {
                                fc.Text += ",";
                            }
                            fc.Text += vals[j];
                        }
                        Row.FixedCells.Add(fc);
                    }
                }
                Row.Cells.Clear();
                foreach (string line in textBox_Cell.Lines)
                {
                    vals = line.Split(',');
                    // A cell line must have exactly 26 fields; any other count is skipped
                    // silently, so field names and move targets cannot contain commas.
                    if (vals.Length == 26)
                    {
                        Cell cl = new Cell();
                        cl.FieldName = vals[0].Trim();
                        cl.Location = new Point(short.Parse(vals[1].Trim()), short.Parse(vals[2].Trim()));
                        cl.Size = new Size(short.Parse(vals[3].Trim()), short.Parse(vals[4].Trim()));
                        cl.MaxInt = short.Parse(vals[5].Trim());
                        cl.MaxDec = short.Parse(vals[6].Trim());
                        cl.Alignment = (ContentAlignment)short.Parse(vals[7].Trim());
                        // The value is parsed as short and narrowed to byte before the enum cast.
                        // In the default unchecked context, 256 becomes 0 and -1 becomes 255.
                        cl.Attribute = (FieldAttribute)(byte)short.Parse(vals[8].Trim());
                        cl.ValueType = (ValueType)short.Parse(vals[9].Trim());
                        cl.CommaOff = vals[10].Trim() != "0";
                        cl.StringNum = vals[11].Trim() != "0";
                        cl.HalfNum = vals[12].Trim() != "0";
                        cl.MultiLine = vals[13].Trim() != "0";
                        cl.MaxLine = short.Parse(vals[14].Trim());
                        cl.ImeMode = (System.Windows.Forms.ImeMode)short.Parse(vals[15].Trim());
                        cl.Editable = vals[16].Trim() != "0";
                        cl.BorderOff = vals[17].Trim() != "0";
                        cl.ControlType = (CellControl)short.Parse(vals[18].Trim());
                        // These string fields are only trimmed, so an empty field gives an empty
                        // string rather than null.
                        cl.Control = vals[19].Trim();
                        cl.MovePrev = vals[20].Trim();
                        cl.MoveNext = vals[21].Trim();
                        cl.MoveRight = vals[22].Trim();
                        cl.MoveLeft = vals[23].Trim();
                        cl.MoveUp = vals[24].Trim();
                        cl.MoveDown = vals[25].Trim();
                        Row.Cells.Add(cl);
                    }
                }
            }
            catch
            {
                // The rethrow keeps the original exception and stack trace for the calling
                // handler's message box.
                throw;
            }
        }
        /// <summary>
        /// フォームロード
        /// </summary>
        private void RowEditorForm_Load(object sender, EventArgs e)
        {
            try
            {
                #region 現行行情報の文字化

                // The Row is turned into text here rather than in the constructor, because
                // Launch_designer assigns Row after construction and before ShowDialog.
                textBox_FixedCell.Text = string.Empty;
                string line;

                foreach (FixedCell fc in Row.FixedCells)
                {
                    if (!string.IsNullOrEmpty(textBox_FixedCell.Text))
                    {
                        textBox_FixedCell.Text += System.Environment.NewLine;
                    }
                    line = string.Empty;
                    // Each number is left-padded to a fixed width and followed by a comma, so the
                    // columns line up. PadLeft never truncates, so a wider value just pushes later
                    // columns right. The label goes last and unpadded, matching how SetRowData
                    // rejoins fields 11 onward.
                    line += fc.Location.X.ToString().PadLeft(4) + ",";
                    line += fc.Location.Y.ToString().PadLeft(4) + ",";
                    line += fc.Size.Width.ToString().PadLeft(4) + ",";
                    line += fc.Size.Height.ToString().PadLeft(4) + ",";
                    line += ((short)fc.Alignment).ToString().PadLeft(4) + ",";
                    line += ((short)fc.Evenness).ToString().PadLeft(2) + ",";
                    // Booleans are written as " 1" or " 0", which SetRowData reads back through
                    // its not-"0" test.
                    line += (fc.WordWrap ? " 1" : " 0") + ",";
                    line += ((short)fc.Slash).ToString().PadLeft(2) + ",";
                    line += (fc.BorderOff ? " 1" : " 0") + ",";
                    line += ((short)fc.ForeColor).ToString().PadLeft(2) + ",";
                    line += ((short)fc.BackColor).ToString().PadLeft(2) + ",";
                    line += fc.Text;

                    textBox_FixedCell.Text += line;
                }

                textBox_Cell.Text = string.Empty;

                foreach (Cell cl in Row.Cells)
                {
                    if (!string.IsNullOrEmpty(textBox_Cell.Text))
                    {
                        textBox_Cell.Text += System.Environment.NewLine;
                    }
                    line = string.Empty;
                    // Writes 26 fields separated by 25 commas, the exact count SetRowData
                    // requires. A field name or move target containing a comma would change the
                    // count, and the line would be skipped on the next rebuild.
                    line += cl.FieldName.PadLeft(20) + ",";
                    line += cl.Location.X.ToString().PadLeft(4) + ",";
                    line += cl.Location.Y.ToString().PadLeft(4) + ",";
                    line += cl.Size.Width.ToString().PadLeft(4) + ",";
                    line += cl.Size.Height.ToString().PadLeft(4) + ",";
                    line += cl.MaxInt.ToString().PadLeft(3) + ",";
                    line += cl.MaxDec.ToString().PadLeft(2) + ",";
                    line += ((short)cl.Alignment).ToString().PadLeft(4) + ",";
                    line += ((short)cl.Attribute).ToString().PadLeft(2) + ",";
                    line += ((short)cl.ValueType).ToString().PadLeft(2) + ",";
                    line += (cl.CommaOff ? " 1" : " 0") + ",";
                    line += (cl.StringNum ? " 1" : " 0") + ",";
                    line += (cl.HalfNum ? " 1" : " 0") + ",";
                    line += (cl.MultiLine ? " 1" : " 0") + ",";
                    line += cl.MaxLine.ToString().PadLeft(4) + ",";
                    line += ((short)cl.ImeMode).ToString().PadLeft(3) + ",";
                    line += (cl.Editable ? " 1" : " 0") + ",";
                    line += (cl.BorderOff ? " 1" : " 0") + ",";
                    line += ((short)cl.ControlType).ToString().PadLeft(2) + ",";
                    line += cl.Control.PadLeft(15) + ",";
                    line += cl.MovePrev.PadLeft(20) + ",";
                    line += cl.MoveNext.PadLeft(20) + ",";
                    line += cl.MoveRight.PadLeft(20) + ",";
                    line += cl.MoveLeft.PadLeft(20) + ",";
                    line += cl.MoveUp.PadLeft(20) + ",";
                    line += cl.MoveDown.PadLeft(20);

                    textBox_Cell.Text += line;
                }

                // The snapshot is taken after serialization, so it is exactly the text that
                // FormClosed feeds back through SetRowData on restore.
                FixedCells = textBox_FixedCell.Text;
                Cells = textBox_Cell.Text;
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show("描画中にエラーが発生しました。データを確認してください！" + System.Environment.NewLine + ex.Message.ToString());
            }
        }
        /// <summary>
        /// フォームクローズ
        /// </summary>
        private void RowEditorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (IsRefresh)
                {
                    #region 元の設定情報に戻す処理
                    // This branch runs when the Row was rebuilt (preview, load or a failed OK) and OK
                    // did not finish. It rebuilds the Row from the text captured at form load, so
                    // a previewed or loaded layout does not survive a cancel.
                    textBox_FixedCell.Text = FixedCells;
                    textBox_Cell.Text = Cells;
                    SetRowData();
                    this.Row.Refresh();
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラーが発生しました。データを確認してください！" + System.Environment.NewLine + ex.Message.ToString());
            }
        }
        #endregion
    }

    /// <summary>
    /// Rowデザイナー
    /// </summary>
    public class RowEditor : ControlDesigner
    {
        /// <summary>
        /// A new one-entry collection is built on each get; the verb shows as RowEditor in the
        /// designer's verb list and runs Launch_designer.
        /// </summary>
        public override DesignerVerbCollection Verbs
        {
            get
            {
                DesignerVerb[] verbs = new DesignerVerb[] {
                    new DesignerVerb("RowEditor", new EventHandler(Launch_designer)) };
                return new DesignerVerbCollection(verbs);
            }
        }

        private void Launch_designer(object sender, EventArgs e)
        {
            // The component being designed is handed to the form, so edits change that Row object
            // directly, not a copy.
            Row row = this.Component as Row;
            using (RowEditorForm nef = new RowEditorForm())
            {
                nef.Row = row;
                // Only an OK result notifies the designer; on other closes the form undoes its
                // preview changes itself.
                if (nef.ShowDialog() == DialogResult.OK)
                {
                    InvokeRaiseComponentChanged();
                }
            }
        }

        public void InvokeRaiseComponentChanged()
        {
            // Passing null as the member reports a change to the component as a whole, with empty
            // old and new values.
            RaiseComponentChanged(null, "", "");
        }
    }
}
