/*
 * A Windows Forms settings panel that lets the user choose two folders, one for data and one for
 * logs, and checks each choice before accepting it. The constructor attaches tooltip objects for
 * the two path labels to the inherited tooltip manager and list. It then sets the button tooltips
 * and applies the global tooltip-visibility flag. Each folder button first refuses to act while
 * the data directory is locked. Otherwise it reopens the folder dialog until the user picks a
 * folder that passes every check or cancels. An accepted path is stored through its property,
 * which updates the backing field, the label and the tooltip together.
 */
#region using
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;

using JalvaTia.ZendaTro;
using JalvaTia.VelsaLia;
#endregion

namespace JalvaTia.Lambda
{
	/// <summary>
	/// UCSettingMynumber の概略の説明です。
	/// </summary>
	public class UCSettingMynumber : SettingUserControlBase
	{
		#region コンポーネント デザイナ変数
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLogWorkDirectory;
		private System.Windows.Forms.Label lblWorkDirectoryLog;
		private Infragistics.Win.Misc.UltraButton btnFolderSelectLog;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxDataWorkDirectory;
		private System.Windows.Forms.Label lblWorkDirectoryData;
		private Infragistics.Win.Misc.UltraButton btnFolderSelectData;
		/// <summary>
		/// Created in the constructor rather than the designer code; the DataWorkDirectory and
		/// LogWorkDirectory setters write to these, so the properties must not be set before the
		/// constructor has run past their creation.
		/// </summary>
		private UltraToolTipInfo dataWorkDirToolTipInfo;
		private UltraToolTipInfo logWorkDirToolTipInfo;
		private Panel panel1;
		private Label label3;
		private FolderBrowserDialog folderBrowserDialog1;
        private System.ComponentModel.IContainer components;

        #endregion

        private MynumberConfigManager mConfig;

		public UCSettingMynumber(MessageManager messageManager_)
		{
			/// この呼び出しはデザイナで必要です。
			InitializeComponent();

			messageManager = messageManager_;

            // 設定情報
            mConfig = MynumberConfigManager.GetInstance();

            // アプリケーションデータ格納領域（Data）をTOOLTIPに設定する
            dataWorkDirToolTipInfo = new UltraToolTipInfo();
			// The tooltip is registered with the manager first, then enabled or disabled by the
			// global flag, then added to the inherited tooltipInfoList so it is tracked with the
			// control's other tooltips.
			this.ultraToolTipManagerBase.SetUltraToolTip(this.lblWorkDirectoryData, dataWorkDirToolTipInfo);
            CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, lblWorkDirectoryData, ConfigManager.GetInstance().Setting.IsTooltipShow);
            tooltipInfoList.Add(dataWorkDirToolTipInfo);

            // アプリケーションデータ格納領域（Log）をTOOLTIPに設定する
            logWorkDirToolTipInfo = new UltraToolTipInfo();
			this.ultraToolTipManagerBase.SetUltraToolTip(this.lblWorkDirectoryLog, logWorkDirToolTipInfo);
            CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, lblWorkDirectoryLog, ConfigManager.GetInstance().Setting.IsTooltipShow);
            tooltipInfoList.Add(logWorkDirToolTipInfo);

            // TooltipにToolTip用テキストを追加する
            SetTooltip(btnFolderSelectData, "データ保存先フォルダを変更します", "");
            SetTooltip(btnFolderSelectLog, "ログ保存先フォルダを変更します", "");

            // Applies the same global visibility flag to the button tooltips just added through
            // SetTooltip.
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        public string DataWorkDirectory
		{
			get { return dataWorkDirectory; }
			// Keeps three views of the path in step: the backing field, the label text and the
			// tooltip, whose first line is the path itself followed by fixed guidance text.
			set
			{
				dataWorkDirectory = value;
				this.lblWorkDirectoryData.Text = dataWorkDirectory;

				dataWorkDirToolTipInfo.ToolTipTitle = "データ保存先フォルダ";
                dataWorkDirToolTipInfo.ToolTipText = dataWorkDirectory + Environment.NewLine
                    + "マイナンバーデータの保存場所です" + Environment.NewLine
                    + "データ保存先フォルダはあまり頻繁に変更しないでください" + Environment.NewLine
                    + Environment.NewLine
                    + "・別の場所のデータを開く場合は、リストアでデータをデータ保存先フォルダにコピーする" + Environment.NewLine
                    + "・別の場所にデータを保存したい場合は、バックアップでデータをコピーする";

            }
        }
		private string dataWorkDirectory;

