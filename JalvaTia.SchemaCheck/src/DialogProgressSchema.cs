using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.SchemaCheck
{
    /// <summary>
    /// 電子申告データエラーチェックの進捗ダイアログ
    /// Runs Worker on its own thread once shown. The worker reports through SetTyohyoName,
    /// SetPosition and MessageShow and ends the dialog by setting DialogResult; all of these may be
    /// called from the worker. Cancel (or closing the window) aborts the worker.
    /// </summary>
    public class DialogProgressSchema : Form
    {
        private Label labelTyohyo = new Label();
        private ProgressBar progressBar = new ProgressBar();
        private Button buttonCancel = new Button();
        private Thread thread;
        /// <summary>Set once the worker has ended the dialog, so closing then aborts nothing.</summary>
        private bool isWorkerEnded;

        public ParameterizedThreadStart Worker { get; set; }

        public DialogProgressSchema()
        {
            this.Text = "電子申告データエラーチェック";
            this.Font = new Font("メイリオ", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(460, 150);
            this.labelTyohyo.SetBounds(15, 10, 430, 50);
            this.progressBar.SetBounds(15, 65, 430, 24);
            this.progressBar.Maximum = 100;
            this.buttonCancel.SetBounds(345, 105, 100, 30);
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += delegate { this.Close(); };
            this.Controls.AddRange(new Control[] { this.labelTyohyo, this.progressBar, this.buttonCancel });
            this.Shown += delegate
            {
                this.thread = new Thread(this.Worker);
                this.thread.IsBackground = true;
                this.thread.Start(null);
            };
            this.FormClosing += delegate
            {
                if (!this.isWorkerEnded && this.thread != null && this.thread.IsAlive)
                {
                    // The worker's abort handler marks the run cancelled; waiting for it means the
                    // caller sees that mark as soon as ShowDialog returns.
                    this.thread.Abort();
                    this.thread.Join(5000);
                    base.DialogResult = DialogResult.Cancel;
                }
            };
        }

        /// <summary>処理中の帳票名</summary>
        public void SetTyohyoName(string text_)
        {
            OnUIThread(delegate { this.labelTyohyo.Text = text_; });
        }

        /// <summary>進捗（0～100）</summary>
        public void SetPosition(int position_)
        {
            OnUIThread(delegate { this.progressBar.Value = Math.Max(0, Math.Min(100, position_)); });
        }

        /// <summary>
        /// Setting it from the worker closes the dialog on its own thread.
        /// </summary>
        public new DialogResult DialogResult
        {
            get { return base.DialogResult; }
            set { OnUIThread(delegate { this.isWorkerEnded = true; base.DialogResult = value; }); }
        }

        /// <summary>
        /// メッセージ表示（メッセージと詳細を引数に）
        /// </summary>
        public void MessageShow(MessageManager messageManager_, string id_, string message_, string detail_)
        {
            OnUIThread(delegate { messageManager_.MessageShow(id_, new string[] { message_, detail_ }, this); });
        }

        private void OnUIThread(MethodInvoker action_)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(action_);
            }
            else
            {
                action_();
            }
        }
    }
}
