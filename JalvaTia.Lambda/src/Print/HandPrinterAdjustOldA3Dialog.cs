/*
 * Lets the user adjust print offsets for the OCR_A3 print mode and shows them on a two-page paper
 * preview. On Shown, the saved PrinterConfig values are loaded into six editors: top and bottom
 * for page one, top and bottom for page two, and left and right shared by both pages. Each edit
 * goes through numeditX_Leave, which clamps the value, updates its status label and redraws the
 * preview through DrawBaseLine and DrawNewLine. The red preview lines can also be dragged with the
 * mouse, which writes millimetre values back into the editors. OK and test print both save the
 * values with SaveAdjustValue; test print then prints Document.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using System.Security.Cryptography;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.Drawing;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Printing;

namespace JalvaTia.Lambda.Print
{
    public partial class HandPrinterAdjustOldA3Dialog : FormDialogBase
    {
        #region プロパティ

        /// <summary>
        /// Text placed before "一頁" and "二頁" in the preview page titles; empty by default, so only
        /// the page words show.
        /// </summary>
        string caption = string.Empty;
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        /// <summary>
        /// Must be assigned before the dialog loads, because the Load handler reads its
        /// PrinterName.
        /// </summary>
        PrinterManager pmPrinter;
        /// <summary>
        /// 印刷プリンタマネージャ
        /// </summary>
        public PrinterManager Printer
        {
            get { return pmPrinter; }
            set { pmPrinter = value; }
        }

        System.Drawing.RectangleF AdjustValue;
        /// <summary>
        /// Printed by the test-print button after the current values are saved; it must be set
        /// before that button is used.
        /// </summary>
        PrintDocument document;
        public PrintDocument Document
        {
            get { return document; }
            set { document = value; }
        }

        #endregion

        #region 描画補助

        //線移動判定
        bool IsTop1Move;
        /// <summary>
        /// Drag flags, together with IsTop1Move, set by each MouseMove when the pointer lies
        /// exactly on a red line; the next move with the left button down uses them to drag that
        /// line.
        /// </summary>
        bool IsBottom1Move;
        bool IsTop2Move;
        bool IsBottom2Move;
        bool IsLeftMove;
        bool IsRightMove;

        /// <summary>
        /// Pixel row of page one's red top line, recomputed from the editor on every read.
        /// </summary>
        long PosTop1
        {
            get
            {
                return this.GetLinePosition(1);
            }
        }

        /// <summary>
        /// Pixel row of page one's red bottom line.
        /// </summary>
        long PosBottom1
        {
            get
            {
                return this.GetLinePosition(2);
            }
        }

        /// <summary>
        /// Pixel row of page two's red top line.
        /// </summary>
        long PosTop2
        {
            get
            {
                return this.GetLinePosition(3);
            }
        }

        /// <summary>
        /// Pixel row of page two's red bottom line.
        /// </summary>
        long PosBottom2
        {
            get
            {
                return this.GetLinePosition(4);
            }
        }

        /// <summary>
        /// Pixel column of the red left line shared by both pages.
        /// </summary>
        long PosLeft
        {
            get
            {
                return this.GetLinePosition(5);
            }
        }

        /// <summary>
        /// Pixel column of the red right line shared by both pages.
        /// </summary>
        long PosRight
        {
            get
            {
                return this.GetLinePosition(6);
            }
        }

        /// <summary>
        /// 用紙中心線
        /// </summary>
        long PosCenter
        {
            get
            {
                // Integer half of the picture box height; with the designer height of 378 this is
                // 189. It splits the preview into page one above and page two below.
                return pictureBoxPaper.Size.Height / 2;
            }
        }

        #endregion

        #region 初期化

        public HandPrinterAdjustOldA3Dialog()
        {
            InitializeComponent();

            //ツールチップ
            SetTooltip(buttonPrint, "サンプルデータを印刷します", "");
            SetTooltip(buttonHelp, "ヘルプを表示します", "ヘルプ");
            SetTooltip(buttonCancel, "印字位置調整を終了します", "");
            SetTooltip(buttonOK, "調整値を保存し、終了します", "");
            // Tooltips are shown or hidden as a group, following the application setting.
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary>
        /// Runs before the saved form settings apply, forcing both the minimum size and the size to
        /// 690 by 550.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            //最小幅 690
            //最小高 550
            Utility.FormMinimumSizeChange(this, new Size(690, 550));

            //幅 690
            //高 550
            Utility.FormSizeChange(this, new Size(690, 550));
        }

        #endregion
        private void HandPrinterAdjustOldA3Dialog_Load(object sender, EventArgs e)
        {
            this.labelPrinterName.Text = this.Printer.PrinterName;
        }

        /// <summary>
        /// Settings are loaded here rather than in the constructor, so the picture box exists and
        /// can be drawn on when the editors refresh the preview.
        /// </summary>
        private void HandPrinterAdjustOldA3Dialog_Shown(object sender, EventArgs e)
        {
            //プリンタ設定をロード
            PrinterConfig pc = new PrinterConfig(PrintMode.OCR_A3);
            // PrinterConfig stores the top offset in the rectangle's X field and the bottom edge
            // as X plus Width; SaveAdjustValue reverses this mapping. After each assignment,
            // numeditX_Leave is called directly to clamp, label and redraw.
            this.numeditY1.Value = pc.PrinterAdjust.X;
            this.numeditX_Leave(this.numeditY1, null);
            this.numeditH1.Value = pc.PrinterAdjust.Width + pc.PrinterAdjust.X;
            this.numeditX_Leave(this.numeditH1, null);
            this.numeditY2.Value = pc.PrinterAdjust2.X;
            this.numeditX_Leave(this.numeditY2, null);
            this.numeditH2.Value = pc.PrinterAdjust2.Width + pc.PrinterAdjust2.X;
            this.numeditX_Leave(this.numeditH2, null);
            // The left and right editors come from the Y and Height fields of PrinterAdjust only;
            // PrinterAdjust2's horizontal fields are not read.
            this.numeditX.Value = pc.PrinterAdjust.Y;
            this.numeditX_Leave(this.numeditX, null);
            this.numeditW.Value = pc.PrinterAdjust.Height + pc.PrinterAdjust.Y;
            this.numeditX_Leave(this.numeditW, null);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// F1 opens help the same way as the help button; Escape closes the dialog with Cancel.
        /// </summary>
        private void HandPrinterAdjustOldA3Dialog_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    this.buttonHelp_Click(sender, e);
                    break;
                case Keys.Escape:
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Shared by ValueChanged and Leave on all six editors, and called directly from Shown; the
        /// Tag of the sender picks which status label to update. Values outside -50 to 50 are
        /// clamped, e.g. 72.0 becomes 50, and the text is rewritten as "50.0". Negative values read
        /// as up or left, zero or positive as down or right, and the preview is redrawn at the end.
        /// </summary>
        private void numeditX_Leave(object sender, EventArgs e)
        {
            double value = Convert.ToDouble(((HandNumericEditor)sender).Value);
            //最小
            if (value < -50)
            {
                value = -50;
            }
            //最大
            else if (value > 50)
            {
                value = 50;
            }

            //エディタに最終値を再設定
            if (value != Convert.ToDouble(((HandNumericEditor)sender).Value))
            {
                ((HandNumericEditor)sender).Text = string.Format("{0:0.0}", value);
            }

            // Any Tag outside these six skips the label update but still redraws.
            switch (((HandNumericEditor)sender).Tag.ToString())
            {
                case "Y1":
                    this.SetStatus(this.labelY1Adjust, (value < 0) ? "上" : "下", value);
                    break;
                case "H1":
                    this.SetStatus(this.labelH1Adjust, (value < 0) ? "上" : "下", value);
                    break;
                case "Y2":
                    this.SetStatus(this.labelY2Adjust, (value < 0) ? "上" : "下", value);
                    break;
                case "H2":
                    this.SetStatus(this.labelH2Adjust, (value < 0) ? "上" : "下", value);
                    break;
                case "X":
                    this.SetStatus(this.labelXAdjust, (value < 0) ? "左" : "右", value);
                    break;
                case "W":
                    this.SetStatus(this.labelWAdjust, (value < 0) ? "左" : "右", value);
                    break;

            }

            //印字線予定を描く
            this.DrawBaseLine();
        }

        /// <summary>
        /// Writes the direction and absolute value, e.g. -2.5 with "上" gives "上に 2.5mm 調整"; zero
        /// clears the label so that no adjustment is shown.
        /// </summary>
        private void SetStatus(Label compo_, string dst_, double value_)
        {
            if (value_ != 0)
            {
                compo_.Text = string.Format("{0}に {1:##0.0}mm 調整", dst_, Math.Abs(value_));
            }
            else
            {
                compo_.Text = string.Empty;
            }
        }

        /// <summary>
        /// The button's DialogResult is OK in the designer, so after this handler saves the values
        /// the dialog closes with OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            //出力調整値を保存
            this.SaveAdjustValue();
        }

        /// <summary>
        /// ヘルプボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp.ShowPDFHelp(95);
        }

        /// <summary>
        /// Values are saved before printing so the saved configuration matches what is on screen.
        /// The form is disabled while Print runs, and any exception is rethrown to the caller.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            SaveAdjustValue();
            try
            {
                this.Enabled = false;
                //指定のプリンタにより印刷実行
                Document.Print();
            }
            catch (Exception)
            {
                //エラーを呼び出し元に送出
                throw;
            }
            finally
            {
                // Whether printing succeeds or throws, the form is re-enabled, focus moves to OK,
                // and the preview is invalidated so Paint redraws the lines.
                this.Enabled = true;
                buttonOK.Focus();
                pictureBoxPaper.Invalidate();
            }
        }

        /// <summary>
        /// Converts the editors back into PrinterConfig rectangles: X holds the top, Y the left,
        /// Width the bottom minus the top, and Height the right minus the left. For example, top
        /// 2.0 and bottom 5.0 give Width 3.0. Both pages get the same left offset and width.
        /// </summary>
        private void SaveAdjustValue()
        {
            PrinterConfig pc = new PrinterConfig(PrintMode.OCR_A3);
            decimal y1 = Convert.ToDecimal(numeditY1.Value);
            decimal x = Convert.ToDecimal(numeditX.Value);
            decimal height1 = Convert.ToDecimal(numeditH1.Value) - y1;
            decimal width = Convert.ToDecimal(numeditW.Value) - x;
            pc.PrinterAdjust = new RectangleF((float)y1, (float)x, (float)height1, (float)width);
            decimal y2 = Convert.ToDecimal(numeditY2.Value);
            decimal height2 = Convert.ToDecimal(numeditH2.Value) - y2;
            // Only this call writes the configuration; closing with Cancel or Escape leaves the
            // stored values unchanged.
            pc.PrinterAdjust2 = new RectangleF((float)y2, (float)x, (float)height2, (float)width);
            pc.Save();
        }
        #region 印刷位置確認用

        /// <summary>
        /// Painting the form or the picture box draws on the picture box through CreateGraphics, so
        /// the drawing is not kept and has to be redone on each Paint.
        /// </summary>
        private void HandPrinterAdjustOldA3Dialog_Paint(object sender, PaintEventArgs e)
        {
            this.DrawBaseLine();
        }

        private void DrawBaseLine()
        {
            Graphics g = pictureBoxPaper.CreateGraphics();
            try
            {
                //全塗りつぶし
                Pen clear = new Pen(Color.White);
                // pictureBoxPaper.Location serves as the drawing origin here and below; it is
                // (0,0) in the designer because the box fills panelPaper.
                g.FillRectangle(clear.Brush, pictureBoxPaper.Location.X, pictureBoxPaper.Location.Y,
                    pictureBoxPaper.Size.Width, pictureBoxPaper.Size.Height);
                StringFormat psFormat = new StringFormat();
                psFormat.Alignment = StringAlignment.Center;
                psFormat.LineAlignment = StringAlignment.Center;
                //頁名
                Font pageFont = new Font("MS ゴシック", 16);
                // Page one's title is centered in the upper half, from the top down to PosCenter;
                // page two's title is centered in the rest.
                g.DrawString(this.Caption + "一頁", pageFont, Brushes.Navy, new RectangleF(
                    pictureBoxPaper.Location.X, pictureBoxPaper.Location.Y, pictureBoxPaper.Size.Width,
                    this.PosCenter), psFormat);
                g.DrawString(this.Caption + "二頁", pageFont, Brushes.Navy, new RectangleF(
                    pictureBoxPaper.Location.X, this.PosCenter, pictureBoxPaper.Size.Width,
                    pictureBoxPaper.Size.Height - this.PosCenter), psFormat);
                pageFont.Dispose();
                psFormat.Dispose();
                //中心線
                clear.Dispose();
                clear = new Pen(Color.DarkGray);
                clear.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                g.DrawLine(clear, pictureBoxPaper.Location.X, this.PosCenter,
                    pictureBoxPaper.Size.Width, this.PosCenter);
                //１ページ目
                clear.Dispose();
                clear = new Pen(Color.Black);
                clear.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                // These dashed lines show where zero adjustment puts each edge. GetLinePosition
                // and MouseMove use the same 40 and 41 pixel offsets, so all three must change
                // together.
                g.DrawLine(clear, pictureBoxPaper.Location.X, pictureBoxPaper.Location.Y + 40,
                    pictureBoxPaper.Size.Width, pictureBoxPaper.Location.Y + 40);
                g.DrawLine(clear, pictureBoxPaper.Location.X, this.PosCenter - 41,
                    pictureBoxPaper.Size.Width, this.PosCenter - 41);
                //２ページ目
                g.DrawLine(clear, pictureBoxPaper.Location.X, this.PosCenter + 40,
                    pictureBoxPaper.Size.Width, this.PosCenter + 40);
                g.DrawLine(clear, pictureBoxPaper.Location.X,
                    pictureBoxPaper.Size.Height - 41,
                    pictureBoxPaper.Size.Width,
                    pictureBoxPaper.Size.Height - 41);
                //左右共通
                g.DrawLine(clear, pictureBoxPaper.Location.X + 40,
                    pictureBoxPaper.Location.Y,
                    pictureBoxPaper.Location.X + 40,
                    pictureBoxPaper.Size.Height);
                g.DrawLine(clear, pictureBoxPaper.Size.Width - 41,
                    pictureBoxPaper.Location.Y,
                    pictureBoxPaper.Size.Width - 41,
                    pictureBoxPaper.Size.Height);

                clear.Dispose();

                this.DrawNewLine();
            }
            finally
            {
                g.Dispose();
            }
        }

        /// <summary>
        /// Each red line's position is the matching dashed default position plus the editor value
        /// times 0.8 pixels per millimetre, converted with Utility.Integer. For example, a page-one
        /// top value of 10.0 adds 8, giving Location.Y + 48. Numbers 1 to 4 are the horizontal
        /// lines in page order, 5 is left, and any other number is right.
        /// </summary>
        private long GetLinePosition(int No_)
        {
            switch (No_)
            {
                case 1:
                    //上(1ページ目)
                    return this.pictureBoxPaper.Location.Y + 40
                        + Utility.Integer(Convert.ToDecimal(this.numeditY1.Value) * 0.8M);
                case 2:
                    //下(1ページ目)
                    return this.PosCenter - 41
                        + Utility.Integer(Convert.ToDecimal(this.numeditH1.Value) * 0.8M);
                case 3:
                    //上(2ページ目)
                    return this.PosCenter + 40
                        + Utility.Integer(Convert.ToDecimal(this.numeditY2.Value) * 0.8M);
                case 4:
                    //下(2ページ目)
                    return this.pictureBoxPaper.Size.Height - 41
                        + Utility.Integer(Convert.ToDecimal(this.numeditH2.Value) * 0.8M);
                case 5:
                    //左
                    return this.pictureBoxPaper.Location.X + 40
                        + Utility.Integer(Convert.ToDecimal(this.numeditX.Value) * 0.8M);
                default:
                    //右
                    return this.pictureBoxPaper.Size.Width - 41
                        + Utility.Integer(Convert.ToDecimal(this.numeditW.Value) * 0.8M);
            }
        }

        /// <summary>
        /// Draws the six red lines at GetLinePosition positions over the preview left by
        /// DrawBaseLine. It gets its own Graphics, so it can be called separately but clears
        /// nothing.
        /// </summary>
        private void DrawNewLine()
        {
            Graphics g = pictureBoxPaper.CreateGraphics();
            try
            {
                Pen clear = new Pen(Color.Red);
                //上線(1ページ目)
                g.DrawLine(clear, pictureBoxPaper.Location.X, this.PosTop1,
                    pictureBoxPaper.Size.Width, this.PosTop1);
                //下線(1ページ目)
                g.DrawLine(clear, pictureBoxPaper.Location.X, this.PosBottom1,
                    pictureBoxPaper.Size.Width, this.PosBottom1);
                //上線(2ページ目)
                g.DrawLine(clear, pictureBoxPaper.Location.X, this.PosTop2,
                    pictureBoxPaper.Size.Width, this.PosTop2);
                //下線(2ページ目)
                g.DrawLine(clear, pictureBoxPaper.Location.X, PosBottom2,
                    pictureBoxPaper.Size.Width, this.PosBottom2);
                //左線
                g.DrawLine(clear, this.PosLeft, pictureBoxPaper.Location.Y,
                    this.PosLeft, pictureBoxPaper.Size.Height);
                //右線
                g.DrawLine(clear, this.PosRight, pictureBoxPaper.Location.Y,
                    this.PosRight, pictureBoxPaper.Size.Height);
                clear.Dispose();
            }
            finally
            {
                g.Dispose();
            }
        }

        /// <summary>
        /// Dragging uses the flags set by the previous move event. It turns the pointer's pixel
        /// distance from the dashed default line into millimetres at 1.25 per pixel, the inverse of
        /// 0.8. For example, e.Y at Location.Y + 48 on page one's top line gives -((40 - 48) *
        /// 1.25) = 10.0. Writing Text relies on the editor's ValueChanged handler to clamp and
        /// redraw.
        /// </summary>
        private void pictureBoxPaper_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.IsTop1Move)
                {
                    this.numeditY1.Text = string.Format("{0:0.0}",
                        -((this.pictureBoxPaper.Location.Y + 40 - e.Y) * 1.25));
                }
                if (this.IsBottom1Move)
                {
                    this.numeditH1.Text = string.Format("{0:0.0}",
                        -((this.PosCenter - 41 - e.Y) * 1.25));
                }
                if (this.IsTop2Move)
                {
                    this.numeditY2.Text = string.Format("{0:0.0}",
                        -((this.PosCenter + 40 - e.Y) * 1.25));
                }
                if (this.IsBottom2Move)
                {
                    this.numeditH2.Text = string.Format("{0:0.0}",
                        -((this.pictureBoxPaper.Size.Height - 41 - e.Y) * 1.25));
                }
                if (this.IsLeftMove)
                {
                    this.numeditX.Text = string.Format("{0:0.0}",
                        -((this.pictureBoxPaper.Location.X + 40 - e.X) * 1.25));
                }
                if (this.IsRightMove)
                {
                    this.numeditW.Text = string.Format("{0:0.0}",
                        -((this.pictureBoxPaper.Size.Width - 41 - e.X) * 1.25));
                }
            }

            //上下移動判定
            IsTop1Move = (e.Y == this.PosTop1);
            // Flags are set only on exact pixel equality with a red line, so a line can be grabbed
            // only when the pointer sits exactly on its row or column.
            IsBottom1Move = (e.Y == this.PosBottom1);
            IsTop2Move = (e.Y == this.PosTop2);
            IsBottom2Move = (e.Y == this.PosBottom2);
            IsLeftMove = (e.X == this.PosLeft);
            IsRightMove = (e.X == this.PosRight);

            //カーソル水平
            if (this.IsLeftMove)
            {
                //左上段
                if (IsTop1Move || IsTop2Move)
                {
                    // Where a vertical line crosses a horizontal one, a diagonal resize cursor is
                    // shown; on the left line, top crossings use NW-SE and bottom crossings use
                    // NE-SW.
                    this.pictureBoxPaper.Cursor = Cursors.SizeNWSE;
                }
                //左下段
                else if (IsBottom1Move || IsBottom2Move)
                {
                    this.pictureBoxPaper.Cursor = Cursors.SizeNESW;
                }
                else
                {
                    this.pictureBoxPaper.Cursor = Cursors.VSplit;
                }
                // Returning here keeps the cursor chosen above from being reset to Default at the
                // end.
                return;
            }
            else if (this.IsRightMove)
            {
                //右上段
                if (IsTop1Move || IsTop2Move)
                {
                    this.pictureBoxPaper.Cursor = Cursors.SizeNESW;
                }
                //右下段
                else if (IsBottom1Move || IsBottom2Move)
                {
                    this.pictureBoxPaper.Cursor = Cursors.SizeNWSE;
                }
                else
                {
                    this.pictureBoxPaper.Cursor = Cursors.VSplit;
                }
                return;
            }
            //カーソル垂直
            if ((IsTop1Move || IsBottom1Move || IsTop2Move || IsBottom2Move))
            {
                // Pointer on a horizontal line only: the vertical-resize split cursor is shown.
                this.pictureBoxPaper.Cursor = Cursors.HSplit;
                return;
            }
            //初期値
            this.pictureBoxPaper.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Releasing the button only resets the cursor; the drag flags stay as set until the next
        /// move recomputes them.
        /// </summary>
        private void pictureBoxPaper_MouseUp(object sender, MouseEventArgs e)
        {
            this.pictureBoxPaper.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The form cursor is also reset here, as well as the picture box cursor.
        /// </summary>
        private void pictureBoxPaper_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBoxPaper.Cursor = Cursors.Default;
            this.Cursor = Cursors.Default;
        }

        #endregion
    }
}
