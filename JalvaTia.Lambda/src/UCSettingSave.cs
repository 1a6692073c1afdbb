/*
 * Settings panel for turning auto-save on or off with its interval in minutes, and for the backup
 * and restore log with its maximum count. The owner reads and writes the values through the
 * properties, which clamp numbers into the spinners' ranges, and SettingLock disables the whole
 * log group. Each checkbox turns its number box on or off when its state changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 保存の設定画面（自動保存、バックアップ・リストアのログ）
    /// </summary>
    public class UCSettingSave : SettingUserControlBase
    {
        private UltraGroupBox groupAutoSave;
        private CheckBox checkAutoSave;
        private NumericUpDown numericInterval;
        private UltraGroupBox groupBackupLog;
        private CheckBox checkBackupLog;
        private NumericUpDown numericLogMax;
        private bool settingLock;

        public UCSettingSave(MessageManager messageManager_)
        {
            InitializeComponent();
            messageManager = messageManager_;

            this.SetTooltip(this.checkAutoSave, "編集中のデータを一定の間隔で\r\n回復用に保存します", "自動保存");
            this.SetTooltip(this.numericInterval, "自動保存の間隔を分単位で指定します", "自動保存の間隔");
            this.SetTooltip(this.checkBackupLog, "バックアップ・リストアの結果を\r\nログに残します", "ログ");
            this.SetTooltip(this.numericLogMax, "ログに残す最大件数を指定します", "ログの件数");
            this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary> 自動保存する </summary>
        public bool IsAutoSave
        {
            get { return checkAutoSave.Checked; }
            set { checkAutoSave.Checked = value; }
        }

        /// <summary> 自動保存の間隔（分） </summary>
        public int AutoSaveInterval
        {
            get { return (int)numericInterval.Value; }
            // Clamped because NumericUpDown throws for values outside Minimum to Maximum. Example:
            // 90 becomes 60 and 0 becomes 1.
            set { numericInterval.Value = Math.Max(numericInterval.Minimum, Math.Min(numericInterval.Maximum, value)); }
        }

        /// <summary> バックアップ・リストアのログを残す </summary>
        public bool IsBackupLog
        {
            get { return checkBackupLog.Checked; }
            set { checkBackupLog.Checked = value; }
        }

        /// <summary> ログに残す最大件数 </summary>
        public int BackUpLogMaxCount
        {
            get { return (int)numericLogMax.Value; }
            // The range is 0 to 99999: -5 becomes 0 and 120000 becomes 99999.
            set { numericLogMax.Value = Math.Max(numericLogMax.Minimum, Math.Min(numericLogMax.Maximum, value)); }
        }

        /// <summary>
        /// 作業フォルダがロックされている（ログの設定は変更できない）
        /// </summary>
        public bool SettingLock
        {
            get { return settingLock; }
            set
            {
                settingLock = value;
                // Disables the checkbox and the count together; the auto-save group stays usable.
                groupBackupLog.Enabled = !value;
            }
        }

        private void checkAutoSave_CheckedChanged(object sender, EventArgs e)
        {
            numericInterval.Enabled = checkAutoSave.Checked;
        }

        private void checkBackupLog_CheckedChanged(object sender, EventArgs e)
        {
            numericLogMax.Enabled = checkBackupLog.Checked;
        }

        /// <summary>
        /// Both groups dock to the top; the one added last, groupAutoSave, is docked first and so
        /// sits above the log group.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupAutoSave = new UltraGroupBox();
            this.checkAutoSave = new CheckBox();
            this.numericInterval = new NumericUpDown();
            this.groupBackupLog = new UltraGroupBox();
            this.checkBackupLog = new CheckBox();
            this.numericLogMax = new NumericUpDown();
            this.SuspendLayout();
            // 
            // groupAutoSave
            // 
            this.groupAutoSave.Dock = DockStyle.Top;
            this.groupAutoSave.Size = new Size(595, 120);
            this.groupAutoSave.Text = "自動保存";
            this.checkAutoSave.Text = "編集中のデータを自動保存する(&A)";
            this.checkAutoSave.Location = new Point(30, 40);
            this.checkAutoSave.Size = new Size(400, 24);
            this.checkAutoSave.CheckedChanged += new EventHandler(this.checkAutoSave_CheckedChanged);
            this.numericInterval.Location = new Point(50, 74);
            this.numericInterval.Size = new Size(70, 24);
            this.numericInterval.Minimum = 1;
            this.numericInterval.Maximum = 60;
            this.numericInterval.Value = 5;
            this.groupAutoSave.Controls.Add(this.checkAutoSave);
            this.groupAutoSave.Controls.Add(this.numericInterval);
            this.groupAutoSave.Controls.Add(new Label { Text = "分ごと", Location = new Point(126, 77), AutoSize = true });
            // 
            // groupBackupLog
            // 
            this.groupBackupLog.Dock = DockStyle.Top;
            this.groupBackupLog.Location = new Point(0, 120);
            this.groupBackupLog.Size = new Size(595, 120);
            this.groupBackupLog.Text = "バックアップ・リストアのログ";
            this.checkBackupLog.Text = "ログを残す(&L)";
            this.checkBackupLog.Location = new Point(30, 40);
            this.checkBackupLog.Size = new Size(400, 24);
            this.checkBackupLog.CheckedChanged += new EventHandler(this.checkBackupLog_CheckedChanged);
            this.numericLogMax.Location = new Point(130, 74);
            this.numericLogMax.Size = new Size(90, 24);
            this.numericLogMax.Minimum = 0;
            this.numericLogMax.Maximum = 99999;
            this.numericLogMax.Value = 10000;
            this.groupBackupLog.Controls.Add(this.checkBackupLog);
            this.groupBackupLog.Controls.Add(new Label { Text = "最大件数", Location = new Point(50, 77), AutoSize = true });
            this.groupBackupLog.Controls.Add(this.numericLogMax);
            this.groupBackupLog.Controls.Add(new Label { Text = "件", Location = new Point(226, 77), AutoSize = true });
            // 
            // UCSettingSave
            // 
            this.Controls.Add(this.groupBackupLog);
            this.Controls.Add(this.groupAutoSave);
            this.Name = "UCSettingSave";
            this.Size = new Size(595, 424);
            this.ResumeLayout(false);
        }
    }
}
