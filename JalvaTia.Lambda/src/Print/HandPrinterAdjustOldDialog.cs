/*
 * Lets the user shift the print position in millimetres for the left, top, right and bottom edges,
 * and previews each shift as a red line moved one pixel per millimetre from a dashed guide.
 * Printer, Document and Caption must be set before the dialog is shown, because Load, Shown and
 * the drawing code read them. On Shown, the saved rectangle for Printer.PrintMode is loaded into
 * the four editors. Every editor change or preview drag then goes through numeditX_Leave, which
 * clamps the value, updates its status label and redraws through DrawBaseLine, DrawNewLine and
 * GetLinePosition. The OK button and test printing both write the editors back through
 * SaveAdjustValue.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia;
using JalvaTia.VelsaLia;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;


namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 印刷位置調整ダイアログを表します。
    /// </summary>
    public class HandPrinterAdjustOldDialog : FormDialogBase
    {
        /// <summary>
        /// Offsets are entered in millimetres, but the preview draws them as pixels added to a
        /// fixed guide-line position.
        /// </summary>
        private string caption = string.Empty;
        /// <summary>
        /// Supplies the PrinterName shown on Load and the PrintMode that picks which PrinterConfig
        /// is both loaded and saved.
        /// </summary>
        private PrinterManager pmPrinter;
        /// <summary>
        /// Read for orientation by IsLandscape and printed by the test-print button.
        /// </summary>
        private HandDocument document;
        /// <summary>
        /// These four hit flags are recomputed on every mouse move. Each is true only while the
        /// pointer sits exactly on the pixel of the matching red line.
        /// </summary>
        private bool IsLeftMove;
        private bool IsTopMove;
        private bool IsRightMove;
        private bool IsBottomMove;

        /// <summary>
        /// 縦横フラグを取得します。
        /// </summary>
        private bool IsLandscape
        {
            // Orientation is taken from the first draw class only, so DrawClassList must hold at
            // least one entry before the dialog is shown.
            get { return ((DrawClass)Document.DrawClassList[0]).IsLandscape; }
        }
        /// <summary>
        /// 左端座標を取得します。
        /// </summary>
        private long PosLeft
        {
            // The four Pos properties call GetLinePosition with 0 to 3 for left, top, right and
            // bottom. They are re-evaluated on each call, so they always follow the current editor
            // values and preview size.
            get { return GetLinePosition(0); }
        }
        /// <summary>
        /// 上端座標を取得します。
        /// </summary>
        private long PosTop
        {
            get { return GetLinePosition(1); }
        }
        /// <summary>
        /// 右端座標を取得します。
        /// </summary>
        private long PosRight
        {
            get { return GetLinePosition(2); }
        }
        /// <summary>
        /// 下端座標を取得します。
        /// </summary>
        private long PosBottom
        {
            get { return GetLinePosition(3); }
        }

        /// <summary>
        /// 用紙説明を設定および取得します。
        /// </summary>
        public string Caption
        {
            // Read only by DrawBaseLine, which draws it centred across the preview on every
            // redraw.
            get { return this.caption; }
            set { this.caption = value; }
        }

        /// <summary>
        /// プリンタを設定および取得します。
        /// </summary>
        public PrinterManager Printer
        {
            // Must be assigned before the dialog loads, since Load reads PrinterName and both
            // Shown and SaveAdjustValue read PrintMode.
            get { return pmPrinter; }
            set { pmPrinter = value; }
        }
        /// <summary>
        /// プリントドキュメントを設定および取得します。
        /// </summary>
        public HandDocument Document
        {
            // Must be assigned before Shown, where IsLandscape first reads its DrawClassList.
            get { return document; }
            set { document = value; }
        }

        public HandPrinterAdjustOldDialog()
        {
            // Tooltips are attached after InitializeComponent because the buttons exist only from
            // then on. Whether they appear follows the IsTooltipShow setting, read once here.
            InitializeComponent();
            SetTooltip(buttonPrint, "サンプルデータを印刷します", "" );
            SetTooltip(buttonHelp, "ヘルプを表示します", "ヘルプ" );
            SetTooltip(buttonCancel, "印字位置調整を終了します", "");
            SetTooltip(buttonOK, "調整値を保存し、終了します", "");
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }
        protected override void BeforeLoadFormSetting()
        {
            // The base step runs first, and then both the minimum size and the current size are
            // set to the same 690x500.
            base.BeforeLoadFormSetting();
            Utility.FormMinimumSizeChange(this, new System.Drawing.Size(690, 500));
            Utility.FormSizeChange(this, new System.Drawing.Size(690, 500));
        }
        private void HandPrinterAdjustOldDialog_Load(object sender, EventArgs e)
        {
            // Load runs before Shown, so the printer name is filled in before any adjustment
            // values are loaded.
            labelPrinterName.Text = Printer.PrinterName;
        }
        /// <summary>
        /// Loads the saved adjustment for the current print mode into the four editors. The editors
        /// always show the four edges in screen orientation.
        /// </summary>
        private void HandPrinterAdjustOldDialog_Shown(object sender, EventArgs e)
        {
            // This must precede the editor assignments below. Each assignment redraws the preview,
            // and GetLinePosition depends on the picture box size that SetPictureBox may swap.
            SetPictureBox();
            // クラスから値情報を取得して表示
            PrinterConfig def = new PrinterConfig(Printer.PrintMode);
            float x;
            float y;
            float w;
            float h;
            // The saved rectangle is in form orientation, so landscape swaps the X and Y axes.
            // Right and bottom are shown as edge offsets (size + origin), not sizes. For example,
            // portrait X=2 and Width=-3 show Left 2 and Right -1. SaveAdjustValue must stay the
            // exact inverse of this mapping.
            if (IsLandscape)
            {
                x = def.PrinterAdjust.Y;
                y = def.PrinterAdjust.X;
                w = def.PrinterAdjust.Height + def.PrinterAdjust.Y;
                h = def.PrinterAdjust.Width + def.PrinterAdjust.X;
            }
            else
            {
                x = def.PrinterAdjust.X;
                y = def.PrinterAdjust.Y;
                w = def.PrinterAdjust.Width + def.PrinterAdjust.X;
                h = def.PrinterAdjust.Height + def.PrinterAdjust.Y;
            }
            // Assigning Value may already run the handler through ValueChanged. The explicit call
            // after it makes sure the label and preview update even when the value does not
            // change, for example a saved 0.
            numeditX.Value = x;                // 左側 Left
            // This is called with a null EventArgs to apply the clamp, fill the status label and
            // redraw. It reads only sender and its Tag.
            numeditX_Leave(numeditX, null);
            numeditY.Value = y;                // 上側 Top
            numeditX_Leave(numeditY, null);
            numeditW.Value = w;                // 幅     Width
            numeditX_Leave(numeditW, null);
            numeditH.Value = h;                // 高さ   Height
            numeditX_Leave(numeditH, null);

            // The designer starts the form with WaitCursor, so the cursor stays busy until the
            // values are loaded.
            this.Cursor = Cursors.Default;
        }

        #region キーイベント

        /// <summary>
        /// Escape closes with Cancel and skips SaveAdjustValue, so edits made in the dialog are not
        /// stored.
        /// </summary>
        private void HandPrinterAdjustOldDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 reuses the help button's handler. Passing the KeyEventArgs works because that
            // handler ignores its arguments.
            switch ( e.KeyCode )
            {
            case Keys.F1:
                this.buttonHelp_Click(sender, e);
                break;
            case Keys.Escape:
                // Setting DialogResult before Close makes the caller see Cancel.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
                break;
            default:
                break;
            }

        }

       #endregion

        #region NumericEditorValueLeaveイベント

        /// <summary>
        /// This one handler serves all four editors on both ValueChanged and Leave. The Tag ("X",
        /// "Y", "W", "H") picks which status label is updated.
        /// </summary>
        private void numeditX_Leave(object sender, EventArgs e)
        {
            double dValue = Convert.ToDouble( ((HandNumericEditor)sender).Value );
            // Values are clamped to ±50 mm here, even though the editors themselves accept ±999.9.
            if (dValue < -50)
            {
                // For example, 63.4 becomes 50 and -72 becomes -50, and the editor text is
                // rewritten to "50.0" or "-50.0" just below.
                dValue = -50;
            }
            else if (dValue > 50)
            {
                dValue = 50;
            }
            // Text is rewritten only when clamping changed the value. Setting it unconditionally
            // would raise ValueChanged again and re-enter this handler.
            if (dValue != Convert.ToDouble(((HandNumericEditor)sender).Value))
            {
                ((HandNumericEditor)sender).Text = string.Format("{0:0.0}", dValue); 
            }
            // A negative value means left or up and a positive value means right or down, matching
            // the instructions in label1.
            switch (((HandNumericEditor)sender).Tag.ToString())
            {
                case "X":
                    // For example, -2.5 passes the word 左 and shows "左に 2.5mm 調整". A value of 0
                    // picks 右, but SetStatus then clears the label anyway.
                    SetStatus(labelXAdjust, (dValue < 0 ? "左" : "右"), dValue);
                    break;
                case "Y":
                    SetStatus(labelYAdjust, (dValue < 0 ? "上" : "下"), dValue);
                    break;
                case "W":
                    SetStatus(labelWAdjust, (dValue < 0 ? "左" : "右"), dValue);
                    break;
                case "H":
                    SetStatus(labelHAdjust, (dValue < 0 ? "上" : "下"), dValue);
                    break;
            }
            // The whole preview is redrawn after every change, including each ValueChanged raised
            // while typing or dragging.
            DrawBaseLine();
        }
        /// <summary>
        /// The first argument is the label to write, the second is the direction word chosen by the
        /// caller, and the third is the signed, already clamped offset.
        /// </summary>
        private void SetStatus( System.Windows.Forms.Label compo_, string dst_, double value_ )
        {
            // A zero offset clears the label instead of showing "0.0mm". The label shows the
            // magnitude, and the sign is carried by the direction word.
            if (value_ != 0)
            {
                // The "##0.0" format always keeps one decimal, so 3 shows as "3.0" and 0.5 as
                // "0.5".
                compo_.Text = string.Format( "{0}に {1:##0.0}mm 調整", dst_, Math.Abs(value_) );
            }
            else
            {
                compo_.Text = string.Empty;
            }
        } 
	    #endregion 

        #region ボタンイベント

        /// <summary>
        /// Saving happens here. Closing is handled by the button's designer-set DialogResult.OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.SaveAdjustValue();
        }

        // キャンセルボタン処理(なし)

        /// <summary>
        /// ヘルプボタンが押されるとPDFファイルを開く
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // The help page is chosen by product type, and for some products also by the calling
            // dialog's name. An unmatched name opens nothing.
            switch (LambdaMainProperty.ProductType)
            {
                case ProductType.Type_KiSoKun:
                    ShowHelp.ShowPDFHelp(108);
                    break;
                case ProductType.Type_TaxConsult:
                    ShowHelp.ShowPDFHelp(71);
                    break;
                case ProductType.Type_Ikkatsu:
                    ShowHelp.ShowPDFHelp(80);
                    break;
                case ProductType.Type_Kokuzei:
                    // For this product the number passed depends on ShowHelp.stkOcrDlgName, which
                    // is set outside this dialog. The first two names pass the same number.
                    switch ( ShowHelp.stkOcrDlgName )
                    {
                        case "A4印刷":
                            ShowHelp.ShowPDFHelp(100);      //  棚卸資産の受払い計算書
                            break;
                        case "収支内訳書印刷":
                            ShowHelp.ShowPDFHelp(100);      //  棚卸資産の受払い計算書・収支内訳書
                            break;
                        case "申告書印刷":
                            ShowHelp.ShowPDFHelp(90);      //  決算書
                            break;
                        case "住宅借入金計算書印刷":
                            ShowHelp.ShowPDFHelp(104);      //  住宅借入金計算書
                            break;
                        case "国外財産調書合計表印刷":
                            ShowHelp.ShowPDFHelp(109);      //  国外財産調書
                            break;
                        case "財産債務調書合計表印刷":
                            ShowHelp.ShowPDFHelp(113);      //  財産債務調書
                            break;
                    }
                    break;
                case ProductType.Type_Zouzei:
                    ShowHelp.ShowPDFHelp(119);      //  贈与税申告書
                    break;
                case ProductType.Type_Sozoku:
                    // Both names pass the same number, and any other name opens nothing.
                    switch ( ShowHelp.stkOcrDlgName )
                    {
                        case "OCR印刷（相続税）":
                            ShowHelp.ShowPDFHelp(47);      //  相続税申告
                            break;
                        case "OCR印刷（贈与税）":
                            ShowHelp.ShowPDFHelp(47);      //  相続税申告
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// テスト印刷ボタンが押されると
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // The values are saved before printing so the sample page uses the offsets currently
            // on screen. This means a test print also persists them, even if the user later
            // cancels.
            SaveAdjustValue();
            try
            {
                // Disabling the form blocks input while Document.Print runs.
                this.Enabled = false;
                Document.Print();
            }
            catch
            {
                // Any exception from printing shows message M75 and closes the dialog with Abort,
                // so the caller can tell the print failure apart from Cancel.
                MessageMan.MessageShow("M75");
                this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                this.Close();
                return;
            }
            finally
            {
                // The finally block still runs after the catch's return, so the form is re-enabled
                // and repainted even when it is closing.
                this.Enabled = true;
                this.buttonOK.Focus();
                // Invalidating raises the picture box's Paint, which is wired to the handler that
                // calls DrawBaseLine. This restores the preview after printing.
                pictureBoxPaper.Invalidate();
            }
        }

        #endregion

        /// <summary>
        /// This is the inverse of the mapping in the Shown handler. The right and bottom editors
        /// hold edge offsets, so the origin is subtracted to get the size back. For example, Left 2
        /// and Right -1 store Width = -1 - 2 = -3. Landscape swaps the axes back.
        /// </summary>
        private void SaveAdjustValue()
        {
            Decimal x, y, w, h;
            // A landscape example: editors Left 2, Top 1, Right -1 and Bottom 4 give y=2, x=1,
            // h=-1-2=-3 and w=4-1=3. This stores (1, 2, 3, -3), which the Shown mapping turns back
            // into 2, 1, -1 and 4.
            if (IsLandscape)
            {
                y = Convert.ToDecimal(numeditX.Value);
                x = Convert.ToDecimal(numeditY.Value);
                h = Convert.ToDecimal(numeditW.Value) - y;
                w = Convert.ToDecimal(numeditH.Value) - x;
            }
            else
            {
                x = Convert.ToDecimal(numeditX.Value);
                y = Convert.ToDecimal(numeditY.Value);
                w = Convert.ToDecimal(numeditW.Value) - x;
                h = Convert.ToDecimal(numeditH.Value) - y;
            }
            // A PrinterConfig is built for the same print mode, and its whole PrinterAdjust is
            // replaced before Save is called.
            PrinterConfig def = new PrinterConfig(Printer.PrintMode);
            def.PrinterAdjust = new RectangleF((float)x, (float)y, (float)w, (float)h);
            def.Save();
        }
        #region 余白調整用ピクチャーボックスのイベント
        /// <summary>
        /// Both the form's Paint and the picture box's Paint use this handler. It ignores
        /// e.Graphics, because DrawBaseLine draws through its own Graphics from the picture box.
        /// </summary>
        private void HandPrinterAdjustOldDialog_Paint(object sender, PaintEventArgs e)
        {
            DrawBaseLine();
        }
        /// <summary>
        /// ピクチャーボックスの描画を行います。
        /// </summary>
        private void SetPictureBox()
        {
            // Landscape turns the paper preview sideways. The default 212x290 panel becomes
            // 290x232 and is shifted left by 10 and down by 20.
            if (IsLandscape)
            {
                // pictureBoxPaper is docked to fill this panel, so it resizes with it, and the
                // right and bottom guides move accordingly. Shown is the only caller. A second
                // call would swap the size again.
                panelPaper.Size = new Size(panelPaper.Size.Height, panelPaper.Size.Width + 20);
                panelPaper.Location = new Point(panelPaper.Location.X - 10, panelPaper.Location.Y + 20);
            }
        }
        /// <summary>
        /// 印刷範囲を実寸で表示します。
        /// </summary>
        private void DrawBaseLine()
        {
            // The preview is redrawn in full each time. It clears to white, draws the caption,
            // draws the dashed fixed guides 50 px inside the left and top edges and 51 px inside
            // the right and bottom edges, and then draws the red adjusted lines.
            Graphics grap = this.pictureBoxPaper.CreateGraphics();
            try
            {
                // The white pen is used only for its Brush, to wipe the previous lines and
                // caption.
                System.Drawing.Pen myPen = new System.Drawing.Pen(Color.White);
                grap.FillRectangle( myPen.Brush,
                    pictureBoxPaper.Location.X,
                    pictureBoxPaper.Location.Y,
                    pictureBoxPaper.Size.Width, 
                    pictureBoxPaper.Size.Height);
                System.Drawing.StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                // The caption font is created and disposed on each redraw.
                using (Font captionFont = new Font("MS ゴシック", 18))
                {
                    grap.DrawString(this.Caption, captionFont,
                        Brushes.Navy, new RectangleF(pictureBoxPaper.Location,
                        pictureBoxPaper.Size), sf);
                }
                sf.Dispose();
                myPen.Dispose();
                // The same variable is reused for the black dashed pen after the white pen is
                // disposed.
                myPen = new System.Drawing.Pen(Color.Black);
                myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                // The picture box is docked at (0,0) inside panelPaper, so Location adds nothing
                // and Size gives the far edge in its own client coordinates.
                grap.DrawLine(myPen,
                    pictureBoxPaper.Location.X,
                    pictureBoxPaper.Location.Y + 50,
                    pictureBoxPaper.Size.Width,
                    pictureBoxPaper.Location.Y + 50);
                grap.DrawLine(myPen,
                    pictureBoxPaper.Location.X + 50,
                    pictureBoxPaper.Location.Y,
                    pictureBoxPaper.Location.X + 50,
                    pictureBoxPaper.Size.Height);
                // In portrait the picture box is 210x288, so the right guide sits at x=159 and the
                // bottom guide at y=237. In landscape it is 288x230, which gives 237 and 179.
                grap.DrawLine(myPen,
                    pictureBoxPaper.Size.Width - 51,
                    pictureBoxPaper.Location.Y,
                    pictureBoxPaper.Size.Width - 51,
                    pictureBoxPaper.Size.Height);
                grap.DrawLine(myPen,
                    pictureBoxPaper.Location.X,
                    pictureBoxPaper.Size.Height - 51,
                    pictureBoxPaper.Size.Width,
                    pictureBoxPaper.Size.Height - 51);
                myPen.Dispose();
                // The red adjusted lines are drawn last, so they appear over the dashed guides.
                DrawNewLine();
            }
            finally
            {
                grap.Dispose();
            }
        }
        /// <summary>
        /// 余白を取得します。
        /// </summary>
        /// <param name="No_">調整種別を指定</param>
        /// <returns>余白の値を返します。</returns>
        private long GetLinePosition(int No_)
        {
            // Each position is the guide pixel plus the integer part of the millimetre value, at
            // one pixel per millimetre. For example, Left 3.0 gives 0+50+3=53, and Right -2.0 in
            // portrait gives 210-51-2=157.
            switch (No_)
            {
                case 0:
                    return pictureBoxPaper.Location.X + 50 + Utility.Integer(Convert.ToDecimal(numeditX.Value));
                case 1:
                    return pictureBoxPaper.Location.Y + 50 + Utility.Integer(Convert.ToDecimal(numeditY.Value));
                case 2:
                    return pictureBoxPaper.Size.Width - 51 + Utility.Integer(Convert.ToDecimal(numeditW.Value));
                case 3:
                // Any index other than 0, 1 or 2 returns the bottom position.
                default:
                    return pictureBoxPaper.Size.Height - 51 + Utility.Integer(Convert.ToDecimal(numeditH.Value));
            }
        }
        /// <summary>
        /// 印刷可能領域を実寸で表示します。
        /// </summary>
        private void DrawNewLine()
        {
            Graphics grap = this.pictureBoxPaper.CreateGraphics();
            try
            {
                // Each red line spans the full width or height of the preview. Its position comes
                // from the matching Pos property.
                System.Drawing.Pen myPen = new System.Drawing.Pen(Color.Red);
                grap.DrawLine(myPen,
                    PosLeft,
                    pictureBoxPaper.Location.Y,
                    PosLeft,
                    pictureBoxPaper.Size.Height);
                grap.DrawLine(myPen,
                    pictureBoxPaper.Location.X,
                    PosTop,
                    pictureBoxPaper.Size.Width,
                    PosTop);
                grap.DrawLine(myPen,
                    PosRight,
                    pictureBoxPaper.Location.Y,
                    PosRight,
                    pictureBoxPaper.Size.Height);
                grap.DrawLine(myPen,
                    pictureBoxPaper.Location.X,
                    PosBottom,
                    pictureBoxPaper.Size.Width,
                    PosBottom);
                myPen.Dispose();
            }
            finally
            {
                grap.Dispose();
            }
        }
        /// <summary>
        /// Dragging writes the pixel distance from the dashed guide into the editor text, and
        /// ValueChanged then clamps the value and redraws. The Move flags used here come from the
        /// previous mouse event.
        /// </summary>
        private void pictureBoxPaper_MouseMove(object sender, MouseEventArgs e)
        {
            // 左ボタンをクリックした状態 なら
            if (e.Button == MouseButtons.Left)
            {
                // 調整線をクリック状態にして移動 にて
                if (IsLeftMove)
                {
                    // This is the inverse of GetLinePosition for case 0. For example, with
                    // Location.X 0 and e.X 47, it writes -(0 + 50 - 47) = -3.0.
                    numeditX.Text = string.Format("{0:0.0}", -(pictureBoxPaper.Location.X + 50 - e.X));
                }
                if (IsTopMove)
                {
                    // This uses the same inversion as the left edge, for the top guide at
                    // Location.Y + 50.
                    numeditY.Text = string.Format("{0:0.0}", -(pictureBoxPaper.Location.Y + 50 - e.Y));
                }
                if (IsRightMove)
                {
                    // For example, in portrait with e.X 163 this writes -(210-51-163)=4, giving
                    // "4.0". Setting Text raises ValueChanged, which clamps the value and redraws
                    // the preview.
                    numeditW.Text = string.Format("{0:0.0}", -(pictureBoxPaper.Size.Width - 51 - e.X));
                }
                if (IsBottomMove)
                {
                    numeditH.Text = string.Format("{0:0.0}", -(pictureBoxPaper.Size.Height - 51 - e.Y));
                }
            }
            // 調整線 上判定
            IsLeftMove = (e.X == PosLeft);
            IsTopMove = (e.Y == PosTop);
            IsRightMove = (e.X == PosRight);
            IsBottomMove = (e.Y == PosBottom);
            // カーソル変更
            if (IsLeftMove)
            {
                // At a corner, left+top and right+bottom use the NWSE cursor, while left+bottom
                // and right+top use NESW.
                if (IsTopMove)
                {
                    pictureBoxPaper.Cursor = Cursors.SizeNWSE;
                }
                else if (IsBottomMove)
                {
                    pictureBoxPaper.Cursor = Cursors.SizeNESW;
                }
                else
                {
                    // Vertical lines alone get VSplit, and horizontal lines alone get HSplit.
                    pictureBoxPaper.Cursor = Cursors.VSplit;
                }
            }
            else if (IsRightMove)
            {
                if (IsTopMove)
                {
                    pictureBoxPaper.Cursor = Cursors.SizeNESW;
                }
                else if (IsBottomMove)
                {
                    pictureBoxPaper.Cursor = Cursors.SizeNWSE;
                }
                else
                {
                    pictureBoxPaper.Cursor = Cursors.VSplit;
                }
            }
            else if (IsTopMove || IsBottomMove)
            {
                pictureBoxPaper.Cursor = Cursors.HSplit;
            }
            else
            {
                pictureBoxPaper.Cursor = Cursors.Default;
            }
        }

        private void pictureBoxPaper_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the cursor is reset here. The Move flags are recomputed on the next mouse move.
            pictureBoxPaper.Cursor = Cursors.Default;
        }
        /// <summary>
        /// This also handles panel1.MouseEnter and panelPaper.Leave, so leaving the preview in any
        /// way resets both cursors.
        /// </summary>
        private void pictureBoxPaper_MouseLeave(object sender, EventArgs e)
        {
            pictureBoxPaper.Cursor = Cursors.Default;
            this.Cursor = Cursors.Default;
        }

	    #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Holds designer-created components, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton buttonPrint;
        public Infragistics.Win.Misc.UltraButton buttonHelp;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.Misc.UltraLabel labelTodo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelPaper;
        /// <summary>
        /// The four editors accept -999.9 to 999.9 with one decimal through their mask. Their Tag
        /// of "X", "Y", "W" or "H" selects the branch in numeditX_Leave.
        /// </summary>
        private HandNumericEditor numeditX;
        private System.Windows.Forms.Label labelHAdjust;
        private System.Windows.Forms.Label labelWAdjust;
        private System.Windows.Forms.Label labelYAdjust;
        private System.Windows.Forms.Label labelXAdjust;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelH;
        private System.Windows.Forms.Label labelW;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.Label label1;
        private HandNumericEditor numeditH;
        private HandNumericEditor numeditW;
        private HandNumericEditor numeditY;
        /// <summary>
        /// The preview surface. Its mouse and Paint events drive dragging and redrawing.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxPaper;
        private Infragistics.Win.Misc.UltraGroupBox GroupBoxPrinter;
        private System.Windows.Forms.Label labelPrinterName;

        /// <summary>
        /// Releases the designer components only when disposing is true, then defers to the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: every editor wires both ValueChanged and Leave to numeditX_Leave, the
        /// form starts with WaitCursor, and its Shown, Paint and KeyDown handlers are attached at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonPrint = new Infragistics.Win.Misc.UltraButton();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.labelTodo = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.GroupBoxPrinter = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelPrinterName = new System.Windows.Forms.Label();
            this.numeditH = new HandNumericEditor();
            this.numeditW = new HandNumericEditor();
            this.numeditY = new HandNumericEditor();
            this.numeditX = new HandNumericEditor();
            this.labelHAdjust = new System.Windows.Forms.Label();
            this.labelWAdjust = new System.Windows.Forms.Label();
            this.labelYAdjust = new System.Windows.Forms.Label();
            this.labelXAdjust = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelH = new System.Windows.Forms.Label();
            this.labelW = new System.Windows.Forms.Label();
            this.labelY = new System.Windows.Forms.Label();
            this.labelX = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelPaper = new System.Windows.Forms.Panel();
            this.pictureBoxPaper = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxPrinter)).BeginInit();
            this.GroupBoxPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeditH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditX)).BeginInit();
            this.panelPaper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPaper)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)4;
            this.ultraGroupBox1.Controls.Add(this.buttonPrint);
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonCancel);
            this.ultraGroupBox1.Controls.Add(this.buttonOK);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 433);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(684, 45);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = "次へ.png";
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.buttonPrint.Appearance = appearance2;
            this.buttonPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonPrint.Location = new System.Drawing.Point(348, 7);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(105, 30);
            this.buttonPrint.TabIndex = 0;
            this.buttonPrint.Text = "テスト印刷(&P)";
            this.buttonPrint.WrapText = false;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonHelp
            // 
            appearance3.ImageBackground = Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance3;
            this.buttonHelp.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)9;
            appearance4.ImageBackground = Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance4;
            this.buttonHelp.Location = new System.Drawing.Point(12, 5);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = Properties.Resources.help2;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 3;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(570, 7);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "キャンセル";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(459, 7);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "完了(&X)";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelTodo
            // 
            appearance5.BackColor = System.Drawing.Color.Navy;
            appearance5.BackColor2 = System.Drawing.Color.White;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextVAlignAsString = "Middle";
            this.labelTodo.Appearance = appearance5;
            this.labelTodo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTodo.Location = new System.Drawing.Point(0, 0);
            this.labelTodo.Name = "labelTodo";
            this.labelTodo.Padding = new System.Drawing.Size(4, 0);
            this.labelTodo.Size = new System.Drawing.Size(684, 40);
            this.labelTodo.TabIndex = 1;
            this.labelTodo.Text = "印字位置調整を行います";
            this.labelTodo.UseAppStyling = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.panel1.Controls.Add(this.GroupBoxPrinter);
            this.panel1.Controls.Add(this.numeditH);
            this.panel1.Controls.Add(this.numeditW);
            this.panel1.Controls.Add(this.numeditY);
            this.panel1.Controls.Add(this.numeditX);
            this.panel1.Controls.Add(this.labelHAdjust);
            this.panel1.Controls.Add(this.labelWAdjust);
            this.panel1.Controls.Add(this.labelYAdjust);
            this.panel1.Controls.Add(this.labelXAdjust);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.labelH);
            this.panel1.Controls.Add(this.labelW);
            this.panel1.Controls.Add(this.labelY);
            this.panel1.Controls.Add(this.labelX);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panelPaper);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(684, 393);
            this.panel1.TabIndex = 3;
            this.panel1.MouseEnter += new System.EventHandler(this.pictureBoxPaper_MouseLeave);
            // 
            // GroupBoxPrinter
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.GroupBoxPrinter.Appearance = appearance6;
            this.GroupBoxPrinter.Controls.Add(this.labelPrinterName);
            this.GroupBoxPrinter.Dock = System.Windows.Forms.DockStyle.Top;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.GroupBoxPrinter.HeaderAppearance = appearance7;
            this.GroupBoxPrinter.Location = new System.Drawing.Point(4, 4);
            this.GroupBoxPrinter.Name = "GroupBoxPrinter";
            this.GroupBoxPrinter.Size = new System.Drawing.Size(676, 65);
            this.GroupBoxPrinter.TabIndex = 17;
            this.GroupBoxPrinter.Text = "使用するプリンタ";
            this.GroupBoxPrinter.UseAppStyling = false;
            // 
            // labelPrinterName
            // 
            this.labelPrinterName.BackColor = System.Drawing.Color.Transparent;
            this.labelPrinterName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrinterName.Location = new System.Drawing.Point(3, 24);
            this.labelPrinterName.Margin = new System.Windows.Forms.Padding(0);
            this.labelPrinterName.Name = "labelPrinterName";
            this.labelPrinterName.Padding = new System.Windows.Forms.Padding(6, 0, 0, 4);
            this.labelPrinterName.Size = new System.Drawing.Size(670, 38);
            this.labelPrinterName.TabIndex = 0;
            this.labelPrinterName.Text = "使用するプリンタ名";
            this.labelPrinterName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numeditH
            // 
            this.numeditH.AlwaysInEditMode = true;
            this.numeditH.FormatString = "";
            this.numeditH.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numeditH.Location = new System.Drawing.Point(429, 341);
            this.numeditH.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.numeditH.MaskInput = "{double:-3.1}";
            this.numeditH.MaxValue = 999.9;
            this.numeditH.MinValue = -999.9;
            this.numeditH.Name = "numeditH";
            this.numeditH.NullText = "0.0";
            this.numeditH.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numeditH.PromptChar = ' ';
            this.numeditH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numeditH.Size = new System.Drawing.Size(60, 29);
            this.numeditH.TabIndex = 14;
            this.numeditH.Tag = "H";
            this.numeditH.UseAppStyling = false;
            this.numeditH.ValueChanged += new System.EventHandler(this.numeditX_Leave);
            this.numeditH.Leave += new System.EventHandler(this.numeditX_Leave);
            // 
            // numeditW
            // 
            this.numeditW.AlwaysInEditMode = true;
            this.numeditW.FormatString = "";
            this.numeditW.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numeditW.Location = new System.Drawing.Point(429, 286);
            this.numeditW.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.numeditW.MaskInput = "{double:-3.1}";
            this.numeditW.MaxValue = 999.9;
            this.numeditW.MinValue = -999.9;
            this.numeditW.Name = "numeditW";
            this.numeditW.NullText = "0.0";
            this.numeditW.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numeditW.PromptChar = ' ';
            this.numeditW.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numeditW.Size = new System.Drawing.Size(60, 29);
            this.numeditW.TabIndex = 10;
            this.numeditW.Tag = "W";
            this.numeditW.UseAppStyling = false;
            this.numeditW.ValueChanged += new System.EventHandler(this.numeditX_Leave);
            this.numeditW.Leave += new System.EventHandler(this.numeditX_Leave);
            // 
            // numeditY
            // 
            this.numeditY.AlwaysInEditMode = true;
            this.numeditY.FormatString = "";
            this.numeditY.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numeditY.Location = new System.Drawing.Point(429, 231);
            this.numeditY.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.numeditY.MaskInput = "{double:-3.1}";
            this.numeditY.MaxValue = 999.9;
            this.numeditY.MinValue = -999.9;
            this.numeditY.Name = "numeditY";
            this.numeditY.NullText = "0.0";
            this.numeditY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numeditY.PromptChar = ' ';
            this.numeditY.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numeditY.Size = new System.Drawing.Size(60, 29);
            this.numeditY.TabIndex = 6;
            this.numeditY.Tag = "Y";
            this.numeditY.UseAppStyling = false;
            this.numeditY.ValueChanged += new System.EventHandler(this.numeditX_Leave);
            this.numeditY.Leave += new System.EventHandler(this.numeditX_Leave);
            // 
            // numeditX
            // 
            this.numeditX.AlwaysInEditMode = true;
            this.numeditX.FormatString = "";
            this.numeditX.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numeditX.Location = new System.Drawing.Point(429, 176);
            this.numeditX.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.numeditX.MaskInput = "{double:-3.1}";
            this.numeditX.MaxValue = 999.9;
            this.numeditX.MinValue = -999.9;
            this.numeditX.Name = "numeditX";
            this.numeditX.NullText = "0.0";
            this.numeditX.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numeditX.PromptChar = ' ';
            this.numeditX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numeditX.Size = new System.Drawing.Size(60, 29);
            this.numeditX.TabIndex = 2;
            this.numeditX.Tag = "X";
            this.numeditX.UseAppStyling = false;
            this.numeditX.ValueChanged += new System.EventHandler(this.numeditX_Leave);
            this.numeditX.Leave += new System.EventHandler(this.numeditX_Leave);
            // 
            // labelHAdjust
            // 
            this.labelHAdjust.AutoSize = true;
            this.labelHAdjust.ForeColor = System.Drawing.Color.Navy;
            this.labelHAdjust.Location = new System.Drawing.Point(542, 345);
            this.labelHAdjust.Name = "labelHAdjust";
            this.labelHAdjust.Size = new System.Drawing.Size(22, 20);
            this.labelHAdjust.TabIndex = 16;
            this.labelHAdjust.Text = "＿";
            // 
            // labelWAdjust
            // 
            this.labelWAdjust.AutoSize = true;
            this.labelWAdjust.ForeColor = System.Drawing.Color.Navy;
            this.labelWAdjust.Location = new System.Drawing.Point(543, 290);
            this.labelWAdjust.Name = "labelWAdjust";
            this.labelWAdjust.Size = new System.Drawing.Size(22, 20);
            this.labelWAdjust.TabIndex = 12;
            this.labelWAdjust.Text = "＿";
            // 
            // labelYAdjust
            // 
            this.labelYAdjust.AutoSize = true;
            this.labelYAdjust.ForeColor = System.Drawing.Color.Navy;
            this.labelYAdjust.Location = new System.Drawing.Point(542, 235);
            this.labelYAdjust.Name = "labelYAdjust";
            this.labelYAdjust.Size = new System.Drawing.Size(22, 20);
            this.labelYAdjust.TabIndex = 8;
            this.labelYAdjust.Text = "＿";
            // 
            // labelXAdjust
            // 
            this.labelXAdjust.AutoSize = true;
            this.labelXAdjust.ForeColor = System.Drawing.Color.Navy;
            this.labelXAdjust.Location = new System.Drawing.Point(542, 180);
            this.labelXAdjust.Name = "labelXAdjust";
            this.labelXAdjust.Size = new System.Drawing.Size(22, 20);
            this.labelXAdjust.TabIndex = 4;
            this.labelXAdjust.Text = "＿";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(498, 345);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 20);
            this.label6.TabIndex = 15;
            this.label6.Text = "mm";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(498, 290);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 20);
            this.label7.TabIndex = 11;
            this.label7.Text = "mm";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(498, 235);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 20);
            this.label8.TabIndex = 7;
            this.label8.Text = "mm";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(498, 180);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 20);
            this.label9.TabIndex = 3;
            this.label9.Text = "mm";
            // 
            // labelH
            // 
            this.labelH.AutoSize = true;
            this.labelH.Location = new System.Drawing.Point(326, 345);
            this.labelH.Name = "labelH";
            this.labelH.Size = new System.Drawing.Size(87, 20);
            this.labelH.TabIndex = 13;
            this.labelH.Text = "④下側の上下";
            // 
            // labelW
            // 
            this.labelW.AutoSize = true;
            this.labelW.Location = new System.Drawing.Point(326, 290);
            this.labelW.Name = "labelW";
            this.labelW.Size = new System.Drawing.Size(87, 20);
            this.labelW.TabIndex = 9;
            this.labelW.Text = "③右側の左右";
            // 
            // labelY
            // 
            this.labelY.AutoSize = true;
            this.labelY.Location = new System.Drawing.Point(326, 235);
            this.labelY.Name = "labelY";
            this.labelY.Size = new System.Drawing.Size(87, 20);
            this.labelY.TabIndex = 5;
            this.labelY.Text = "②上側の上下";
            // 
            // labelX
            // 
            this.labelX.AutoSize = true;
            this.labelX.Location = new System.Drawing.Point(326, 180);
            this.labelX.Name = "labelX";
            this.labelX.Size = new System.Drawing.Size(87, 20);
            this.labelX.TabIndex = 1;
            this.labelX.Text = "①左側の左右";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(326, 82);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(258, 80);
            this.label1.TabIndex = 0;
            this.label1.Text = "調整値を入力してください。\r\n\r\n左又は上へ調整する場合にはマイナス入力\r\n右又は下へ調整する場合にはプラス入力";
            // 
            // panelPaper
            // 
            this.panelPaper.BackColor = System.Drawing.Color.White;
            this.panelPaper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPaper.Controls.Add(this.pictureBoxPaper);
            this.panelPaper.Location = new System.Drawing.Point(40, 83);
            this.panelPaper.Name = "panelPaper";
            this.panelPaper.Size = new System.Drawing.Size(212, 290);
            this.panelPaper.TabIndex = 0;
            this.panelPaper.Leave += new System.EventHandler(this.pictureBoxPaper_MouseLeave);
            // 
            // pictureBoxPaper
            // 
            this.pictureBoxPaper.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPaper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxPaper.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxPaper.Name = "pictureBoxPaper";
            this.pictureBoxPaper.Size = new System.Drawing.Size(210, 288);
            this.pictureBoxPaper.TabIndex = 20;
            this.pictureBoxPaper.TabStop = false;
            this.pictureBoxPaper.MouseLeave += new System.EventHandler(this.pictureBoxPaper_MouseLeave);
            this.pictureBoxPaper.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxPaper_MouseMove);
            this.pictureBoxPaper.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxPaper_MouseUp);
            this.pictureBoxPaper.Paint += new System.Windows.Forms.PaintEventHandler(this.HandPrinterAdjustOldDialog_Paint);
            // 
            // HandPrinterAdjustOldDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(684, 478);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.labelTodo);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "HandPrinterAdjustOldDialog";
            this.Text = "印字位置調整";
            this.Load += new System.EventHandler(this.HandPrinterAdjustOldDialog_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.HandPrinterAdjustOldDialog_Paint);
            this.Shown += new System.EventHandler(this.HandPrinterAdjustOldDialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandPrinterAdjustOldDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxPrinter)).EndInit();
            this.GroupBoxPrinter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numeditH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeditX)).EndInit();
            this.panelPaper.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPaper)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