		public string LogWorkDirectory
		{
			get { return logWorkDirectory; }
			set
			{
				logWorkDirectory = value;
				this.lblWorkDirectoryLog.Text = logWorkDirectory;

				logWorkDirToolTipInfo.ToolTipTitle = "ログ保存先フォルダ";
                logWorkDirToolTipInfo.ToolTipText = logWorkDirectory + Environment.NewLine
                    + "アクセスログの保存場所です" + Environment.NewLine
                    + "ログ保存先フォルダはあまり頻繁に変更しないでください";
            }
		}
		private string logWorkDirectory;

        public bool SozokCheck { get; set; }



        /// <summary>
        /// ユーザーが選択したアプリケーションデータ格納領域（Data）をセットする
        /// </summary>
        private void btnFolderSelectData_Click(object sender, System.EventArgs e)
		{
            // While the data directory is locked, no dialog opens; the message code shown depends
            // on the product type.
            if (MynumberConfigManager.GetInstance().LockDataDirectory())
            {
                messageManager.MessageShow(LambdaMainProperty.ProductType == ProductType.Ichigen ? "M182" : "M161");
                return;
            }

            // b becomes true only on an accepted folder or a cancelled dialog; every rejection
            // uses continue or falls through the catch, and the dialog reopens.
            bool b = false;
			while (!b)
			{
				// Each pass starts the dialog at the currently stored folder, not at the folder
				// just rejected.
				this.folderBrowserDialog1.SelectedPath = dataWorkDirectory;
				if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
				{
                    try
                    {
                        string strDir = folderBrowserDialog1.SelectedPath;

                        // お気に入りの設定パスからマイナンバー設定格納フォルダを変更しようとしてる場合はエラーとする
                        if (!MynumberConfigSettingClass.CheckFavoriteDirectory(strDir)) throw new Exception();

                        // ワークディレクトリ文字列が渡されてきた場合はワークディレクトリ文字列に変換する
                        strDir = MynumberConfigSettingClass.CheckDirectory(strDir, DataWorkDirectory);

                        // フォルダチェック
                        FileSystemError fsError = FSManager.FolderCheck(strDir);
                        // Only these three flags reject the data folder; a result carrying only
                        // other FileSystemError bits is still accepted.
                        if ((fsError & (FileSystemError.UnsupportedDriveFormatError | FileSystemError.NoReadWriteError | FileSystemError.NotEnoughSpaceError)) != 0)
                        {
                            messageManager.MessageShow("M60");
                            continue;
                        }

                        // ディレクトリ長さチェック
                        if (strDir.Length > 180)
                        {
                            messageManager.MessageShow("M60");
                            continue;
                        }

                        // Assigned through the property rather than the field so the label and
                        // tooltip show the new path.
                        DataWorkDirectory = strDir;
                        b = true;
                    }
                    catch (Exception)
                    {
                        messageManager.MessageShow("M14");
                    }
                }
				else
                {
					b = true;
				}
			}
		}

