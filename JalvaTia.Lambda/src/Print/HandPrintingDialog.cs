using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 印刷中ダイアログ: shown (modeless) while a document prints or its preview is made, with
    /// the document name, a bar of the pages done and a cancel button, which the document reads
    /// through IsCancel between pages.
    /// </summary>
    public class HandPrintingDialog : Form
    {
        private Label labelCaption;
        private ProgressBar progressBar;
        private Button buttonCancel;
        private PrintAction printAction = PrintAction.PrintToPrinter;
        private bool isCancel = false;

        public HandPrintingDialog()
        {
            this.labelCaption = new Label { Dock = DockStyle.Top, Height = 44, TextAlign = ContentAlignment.MiddleCenter };
            this.progressBar = new ProgressBar { Dock = DockStyle.Top, Height = 22 };
            this.buttonCancel = new Button { Text = "中止(&C)", Size = new Size(100, 30), Anchor = AnchorStyles.Bottom };
            this.buttonCancel.Click += (s, e) => { this.isCancel = true; this.buttonCancel.Enabled = false; };
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.labelCaption);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Font = new Font("メイリオ", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Padding = new Padding(10, 4, 10, 4);
            this.Text = "印刷中";
            this.ClientSize = new Size(360, 116);
            this.buttonCancel.Location = new Point(130, this.ClientSize.Height - 38);
        }

        /// <summary>印刷中の帳票名</summary>
        public string Caption
        {
            get { return this.labelCaption.Text; }
            set { this.labelCaption.Text = value; this.labelCaption.Refresh(); }
        }

        /// <summary>Printing or making the preview: sets the title.</summary>
        public PrintAction PrintAction
        {
            get { return this.printAction; }
            set
            {
                this.printAction = value;
                this.Text = value == PrintAction.PrintToPreview ? "印刷プレビュー作成中" : "印刷中";
            }
        }

        public int StartValue
        {
            get { return this.progressBar.Minimum; }
            set { this.progressBar.Minimum = value; this.progressBar.Value = value; }
        }

        public int EndValue
        {
            get { return this.progressBar.Maximum; }
            set { this.progressBar.Maximum = Math.Max(value, this.progressBar.Minimum); }
        }

        /// <summary>Pages done; values past EndValue stay at the end of the bar.</summary>
        public int Value
        {
            get { return this.progressBar.Value; }
            set { this.progressBar.Value = Math.Min(Math.Max(value, this.progressBar.Minimum), this.progressBar.Maximum); this.progressBar.Refresh(); }
        }

        /// <summary>True once the cancel button was pressed.</summary>
        public bool IsCancel
        {
            get { return this.isCancel; }
        }
    }
}
