/*
 * Shows the favourite folders stored in the shared settings as a list and keeps a linked data-list
 * control pointed at the selected folder. ReFreshListView rebuilds the list from
 * configManager.Setting.BackupFavoriteDirectory and selects the first folder whose drive and
 * directory exist. Selecting an item runs the SelectedListItem setter, which checks the folder
 * with FSManager.FolderCheck before passing it on as CurrentDirectory. The add button and the
 * context-menu delete both change the settings list directly and then rebuild the view. The
 * setter's error paths read backupManager.MessageMan, so BackupManager needs to be assigned before
 * items can be selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace JalvaTia.Lambda
{
    public partial class UserControlBackupFolderList : UserControl
    {
        private bool headerVisible = true;
        ConfigManager configManager;

        public UserControlBackupFolderList()
        {
            InitializeComponent();
            // The settings object comes from a shared instance, so adding or removing favourites
            // here changes the same list that other users of ConfigManager see.
            configManager = ConfigManager.GetInstance();
        }

        private BackupManager backupManager;
        public BackupManager BackupManager
        {
            get { return backupManager; }
            set { backupManager = value; }
        }

        

        public bool HeaderVisible
        {
            get
            {
                return headerVisible;
            }
            // Hiding the header clears the group-box caption and switches to the Default view
            // style; showing it restores both the caption and the Office2007 style.
            set
            {
                headerVisible = value;
                ultraGroupBox1.Text = (headerVisible == true) ? "よく使うフォルダ" : "";
                ultraGroupBox1.ViewStyle = (headerVisible == true) ? GroupBoxViewStyle.Office2007 : GroupBoxViewStyle.Default;
            }
        }

        /// <summary>
        /// Write-only: each assignment attaches a new tooltip for the add button to the given
        /// manager, and a null manager would throw.
        /// </summary>
        public UltraToolTipManager ToolTipManager
        {
            set
            {
                UltraToolTipInfo toolTipInfo = new UltraToolTipInfo();
                toolTipInfo.ToolTipText = "「よく使うフォルダ」に新しいフォルダを追加します";
                value.SetUltraToolTip(buttonNewFolderAdd, toolTipInfo);
            }
        }

        string selectedListItem;
        public string SelectedListItem
        {
            get
            {
                return selectedListItem;
            }
            set
            {
                // Only some FolderCheck flags are rejected here; any other flag, such as
                // UnauthorizedAccess, still leads to the folder being accepted and passed to the
                // data list.
                try
                {
                    FileSystemError fse = FSManager.FolderCheck(value);
                    // A missing drive or directory shows M59 and clears the selection but keeps
                    // the item in the list. The message argument is BackupOrRestore with "先"
                    // appended when IsBackup is true and "元" appended otherwise.
                    if ((fse & (FileSystemError.DriveNotFound | FileSystemError.DirectoryNotFound)) != 0)  // dir doesn't exist any more.
                    {
                        backupManager.MessageMan.MessageShow("M59", new string[] { backupManager.BackupOrRestore + ((backupManager.IsBackup == true) ? "先" : "元") });
                        selectedListItem = "";
                        if (dataListControl != null)
                        {
                            // The empty string is pushed as well, so the data list does not keep
                            // showing the unreachable folder.
                            dataListControl.CurrentDirectory = selectedListItem;
                        }
                        return;
                    }
                    // An over-long path or one with illegal characters is treated as permanently
                    // bad: M47 is shown and the item is removed from both the view and the
                    // settings.
                    if ((fse & (FileSystemError.PathTooLong | FileSystemError.IllegalCharacterUsed)) != 0)
                    {
                        backupManager.MessageMan.MessageShow("M47", new string[] { value, FSManager.GetFileSystemErrorString(fse) });
                        ItemDeleteProc(value);
                        return;
                    }
                    selectedListItem = value;
                    if (dataListControl != null)
                    {
                        dataListControl.CurrentDirectory = selectedListItem;
                    }
                }
                catch (LambdaException le)
                {
                    // Any exception during the check shows M48 and removes the item, just as for
                    // an unusable path.
                    backupManager.MessageMan.MessageShow("M48", new string[] { value, le.GetExceptionDetailString() });
                    ItemDeleteProc(value);
                }
                catch (Exception ee)
                {
                    backupManager.MessageMan.MessageShow("M48", new string[] { value, new LambdaException("", ee).GetExceptionDetailString() });
                    ItemDeleteProc(value);
                }
            }

        }

        /// <summary>
        /// Removes a favourite by path from the view and from the settings, then selects the first
        /// remaining item so a selection still exists. Any exception is swallowed.
        /// </summary>
        private void ItemDeleteProc(string itemName_)
        {
            try
            {
                // Items.IndexOf is given the path string; ReFreshListView gives each item the path
                // as its Key, which is what this lookup relies on.
                if (ultraListView1.Items.IndexOf(itemName_) >= 0)
                {
                    ultraListView1.Items.RemoveAt(ultraListView1.Items.IndexOf(itemName_));
                }
                configManager.Setting.BackupFavoriteDirectory.Remove(itemName_);
                if (ultraListView1.Items.Count > 0)
                {
                    ultraListView1.SelectedItems.Add(ultraListView1.Items[0]);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the first item's path, or string.Empty when the list is empty, whether or not
        /// that folder exists.
        /// </summary>
        public string TopOfListItem
        {
            get
            {
                if (ultraListView1.Items.Count <= 0)
                {
                    return string.Empty;
                }
                return ultraListView1.Items[0].Value.ToString();
            }
        }

        private void buttonNewFolderAdd_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                {
                    fbd.Description = "フォルダの選択";
                    fbd.RootFolder = System.Environment.SpecialFolder.Desktop;
                    // The dialog opens at the current selection, or at WorkDirectory when nothing
                    // is selected.
                    fbd.SelectedPath = string.IsNullOrEmpty(selectedListItem) ?
                        configManager.Setting.WorkDirectory :
                        selectedListItem;

                    bool loopFlag = true;
                    // A path rejected by CheckFavoriteDirectory shows SM82 and reopens the dialog
                    // through continue. Cancel, or an accepted path, ends the loop.
                    while (loopFlag)
                    {
                        if (fbd.ShowDialog() == DialogResult.OK)
                        {
                            if (!ConfigSerializeClass.CheckFavoriteDirectory(fbd.SelectedPath))
                            {
                                VelsaLia.MessageManager.SimpleMessageShow(
                                    "フォルダエラー　　（メッセージID：SM82）",
                                    "指定したフォルダに問題があります",
                                    "バックアップ先やリストア元として" + Environment.NewLine +
                                    "　・システムドライブのルートディレクトリ" + Environment.NewLine +
                                    "　・Windowsフォルダの下" + Environment.NewLine +
                                    "　・Program Filesフォルダの下" + Environment.NewLine +
                                    "　・ProgramDataフォルダの下" + Environment.NewLine +
                                    "などは指定できません。別のフォルダを指定してください。",
                                    "SM82",
                                    MessageIconType.Error);
                                continue;
                            }

                            // The path is saved to the settings first, then the view is rebuilt
                            // from them, so the list always mirrors the settings.
                            configManager.Setting.BackupFavoriteDirectoryAdd(fbd.SelectedPath);
                            ReFreshListView();
                        }
                        loopFlag = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        // マイフォルダにアイテム追加
        public void ReFreshListView()
        {
            // Clearing and re-adding every item drops the current selection; SelectTopItem then
            // picks a new one only if the settings list is not empty.
            ultraListView1.Items.Clear();
            if (configManager.Setting.BackupFavoriteDirectory.Count > 0)
            {
                foreach (string favoriteData in configManager.Setting.BackupFavoriteDirectory)
                {
                    UltraListViewItem item = new UltraListViewItem();
                    item.Value = favoriteData;
                    item.Key = favoriteData;
                    ultraListView1.Items.Add(item);
                    // Index is read after Add, so it is the item's position. With three folders
                    // (indices 0, 1, 2), only the middle one is tinted.
                    if (item.Index % 2 == 1)
                    {
                        item.Appearance.BackColor = Color.MintCream;
                    }
                }

                SelectTopItem();
            }
        }

        public void SelectTopItem()
        {
            if (ultraListView1.Items.Count == 0)
            {
                return;
            }
            // Stops at the first item whose drive and directory exist. Items flagged only for
            // other errors, such as PathTooLong, still qualify. If no item qualifies, nothing is
            // selected or activated.
            int targetIndex = -1;
            foreach (UltraListViewItem uvl in ultraListView1.Items)
            {
                FileSystemError fse = FSManager.FolderCheck(uvl.Value.ToString());
                if ((fse & (FileSystemError.DriveNotFound | FileSystemError.DirectoryNotFound)) == 0)
                {
                    targetIndex = uvl.Index;
                    break;
                }
            }
            if (targetIndex >= 0)
            {
                ultraListView1.SelectedItems.Add(ultraListView1.Items[targetIndex]);
                if (ultraListView1.Items.Count > targetIndex)
                {
                    ultraListView1.ActiveItem = ultraListView1.Items[targetIndex];
                }
            }
        }

        /// <summary>
        /// Needs a selected item, because SelectedItems[0] is read without a check. It never
        /// returns false: any listed error flag throws a LambdaException carrying M58.
        /// </summary>
        public bool CheckDriveAndFolder()
        {
            string dir = ultraListView1.SelectedItems[0].Value.ToString();
            FileSystemError fse = FSManager.FolderCheck(dir);
            if ((fse & (FileSystemError.DriveNotFound | FileSystemError.DirectoryNotFound | FileSystemError.PathTooLong | FileSystemError.IllegalCharacterUsed | FileSystemError.UnauthorizedAccess | FileSystemError.OtherError)) != 0)
            {
                LambdaException le = new LambdaException();
                le.MessageIDAdd("M58");
                throw le;
            }
            return true;
        }

        private void ultraListView1_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            if (e.SelectedItems != null && e.SelectedItems.Count > 0)
            {
                // Routing the value through the setter applies the folder checks. Activating the
                // item afterwards keeps the active item and the selected item the same.
                SelectedListItem = e.SelectedItems[0].Value.ToString();
                if (e.SelectedItems.Count > 0 && !e.SelectedItems[0].IsActive)
                {
                    e.SelectedItems[0].Activate();
                }
            }
        }

        private void 削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Relies on a selection existing; the mouse-click handler only shows this menu when
            // one does.
            string selectedItemName = ultraListView1.SelectedItems[0].Value.ToString();
            if (ultraListView1.Items.IndexOf(selectedItemName) >= 0)
            {
                ultraListView1.Items.RemoveAt(ultraListView1.Items.IndexOf(selectedItemName));
            }

            configManager.Setting.BackupFavoriteDirectory.Remove(selectedItemName);
            ultraListView1.SelectedItems.Clear();
            // Clearing the selection and the stored value before rebuilding means a stale path is
            // never left behind if the rebuild selects nothing.
            SelectedListItem = null;

            ReFreshListView();
        }

        /// <summary>
        /// Optional: the SelectedListItem setter skips the update when this is null.
        /// </summary>
        UserControlDataList dataListControl;
        public UserControlDataList DataListControl { set { dataListControl = value; } }

        private void ultraListView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (ultraListView1 == null)
            {
                return;
            }
            if (ultraListView1.SelectedItems.Count == 0)
            {
                return;
            }
            // The menu opens only on a right click when an item is already selected, and appears
            // at the cursor position relative to the list view.
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip1.Show(ultraListView1, new Point(e.X, e.Y));
            }
        }
    }
}
