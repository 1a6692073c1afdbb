/*
 * Runs Worker on a background thread once shown, passing the dialog itself as the argument. Worker
 * reports progress through volatile fields, and a 50 ms UI timer copies them to the controls. A
 * result set from another thread is held in requestedResult until the timer applies it. If the
 * worker ends without a result, the dialog closes with OK. Closing stops a running worker, and
 * OnFormClosed resets the state so the same instance can be shown again.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 進捗ダイアログ（開く・保存など）
    /// 表示すると Worker を別スレッドで実行する（引数はこのダイアログ）。Worker は DialogResult を
    /// 設定して終わるが、設定しないまま終わった場合は OK で閉じる。キャンセル（閉じる）と Worker を中断する。
    /// 表示の更新はどのスレッドから呼んでもよい（値を預かり、画面側のタイマーで反映する）。
    /// </summary>
    public class DialogProgress1 : Form, IDialogProgress
    {
        /// <summary> 表示中に実行する処理 </summary>
        public ParameterizedThreadStart Worker;

        /// <summary> Worker で起きた例外（Worker 自身が設定する） </summary>
        public LambdaException Threadexception;

        /// <summary> 自動で進める間隔（ミリ秒）。0 なら自動で進めない。 </summary>
        public int AutoProgress;

        private Thread workerThread;
        /// <summary>
        /// position is the reported value, and autoPosition is the timer-advanced value. The bar
        /// shows the larger of the two.
        /// </summary>
        private volatile int position;
        private volatile int autoPosition;
        /// <summary>
        /// Auto-advance stops here. The default of 100 lets it run to the end.
        /// </summary>
        private volatile int nextStopPosition = 100;
        private volatile bool isTimerRun = true;
        private volatile string fileName = "";
        private volatile string copySize = "";
        /// <summary>
        /// Zero means no pending request, because DialogResult.None is 0.
        /// </summary>
        private volatile int requestedResult;
        private readonly Stopwatch autoWatch = new Stopwatch();

        protected Label labelFileName;
        protected ProgressBar progressBar1;
        protected Label labelCopySize;
        protected Button buttonCancel;
        private System.Windows.Forms.Timer timer1;

        public DialogProgress1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelFileName = new Label();
            this.progressBar1 = new ProgressBar();
            this.labelCopySize = new Label();
            this.buttonCancel = new Button();
            this.timer1 = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            this.labelFileName.Location = new Point(12, 12);
            this.labelFileName.Size = new Size(396, 60);
            this.progressBar1.Location = new Point(12, 78);
            this.progressBar1.Size = new Size(396, 20);
            this.progressBar1.Maximum = 100;
            this.labelCopySize.Location = new Point(12, 102);
            this.labelCopySize.Size = new Size(396, 16);
            this.labelCopySize.TextAlign = ContentAlignment.MiddleRight;
            this.buttonCancel.Location = new Point(320, 124);
            this.buttonCancel.Size = new Size(88, 26);
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.timer1.Interval = 50;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(420, 160);
            this.Controls.AddRange(new Control[] { this.labelFileName, this.progressBar1, this.labelCopySize, this.buttonCancel });
            this.CancelButton = this.buttonCancel;
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "処理中";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 閉じる結果。別スレッドからの設定は預かって画面側で反映する。
        /// </summary>
        public new DialogResult DialogResult
        {
            // A pending request wins over the form's own result, so a worker sees its own setting
            // immediately.
            get { return requestedResult != 0 ? (DialogResult)requestedResult : base.DialogResult; }
            set
            {
                requestedResult = (int)value;
                // The result is applied directly only on the UI thread while visible. Otherwise
                // the timer applies it on its next tick.
                if (!this.InvokeRequired && this.Visible)
                {
                    base.DialogResult = value;
                }
            }
        }

        #region 進捗の設定 (どのスレッドからでも可)

        public void SetPosition(int position_)
        {
            // Values are clamped, for example 150 becomes 100 and -5 becomes 0. autoPosition is
            // reset so auto-advance continues from the reported point.
            position = Math.Max(0, Math.Min(100, position_));
            autoPosition = position;
        }

        public void SetNextStopPosition(int position_)
        {
            nextStopPosition = Math.Max(0, Math.Min(100, position_));
        }

        public void StartTimer()
        {
            isTimerRun = true;
        }

        public void StopTimer()
        {
            // Stops only the automatic advance. Reported positions and labels still refresh.
            isTimerRun = false;
        }

        public void SetFileName(string fileName_)
        {
            fileName = fileName_ ?? "";
        }

        public void SetCopySize(string copySize_)
        {
            copySize = copySize_ ?? "";
        }

        public void SetCancelButtonVisible(bool visible_)
        {
            if (this.InvokeRequired)
            {
                // A call from another thread is queued to the UI thread and returns without
                // waiting.
                this.BeginInvoke(new Action<bool>(SetCancelButtonVisible), visible_);
                return;
            }
            this.buttonCancel.Visible = visible_;
        }

        /// <summary>
        /// このダイアログを親にしてメッセージを表示する（Worker からは画面側で実行して待つ）。
        /// </summary>
        public string MessageShow(MessageManager messageMan_, string id_, string[] argument_)
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks the worker until the user answers, then returns the answer string.
                return (string)this.Invoke(new Func<MessageManager, string, string[], string>(MessageShow), messageMan_, id_, argument_);
            }
            return messageMan_.MessageShow(id_, "", argument_, this);
        }

        #endregion

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // 前回表示した時の結果を消す
            if (requestedResult == 0) base.DialogResult = DialogResult.None;
            autoWatch.Restart();
            ApplyProgress();
            timer1.Start();
            if (this.Worker != null)
            {
                // A local copy, so reassigning Worker later does not change the running thread.
                ParameterizedThreadStart worker = this.Worker;
                workerThread = new Thread(delegate(object param_)
                {
                    try
                    {
                        worker(param_);
                    }
                    catch (ThreadAbortException)
                    {
                    }
                    catch (Exception ex)
                    {
                        // Worker が受け止めなかった例外も呼び出し元へ渡す
                        this.Threadexception = ex as LambdaException ?? new LambdaException("", ex);
                    }
                });
                // As a background thread it does not keep the process alive.
                workerThread.IsBackground = true;
                workerThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
                // The dialog itself is the worker's parameter.
                workerThread.Start(this);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // With AutoProgress at 100, the bar gains one percent at most every 100 ms, which is
            // every second 50 ms tick, and stops at nextStopPosition.
            if (isTimerRun && AutoProgress > 0 && autoPosition < nextStopPosition && autoWatch.ElapsedMilliseconds >= AutoProgress)
            {
                autoPosition++;
                autoWatch.Restart();
            }
            ApplyProgress();

            // Setting base.DialogResult on the shown modal form closes it. A pending request is
            // applied first. Otherwise a finished worker with no result closes the form with OK.
            if (requestedResult != 0 && base.DialogResult == DialogResult.None)
            {
                base.DialogResult = (DialogResult)requestedResult;
            }
            else if (workerThread != null && !workerThread.IsAlive && base.DialogResult == DialogResult.None)
            {
                // 結果を設定せずに終わった Worker
                base.DialogResult = DialogResult.OK;
            }
        }

        protected virtual void ApplyProgress()
        {
            // For example, position 30 and autoPosition 45 shows 45.
            progressBar1.Value = Math.Max(position, autoPosition);
            // Texts are assigned only on change, which avoids redrawing on every tick.
            if (labelFileName.Text != fileName) labelFileName.Text = fileName;
            if (labelCopySize.Text != copySize) labelCopySize.Text = copySize;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // If another handler cancelled the close, the timer and the worker keep running.
            if (e.Cancel) return;
            timer1.Stop();
            // キャンセルで閉じた時は実行中の Worker を中断し、後始末が終わるのを待つ
            if (workerThread != null && workerThread.IsAlive)
            {
                workerThread.Abort();
                // Waits at most 5 seconds for the aborted thread to finish.
                workerThread.Join(5000);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // 同じダイアログを続けて表示できるように戻す
            workerThread = null;
            requestedResult = 0;
            position = 0;
            autoPosition = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer was created outside any container, so it is disposed here.
                timer1.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
