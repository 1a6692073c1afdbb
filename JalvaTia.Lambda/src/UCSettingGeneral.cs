/*
 * Edits the general settings: the work folder, the old data folder, the startup password,
 * real-time calculation and the text encoding. The host reads and writes values through the public
 * properties. The folder setters also refresh their labels and tooltips, and the other properties
 * pass straight through to the designer controls. The constructor must run InitializeComponent
 * first, because everything after it uses the designer controls. It then shows or hides groups by
 * product type and attaches tooltips. The two folder buttons share folderBrowserDialog1, check the
 * chosen path, and write it back through the same properties.
 */
#region using

using System;
using System.Windows.Forms;
using System.Xml.Serialization;

using JalvaTia.VelsaLia;
using Infragistics.Win.Misc;
using JalvaTia.ZendaTro;
using Infragistics.Win.UltraWinToolTip;

#endregion

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 一般設定用ユーザーコントロール 
    /// </summary>
    public partial class UCSettingGeneral : SettingUserControlBase
    {
        #region 定数定義

        /// <summary>
        /// Created in the constructor. The WorkDirectory and OldWorkDirectory setters write into
        /// these objects rather than building new ones.
        /// </summary>
        private UltraToolTipInfo workDirToolTipInfo;
        private UltraToolTipInfo oldWorkDirToolTipInfo;

        /// <summary>
        /// Backing value for WorkDirectory. It is also the dialog's starting path and the
        /// current-folder argument passed to WorkDirectorySetting.CheckDirectory.
        /// </summary>
        string _workDirectory;
        private string oldWorkDirectory;
        /// <summary>
        /// Starts true, which matches the old data group being visible as designed. Only the
        /// IsUseOldDirectory setter changes that visibility.
        /// </summary>
        private bool isUseOldDirectory = true;

        /// <summary>
        /// 作業フォルダ表示ラベルのテキストプロパティ
        /// メッセージコントロールのプロパティとセッターが重複してていて使いにくいので
        /// </summary>
        public string WorkDirectory
        {
            get { return _workDirectory; }

            set
            {
                _workDirectory = value;
                // The label shows only the path, while the tooltip repeats the same path ahead of
                // the usage notes.
                this.labelWorkDirectory.Text = _workDirectory;

                this.workDirToolTipInfo.ToolTipTitle = "作業フォルダ";
                this.workDirToolTipInfo.ToolTipText = _workDirectory + Environment.NewLine +
                                                         "データの保存場所です" + Environment.NewLine +
                                                         "作業フォルダはあまり頻繁に変更しないでください" + Environment.NewLine + Environment.NewLine + 
                                                         "・別の場所のデータを開く場合は、リストアでデータを作業フォルダにコピーする" + Environment.NewLine +
                                                         "・別の場所にデータを保存したい場合は、バックアップでデータをコピーする";
            }
        }

        /// <summary>
        /// 旧データフォルダ使用フラグプロパティ（実装）
        /// </summary>
        public bool IsUseOldDirectory
        {
            get { return this.isUseOldDirectory; }
            set
            {
                this.isUseOldDirectory = value;
                // The groups are docked Top, so hiding this one lets the groups below it move up
                // into its space.
                this.ultraGroupBoxOldWorkDirectory.Visible = IsUseOldDirectory;
            }
        }

        /// <summary>
        /// 旧データフォルダプロパティ（実装）
        /// </summary>
        public string OldWorkDirectory
        {
            get { return this.oldWorkDirectory; }

            set
            {
                this.oldWorkDirectory = value;
                this.labelOldWorkDirectory.Text = this.oldWorkDirectory;

                // Unlike the WorkDirectory setter, this one sets no tooltip title, only the text.
                this.oldWorkDirToolTipInfo.ToolTipText = oldWorkDirectory + Environment.NewLine +
                                                         "旧魔法陣のデータ格納フォルダです";
            }
        }

        /// <summary>
        /// 起動用パスワード使用フラグ
        /// </summary>
        public bool UsePassword
        {
            get { return this.ultraCheckPassword.Checked; }
            set
            {
                this.ultraCheckPassword.Checked = value;
                // When the box ends up unchecked, both password boxes are cleared, so turning the
                // password back on always starts from empty fields.
                if (!this.ultraCheckPassword.Checked)
                {
                    this.textBoxNewPass.Text = "";
                    this.textBoxConfirm.Text = "";
                }
            }
        }

        /// <summary>
        /// 入力した起動用パスワードを返す
        /// チェックボックスがチェックされていなければ空文字を返す
        /// </summary>
        public string Pass
        {
            get
            {
                // Gives the typed text only while the box is checked. For example, if the box is
                // checked with "ab12" typed, this returns "ab12"; if it is unchecked, it returns
                // "" whatever was typed.
                if (this.ultraCheckPassword.Checked)
                {
                    return this.textBoxNewPass.Text;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Does not look at the checkbox. When the box is unchecked, the UsePassword setter has
        /// already cleared this field, so Pass and ConfirmPass are both "".
        /// </summary>
        public string ConfirmPass
        {
            get
            {
                return this.textBoxConfirm.Text;
            }
        }

        /// <summary>
        /// Checked only by buttonFolderSelect_Click. The old data folder button does not look at
        /// it.
        /// </summary>
        private bool workDirectoryLock = false;

        public bool WorkDirectoryLock
        {
            get { return this.workDirectoryLock; }
            set { this.workDirectoryLock = value; }
        }

        /// <summary>
        /// リアルタイム計算フラグ
        /// </summary>
        public bool IsRealTimeCalc
        {
            get { return this.ultraCheckRealTimeCalc.Checked; }
            set { this.ultraCheckRealTimeCalc.Checked = value; }
        }

        /// <summary>
        /// テキスト入出力時の文字コード
        /// 0:ShiftJIS 1:Unicode
        /// </summary>
        public int TextEncoding
        {
            // The index follows the order the designer adds the option items: 0 is ShiftJIS and 1
            // is Unicode.
            get { return this.ultraOptionSetEncoding.CheckedIndex; }
            set { this.ultraOptionSetEncoding.CheckedIndex = value; }
        }
        #endregion

        #region 初期化処理

        /// <summary>
        /// コンストラクタ 
        /// initialize処理は各プロパティを使用するので、
        /// プロパティを最初にセットしてからInitializeを行う必要がある
        /// </summary>
        public UCSettingGeneral(MessageManager messageManager_)
        {
            //画面デザイン等生成(呪)
            this.InitializeComponent();

            // Stored after InitializeComponent. Both folder click handlers use it to show their
            // messages.
            this.messageManager = messageManager_;

            // The real-time group is shown only for Backup. The encoding group is shown for six
            // product types and hidden for all others.
            ultraGroupBoxRealTimeCalc.Visible = LambdaMainProperty.ProductType == ProductType.Backup;
            ultraGroupBoxEncoding.Visible = LambdaMainProperty.ProductType == ProductType.Backup ||
                                              LambdaMainProperty.ProductType == ProductType.FundStatement ||
                                              LambdaMainProperty.ProductType == ProductType.Juge ||
                                              LambdaMainProperty.ProductType == ProductType.JugeBuildTaxAmount ||
                                              LambdaMainProperty.ProductType == ProductType.JugeMiscInfo ||
                                              LambdaMainProperty.ProductType == ProductType.OrgAccounts;

            // Only four product types get a new title and tooltip here. JugeMiscInfo and
            // OrgAccounts show the encoding group with the designer's title and no tooltip.
            switch (LambdaMainProperty.ProductType)
            {
                case ProductType.Backup:
                    this.ultraGroupBoxEncoding.Text = "財務諸表データのインポートの文字コード";
                    this.SetTooltip( ultraOptionSetEncoding, "財務諸表データの文字コードを選択します" , "");
                    break;
                case ProductType.Juge:
                case ProductType.FundStatement:
                case ProductType.JugeBuildTaxAmount:
                    this.ultraGroupBoxEncoding.Text = "テキストファイルの読込・出力の文字コード";
                    this.SetTooltip( ultraOptionSetEncoding, "テキストファイルの読込・出力の際の文字コードを選択します" , "");
                    break;
            }

            // Tooltip設定
            this.workDirToolTipInfo = new UltraToolTipInfo();
            // Each folder label gets its own tooltip info, so the property setters can change the
            // text later. Whether it shows depends on the IsTooltipShow config value.
            this.ultraToolTipManagerBase.SetUltraToolTip(this.labelWorkDirectory, this.workDirToolTipInfo);
            CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.labelWorkDirectory, ConfigManager.GetInstance().Setting.IsTooltipShow);
            tooltipInfoList.Add(this.workDirToolTipInfo);

            this.oldWorkDirToolTipInfo = new UltraToolTipInfo();
            this.ultraToolTipManagerBase.SetUltraToolTip(this.labelOldWorkDirectory, this.oldWorkDirToolTipInfo);
            CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.labelOldWorkDirectory, ConfigManager.GetInstance().Setting.IsTooltipShow);
            tooltipInfoList.Add(this.oldWorkDirToolTipInfo);

            // 他もまとめて
            this.SetTooltip(this.buttonFolderSelect, "作業フォルダを変更します", "");
            this.SetTooltip(this.buttonOldFolderSelect, "旧データフォルダを変更します", "");
            // Both password boxes get the same tooltip text and title.
            this.SetTooltip(textBoxConfirm, "パスワードの文字" + Environment.NewLine +
                                            "として使用できるのは" + Environment.NewLine +
                                            "アルファベットと数字のみです" + Environment.NewLine +
                                            "・a～z" + Environment.NewLine +
                                            "・A～Z" + Environment.NewLine +
                                            "・0～9", "パスワードの入力");
            this.SetTooltip(textBoxNewPass, "パスワードの文字" + Environment.NewLine +
                                            "として使用できるのは" + Environment.NewLine +
                                            "アルファベットと数字のみです" + Environment.NewLine +
                                            "・a～z" + Environment.NewLine +
                                            "・A～Z" + Environment.NewLine +
                                            "・0～9", "パスワードの入力");

            this.SetTooltip(this.ultraCheckRealTimeCalc, "常に自動計算を行う場合は" + Environment.NewLine +
                                                        "チェックを入れます" + Environment.NewLine +
                                                        Environment.NewLine +
                                                        "データ量が多く計算に" + Environment.NewLine +
                                                        "非常に時間がかかる" + Environment.NewLine +
                                                        "場合などはチェックを" + Environment.NewLine +
                                                        "はずしてください",
                                                        "リアルタイム計算");
            // 表示設定
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }
        #endregion

        #region イベントハンドラ
        /// <summary>
        /// 作業フォルダ選択ボタンクリック(実装)
        /// </summary>
        private void buttonFolderSelect_Click(object sender, EventArgs e)
        {
            // 作業フォルダロック時
            if (this.workDirectoryLock)
            {
                // While the work folder is locked, the handler shows M68 and returns without
                // opening the dialog.
                this.messageManager.MessageShow("M68");
                return;
            }

            //フォルダ選択ダイアログ表示
            bool wLoop = false;
            // Keeps reopening the dialog until a folder passes every check or the user cancels.
            // Each new attempt starts again from the current _workDirectory.
            while (!wLoop)
            {
                this.folderBrowserDialog1.SelectedPath = this._workDirectory;
                DialogResult wDr = this.folderBrowserDialog1.ShowDialog();

                switch (wDr)
                {
                    // ダイアログ OK
                    case DialogResult.OK:
                        {
                            try
                            {
                                string wDir = folderBrowserDialog1.SelectedPath;
                                // A rejected path is thrown into the catch below. That shows M14,
                                // and because wLoop is still false, the dialog opens again.
                                if (!ConfigSerializeClass.CheckFavoriteDirectory(wDir))
                                {
                                    // 不正なパスだったのでリセット
                                    throw new Exception();
                                }

                                // The path that CheckDirectory returns replaces the one the user
                                // chose, so the existence and length checks below apply to that
                                // adjusted path.
                                wDir = WorkDirectorySetting.CheckDirectory(wDir, this.WorkDirectory);
                                FileSystemError wError = FSManager.FolderCheck(wDir);

                                // The error value is a flag set. If any of these three flags is
                                // present, the user sees M60 and the dialog reopens. Other flags
                                // do not block the folder.
                                if ((wError & (FileSystemError.FileNotFound |
                                               FileSystemError.UnauthorizedAccess |
                                               FileSystemError.UnknownError)) != 0)
                                {
                                    // フォルダなし
                                    messageManager.MessageShow("M60");
                                    continue;
                                }
                                else if (wDir.Length > 180)
                                {
                                    messageManager.MessageShow("M60");
                                    continue;
                                }

                                // 問題ないので作業フォルダセット
                                this.WorkDirectory = wDir;
                                wLoop = true;
                            }
                            catch (System.Exception)
                            {
                                messageManager.MessageShow("M14");
                            }
                        }
                        // This break only leaves the switch. The while loop ends only after wLoop
                        // has been set to true.
                        break;
                    // ダイアログ Cancel
                    case DialogResult.Cancel:
                    // Cancel and any other dialog result end the loop and leave WorkDirectory as
                    // it was.
                    default:
                        wLoop = true;
                        break;
                }
            }
        }

        /// <summary>
        /// 旧データフォルダ選択ボタンクリック（実装）
        /// </summary>
        private void buttonOldFolderSelect_Click(object sender, EventArgs e)
        {
            // The old folder gets a single attempt with no retry loop. It has no lock,
            // favorite-directory or length check, only the existence check.
            this.folderBrowserDialog1.SelectedPath = this.oldWorkDirectory;
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string wDir = this.folderBrowserDialog1.SelectedPath;
                    FileSystemError wError = FSManager.FolderCheck(wDir);
                                
                    if((wError & ( FileSystemError.FileNotFound |
                                   FileSystemError.UnauthorizedAccess |
                                   FileSystemError.UnknownError )) != 0 )
                    {
                        //フォルダなし
                        this.messageManager.MessageShow("M60");
                        // Leaves OldWorkDirectory unchanged after the M60 message.
                        return;
                    }

                    this.OldWorkDirectory = wDir;
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// 起動時パスワードチェックボックスチェックイベントハンドラ
        /// </summary>
        private void ultraCheckPassword_CheckedChanged(object sender, EventArgs e)
        {
            // 起動時パスワードグループの制御
            this.ultraGroupBoxPasswordInput.Enabled = ultraCheckPassword.Checked;
            // Goes through the UsePassword setter, so unchecking the box also clears both password
            // fields.
            this.UsePassword = ultraCheckPassword.Checked;
        }

        #endregion

        /// <summary>
        /// Disposeイベントハンドラ
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose(), not from a
            // finalizer, and only when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            //基底クラスのDisposeを呼ぶ
            base.Dispose(disposing);
        }

    }
}
