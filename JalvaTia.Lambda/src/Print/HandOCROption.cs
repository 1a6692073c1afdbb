/*
 * A panel for choosing the OCR font and minus sign. Setting PrintMode loads both from
 * PrinterConfig into the two combo boxes, IsChange compares what is shown with a fresh
 * PrinterConfig, and Save writes both back. PrintMode must be set first, because the boxes stay
 * empty until then and IsChange and Save use the mode held in pmPrintMode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// オプション（OCR設定）: the font the OCR fields are printed in and the minus sign printed with
    /// them, one setting shared by all print modes (PrinterConfig).
    /// </summary>
    public class HandOCROption : UserControl
    {
        private GroupBox groupBoxOcr;
        private Label labelFont;
        private Label labelMinus;
        private ComboBox comboBoxFont;
        private ComboBox comboBoxMinus;
        private PrintMode pmPrintMode = PrintMode.白紙;

        public HandOCROption()
        {
            this.groupBoxOcr = new GroupBox { Text = "OCR帳票の印字", Dock = DockStyle.Top, Height = 110, ForeColor = Color.FromArgb(40, 80, 230) };
            this.labelFont = new Label { Text = "フォント", Location = new Point(12, 32), AutoSize = true, ForeColor = SystemColors.ControlText };
            this.labelMinus = new Label { Text = "マイナス記号", Location = new Point(12, 70), AutoSize = true, ForeColor = SystemColors.ControlText };
            this.comboBoxFont = new ComboBox { Location = new Point(130, 28), Width = 260 };
            // The font box keeps the default editable style, so a font name outside these three
            // can be typed and is read back through Text.
            this.comboBoxFont.Items.AddRange(new object[] { "OCR-B 申告書【＋,－】", "OCRB", "ＭＳ ゴシック" });
            // The minus box is a drop-down list, so it can show only listed items; the
            // OcrMinusSign setter relies on this.
            this.comboBoxMinus = new ComboBox { Location = new Point(130, 66), Width = 80, DropDownStyle = ComboBoxStyle.DropDownList };
            this.comboBoxMinus.Items.AddRange(new object[] { "△", "▲", "－", "-" });
            this.groupBoxOcr.Controls.AddRange(new Control[] { this.labelFont, this.comboBoxFont, this.labelMinus, this.comboBoxMinus });
            this.Controls.Add(this.groupBoxOcr);
            this.BackColor = Color.Transparent;
            this.Padding = new Padding(2, 0, 2, 2);
        }

        public PrintMode PrintMode
        {
            get { return this.pmPrintMode; }
            set
            {
                this.pmPrintMode = value;
                PrinterConfig pcConfig = new PrinterConfig(value);
                this.OcrFontName = pcConfig.OcrFontName;
                this.OcrMinusSign = pcConfig.OcrMinusSign;
            }
        }

        public string OcrFontName
        {
            get { return this.comboBoxFont.Text; }
            set { this.comboBoxFont.Text = value; }
        }

        public string OcrMinusSign
        {
            get { return this.comboBoxMinus.Text; }
            set
            {
                // A saved sign that is not listed is appended before it is selected, because a
                // drop-down list cannot show a value it does not contain; for example, a saved '+'
                // becomes a fifth item.
                if (!this.comboBoxMinus.Items.Contains(value)) this.comboBoxMinus.Items.Add(value);
                this.comboBoxMinus.SelectedItem = value;
            }
        }

        /// <summary>True when the choice differs from the saved one.</summary>
        public bool IsChange
        {
            get
            {
                // A new PrinterConfig is built on each read, so the comparison is with what it
                // loads now, not with what PrintMode put in the boxes.
                PrinterConfig pcConfig = new PrinterConfig(this.PrintMode);
                return pcConfig.OcrFontName != this.OcrFontName || pcConfig.OcrMinusSign != this.OcrMinusSign;
            }
        }

        public void Save()
        {
            PrinterConfig pcConfig = new PrinterConfig(this.PrintMode);
            pcConfig.OcrFontName = this.OcrFontName;
            pcConfig.OcrMinusSign = this.OcrMinusSign;
            pcConfig.Save();
        }
    }
}
