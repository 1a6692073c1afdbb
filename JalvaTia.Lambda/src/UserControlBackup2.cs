/*
 * Lets the user pick a backup destination folder and choose how files already at the destination
 * are handled. The one-argument constructor shares the caller's BackupManager with the folder list
 * and takes the ConfigManager singleton. CheckInputData validates the chosen folder.
 * SetNextControl copies the folder and the overwrite choice into the BackupManager and the saved
 * settings. ReturnControlSet restores the overwrite choice from the settings. The parameterless
 * constructor leaves both manager fields null, so these methods need the other constructor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    public partial class UserControlBackup2 : SettingUserControlBase
    {
        private BackupManager       backupManager;
        private ConfigManager       configManager;

        public UserControlBackup2()
        {
            InitializeComponent();
        }

        public UserControlBackup2(BackupManager backupManager_)
        {
            InitializeComponent();
            this.backupManager = backupManager_;
            // The folder list gets the same BackupManager instance, so both controls work on one
            // shared object.
            this.userControlBackupFolderList1.BackupManager = this.backupManager;
            this.configManager = ConfigManager.GetInstance();
            // ツールチップ設定
            this.SetTooltip(this.radioButtonNoReplace, "バックアップ先に同じファイル名のデータがあった場合、上書きはしません", "上書きしない");
            this.SetTooltip(this.radioButtonNewReplace, "バックアップ先に同じファイル名のデータがあった場合、\r\nバックアップするデータの方が新しい場合のみ上書きします", "新しい場合のみ上書き");
            this.SetTooltip(this.radioButtonConfirmAll, "バックアップ先に同じファイル名のデータがあった場合、\r\n都度上書きするかどうかの確認の画面が表示されます", "毎回確認する");
            this.SetTooltip(this.radioButtonAllReplace, "バックアップ先に同じファイル名のデータがあった場合、常に上書きします\r\nバックアップ先の方が新しいファイルの場合でも上書きしますので、ご注意ください", "常に上書き");
            // Tooltip visibility is read from the settings once, at construction, and is not
            // re-read later.
            this.SetTooltipEnable(configManager.Setting.IsTooltipShow);
        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// 選択されたバックアップ先と上書き方法を保管します
        /// </summary>
        //------------------------------------------------------------------------------
        public void SetNextControl()
        {
            // The destination is assigned even when null or empty; only a non-empty value is added
            // to the favorites below.
            backupManager.BackupDestFolder = userControlBackupFolderList1.SelectedListItem;
            // お気に入りにデータを追加する。
            if (backupManager.BackupDestFolder != null && backupManager.BackupDestFolder != "")
            {
                configManager.Setting.BackupFavoriteDirectoryAdd(backupManager.BackupDestFolder);
            }
            // 常に上書きにチェックが入っている場合
            if (radioButtonAllReplace.Checked == true)
            {
                // The AllReplace button is tested first, and it is the one the designer checks by
                // default, so a fresh page saves "always overwrite".
                configManager.Setting.ReplaceType = BackupType.常に上書きする;
                // ReplaceString receives the radio button's display text, not the enum value, so
                // changing a label changes this string.
                backupManager.ReplaceString = radioButtonAllReplace.Text;
            }
            // 上書きしないにチェックが入っている場合
            else if (radioButtonNoReplace.Checked == true)
            {
                configManager.Setting.ReplaceType = BackupType.上書きしない;
                backupManager.ReplaceString = radioButtonNoReplace.Text;
            }
            // 新しければ上書きにチェックが入っている場合
            else if (radioButtonNewReplace.Checked == true)
            {
                configManager.Setting.ReplaceType = BackupType.新しければ上書きする;
                backupManager.ReplaceString = radioButtonNewReplace.Text;
            }
            // 毎回確認にチェックが入っている場合
            else
            {
                // This branch runs when ConfirmAll is checked and also when none of the four
                // buttons is checked.
                configManager.Setting.ReplaceType = BackupType.毎回確認する;
                backupManager.ReplaceString = radioButtonConfirmAll.Text;
            }
        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// 入力項目のチェックを行います
        /// </summary>
        /// <returns>コピー方法の制御を次に進めるかbool値(true=次に進む/false=進まない)</returns>
        //------------------------------------------------------------------------------
        public bool CheckInputData()
        {
            // コピー先フォルダのチェック
            if (userControlBackupFolderList1.SelectedListItem == null || userControlBackupFolderList1.SelectedListItem == "")
            {
                // Message M39 is raised when no destination is selected, whether it is null or
                // empty.
                LambdaException le = new LambdaException();
                le.MessageIDAdd("M39");
                throw le;
            }
            // コピー先とコピー元が同じ
            if (CommonUtility.GetUniversalName(backupManager.BackupSrcFolder) == CommonUtility.GetUniversalName(userControlBackupFolderList1.SelectedListItem))
            {
                LambdaException le = new LambdaException();
                le.MessageIDAdd("M76");
                throw le;
            }
            // ドライブ・フォルダの存在チェック
            bool ret = false;
            // A LambdaException from the drive and folder check is rethrown to the caller, and
            // other exception types are not caught here; the boolean from the check is returned
            // unchanged.
            try
            {
                ret = userControlBackupFolderList1.CheckDriveAndFolder();
            }
            catch (LambdaException le)
            {
                throw le;
            }
            return ret;
        }

        //------------------------------------------------------------------------
        /// <summary>
        /// バックアップ先フォルダの一覧を再読み込みする
        /// </summary>
        //------------------------------------------------------------------------
        public void ReFreshListView()
        {
            // 再読み込みする
            this.userControlBackupFolderList1.ReFreshListView();
        }

        //------------------------------------------------------------------------
        /// <summary>
        /// 選択中のフォルダをお気に入りに追加し、上書き方法の選択状態を復元する
        /// </summary>
        //------------------------------------------------------------------------
        public void ReturnControlSet()
        {
            // This test also skips TopOfListItem, which SetNextControl does not exclude when it
            // adds a favorite.
            if (userControlBackupFolderList1.SelectedListItem != null &&
                userControlBackupFolderList1.SelectedListItem != userControlBackupFolderList1.TopOfListItem &&
                userControlBackupFolderList1.SelectedListItem != "")
            {
                configManager.Setting.BackupFavoriteDirectoryAdd(userControlBackupFolderList1.SelectedListItem);
            }

            // There is no default case, so a ReplaceType outside these four values leaves the
            // radio buttons as they are.
            switch (configManager.Setting.ReplaceType)
            {
                case BackupType.常に上書きする:
                    radioButtonAllReplace.Select();
                    break;
                case BackupType.上書きしない:
                    radioButtonNoReplace.Select();
                    break;
                case BackupType.新しければ上書きする:
                    radioButtonNewReplace.Select();
                    break;
                case BackupType.毎回確認する:
                    radioButtonConfirmAll.Select();
                    break;
            }
        }

        /// <summary>
        /// This handler is wired to Enter in the designer; it moves focus on to the folder list
        /// when the page is entered.
        /// </summary>
        private void UserControlBackup2_Enter(object sender, EventArgs e)
        {
            // 入力フィールド等にフォーカスを移すようにする
            this.userControlBackupFolderList1.Focus(); 
        }
    }
}
