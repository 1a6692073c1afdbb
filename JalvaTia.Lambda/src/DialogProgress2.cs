/*
 * Adds a second bar and count label for overall progress. It reuses the base's cross-thread
 * pattern: setters store volatile values, and the overridden ApplyProgress copies them on each
 * timer tick. The data constructor also registers the dialog with the DataManager.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 2段の進捗ダイアログ（複数ファイルのコピー・変換）
    /// 上段は処理中のファイル、下段は全体（何ファイル目か）を表す。
    /// </summary>
    public class DialogProgress2 : DialogProgress1
    {
        private volatile int position2;
        private volatile string copyCount = "";

        protected Label labelCopyCount;
        protected ProgressBar progressBar2;

        public DialogProgress2()
        {
            // Runs after the base constructor, moving the cancel button down and enlarging the
            // form to fit the added row.
            InitializeComponent();
        }

        /// <summary>
        /// データの変換処理に使う進捗ダイアログ。データの進捗ダイアログとして登録する。
        /// isAutoProgress_ が true なら、進み具合の分からない処理の間、バーを自動で進める。
        /// </summary>
        public DialogProgress2(ref DataManager dataManager_, bool isAutoProgress_)
            : this()
        {
            // This registers the dialog with the data. With auto progress on, the bar steps once
            // per 100 ms.
            dataManager_.ProgressDialog2 = this;
            if (isAutoProgress_) AutoProgress = 100;
        }

        private void InitializeComponent()
        {
            this.labelCopyCount = new Label();
            this.progressBar2 = new ProgressBar();
            this.SuspendLayout();
            this.labelCopyCount.Location = new Point(12, 124);
            this.labelCopyCount.Size = new Size(396, 16);
            this.labelCopyCount.TextAlign = ContentAlignment.MiddleRight;
            this.progressBar2.Location = new Point(12, 144);
            this.progressBar2.Size = new Size(396, 20);
            this.progressBar2.Maximum = 100;
            this.buttonCancel.Location = new Point(320, 172);
            this.ClientSize = new Size(420, 208);
            this.Controls.AddRange(new Control[] { this.labelCopyCount, this.progressBar2 });
            this.ResumeLayout(false);
        }

        /// <summary> 全体の進捗 (0〜100) </summary>
        public void SetPosition2(int position_)
        {
            // Clamped to 0–100, like the upper bar.
            position2 = Math.Max(0, Math.Min(100, position_));
        }

        /// <summary> 全体の件数表示 (例 "3/10ファイル中") </summary>
        public void SetCopyCount(string copyCount_)
        {
            copyCount = copyCount_ ?? "";
        }

        protected override void ApplyProgress()
        {
            base.ApplyProgress();
            // The lower bar only shows reported values and never advances automatically.
            progressBar2.Value = position2;
            if (labelCopyCount.Text != copyCount) labelCopyCount.Text = copyCount;
        }
    }
}
