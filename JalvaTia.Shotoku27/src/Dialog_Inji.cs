/*
 * Puts a print-setting panel into a fixed modal dialog with a bottom row holding OK and cancel.
 * Each derived dialog creates its panel and passes it to the base constructor with a title. It
 * keeps its own typed reference so it can forward LoadSettings and SaveSettings to the panel with
 * the shared DataManager. The base class loads the settings after the window is sized, and saves
 * them only from the OK click. Cancel closes the dialog without saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 印字設定ダイアログ: one of the print-setting panels (Inji_*) with OK and cancel; the panel
    /// reads the settings from the data when shown and writes them back on OK.
    /// </summary>
    public abstract class DialogInjiBase : Form
    {
        protected readonly DataManager dataManager;

        protected DialogInjiBase(DataManager dataManager_, UserControl panel_, string text_)
        {
            this.dataManager = dataManager_;
            // Each button's DialogResult closes the form after its Click handlers have run.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Size = new Size(105, 30), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Size = new Size(105, 30), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 46 };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            // SaveSettings runs inside the OK click, before the DialogResult closes the form.
            ok.Click += (s, e) => this.SaveSettings();
            // Sized when shown, to the panel's own size and the button row.
            Size size = new Size(Math.Max(panel_.Width, 380), panel_.Height + buttons.Height);
            panel_.Dock = DockStyle.Fill;
            // The panel is added first, so it sits in front of the button row. The row is then
            // docked to the bottom first, and the Fill panel takes the remaining space.
            this.Controls.Add(panel_);
            this.Controls.Add(buttons);
            // Enter works as OK, which also saves. Escape cancels without saving.
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            // Sizes are exact pixels and are not rescaled by font or DPI.
            this.AutoScaleMode = AutoScaleMode.None;
            this.Font = new Font("メイリオ", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = text_;
            this.Load += (s, e) =>
            {
                // For example, a 300×200 panel gives a 380×246 client area, because the width is
                // at least 380 and the button row adds 46.
                this.ClientSize = size;
                // The buttons are placed from the right edge. At width 380, OK sits at x 154 and
                // cancel at x 266; each is 105 wide, which leaves 9 pixels at the right.
                ok.Location = new Point(size.Width - 226, 8);
                cancel.Location = new Point(size.Width - 114, 8);
                // Runs on every Load, after sizing, so the panel shows the current data each time
                // the dialog opens.
                this.LoadSettings();
            };
        }

        protected abstract void LoadSettings();
        protected abstract void SaveSettings();
    }

    /// <summary>申告書の印字設定</summary>
    public class Dialog_SINKOKU : DialogInjiBase
    {
        private readonly Inji_Shinkoku inji;

        /// <summary>
        /// The public constructor chains to the private one, so the same panel instance goes to the
        /// base class and to the field.
        /// </summary>
        public Dialog_SINKOKU(DataManager dataManager_) : this(dataManager_, new Inji_Shinkoku()) { }
        private Dialog_SINKOKU(DataManager dataManager_, Inji_Shinkoku inji_) : base(dataManager_, inji_, "申告書") { this.inji = inji_; }

        /// <summary>The main form, whose screens are redrawn when the loss setting changes.</summary>
        public FormMain MainForm
        {
            // This property only has a setter; the value is stored on the panel.
            set { this.inji.MainForm = value; }
        }

        protected override void LoadSettings() { this.inji.LoadSettings(this.dataManager); }
        protected override void SaveSettings() { this.inji.SaveSettings(this.dataManager); }
    }

    /// <summary>青色決算書・収支内訳書の印字設定</summary>
    public class Dialog_KESSAN : DialogInjiBase
    {
        private readonly Inji_Kessan inji;

        public Dialog_KESSAN(DataManager dataManager_) : this(dataManager_, new Inji_Kessan()) { }
        private Dialog_KESSAN(DataManager dataManager_, Inji_Kessan inji_) : base(dataManager_, inji_, "青色決算書") { this.inji = inji_; }

        protected override void LoadSettings() { this.inji.LoadSettings(this.dataManager); }
        protected override void SaveSettings() { this.inji.SaveSettings(this.dataManager); }
    }

    /// <summary>計算書・明細書（国外財産調書、財産債務調書を含む）の印字設定</summary>
    public class Dialog_KEISAN : DialogInjiBase
    {
        private readonly Inji_Keisan inji;

        public Dialog_KEISAN(DataManager dataManager_, string id_) : this(dataManager_, new Inji_Keisan(), id_) { }
        /// <summary>
        /// The title comes from the id prefix. For example, "HSZ901" gives 国外財産調書, "HSZ910" gives
        /// 財産債務調書, and any other id gives 計算書・明細書.
        /// </summary>
        private Dialog_KEISAN(DataManager dataManager_, Inji_Keisan inji_, string id_)
            : base(dataManager_, inji_, id_.StartsWith("HSZ90") ? "国外財産調書" : id_.StartsWith("HSZ91") ? "財産債務調書" : "計算書・明細書")
        {
            this.inji = inji_;
        }

        protected override void LoadSettings() { this.inji.LoadSettings(this.dataManager); }
        protected override void SaveSettings() { this.inji.SaveSettings(this.dataManager); }
    }
}
