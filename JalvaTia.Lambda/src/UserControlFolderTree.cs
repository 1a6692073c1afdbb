/*
 * Shows a working folder as a directory tree that loads on demand, with an optional trash node
 * next to it. Setting WorkDirectory rebuilds the top-level nodes and calls SelectNodeInitialize.
 * That call routes the starting folder through the SelectDirectory setter. The setter checks the
 * folder with FSManager.FolderCheck, expands nodes along the path, selects the matching node,
 * writes ConfigManager settings and passes the path to the attached data list control. Tree events
 * (select, collapse, rename) feed back into SelectDirectory, and BeforeExpand re-reads child
 * folders from disk on every expansion. Each node's Key holds a full directory path and its Text
 * holds the caption shown to the user.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using JalvaTia.VelsaLia;
using System.IO;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using System.ComponentModel;

namespace JalvaTia.Lambda
{
    public class UserControlFolderTree : UserControl
    {
        /// <summary>
        /// Text of the trash node. IsTrashBox needs both this text and the trash directory key to
        /// match, BeforeLabelEdit refuses to rename a node showing it, and ValidateLabelEdit
        /// rejects it as a new name.
        /// </summary>
        private const string TRASHBOX_CAPTION = "ごみ箱";
        /// <summary>
        /// Set only through DataListControl and may stay null; SelectDirectory checks for null
        /// before passing it the chosen path.
        /// </summary>
        private UserControlDataList dataListControl;
        public UserControlDataList DataListControl
        {
            set { dataListControl = value; }
        }
        [Category("Lambda Original")]
        public string RootNodeCaption { get { return rootNodeCaption; } set { rootNodeCaption = value; } }
        /// <summary>
        /// Used as the root node's Text. AfterLabelEdit strips this prefix from a node's FullPath
        /// to rebuild the disk path, and IsWorkDirectory compares against it.
        /// </summary>
        private string rootNodeCaption = "作業フォルダ";
        [Category("Lambda Original")]
        public bool IsDeleteMode { get { return isDeleteMode; } set { isDeleteMode = value; } }
        private bool isDeleteMode;
        [Category("Lambda Original")]
        public bool IsDirectoryEditable { get { return isDirectoryEditable; } set { isDirectoryEditable = value; } }
        private bool isDirectoryEditable;

        [Browsable(false)]
        public bool IsReadOnlyDirectory { get { return isReadOnlyDirectory; } set { isReadOnlyDirectory = value; } }
        private bool isReadOnlyDirectory;

        [Browsable(false)]
        public MessageManager MessageMan { get { return messageMan; } set { messageMan = value; } }
        MessageManager messageMan;

        /// <summary>
        /// When true, SelectNodeInitialize starts at the working folder instead of the saved
        /// current directory, and SelectDirectory leaves the CurrentDirectory setting untouched.
        /// </summary>
        public bool IsOldWorkDirectory { get { return isOldWorkDirectory; } set { isOldWorkDirectory = value; } }
        bool isOldWorkDirectory;

        /// <summary>
        /// 作業フォルダの初期化依頼イベント
        /// </summary>
        public delegate string RootDirectoryResetHandler();
        /// <summary>
        /// Raised when the working or selected folder is found missing or unusable; the string the
        /// handler returns is assigned to WorkDirectory and becomes the new root.
        /// </summary>
        public event RootDirectoryResetHandler RootDirectoryReset;

        /// <summary>
        /// 作業フォルダのデータプロパティ
        /// この値の変更で、作業フォルダツリーの内容が変わる
        /// 出力はあくまで、変更チェック用なので、何かの処理でツリーの選択値を変更して、その結果
        /// 作業フォルダを再取得するのはOK
        /// </summary>
        [Browsable(false)]
        public string WorkDirectory
        {
            set
            {
                // Painting is suspended while nodes are rebuilt; the finally block ends the update
                // on every exit, including the early return for an empty value.
                if (!ultraTree1.IsUpdating)
                {
                    ultraTree1.BeginUpdate();
                }
                try
                {
                    // An empty value clears the tree and stores "", so any later non-empty value
                    // counts as a change and rebuilds.
                    if (string.IsNullOrEmpty(value))
                    {
                        workDirectory = "";
                        ultraTree1.Nodes.Clear();
                        return;
                    }
                    // Assigning the current value again does nothing, so expanded nodes and the
                    // selection survive repeated assignments.
                    if (workDirectory != value)
                    {
                        workDirectory = value;
                        ultraTree1.Nodes.Clear();
                        UltraTreeNode rootDirNode = new UltraTreeNode(workDirectory,rootNodeCaption);
                        rootDirNode.Override.NodeAppearance.Image = imageList1.Images[0];
                        ultraTree1.Nodes.Add(rootDirNode);
                        // Placeholder child, added by key, that gives the root an expand indicator
                        // before its folders are read; BeforeExpand clears it and loads the real
                        // subfolders.
                        rootDirNode.Nodes.Add("dummy" + value);

                        if (IsDeleteMode)
                        {
                            // The trash node is added without a placeholder child, unlike the
                            // root.
                            rootDirNode = new UltraTreeNode(configManager.Setting.TrashDirectory, TRASHBOX_CAPTION);
                            rootDirNode.Override.NodeAppearance.Image = imageList1.Images[2];
                            ultraTree1.Nodes.Add(rootDirNode);
                        }
                        // Runs with isInitializing set, so a NotDirectory result for the saved
                        // folder is handled without a message.
                        SelectNodeInitialize();
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    if (ultraTree1.IsUpdating)
                    {
                        ultraTree1.EndUpdate();
                    }
                }

            }
            get { return workDirectory; }
        }
        string workDirectory;

        /// <summary>
        /// 選択フォルダのデータプロパティ
        /// この値の変更で、ツリーの選択ノードが変わる
        /// 出力はあくまで、変更チェック用なので、何かの処理でツリーの選択値を変更して、その結果
        /// 選択フォルダを再取得するのはOK
        /// </summary>
        [Browsable(false)]
        public string SelectDirectory
        {
            set
            {
                // The value is normalised first, then the FolderCheck flags are tested in this
                // order: NotFound, PermissionDenied or HasntExecvePemission, NotDirectory,
                // HasntWritePemission. The failing branches reassign SelectDirectory, which
                // re-enters this setter with the fallback folder.
                try
                {
                    if (string.IsNullOrEmpty(value))
                    {
                        selectDirectory = "";
                        return;
                    }
                    // IsTrashBox reads the tree's current selection, not the incoming value, so
                    // while the trash node is selected any value is replaced by the trash
                    // directory.
                    if (IsTrashBox())
                    {
                        value = configManager.Setting.TrashDirectory;
                    }
                    // Any path that is not the working folder or inside it falls back to the
                    // working folder itself.
                    if (!IsTrashBox() && !IsInWorkDirectory(value))
                    {
                        // Example: with workDirectory "C:\Work", both "C:\Other" and "C:\Work2"
                        // become "C:\Work", because IsInWorkDirectory needs a separator after the
                        // root.
                        value = workDirectory;
                    }
                    FileSystemError err =  FSManager.FolderCheck(value);
                    isReadOnlyDirectory = false;
                    if ((err & FileSystemError.NotFound) != 0)
                    {
                        // When MessageShow returns "M49OK", the handler supplies a new root, the
                        // tree is rebuilt through WorkDirectory, and the method continues with
                        // that root as the value.
                        if (messageMan.MessageShow("M49")== "M49OK")
                        {
                            WorkDirectory = RootDirectoryReset();
                            value = workDirectory;
                        }
                        else
                        {
                            SelectDirectory = value;
                            return;
                        }
                    }else if((err &
                        (FileSystemError.PermissionDenied |
                        FileSystemError.HasntExecvePemission))!=0)
                    {
                        // Shows the path and error text, resets the working folder if it is
                        // unusable too, then selects the working folder.
                        messageMan.MessageShow("M47", new string[] { value, FSManager.GetFileSystemErrorString(err) });
                        CheckWorkDirecotry();
                        SelectDirectory = WorkDirectory;
                        return;
                    }
                    else if ((err & (FileSystemError.NotDirectory)) != 0)
                    {
                        // Skipped while the initial selection from SelectNodeInitialize is
                        // running; the folder still falls back to the working folder.
                        if(!isInitializing)
                        {
                            messageMan.MessageShow("M47", new string[] { value, FSManager.GetFileSystemErrorString(err) });
                        }

                        CheckWorkDirecotry();
                        SelectDirectory = WorkDirectory;
                        return;
                    }
                    else if ((err & FileSystemError.HasntWritePemission) != 0)
                    {
                        isReadOnlyDirectory = true;
                    }
                    // Cleared only after a value passes the checks, so each fallback assignment in
                    // between still runs in initialising mode.
                    isInitializing = false;
                    if (IsInWorkDirectory(value))
                    {
                        // The path is walked only when nothing is selected or the selected node's
                        // key differs, so a call that came from the tree's own selection does not
                        // walk again.
                        if (ultraTree1.SelectedNodes.Count<=0 || ultraTree1.SelectedNodes[0].Key != value && value!="")
                        {
                            // Example: workDirectory "C:\Work", value "C:\Work\A\B" gives "\A\B"
                            // and then ["", "A", "B"]. The empty segment is skipped, and
                            // pathString becomes "C:\Work\A" and then "C:\Work\A\B". Each Expanded
                            // = true raises BeforeExpand, which loads that level from disk so
                            // SearchNode can find the next key.
                            string[] tempArray = value.Replace(workDirectory,"").Split(Path.DirectorySeparatorChar);
                            string pathString = workDirectory;
                            UltraTreeNode parentNode = ultraTree1.Nodes[0];
                            parentNode.Expanded = true;
                            foreach (string item in tempArray)
                            {
                                if (item == "")
                                {
                                    continue;
                                }
                                pathString = Path.Combine(pathString, item);
                                parentNode.Expanded = true;
                                parentNode = SearchNode(parentNode, pathString);
                            }
                            selectDirectory = value;
                            parentNode.Selected = true;
                            ultraTree1.ActiveNode = parentNode;
                        }
                        selectDirectory = value;
                        // CurrentDirectory is persisted only when it changed and the
                        // old-work-directory mode is off; the SelectDirectory setting is written
                        // for every path inside the working folder.
                        if (!isOldWorkDirectory && configManager.Setting.CurrentDirectory != selectDirectory)
                        {
                            configManager.Setting.CurrentDirectory = selectDirectory;
                        }
                        configManager.Setting.SelectDirectory = selectDirectory;
                    }

                    // Also reached for the trash directory, which lies outside the working folder
                    // and so updates neither setting.
                    selectDirectory = value;

                    if (ultraTree1.SelectedNodes.Count > 0)
                    {
                        ultraTree1.ActiveNode = ultraTree1.SelectedNodes[0];
                    }

                    // The list control follows every accepted selection, including the trash and
                    // fallback folders.
                    if(dataListControl!=null)
                    {
                        dataListControl.CurrentDirectory = selectDirectory;
                    }
                }
                catch (LambdaException exp)
                {
                    // Both handlers show M48 with the path and the exception details, then fall
                    // back to the working folder.
                    messageMan.MessageShow("M48", new string[] { value, exp.GetExceptionDetailString() });
                    SelectDirectory = workDirectory;
                }
                catch (Exception ex)
                {
                    messageMan.MessageShow("M48", new string[] { value, new LambdaException("",ex).GetExceptionDetailString() });
                    SelectDirectory = workDirectory;
                }

            }
            get { return selectDirectory; }
        }
        string selectDirectory;

        private void CheckWorkDirecotry()
        {
            // Resets the root only for NotFound, NotDirectory, PermissionDenied or
            // HasntExecvePemission; a missing write permission alone keeps the current working
            // folder.
            FileSystemError err = FSManager.FolderCheck(workDirectory);
            if((err & (FileSystemError.NotFound| FileSystemError.NotDirectory|FileSystemError.PermissionDenied| FileSystemError.HasntExecvePemission))!=0)
            {
                WorkDirectory = RootDirectoryReset();
            }
        }

        /// <summary>
        /// True when the path is the working folder or a folder inside it.
        /// </summary>
        private bool IsInWorkDirectory(string path)
        {
            // Example: workDirectory "C:\Work\" is trimmed to "C:\Work" and a separator is
            // appended, so "C:\Work\A" matches and "C:\Work2" does not. The equality test uses the
            // untrimmed value.
            return path == workDirectory
                || path.StartsWith(workDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Singleton obtained in the constructor; its Setting supplies TrashDirectory and stores
        /// CurrentDirectory and SelectDirectory.
        /// </summary>
        ConfigManager configManager;
        /// <summary>
        /// Set by SelectNodeInitialize and cleared in SelectDirectory once a folder passes the
        /// checks; while set, a NotDirectory result shows no message.
        /// </summary>
        bool isInitializing;
        /// <summary>
        /// 初期化の時に選択値を初期化するメソッド
        /// </summary>
        public void SelectNodeInitialize()
        {
            try
            {
                // The tree has nodes only after a non-empty WorkDirectory was assigned; before
                // that the call does nothing.
                if (ultraTree1.Nodes.Count > 0)
                {
                    isInitializing = true;
                    SelectDirectory = isOldWorkDirectory ? workDirectory : configManager.Setting.CurrentDirectory;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public UserControlFolderTree()
        {
            InitializeComponent();
            configManager = ConfigManager.GetInstance();


        }
        [Browsable(false)]
        public bool IsNodeEditing;

        private void ultraTree1_BeforeLabelEdit(object sender, Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e)
        {
            // Only Cancel is set here, so the code below still runs for cancelled edits.
            if (!isDirectoryEditable
            || e.TreeNode.Text == TRASHBOX_CAPTION)
            {
                e.Cancel = true;
            }
            // Saves the node's current path before the label changes; AfterLabelEdit uses it as
            // the move source and restores it on failure.
            e.TreeNode.Tag = e.TreeNode.Key;
            // The root node is never renamed; it is selected instead.
            if (e.TreeNode.Tag.ToString() == WorkDirectory)
            {
                e.TreeNode.Selected = true;
                e.Cancel = true;
            }
            // Reflects the final decision, including the root-node cancel.
            IsNodeEditing = !e.Cancel;
        }

        private void ultraTree1_ValidateLabelEdit(object sender, Infragistics.Win.UltraWinTree.ValidateLabelEditEventArgs e)
        {
            string s = e.LabelEditText;
            // Reserved captions are literal strings, not rootNodeCaption; the first literal
            // matches that field's default value.
            if (s == "作業フォルダ" ||
                s ==TRASHBOX_CAPTION || s == "旧データフォルダ")
            {
                    e.Cancel = true;
                    messageMan.MessageShow("M37", new string[] { "" });
                    
                    return;
            }
            foreach (var char1 in Path.GetInvalidPathChars() )
            {
                if (s.IndexOf(char1) >= 0)
                {
                    e.Cancel = true;
                    messageMan.MessageShow("M37", new string[] { "" });
                    return;
                }
            }
            // Path.GetInvalidPathChars does not include directory separators, so they are rejected
            // here to keep the new name a single folder segment.
            if ((s.IndexOf(@"\") >= 0) || (s.IndexOf(@"/") >= 0))
            {
                e.Cancel = true;
                messageMan.MessageShow("M37", new string[] { "" });
                return;
            }

        }

        /// <summary>
        /// FullPath joins the captions from the root down. For example, the root caption followed
        /// by "\A\New" loses the caption and its separator, giving "A\New", and is combined with
        /// "C:\Work" into "C:\Work\A\New".
        /// </summary>
        private void ultraTree1_AfterLabelEdit(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            FileInfo file = null;
            try
            {
                string path = e.TreeNode.FullPath;
                if (path.IndexOf(rootNodeCaption)==0)
                {
                    path = path.Substring(rootNodeCaption.Length + 1);
                    path = Path.Combine(workDirectory, path);
                }
                // An unchanged name rebuilds the node's own key, so nothing is moved; the finally
                // block still clears IsNodeEditing.
                if (path == e.TreeNode.Key)
                {
                    return;
                }
                // MoveTo takes the old path saved in Tag by BeforeLabelEdit and the path rebuilt
                // above.
                file = new FileInfo((string)e.TreeNode.Tag);
                file.MoveTo(path);
                e.TreeNode.Key = "";
                e.TreeNode.Key = path; 
                // Collapsing means the children, whose keys still hold old paths, are re-read from
                // disk by BeforeExpand on the next expansion.
                e.TreeNode.Expanded = false;
                SelectDirectory = e.TreeNode.Key;
            }
            catch (Exception exp)
            {
                LambdaException lex = new LambdaException("", exp);
                messageMan.MessageShow("M37", new string[] { lex.GetExceptionDetailString()});
                // The FileInfo exists only if the failure came at or after its construction; its
                // FullName and Name restore the old path in Tag and the old caption.
                if(file!=null)
                {
                    e.TreeNode.Tag = file.FullName;
                    e.TreeNode.Text = file.Name;

                }
            }
            finally
            {
                file = null;
                IsNodeEditing = false;
            }


        }

        /// <summary>
        /// セレクトされた後のハンドラ
        /// </summary>
        /// <param name="sender"></param>
        public delegate void AfterFolderSelectedHandler(object sender);
        public event AfterFolderSelectedHandler AfterFolderSelected;
        /// <summary>
        /// SelectDirectory is set only when the key differs, so a selection made by the setter
        /// itself does not re-enter it. AfterFolderSelected is raised with the tree as sender, and
        /// exceptions here are ignored.
        /// </summary>
        private void ultraTree1_AfterSelect(object sender, SelectEventArgs e)
        {
            try
            {
                if (e.NewSelections.Count > 0)
                {
                    if (selectDirectory !=e.NewSelections[0].Key)
                    {
                        SelectDirectory = e.NewSelections[0].Key;
                    }
                    if (AfterFolderSelected != null)
                    {
                        AfterFolderSelected(sender);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 現在選択されているカレントディレクトリを強制的に再選択させ、AfterSelectを再生成させる
        /// </summary>
        public void ForceReSelect()
        {
            // Clearing and reselecting the same node makes the tree raise AfterSelect again. The
            // key already equals selectDirectory, so only AfterFolderSelected fires again.
            if(ultraTree1.SelectedNodes.Count==0)
            {
                return;
            }
            UltraTreeNode node = ultraTree1.SelectedNodes[0];
            ultraTree1.SelectedNodes.Clear();
            node.Selected = true;
            ultraTree1.ActiveNode = node;
        }

        /// <summary>
        /// ノード展開直前のイベント。ここで配下のノードを作成する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraTree1_BeforeExpand(object sender, Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e)
        {
            // Every expansion discards the existing children, including the placeholder, and
            // rebuilds them from disk. DeleteCheckDirectory errors are ignored, and any later
            // failure leaves the node empty.
            UltraTreeNode currentNode = e.TreeNode;
            try
            {
                try
                {
                    currentNode.Nodes.Clear();
                    FSManager.DeleteCheckDirectory(currentNode.Key);
                }
                catch (Exception)
                {
                }
                DirectoryInfo currentFolder = new DirectoryInfo(currentNode.Key);
                if (currentFolder.Exists)
                {
                    DirectoryInfo[] dirfolder = currentFolder.GetDirectories();
                    // Sorted with the culture-sensitive String.Compare on folder names before the
                    // nodes are added.
                    System.Array.Sort(dirfolder, delegate (DirectoryInfo dirInfo1, DirectoryInfo dirInfo2)
                    {
                        return System.String.Compare(dirInfo1.Name, dirInfo2.Name);
                    });

                    foreach (DirectoryInfo item in dirfolder)
                    {
                        NewFolderAddSub(currentNode, item);
                    }
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Hidden folders are skipped. An existing node with the same full-path key is reused, so a
        /// folder is not added twice. Failures leave the node unchanged and are ignored.
        /// </summary>
        private void NewFolderAddSub(UltraTreeNode ParentNode_, DirectoryInfo DirectoryInfo_)
        {
            try
            {
                if ((DirectoryInfo_.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
                {
                    return;
                }
                UltraTreeNode node1 = null;
                if (ParentNode_.Nodes.IndexOf(DirectoryInfo_.FullName) >= 0)
                {
                    node1 = ParentNode_.Nodes[DirectoryInfo_.FullName];
                }
                else
                {
                    node1 = ParentNode_.Nodes.Add(DirectoryInfo_.FullName, DirectoryInfo_.Name);
                }
                node1.Override.NodeAppearance.Image = imageList1.Images[1];
                DirectoryInfo[] subFolderArray = DirectoryInfo_.GetDirectories();
                //サブノードがあれば、ダミーノードを付け足し
                if (subFolderArray.Length > 0)
                {
                    // Gives the node an expand indicator. If the node is already open, its
                    // children are filled at once by calling BeforeExpand directly.
                    node1.Nodes.Add("dummy" + DirectoryInfo_.FullName);
                    //自己展開してたら、
                    if (node1.Expanded)
                    {
                        ultraTree1_BeforeExpand(this, new CancelableNodeEventArgs(node1));
                    }
                }
            }
            catch { };
        }

        /// <summary>
        /// Depth-first search: direct children are checked by key first, then each child is
        /// searched in order; returns null when no node has the key. Only nodes already created are
        /// searched, so branches that were never expanded are not entered.
        /// </summary>
        private UltraTreeNode SearchNode(UltraTreeNode parent_, string key_)
        {
            if (parent_.Nodes.IndexOf(key_) >= 0)
            {
                return parent_.Nodes[key_];
            }
            foreach (UltraTreeNode item in parent_.Nodes)
            {
                UltraTreeNode subNode = SearchNode(item, key_);
                if (subNode != null)
                {
                    return subNode;
                }
            }
            return null;
        }

        /// <summary>
        /// 新規フォルダの作成
        /// </summary>
        public void NewFolderAdd()
        {
            // Tries the base name, then the base name with 1, 2 and so on appended. Example: if
            // the base and "1" names exist, the "2" folder is created. Suffixes up to 99999 are
            // tried before a LambdaException is thrown. Nothing happens when no node is selected.
            try
            {
                if (ultraTree1.SelectedNodes.Count > 0)
                {
                    string fulpath = ultraTree1.SelectedNodes[0].Key;
                    int count = 0;
                    string folderName = Path.Combine(fulpath, "新しいフォルダ");

                    do
                    {
                        if (!Directory.Exists( folderName))
                        {
                            Directory.CreateDirectory(folderName);
                            DirectoryInfo directoryInfo = new DirectoryInfo(folderName);
                            NewFolderAddSub(ultraTree1.SelectedNodes[0], directoryInfo);
                            // Whether the node was already open or is rebuilt by BeforeExpand,
                            // SearchNode finds the new folder by its full path.
                            ultraTree1.SelectedNodes[0].Expanded = true;
                            UltraTreeNode newNode = SearchNode(ultraTree1.SelectedNodes[0], folderName);
                            newNode.Selected = true;
                            ultraTree1.ActiveNode = newNode;
                            return;
                        }
                        count++;
                        folderName =  Path.Combine(fulpath, "新しいフォルダ" + count.ToString());
                    }
                    while (count < 100000);
                    throw new LambdaException();
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// 現在選択されているフォルダの削除
        /// </summary>
        public void FolderDelete()
        {
            // Does nothing when no node is selected.
            if (ultraTree1.SelectedNodes.Count<1)
            {
                return;
            }
            try
            {
                // The trash node and the working folder root are never deleted.
                if (IsTrashBox() || ultraTree1.SelectedNodes[0].Key == WorkDirectory)
                {
                    return;
                }
                // Deletes the folder and all its contents on disk before the node is removed.
                // Selecting the parent raises AfterSelect, which moves SelectDirectory to the
                // parent folder.
                Directory.Delete(ultraTree1.SelectedNodes[0].Key,true);
                UltraTreeNode parentNode = ultraTree1.SelectedNodes[0].Parent;
                ultraTree1.SelectedNodes[0].Remove();
                if(parentNode !=null)
                {
                    parentNode.Selected = true;
                    ultraTree1.ActiveNode = parentNode;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Both Text and Key must match, so a folder named like the trash elsewhere in the tree
        /// does not count.
        /// </summary>
        public bool IsTrashBox()
        {
            if (ultraTree1.SelectedNodes.Count==0)
            {
                return false;
            }
            return (ultraTree1.SelectedNodes[0].Text == TRASHBOX_CAPTION 
                && ultraTree1.SelectedNodes[0].Key == configManager.Setting.TrashDirectory);
        }
        /// <summary>
        /// Matches only the root node, by both caption and working folder key.
        /// </summary>
        public bool IsWorkDirectory()
        {
            if (ultraTree1.SelectedNodes.Count == 0)
            {
                return false;
            }
            return (ultraTree1.SelectedNodes[0].Text ==RootNodeCaption
                && ultraTree1.SelectedNodes[0].Key == workDirectory);
        }
        private void ultraTree1_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click first selects the node under the cursor, so subscribers of this
            // control's MouseClick see that folder selected. Other buttons are not forwarded.
            if (e.Button == MouseButtons.Right)
            {
                // クリックしたノードの座標を受け取る 
                UltraTreeNode tn = ultraTree1.GetNodeFromPoint(e.Location);
                if (tn != null)
                {
                    tn.Selected = true;
                    ultraTree1.ActiveNode = tn;
                }
                OnMouseClick(e);
            }
        }

        private void ultraTree1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Collapsing a node makes that folder the selected directory.
        /// </summary>
        private void ultraTree1_AfterCollapse(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            ultraTree1.BeginUpdate();
            try
            {
                SelectDirectory = e.TreeNode.Key;
                e.TreeNode.Expanded = false;
            }
            finally
            {
                ultraTree1.EndUpdate();
            }
        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTree.UltraTree ultraTree1;
        /// <summary>
        /// Image order is relied on: index 0 is used for the root, 1 for ordinary folders and 2 for
        /// the trash node.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;

        /// <summary>
        /// imageList1 is created with the components container, so disposing the container disposes
        /// it too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enables label editing in the override, so BeforeLabelEdit is what decides which renames
        /// are allowed, and connects the eight tree event handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlFolderTree));
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTree1
            // 
            this.ultraTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTree1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraTree1.HideSelection = false;
            this.ultraTree1.ImageList = this.imageList1;
            this.ultraTree1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultraTree1.Location = new System.Drawing.Point(0, 0);
            this.ultraTree1.Name = "ultraTree1";
            this.ultraTree1.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            _override1.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            appearance1.BackColor = System.Drawing.Color.Bisque;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(185)))), ((int)(((byte)(78)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.ForeColor = System.Drawing.Color.DarkBlue;
            _override1.HotTrackingNodeAppearance = appearance1;
            _override1.LabelEdit = Infragistics.Win.DefaultableBoolean.True;
            appearance2.BackColor = System.Drawing.Color.DarkSeaGreen;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.ForeColor = System.Drawing.Color.White;
            _override1.SelectedNodeAppearance = appearance2;
            this.ultraTree1.Override = _override1;
            this.ultraTree1.Size = new System.Drawing.Size(283, 390);
            this.ultraTree1.TabIndex = 6;
            this.ultraTree1.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTree1_AfterSelect);
            this.ultraTree1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ultraTree1_MouseMove);
            this.ultraTree1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraTree1_MouseClick);
            this.ultraTree1.AfterLabelEdit += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree1_AfterLabelEdit);
            this.ultraTree1.ValidateLabelEdit += new Infragistics.Win.UltraWinTree.ValidateLabelEditEventHandler(this.ultraTree1_ValidateLabelEdit);
            this.ultraTree1.BeforeLabelEdit += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.ultraTree1_BeforeLabelEdit);
            this.ultraTree1.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.ultraTree1_BeforeExpand);
            this.ultraTree1.AfterCollapse += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree1_AfterCollapse);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "作業フォルダ.png");
            this.imageList1.Images.SetKeyName(1, "そのほかのフォルダ.png");
            this.imageList1.Images.SetKeyName(2, "ゴミ箱.png");
            // 
            // UserControlFolderTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.ultraTree1);
            this.Name = "UserControlFolderTree";
            this.Size = new System.Drawing.Size(283, 390);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
