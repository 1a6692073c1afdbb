/*
 * Shows a dialog where the user picks a save folder from a folder tree rooted at the work
 * directory, with a header panel describing the source data. A caller sets SourceFendevioData,
 * WorkDirectory and IsSaveSameDirectory, then shows the dialog and afterwards reads
 * SelectDirectory and IsSaveSameDirectory. The OK handler checks the chosen folder and the work
 * directory with FSManager.FolderCheck and keeps the dialog open on error. On success it stores
 * the choice in ConfigManager.Setting.CurrentDirectory and turns the checkbox state into a new
 * confirm mode. The new-folder button and the tree's right-click menu both lead to
 * ultraToolbarsManager1_ToolClick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda {
    public partial class DialogSelectFolder : FormBase {
        /// <summary>
        /// Backing field for IsSaveSameDirectory; buttonOK_Click writes it directly, so checkbox
        /// visibility is not changed on OK.
        /// </summary>
        CurrentDirecotryConfirmType isSaveSameDirectory;

        public DialogSelectFolder() {
            InitializeComponent();
            // Passing null hides the property panel until a caller supplies data.
            SourceFendevioData = null;

        }

        private void DialogSelectFolder_Load(object sender, EventArgs e) {
            // The tree needs the form's MessageMan to report errors, and it is not set in the
            // designer.
            userControlFolderTree1.MessageMan = MessageMan;
            // When the tree asks for its root to be reset, the configuration's WorkDirectoryReset
            // handles it.
            userControlFolderTree1.RootDirectoryReset += new UserControlFolderTree.RootDirectoryResetHandler(JalvaTia.Lambda.ConfigManager.GetInstance().Setting.WorkDirectoryReset);

            labelNumberTitle.Text = LambdaMainProperty.NumberCaption + "：";
            labelNameTitle.Text = LambdaMainProperty.NameCaption + "：";
            // For LE29法定調書 the title is left alone here, because the SourceFendevioData setter
            // writes that title. Setting it here would overwrite the setter's caption if the
            // setter ran first.
            if (LambdaMainProperty.ProductType != ProductType.LE29法定調書) {
                labelKubunTitle.Text = LambdaMainProperty.SinkokuKubunCaption + "：";
            }
            labelNendoTitle.Text = LambdaMainProperty.JigyoNendoCaption + "：";
        }

        /// <summary>
        /// Write-only. Null hides panelDataProperty. Otherwise the labels are filled in this order:
        /// number, name, kubun, nendo.
        /// </summary>
        public FendevioData SourceFendevioData {
            set {
                FendevioData md = value;

                panelDataProperty.Visible = md != null;
                if (md == null) return;

                // Any exception stops filling at that point; labels set earlier keep their new
                // text and later ones keep the designer placeholder.
                try {
                    // 共通

                    labelNumber.Text = md.ItItems.ContainsKey("X_Number") ? md.ItItem("X_Number") : string.Empty;
                    labelName.Text = md.ItItems.ContainsKey(LambdaMainProperty.NameField) ? md.ItItem(LambdaMainProperty.NameField) : string.Empty;
                    
                    // 固有
                    if (LambdaMainProperty.ProductType == ProductType.LE29法定調書) {
                        // A send kind of "0" shows 新規分; any other value shows 訂正分.
                        labelKubun.Text = (md.ItItem("X_SOSINKUBUN") == "0") ? "新規分" : "訂正分";
                        labelKubunTitle.Text = LambdaMainProperty.SinkokuKindCaption + "：";
                    } else {
                        labelKubun.Text = md.ItItems.ContainsKey("X_SHINKOKUKBNkubunCD") ? LambdaMainProperty.ShinkokuKubunString(md.ItItem("X_SHINKOKUKBNkubunCD")) : string.Empty; 
                    }

                    labelNendo.Text = LambdaMainProperty.JigyoNendoFormatedString(md);
                } catch (Exception) { }
            }
        }

        /// <summary>
        /// Base settings run first, then the minimum size (the same as the designer's MinimumSize)
        /// and a 750×550 size are applied.
        /// </summary>
        protected override void BeforeLoadFormSetting() {
            base.BeforeLoadFormSetting();
            Utility.FormMinimumSizeChange(this, new System.Drawing.Size(650, 469));
            Utility.FormSizeChange(this, new System.Drawing.Size(750, 550));
        }

        /// <summary>
        /// The getter reads the configured work directory, not the value last passed to the tree.
        /// </summary>
        public string WorkDirectory {
            get { return ConfigManager.Setting.WorkDirectory; }
            set {
                // This setter can run before Load assigns MessageMan to the tree, so it is synced
                // here.
                if (MessageMan != userControlFolderTree1.MessageMan) userControlFolderTree1.MessageMan = MessageMan;

                bool retry = true;
                // Only the M22OK answer replaces value, with the reset work directory; that new
                // value is not checked again. Any other answer, including retry, runs the check
                // again.
                while (retry) {
                    retry = false;
                    FileSystemError fsError = FSManager.FolderCheck(value);
                    if (!((fsError & (FileSystemError.ReadWriteOK | FileSystemError.ReadOnly)) == 0)) {
                        string action = MessageMan.MessageShow(
                            "M22",
                            value,
                            FSManager.GetFileSystemErrorString(fsError)
                        );

                        switch (action) {
                            case "M22Retry":
                                retry = true;
                                break;
                            case "M22OK":
                                value = JalvaTia.Lambda.ConfigManager.GetInstance().Setting.WorkDirectoryReset();
                                break;
                            default:
                                retry = true;
                                break;
                        }
                    }
                }

                userControlFolderTree1.WorkDirectory = value;
            }
        }

        /// <summary>
        /// 確認する and 前回同様 show the checkbox; 一回だけ確認する and 確認なし hide it; any other value leaves
        /// visibility unchanged.
        /// </summary>
        public CurrentDirecotryConfirmType IsSaveSameDirectory {
            get { return isSaveSameDirectory; }
            set {
                isSaveSameDirectory = value;
                switch (isSaveSameDirectory) {
                    case CurrentDirecotryConfirmType.確認する:
                        checkBoxIsSameAsLast.Visible = true;
                        break;
                    case CurrentDirecotryConfirmType.一回だけ確認する:
                        checkBoxIsSameAsLast.Visible = false;
                        break;
                    case CurrentDirecotryConfirmType.確認なし:
                        checkBoxIsSameAsLast.Visible = false;
                        break;
                    case CurrentDirecotryConfirmType.前回同様:
                        checkBoxIsSameAsLast.Visible = true;
                        break;
                }
            }
        }

        public string SelectDirectory {
            get {
                return userControlFolderTree1.SelectDirectory;
            }
        }

        /// <summary>
        /// buttonOK already has DialogResult.OK, so setting DialogResult.None here is what keeps
        /// the dialog open when the selection is rejected.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e) {
            // 選択されたフォルダを確認
            string tempSelectFolder = userControlFolderTree1.SelectDirectory;

            bool retry = true;
            while (retry) {
                retry = false;
                FileSystemError fsErrorTemp = FSManager.FolderCheck(tempSelectFolder);
                bool error1 = !((fsErrorTemp & (FileSystemError.ReadWriteOK | FileSystemError.ReadOnly)) == 0);
                FileSystemError fsErrorWork = FSManager.FolderCheck(WorkDirectory);
                bool error2 = !((fsErrorWork & (FileSystemError.ReadWriteOK | FileSystemError.ReadOnly)) == 0);

                // If both checks fail, the work directory is the problem, so M22 is shown for it.
                // If only the selected folder fails, M63 is shown and the selection goes back to
                // the work directory. If only the work directory fails, or neither does, the loop
                // ends and the selection is accepted.
                if (error1 && error2) {
                    // 作業フォルダの状態を確認
                    string action = MessageMan.MessageShow(
                        "M22",
                        WorkDirectory,
                        FSManager.GetFileSystemErrorString(fsErrorWork)
                    );

                    switch (action) {
                        case "M22Retry":
                            retry = true;
                            break;
                        case "M22OK":
                            // Assigning the property runs the WorkDirectory setter, which rechecks
                            // the reset path and reloads the tree; the user must then confirm
                            // again.
                            WorkDirectory = JalvaTia.Lambda.ConfigManager.GetInstance().Setting.WorkDirectoryReset();
                            DialogResult = DialogResult.None;
                            return;
                        default:
                            retry = true;
                            break;
                    }
                } else if (error1 && !error2) {
                    // エラー表示
                    MessageMan.MessageShow(
                        "M63",
                        tempSelectFolder,
                        FSManager.GetFileSystemErrorString(fsErrorTemp)
                    );

                    userControlFolderTree1.SelectDirectory = WorkDirectory;
                    DialogResult = DialogResult.None;
                    return;
                }
            }

            // Reached only when the selection was accepted; the configuration keeps it as the
            // current directory.
            ConfigManager.Setting.CurrentDirectory = userControlFolderTree1.SelectDirectory;

            // A hidden checkbox gives 確認なし, so 一回だけ確認する becomes 確認なし after one OK. A visible box
            // gives 前回同様 if checked and 確認する if not.
            if (checkBoxIsSameAsLast.Visible==false) {
                isSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
            } else {
                if (checkBoxIsSameAsLast.Checked) {
                    isSaveSameDirectory = CurrentDirecotryConfirmType.前回同様;
                } else {
                    isSaveSameDirectory = CurrentDirecotryConfirmType.確認する;
                }
            }
        }

        private void userControlFolderTree1_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == System.Windows.Forms.MouseButtons.Right) {
                // TreePop holds a CreateFolder tool, so choosing it leads to
                // ultraToolbarsManager1_ToolClick.
                PopupMenuTool ptool = ultraToolbarsManager1.Tools["TreePop"] as PopupMenuTool;
                // e.Location is relative to the tree and is converted to screen coordinates for
                // the popup.
                ptool.ShowPopup(this.userControlFolderTree1.PointToScreen(e.Location), this.userControlFolderTree1);
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e) {
            string toolKey = e.Tool.Key;
            switch (toolKey) {
                case "CreateFolder":
                    // A failure to create the folder is reported with M26, the currently selected
                    // directory and the exception details; the dialog stays usable.
                    try {
                        userControlFolderTree1.NewFolderAdd();
                    } catch (Exception e1) {
                        MessageMan.MessageShow(
                            "M26",
                            userControlFolderTree1.SelectDirectory,
                            new LambdaException(string.Empty, e1).GetExceptionDetailString()
                        );
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds tool-click arguments for the CreateFolder tool so that the button, the popup menu
        /// and the toolbar share one creation path.
        /// </summary>
        private void buttonNewFolder_Click(object sender, EventArgs e) {
            ultraToolbarsManager1_ToolClick(
                this,
                new ToolClickEventArgs(((ToolsCollectionBase)ultraToolbarsManager1.Tools)["CreateFolder"], null)
            );
        }
    }
}