        /// <summary>
        /// ユーザーが選択したアプリケーションデータ格納領域（Log）をセットする
        /// </summary>
        private void btnFolderSelectLog_Click(object sender, System.EventArgs e)
		{
            // Uses the same lock check as the data button, so a locked data directory also blocks
            // changing the log folder.
            if (MynumberConfigManager.GetInstance().LockDataDirectory())
            {
                messageManager.MessageShow(LambdaMainProperty.ProductType == ProductType.Ichigen ? "M182" : "M161");
                return;
            }

            bool b = false;
			while (!b)
			{
				this.folderBrowserDialog1.SelectedPath = logWorkDirectory;
				if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
				{
                    try
                    {
                        string strDir = folderBrowserDialog1.SelectedPath;

                        // お気に入りの設定パスからマイナンバー設定格納フォルダを変更しようとしてる場合はエラーとする
                        if (!MynumberConfigSettingClass.CheckFavoriteDirectory(strDir)) throw new Exception();

                        // ワークディレクトリ文字列が渡されてきた場合はワークディレクトリ文字列に変換する
                        strDir = MynumberConfigSettingClass.CheckDirectory(strDir, LogWorkDirectory);

                        // フォルダチェック
                        FileSystemError fsError = FSManager.FolderCheck_MyNumberLog(strDir);
                        // Stricter than the data-folder check: any result other than NoError from
                        // the log-specific check rejects the folder, with message M171 instead of
                        // M60.
                        if (fsError != FileSystemError.NoError)
                        {
                            messageManager.MessageShow("M171");
                            continue;
                        }

                        // ディレクトリ長さチェック
                        if (strDir.Length > 180)
                        {
                            messageManager.MessageShow("M60");
                            continue;
                        }

                        // Set through the property so the log label and tooltip are refreshed
                        // along with the field.
                        LogWorkDirectory = strDir;

                        b = true;
                    }
                    catch (Exception)
                    {
                        messageManager.MessageShow("M14");
                    }
                }
				else
                {
					b = true;
				}
			}
		}

