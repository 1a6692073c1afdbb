/*
 * A WinForms confirmation page for a backup or restore. It shows the selected data files with
 * their total size, the destination folder with its free space, and the overwrite mode, all read
 * from a shared BackupManager. The host calls SetDataList and SetLabels to fill the page, then
 * CheckInputData to run the copy. CheckInputData takes the log lock and runs
 * BackupManager.CopyDatasProc under a modal progress dialog. Once the lock is held, it unlocks and
 * optionally writes the log even if the copy throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// バックアップ・リストアの確認画面
	/// </summary>
	public class UserControlBackup3 : UserControl
	{
		private BackupManager backupManager;

		private IContainer components = null;
		private Infragistics.Win.Misc.UltraLabel ultraLabelSapceVol;
		private Infragistics.Win.Misc.UltraLabel ultraLabelBackupFolder;
		private Infragistics.Win.Misc.UltraLabel ultraLabelTotal;
		private Infragistics.Win.Misc.UltraLabel ultraLabelTotalVolume;
		private Infragistics.Win.Misc.UltraLabel ultraLabelSpaceVol;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
		private Infragistics.Win.Misc.UltraLabel ultraLabelReplaceMode;
		private Infragistics.Win.Misc.UltraLabel ultraLabelTotalVol;
		private Panel panel2;
		private Panel panel1;
		public UserControlDataList userControlDataList1;

		/// <summary>
		/// コンストラクター
		/// </summary>
		/// <param name="backupManager_"></param>
		/// <param name="dataManager_"></param>
		public UserControlBackup3(BackupManager backupManager_, DataManager dataManager_)
		{
			InitializeComponent();

			// The list is display-only here: the property panel is hidden, check boxes are off,
			// and files are read from the load storage.
			userControlDataList1.PropertyPanelVisible = false;
			userControlDataList1.Check.IsUse = false;
			userControlDataList1.Storage = dataManager_.StorageForLoad;

			backupManager = backupManager_;

			userControlDataList1.DoubleClickDataSelected += new UserControlDataList.DoubleClickDataSelectedHandler(MyDataSelectedEvent);

			// Group titles switch between backup and restore wording, since one page serves both
			// directions.
			if (backupManager.IsBackup) {
				ultraGroupBox1.Text = "バックアップするデータ";
				ultraGroupBox2.Text = "バックアップ先のフォルダ";
			} else {
				ultraGroupBox1.Text = "リストアするデータ";
				ultraGroupBox2.Text = "リストア先のフォルダ";
			}
		}

		private void MyDataSelectedEvent(object sender)
		{
		}

		/// <summary>
		/// 選択されたデータを一覧に表示する。
		/// </summary>
		public void SetDataList()
		{
			userControlDataList1.Datas = backupManager.SelectDatas;
		}

		/// <summary>
		/// 容量、フォルダ、上書きの方法を表示する。
		/// </summary>
		public void SetLabels()
		{
			// The prefix is set first, so any failure while summing, such as a missing path,
			// leaves the label as "容量計：－" rather than a partial total.
			try {
				ultraLabelTotalVol.Text = "容量計：";
				long totalSize = 0L;
				FileInfo fileInfo;
				foreach (string path in backupManager.SelectDatas) {
					fileInfo = new FileInfo(path);
					totalSize += fileInfo.Length;
				}
				ultraLabelTotalVol.Text += Utility.GetSizeString(totalSize);
			} catch (Exception) {
				ultraLabelTotalVol.Text += "－";
			}

			// Paths over 240 characters drop to 7pt to fit the fixed 763x55 label; for example, a
			// 250-character path gets 7f.
			ultraLabelBackupFolder.Appearance.FontData.SizeInPoints = backupManager.BackupDestFolder.Length > 240 ? 7f : 9f;
			ultraLabelBackupFolder.Text = backupManager.BackupDestFolder;
			ultraLabelReplaceMode.Text = backupManager.ReplaceString;

			double freeSpace;
			try {
				ultraLabelSapceVol.Text = "空き容量：";
				freeSpace = JalvaTia.VelsaLia.FSManager.GetDiskFreeSpace(backupManager.BackupDestFolder);
				// A negative free-space result is treated as unknown and shown as "－".
				ultraLabelSapceVol.Text += freeSpace >= 0d ? Utility.GetSizeString(freeSpace) : "－";
			} catch (Exception) {
				ultraLabelSapceVol.Text += "－";
			}
		}

		/// <summary>
		/// データのコピーを実行する。
		/// </summary>
		/// <returns></returns>
		public bool CheckInputData()
		{
			bool result = false;

			// If the log cannot be locked, this returns false without copying or logging.
			try {
				backupManager.LogFileLock();
			} catch (Exception) {
				return result;
			}

			try {
				try {
					using (DialogProgress2 dialog = new DialogProgress2()) {
						dialog.Text = backupManager.BackupOrRestore;
						dialog.Worker = new ParameterizedThreadStart(backupManager.CopyDatasProc);
						// ShowDialog blocks until the dialog closes, and result becomes true only
						// if nothing threw.
						dialog.ShowDialog();
						result = true;
					}
				} catch (Exception ex) {
					// Errors are rethrown wrapped with message ID M101, so the caller sees an
					// exception instead of false.
					JalvaTia.VelsaLia.LambdaException lambdaException = new JalvaTia.VelsaLia.LambdaException("", ex);
					lambdaException.MessageIDAdd("M101");
					throw lambdaException;
				}
			} finally {
				backupManager.LogFileUnLock();
				// A maximum log count of zero or less disables writing the log.
				if (ConfigManager.GetInstance().Setting.BackupLogMaxCount > 0) {
					backupManager.WriteLog(backupManager.NewLogDB);
				}
			}

			return result;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControlBackup3));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			this.ultraLabelSapceVol = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelBackupFolder = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelTotal = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelTotalVolume = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelSpaceVol = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabelReplaceMode = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.panel2 = new Panel();
			this.userControlDataList1 = new UserControlDataList();
			this.panel1 = new Panel();
			this.ultraLabelTotalVol = new Infragistics.Win.Misc.UltraLabel();
			((ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
			this.ultraGroupBox4.SuspendLayout();
			((ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraLabelSapceVol
			// 
			this.ultraLabelSapceVol.AutoSize = true;
			this.ultraLabelSapceVol.BackColorInternal = Color.Transparent;
			this.ultraLabelSapceVol.Location = new Point(33, 98);
			this.ultraLabelSapceVol.Margin = new Padding(3, 4, 3, 4);
			this.ultraLabelSapceVol.Name = "ultraLabelSapceVol";
			this.ultraLabelSapceVol.Size = new Size(119, 20);
			this.ultraLabelSapceVol.TabIndex = 4;
			this.ultraLabelSapceVol.Text = "ultraLabelSapceVol";
			// 
			// ultraLabelBackupFolder
			// 
			this.ultraLabelBackupFolder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			appearance1.FontData.SizeInPoints = 9f;
			appearance1.ForeColor = Color.Black;
			appearance1.TextHAlignAsString = "Left";
			appearance1.TextVAlignAsString = "Middle";
			this.ultraLabelBackupFolder.Appearance = appearance1;
			this.ultraLabelBackupFolder.BackColorInternal = Color.Transparent;
			this.ultraLabelBackupFolder.Location = new Point(13, 37);
			this.ultraLabelBackupFolder.Margin = new Padding(3, 4, 3, 4);
			this.ultraLabelBackupFolder.Name = "ultraLabelBackupFolder";
			this.ultraLabelBackupFolder.Size = new Size(763, 55);
			this.ultraLabelBackupFolder.TabIndex = 5;
			this.ultraLabelBackupFolder.Text = resources.GetString("ultraLabelBackupFolder.Text");
			// 
			// ultraLabelTotal
			// 
			this.ultraLabelTotal.Location = new Point(204, 15);
			this.ultraLabelTotal.Name = "ultraLabelTotal";
			this.ultraLabelTotal.Size = new Size(100, 23);
			this.ultraLabelTotal.TabIndex = 2;
			this.ultraLabelTotal.Text = "ultraLabel2";
			// 
			// ultraLabelTotalVolume
			// 
			this.ultraLabelTotalVolume.Location = new Point(204, 15);
			this.ultraLabelTotalVolume.Name = "ultraLabelTotalVolume";
			this.ultraLabelTotalVolume.Size = new Size(100, 23);
			this.ultraLabelTotalVolume.TabIndex = 2;
			this.ultraLabelTotalVolume.Text = "ultraLabel2";
			// 
			// ultraLabelSpaceVol
			// 
			this.ultraLabelSpaceVol.Location = new Point(204, 381);
			this.ultraLabelSpaceVol.Name = "ultraLabelSpaceVol";
			this.ultraLabelSpaceVol.Size = new Size(100, 23);
			this.ultraLabelSpaceVol.TabIndex = 4;
			this.ultraLabelSpaceVol.Text = "ultraLabel4";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new Point(204, 381);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new Size(100, 23);
			this.ultraLabel4.TabIndex = 4;
			this.ultraLabel4.Text = "ultraLabel4";
			// 
			// ultraLabel
			// 
			this.ultraLabel.Location = new Point(204, 381);
			this.ultraLabel.Name = "ultraLabel";
			this.ultraLabel.Size = new Size(100, 23);
			this.ultraLabel.TabIndex = 4;
			this.ultraLabel.Text = "ultraLabel4";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new Point(38, 439);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new Size(100, 23);
			this.ultraLabel6.TabIndex = 6;
			this.ultraLabel6.Text = "上書きの方法";
			// 
			// ultraGroupBox4
			// 
			appearance2.BackColor = Color.Transparent;
			this.ultraGroupBox4.Appearance = appearance2;
			this.ultraGroupBox4.BackColorInternal = Color.Gainsboro;
			this.ultraGroupBox4.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)13;
			this.ultraGroupBox4.Controls.Add(this.ultraLabelReplaceMode);
			this.ultraGroupBox4.Dock = DockStyle.Bottom;
			appearance3.FontData.SizeInPoints = 12f;
			this.ultraGroupBox4.HeaderAppearance = appearance3;
			this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
			this.ultraGroupBox4.Location = new Point(0, 390);
			this.ultraGroupBox4.Margin = new Padding(3, 4, 3, 4);
			this.ultraGroupBox4.Name = "ultraGroupBox4";
			this.ultraGroupBox4.Size = new Size(780, 68);
			this.ultraGroupBox4.TabIndex = 17;
			this.ultraGroupBox4.Text = "上書きの方法";
			this.ultraGroupBox4.ViewStyle = (Infragistics.Win.Misc.GroupBoxViewStyle)3;
			// 
			// ultraLabelReplaceMode
			// 
			appearance4.ForeColor = Color.Black;
			this.ultraLabelReplaceMode.Appearance = appearance4;
			this.ultraLabelReplaceMode.AutoSize = true;
			this.ultraLabelReplaceMode.BackColorInternal = Color.Transparent;
			this.ultraLabelReplaceMode.Location = new Point(37, 38);
			this.ultraLabelReplaceMode.Margin = new Padding(3, 4, 3, 4);
			this.ultraLabelReplaceMode.Name = "ultraLabelReplaceMode";
			this.ultraLabelReplaceMode.Size = new Size(143, 20);
			this.ultraLabelReplaceMode.TabIndex = 14;
			this.ultraLabelReplaceMode.Text = "ultraLabelReplaceMode";
			// 
			// ultraGroupBox2
			// 
			appearance5.BackColor = Color.Transparent;
			this.ultraGroupBox2.Appearance = appearance5;
			this.ultraGroupBox2.BackColorInternal = Color.Gainsboro;
			this.ultraGroupBox2.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)13;
			this.ultraGroupBox2.Controls.Add(this.ultraLabelBackupFolder);
			this.ultraGroupBox2.Controls.Add(this.ultraLabelSapceVol);
			this.ultraGroupBox2.Dock = DockStyle.Bottom;
			appearance6.FontData.SizeInPoints = 12f;
			this.ultraGroupBox2.HeaderAppearance = appearance6;
			this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
			this.ultraGroupBox2.Location = new Point(0, 458);
			this.ultraGroupBox2.Margin = new Padding(3, 4, 3, 4);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new Size(780, 122);
			this.ultraGroupBox2.TabIndex = 16;
			this.ultraGroupBox2.Text = "バックアップ先のフォルダ";
			this.ultraGroupBox2.ViewStyle = (Infragistics.Win.Misc.GroupBoxViewStyle)3;
			// 
			// ultraGroupBox1
			// 
			appearance7.BackColor = Color.Transparent;
			this.ultraGroupBox1.Appearance = appearance7;
			this.ultraGroupBox1.BackColorInternal = Color.Gainsboro;
			this.ultraGroupBox1.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)13;
			this.ultraGroupBox1.Controls.Add(this.panel2);
			this.ultraGroupBox1.Controls.Add(this.panel1);
			this.ultraGroupBox1.Dock = DockStyle.Fill;
			appearance8.FontData.SizeInPoints = 12f;
			this.ultraGroupBox1.HeaderAppearance = appearance8;
			this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
			this.ultraGroupBox1.Location = new Point(0, 0);
			this.ultraGroupBox1.Margin = new Padding(3, 4, 3, 4);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new Size(780, 390);
			this.ultraGroupBox1.TabIndex = 15;
			this.ultraGroupBox1.Text = "バックアップするデータ";
			this.ultraGroupBox1.ViewStyle = (Infragistics.Win.Misc.GroupBoxViewStyle)3;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.userControlDataList1);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new Point(3, 67);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new Padding(5);
			this.panel2.Size = new Size(774, 320);
			this.panel2.TabIndex = 18;
			// 
			// userControlDataList1
			// 
			this.userControlDataList1.CurrentDirectory = null;
			this.userControlDataList1.DataManager = null;
			this.userControlDataList1.Datas = ((List<string>)(resources.GetObject("userControlDataList1.Datas")));
			this.userControlDataList1.Dock = DockStyle.Fill;
			this.userControlDataList1.FileExtention = null;
			this.userControlDataList1.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.userControlDataList1.IsGenkaDataImport = false;
			this.userControlDataList1.IsInUseReadable = true;
			this.userControlDataList1.IsUseButtonPanel = false;
			this.userControlDataList1.IsUseContextMenu = false;
			this.userControlDataList1.Location = new Point(5, 5);
			this.userControlDataList1.Margin = new Padding(3, 4, 3, 4);
			this.userControlDataList1.MultiSelect = true;
			this.userControlDataList1.Name = "userControlDataList1";
			this.userControlDataList1.PropertyPanelVisible = false;
			this.userControlDataList1.SelectDatas = ((List<string>)(resources.GetObject("userControlDataList1.SelectDatas")));
			this.userControlDataList1.Size = new Size(764, 310);
			this.userControlDataList1.TabIndex = 0;
			this.userControlDataList1.ToolTipVisible = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ultraLabelTotalVol);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(3, 32);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(774, 35);
			this.panel1.TabIndex = 17;
			// 
			// ultraLabelTotalVol
			// 
			appearance9.ForeColor = Color.Black;
			this.ultraLabelTotalVol.Appearance = appearance9;
			this.ultraLabelTotalVol.AutoSize = true;
			this.ultraLabelTotalVol.BackColorInternal = Color.Transparent;
			this.ultraLabelTotalVol.Location = new Point(34, 9);
			this.ultraLabelTotalVol.Margin = new Padding(3, 4, 3, 4);
			this.ultraLabelTotalVol.Name = "ultraLabelTotalVol";
			this.ultraLabelTotalVol.Size = new Size(113, 20);
			this.ultraLabelTotalVol.TabIndex = 15;
			this.ultraLabelTotalVol.Text = "ultraLabelTotalVol";
			// 
			// UserControlBackup3
			// 
			this.AutoScaleDimensions = new SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.ultraGroupBox4);
			this.Controls.Add(this.ultraGroupBox2);
			this.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.Margin = new Padding(3, 4, 3, 4);
			this.Name = "UserControlBackup3";
			this.Size = new Size(780, 580);
			((ISupportInitialize)(this.ultraGroupBox4)).EndInit();
			this.ultraGroupBox4.ResumeLayout(false);
			this.ultraGroupBox4.PerformLayout();
			((ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.ultraGroupBox2.PerformLayout();
			((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
