/*
 * A progress dialog without a close box. When shown, it runs Worker on a background thread and
 * polls on a UI timer. Each tick closes the form once the worker has set DialogResult or its
 * thread has ended. Otherwise, while auto progress is on, the tick moves the bar one step toward
 * nextStopPosition. SetFileName and SetPosition can be called from the worker because they post to
 * the UI thread once the handle exists.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.ZendaTro
{
    /// <summary>
    /// マイナンバー処理の進捗ダイアログ。表示されると Worker を別スレッドで実行し、
    /// Worker が DialogResult を設定する（または終わる）と閉じる。
    /// AutoProgress を設定すると、その間隔（ミリ秒）で SetNextStopPosition の位置まで自動で進む。
    /// Worker で起きた例外は Threadexception に入れて呼出し元に渡す。
    /// </summary>
    public class DialogProgressMynumber : Form, IDialogProgress
    {
        private readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Bottom, Height = 22 };
        private readonly Label labelFileName = new Label { Dock = DockStyle.Fill, AutoEllipsis = true };
        /// <summary>
        /// This Windows Forms timer ticks on the UI thread, so Timer_Tick can change the bar and
        /// call Close directly. AutoProgress changes this same interval, which also changes how
        /// often the close check runs.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        private bool isAutoProgress;
        /// <summary>
        /// 100 equals the bar's default Maximum, so auto progress runs to full unless a lower stop
        /// is set.
        /// </summary>
        private int nextStopPosition = 100;
        private Thread thread;

        public ParameterizedThreadStart Worker { get; set; }

        public LambdaException Threadexception { get; set; }

        public DialogProgressMynumber()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 110);
            Padding = new Padding(12);
            Controls.Add(labelFileName);
            Controls.Add(progressBar);
            timer.Tick += Timer_Tick;
            Disposed += delegate { timer.Dispose(); };
        }

        /// <summary>
        /// 自動で進める間隔（ミリ秒）
        /// </summary>
        public int AutoProgress
        {
            get { return timer.Interval; }
            set
            {
                timer.Interval = value;
                // Setting AutoProgress only turns auto progress on; the timer itself starts in
                // OnShown.
                StartTimer();
            }
        }

        public void SetFileName(string fileName_)
        {
            OnUi(delegate { labelFileName.Text = fileName_; });
        }

        public void SetPosition(int position_)
        {
            // The value is clamped to the bar's range. With the defaults, 150 becomes 100 and -5
            // becomes 0.
            OnUi(delegate { progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, position_)); });
        }

        public void SetNextStopPosition(int position_)
        {
            nextStopPosition = position_;
        }

        public void StartTimer()
        {
            isAutoProgress = true;
        }

        public void StopTimer()
        {
            isAutoProgress = false;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            timer.Start();
            if (Worker != null)
            {
                // The worker receives null. As a background thread it does not keep the process
                // alive.
                thread = new Thread(delegate () { Worker(null); }) { IsBackground = true };
                thread.Start();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            timer.Stop();
            base.OnFormClosed(e);
        }

        /// <summary>
        /// 別スレッドで設定された DialogResult や Worker の終了を見て閉じる
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // Without a Worker the thread stays null, so only a DialogResult set elsewhere closes
            // the form.
            if (DialogResult != DialogResult.None || (thread != null && !thread.IsAlive))
            {
                // A worker that ends without setting a result is reported as OK.
                if (DialogResult == DialogResult.None) DialogResult = DialogResult.OK;
                timer.Stop();
                Close();
                return;
            }
            // The bar moves one unit per tick. At 100 ms, going from 0 to a stop of 50 takes about
            // five seconds.
            if (isAutoProgress && progressBar.Value < nextStopPosition) progressBar.Value++;
        }

        private void OnUi(MethodInvoker action_)
        {
            // Before the handle exists, the action runs directly on whichever thread called it.
            if (IsHandleCreated && InvokeRequired) BeginInvoke(action_);
            else action_();
        }
    }
}