        #region Dispose

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSettingMynumber));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.ultraGroupBoxLogWorkDirectory = new Infragistics.Win.Misc.UltraGroupBox();
			this.lblWorkDirectoryLog = new System.Windows.Forms.Label();
			this.btnFolderSelectLog = new Infragistics.Win.Misc.UltraButton();
			this.ultraGroupBoxDataWorkDirectory = new Infragistics.Win.Misc.UltraGroupBox();
			this.lblWorkDirectoryData = new System.Windows.Forms.Label();
			this.btnFolderSelectData = new Infragistics.Win.Misc.UltraButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLogWorkDirectory)).BeginInit();
			this.ultraGroupBoxLogWorkDirectory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDataWorkDirectory)).BeginInit();
			this.ultraGroupBoxDataWorkDirectory.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBoxLogWorkDirectory
			// 
			this.ultraGroupBoxLogWorkDirectory.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularDoubleSolid;
			appearance1.AlphaLevel = ((short)(1));
			this.ultraGroupBoxLogWorkDirectory.ContentAreaAppearance = appearance1;
			this.ultraGroupBoxLogWorkDirectory.Controls.Add(this.lblWorkDirectoryLog);
			this.ultraGroupBoxLogWorkDirectory.Controls.Add(this.btnFolderSelectLog);
			this.ultraGroupBoxLogWorkDirectory.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBoxLogWorkDirectory.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			appearance2.BackColor2 = System.Drawing.Color.LightBlue;
			appearance2.FontData.BoldAsString = "True";
			appearance2.FontData.SizeInPoints = 11F;
			appearance2.ForeColor = System.Drawing.Color.DarkBlue;
			this.ultraGroupBoxLogWorkDirectory.HeaderAppearance = appearance2;
			this.ultraGroupBoxLogWorkDirectory.Location = new System.Drawing.Point(0, 214);
			this.ultraGroupBoxLogWorkDirectory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraGroupBoxLogWorkDirectory.Name = "ultraGroupBoxLogWorkDirectory";
			this.ultraGroupBoxLogWorkDirectory.Size = new System.Drawing.Size(537, 156);
			this.ultraGroupBoxLogWorkDirectory.TabIndex = 7;
			this.ultraGroupBoxLogWorkDirectory.Text = "ログ保存先フォルダ";
			this.ultraGroupBoxLogWorkDirectory.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// lblWorkDirectoryLog
			// 
			this.lblWorkDirectoryLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblWorkDirectoryLog.Location = new System.Drawing.Point(183, 41);
			this.lblWorkDirectoryLog.Name = "lblWorkDirectoryLog";
			this.lblWorkDirectoryLog.Size = new System.Drawing.Size(321, 95);
			this.lblWorkDirectoryLog.TabIndex = 4;
			this.lblWorkDirectoryLog.Text = resources.GetString("lblWorkDirectoryLog.Text");
			this.lblWorkDirectoryLog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnFolderSelectLog
			// 
			this.btnFolderSelectLog.Location = new System.Drawing.Point(26, 74);
			this.btnFolderSelectLog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnFolderSelectLog.Name = "btnFolderSelectLog";
			this.btnFolderSelectLog.Size = new System.Drawing.Size(142, 30);
			this.btnFolderSelectLog.TabIndex = 3;
			this.btnFolderSelectLog.Text = "フォルダ選択(&L)";
			this.btnFolderSelectLog.Click += new System.EventHandler(btnFolderSelectLog_Click);
			// 
			// ultraGroupBoxDataWorkDirectory
			// 
			this.ultraGroupBoxDataWorkDirectory.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularDoubleSolid;
			appearance3.AlphaLevel = ((short)(1));
			this.ultraGroupBoxDataWorkDirectory.ContentAreaAppearance = appearance3;
			this.ultraGroupBoxDataWorkDirectory.Controls.Add(this.lblWorkDirectoryData);
			this.ultraGroupBoxDataWorkDirectory.Controls.Add(this.btnFolderSelectData);
			this.ultraGroupBoxDataWorkDirectory.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBoxDataWorkDirectory.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			appearance4.BackColor2 = System.Drawing.Color.LightBlue;
			appearance4.FontData.BoldAsString = "True";
			appearance4.FontData.SizeInPoints = 11F;
			appearance4.ForeColor = System.Drawing.Color.DarkBlue;
			this.ultraGroupBoxDataWorkDirectory.HeaderAppearance = appearance4;
			this.ultraGroupBoxDataWorkDirectory.Location = new System.Drawing.Point(0, 64);
			this.ultraGroupBoxDataWorkDirectory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraGroupBoxDataWorkDirectory.Name = "ultraGroupBoxDataWorkDirectory";
			this.ultraGroupBoxDataWorkDirectory.Size = new System.Drawing.Size(537, 150);
			this.ultraGroupBoxDataWorkDirectory.TabIndex = 6;
			this.ultraGroupBoxDataWorkDirectory.Text = "データ保存先フォルダ";
			this.ultraGroupBoxDataWorkDirectory.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// lblWorkDirectoryData
			// 
			this.lblWorkDirectoryData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblWorkDirectoryData.Location = new System.Drawing.Point(183, 41);
			this.lblWorkDirectoryData.Name = "lblWorkDirectoryData";
			this.lblWorkDirectoryData.Size = new System.Drawing.Size(321, 95);
			this.lblWorkDirectoryData.TabIndex = 4;
			this.lblWorkDirectoryData.Text = resources.GetString("lblWorkDirectoryData.Text");
			this.lblWorkDirectoryData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnFolderSelectData
			// 
			this.btnFolderSelectData.Location = new System.Drawing.Point(26, 74);
			this.btnFolderSelectData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnFolderSelectData.Name = "btnFolderSelectData";
			this.btnFolderSelectData.Size = new System.Drawing.Size(142, 30);
			this.btnFolderSelectData.TabIndex = 3;
			this.btnFolderSelectData.Text = "フォルダ選択(&W)";
			this.btnFolderSelectData.Click += new System.EventHandler(btnFolderSelectData_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label3);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(537, 64);
			this.panel1.TabIndex = 8;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.ForeColor = System.Drawing.Color.Red;
			this.label3.Location = new System.Drawing.Point(11, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(503, 40);
			this.label3.TabIndex = 0;
			this.label3.Text = "※保存先の変更は全てのデータにアクセスがないことを確認してから行ってください\r\n　アクセス中に変更すると、データやログが正常に保存されない可能性があります";
			// 
			// UCSettingMynumber
			// 
			this.Controls.Add(this.ultraGroupBoxLogWorkDirectory);
			this.Controls.Add(this.ultraGroupBoxDataWorkDirectory);
			this.Controls.Add(this.panel1);
			this.Name = "UCSettingMynumber";
			this.Size = new System.Drawing.Size(537, 452);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLogWorkDirectory)).EndInit();
			this.ultraGroupBoxLogWorkDirectory.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDataWorkDirectory)).EndInit();
			this.ultraGroupBoxDataWorkDirectory.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
        #endregion
    }
}
