/*
 * Builds and maintains the main form's dynamic menus, keeping the Infragistics toolbar manager's
 * tools and the report menu tree (ultraTreeTyohyoMenu) in step. Each menu entry becomes a popup or
 * button tool registered with the manager, attached to its parent popup, and mirrored as a tree
 * node under the matching parent key. SetMenuList reads rows from the "MainMenu" table one level
 * at a time and hands each visible row to AddMenu under a key of ID + "_" + KUBUN; MenuClear uses
 * that same suffix to tear menus down again. MenuEnableSet recomputes enabled and visible state
 * from the data manager's flags and the active MDI child, and sends each key through
 * MenuEnableSetSub, which updates the tool, its tree node and any matching ToolStrip item
 * together. Several methods wrap their work in BeginUpdate/EndUpdate unless isStarting is set, and
 * many catch and ignore exceptions, so a missing key usually leaves a menu unchanged instead of
 * failing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using System.Text.RegularExpressions;
using Microsoft.Win32;


namespace JalvaTia.Lambda
{
    /// <summary>
    /// メインウィンドウ用のフォームです。
    /// </summary>
    public partial class FormMainBase : System.Windows.Forms.Form
    {
        /// <summary>
        /// Empties the popup ParentKey_ and its root tree node, and removes every registered tool
        /// whose key contains "_" + Kubun_. Any exception, such as a ParentKey_ that is not
        /// registered or not a root node, is swallowed, and the remaining steps are skipped.
        /// </summary>
        protected void MenuClear(string Kubun_, string ParentKey_)
        {
            try
            {
                PopupMenuTool targetPst = (PopupMenuTool)(object)((ToolsCollectionBase)this.ultraToolbarsManager1.Tools)[ParentKey_];
                // The count is read once, and each pass removes whatever tool is currently at
                // index 0 of the popup, so the loop runs exactly that many times.
                int Count = targetPst.Tools.Count;
                for (int i = 0; i < Count; i++)
                {
                    ((ToolsCollectionBase)this.ultraToolbarsManager1.Tools).Remove(((ToolsCollectionBase)targetPst.Tools)[0]);
                }

                Count = ((ToolsCollectionBase)this.ultraToolbarsManager1.Tools).Count;
                for (int i = 0; i < Count; i++)
                {
                    // Keys built by SetMenuList end in "_" + kubun, so this finds them. The match
                    // is a substring test, so for example Kubun_ "AB" also matches a key "X_ABC".
                    if (((ToolsCollectionBase)this.ultraToolbarsManager1.Tools)[i].Key.IndexOf("_" + Kubun_) >= 0)
                    {
                        ((ToolsCollectionBase)this.ultraToolbarsManager1.Tools).Remove(((ToolsCollectionBase)this.ultraToolbarsManager1.Tools)[i]);
                        // After a removal, later tools shift down by one, so i and Count both step
                        // back and the tool now at i is tested next. Example: with Count 5 and a
                        // match at i = 2, i becomes 1 and Count 4, the loop raises i to 2 again,
                        // and the shifted tool is checked.
                        i--;
                        Count--;
                    }
                }

                UltraTreeNode targetNode;
                // Looks the key up among the root nodes only, so ParentKey_ must name a top-level
                // node of the tree.
                targetNode = this.ultraTreeTyohyoMenu.Nodes[ParentKey_];
                Count = targetNode.Nodes.Count;
                // Same pattern as above: the count is taken once and node [0] is removed on each
                // pass.
                for (int i = 0; i < Count; i++)
                {
                    targetNode.Nodes.Remove(targetNode.Nodes[0]);
                }
            }
            catch (Exception ex)
            {

            }
        }

        //メニュー登録
        private void AddMenu(string ParentKey_, bool HasSubMenu_, string Key_, string Caption_, bool Enabled_)
        {
            // Creates one menu entry. HasSubMenu_ chooses a PopupMenuTool that can hold children,
            // otherwise a ButtonTool. The entry is registered under Key_, appended to the popup
            // ParentKey_, and mirrored as a tree node. The tool is added to the manager's
            // collection before the parent lookup, so if ParentKey_ is not a registered popup, the
            // catch ends the method with the tool registered but not attached to any parent and
            // not in the tree.
            try
            {
                ToolBase tool;
      
                // Large images are used unless the setting asks for small toolbar icons. The value
                // is applied both to a new popup and to the parent popup below.
                DefaultableBoolean useLargeImages = this.configManager.Setting.IsToolBarSmallIcon 
                    ? DefaultableBoolean.False : DefaultableBoolean.True;

                //ツールコレクションに追加
                if (HasSubMenu_)
                {
                    tool = new PopupMenuTool(Key_);

                    ((PopupMenuTool)tool).Settings.UseLargeImages = useLargeImages;
                }
                else
                {
                    tool = new ButtonTool(Key_);
                }
                tool.SharedProps.Caption = Caption_;
                tool.SharedProps.Enabled = Enabled_;
                this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { tool });

                //親メニューへサブメニュー追加
                UltraTreeNode tNode;
                // The parent must already exist as a PopupMenuTool. SetMenuList makes sure of this
                // by adding level n rows before level n + 1 rows.
                PopupMenuTool pst = (PopupMenuTool)(object)((ToolsCollectionBase)this.ultraToolbarsManager1.Tools)[ParentKey_];

                pst.Settings.UseLargeImages = useLargeImages;

                pst.Tools.AddRange(new ToolBase[] { tool });

                //ツリーノードへ追加
                tNode = new UltraTreeNode(Key_);
                tNode.Text = Caption_;
                tNode.Enabled = Enabled_;
                UltraTreeNode pn = null;
                // Looks for the tree parent among root nodes first, then depth-first through each
                // root subtree with SearchNode. The first match wins, and if nothing matches the
                // entry has a tool but no tree node.
                if(this.ultraTreeTyohyoMenu.Nodes.IndexOf(ParentKey_) >= 0)
                {
                    pn = this.ultraTreeTyohyoMenu.Nodes[ParentKey_];
                }
                else
                {
                    // 親ノードを再帰的に検索する
                    foreach (UltraTreeNode rootNode in this.ultraTreeTyohyoMenu.Nodes)
                    {
                        pn = SearchNode(rootNode, ParentKey_);
                        if (pn != null)
                            break;
                    }
                }
                if (pn != null)
                {
                    pn.Nodes.Add(tNode);
		        }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes a top-level menu from the "MainMenu" toolbar, then from the manager's
        /// collection, then from the root of the tree. If the key is absent, the first failing
        /// lookup throws, the catch ends the method, and the later steps are skipped.
        /// </summary>
        protected void RemoveToolPopup(string Key_)
        {
            try
            {
                ToolBase targetTool;
                targetTool = ((ToolsCollectionBase)this.ultraToolbarsManager1.Tools)[Key_];
                ((ToolsCollectionBase)((UltraToolbarBase)this.ultraToolbarsManager1.Toolbars["MainMenu"]).Tools).Remove(targetTool);
                ((ToolsCollectionBase)this.ultraToolbarsManager1.Tools).Remove(targetTool);

                this.ultraTreeTyohyoMenu.Nodes.Remove(this.ultraTreeTyohyoMenu.Nodes[Key_]);
            }
            catch (Exception rtmEx)
            {
                string strMessage = rtmEx.Message;
            }
        }

        /// <summary>
        /// Removes the same three pieces as RemoveToolPopup, but checks each one with Exists, so a
        /// missing piece is skipped without stopping the others. The tree node is removed before
        /// the tool leaves the manager's collection.
        /// </summary>
        protected void RemoveToolPopup_Sozok(string Key_)
        {
            
            try
            {
                ToolBase targetTool;
                // GetTool returns null when the key is not registered. The Exists checks below
                // then keep null from reaching Remove.
                targetTool = GetTool(Key_);
                if (((UltraToolbarBase)this.ultraToolbarsManager1.Toolbars["MainMenu"]).Tools.Exists(Key_))
                {
                    ((ToolsCollectionBase)((UltraToolbarBase)this.ultraToolbarsManager1.Toolbars["MainMenu"]).Tools).Remove(targetTool);
                }
                if (this.ultraTreeTyohyoMenu.Nodes.Exists(Key_))
                {
                    this.ultraTreeTyohyoMenu.Nodes.Remove(this.ultraTreeTyohyoMenu.Nodes[Key_]);
                }
                if (this.ultraToolbarsManager1.Tools.Exists(Key_))
                {
                   ((ToolsCollectionBase)this.ultraToolbarsManager1.Tools).Remove(targetTool);
                }
            }
            catch (Exception rtmEx)
            {
                string strMessage = rtmEx.Message;
            }
        }

        /// <summary>
        /// Creates a disabled top-level menu Key_ at toolbar position Index_, first removing any
        /// existing menu with that key through RemoveToolPopup. It also adds a matching disabled
        /// root node to the tree, with parenthesised parts stripped from its text.
        /// </summary>
        protected void AddToolPopup(int Index_, string Key_, string Caption_, bool HasSubMenu_)
        {
            try
            {
                //すでにメニューが存在していたら削除
                RemoveToolPopup(Key_);

                ToolBase tool;

                //ツールコレクションに追加
                if (HasSubMenu_)
                {
                    tool = new PopupMenuTool(Key_);
                }
                else
                {
                    tool = new ButtonTool(Key_);
                }
                tool.SharedProps.Caption = Caption_;
                tool.SharedProps.Enabled = false;
                this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { tool });

                ((UltraToolbarBase)this.ultraToolbarsManager1.Toolbars["MainMenu"]).Tools.InsertTool(Index_, Key_);

                //ツリーノードへ追加
                UltraTreeNode tNode;

                // Removes every parenthesised group that has at least one character inside. For
                // example "File(F)" becomes "File". Only the tree text changes; the toolbar tool
                // keeps the full caption.
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"\([^\)]+\)");
                Caption_ = reg.Replace(Caption_, "");

                // The tree position is Index_ - 2. When that is past the node count, the node is
                // appended instead. Example: Index_ 10 with 5 root nodes gives 8 > 5, so the node
                // goes at the end; Index_ 4 gives 2, so it is inserted at index 2.
                if (Index_-2 > this.ultraTreeTyohyoMenu.Nodes.Count)
                {
                    tNode = new UltraTreeNode(Key_);
                    tNode.Text = Caption_;

                    this.ultraTreeTyohyoMenu.Nodes.Add(tNode);
                }
                else
                {
                    tNode = this.ultraTreeTyohyoMenu.Nodes.Insert(Index_ -2, Key_, Caption_);
                }

                // Both the tool and the node start disabled, and MenuEnableSetSub turns them on
                // later.
                tNode.Enabled = false;
            }
            catch (Exception rtmEx)
            {
                string strMessage = rtmEx.Message;
            }
        }

        /// <summary>
        /// Depth-first search under parent_ for a node with key_. At each level it checks the
        /// direct children by key before descending into them, and returns the first match. parent_
        /// itself is never matched, and null comes back when no descendant has the key.
        /// </summary>
        private UltraTreeNode SearchNode(UltraTreeNode parent_, string key_)
        {
            if(parent_.Nodes.IndexOf(key_) >= 0)
            {
                return parent_.Nodes[key_];
            }
	        foreach(UltraTreeNode node in parent_.Nodes)
            {
                UltraTreeNode tNode = SearchNode(node, key_);
                if(tNode != null)
                    return tNode;
	        }
            return null;
        }

        /// <summary>
        /// Builds the menus for kubun_ from "MainMenu" table rows at LEVEL 1 to 4, each level
        /// ordered by SORT; rows at deeper levels are never read. A row attaches to ParentKey_
        /// unless both PARENT_ID and PARENT_KUBUN are non-empty, in which case its parent key is
        /// PARENT_ID + "_" + PARENT_KUBUN. Example: a row with ID "A1", KUBUN "X", PARENT_ID "P"
        /// and PARENT_KUBUN "X" becomes key "A1_X" under popup "P_X".
        /// </summary>
        public virtual void SetMenuList(string kubun_, string ParentKey_)
        {
            DataRow[] drs;
            string stItemID;

            //動的メニューのループ
            for (int i = 1; i <= 4; i++)
            {
                drs = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND LEVEL = " + i.ToString(), "SORT");
                
                //該当する帳票のメニュー項目をすべて追加する
                foreach (DataRow dr in drs)
                {
                    //親部分メニューの初期化
                    string parentKey = ParentKey_;

                    //データ項目レベルは親部分メニューを見る
                    try
                    {
                        // A DBNull value turns into an empty string here, so such a row stays
                        // under ParentKey_. A missing column throws, the catch ignores it, and the
                        // result is the same.
                        if (!string.IsNullOrEmpty(dr["PARENT_ID"].ToString())
                            && !string.IsNullOrEmpty(dr["PARENT_KUBUN"].ToString()))
                        {
                            string parentID = dr["PARENT_ID"].ToString();
                            string parentKubun = dr["PARENT_KUBUN"].ToString();

                            if (parentID != string.Empty && parentKubun != string.Empty)
                            {
                                parentKey = parentID + "_" + parentKubun;
                            }
                        }
                    }
                    catch { }

                    // Hidden rows are not added at all. A child whose parent row is hidden then
                    // finds no parent popup in AddMenu and is not attached.
                    if ((bool)dr["VISIBLE"])
                    {
                        stItemID = dr["ID"].ToString();
                        // A row becomes a popup only when next-level rows with the same KUBUN name
                        // it as PARENT_ID. Their VISIBLE flag is not considered, so a popup whose
                        // children are all hidden still counts as having a submenu.
                        DataRow[] child = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND LEVEL = "
                            + (i+ 1).ToString() + " AND [PARENT_ID] = '" + stItemID +  "'", "SORT");
                        bool HasSubMenu = child.Length > 0;

                        // The key has the form ID_KUBUN, which is the suffix pattern MenuClear
                        // matches on.
                        AddMenu(parentKey, HasSubMenu, stItemID + "_" + dr["KUBUN"].ToString(), dr["MEI"].ToString(), (bool)dr["ENABLED"]);

                        //電子申告時、DCHECKがあればDCHECK_DENSHIを非表示にする
                        if (kubun_ == "DENSHI")
                        {
                            try
                            {
                                // When the "DCHECK" row of DENSHI is processed, the
                                // "DCHECK_DENSHI" node under the root ParentKey_ is hidden. If
                                // that node has not been added yet, the lookup throws and nothing
                                // changes.
                                if (dr["ID"].ToString() == "DCHECK" && dr["KUBUN"].ToString() == "DENSHI")
                                {
                                    TreeTyohyo.Nodes[ParentKey_].Nodes["DCHECK_DENSHI"].Visible = false;
                                }
                            }
                            catch { }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Shows or hides the tool tableID_ + "_" + kubun_ and its node under the root ParentKey_.
        /// There is no catch here, so a missing key or node throws to the caller.
        /// </summary>
        protected void SetMenuListSub(string kubun_, string ParentKey_,string tableID_, bool visible_)
        {
            string strItemKey = tableID_ + "_" + kubun_;
            this.Toolbars.Tools[strItemKey].SharedProps.Visible = visible_;
            TreeTyohyo.Nodes[ParentKey_].Nodes[strItemKey].Visible = visible_;
        }

        /// <summary>
        /// すでにウィンドウが開いていたらクローズする
        /// </summary>
        public virtual bool CloseMdiChild()
        {
            // The hook runs before any child is closed. Each Close can be cancelled by the child,
            // and a child that stays open makes the method return false.
            Before_CloseMdiChild();

            //前に出ている入力画面を閉じる
            foreach (Form chForm in MdiChildren)
            {
                chForm.Close();
            }

            //全部Closeしていたらtrueを返す
            if (MdiChildren.Length == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Empty hook that derived forms can override to act before the MDI children are closed.
        /// </summary>
        protected virtual void Before_CloseMdiChild()
        {
        }

        /// <summary>
        /// 指定されたMdiChildをアクティブにする
        /// </summary>
        public void ActivateMdi(string name_)
        {
            // Every child with a matching Name is activated, not only the first, so when names
            // repeat the last match ends up active.
            foreach (Form frm in this.MdiChildren)
            {
                if (name_ == frm.Name)
                {
                    frm.Activate();
                }
            }
        }

        /// <summary>
        /// 指定した名前のMDIフォームが存在するかを返す
        /// </summary>
        /// <param name="name_"></param>
        /// <returns></returns>
        public bool IsMdiChildExistence(string name_)
        {
            // Compares names with ordinal, case-sensitive string equality and stops at the first
            // match.
            bool retFlag = false;

            foreach (Form frm in this.MdiChildren)
            {
                if (name_ == frm.Name.ToString())
                {
                    retFlag = true;
                    break;
                }
            }
            return retFlag;
        }

        /// <summary>
        /// Returns the registered tool for key_, or null when the key is absent or the lookup
        /// throws.
        /// </summary>
        private ToolBase GetTool(string key_)
        {
            try
            {
                if (this.ultraToolbarsManager1.Tools.Exists(key_))
                {
                    return ((ToolsCollectionBase)this.ultraToolbarsManager1.Tools)[key_];
                }
            }
            catch (Exception rtmEx)
            {
                //例外時は何もしない
            }

            //なければヌルを返す
            return null;
        }

        protected void MenuVisibleSet(string key_, bool visible_)
        {
            // An unknown key is silently ignored.
            ToolBase tBase = GetTool(key_);
            if (tBase != null)
                tBase.SharedProps.Visible = visible_;
        }


        /// <summary>
        /// Central enable setter. It updates the tool, the tree node with the same key anywhere in
        /// the tree, and the ToolStrip item listed in the switch. A popup with no child tools is
        /// forced disabled, and that forced value is also used for the node and the ToolStrip item.
        /// Properties are written only when they differ. Exceptions in the tool and node part are
        /// caught, but the switch runs outside the try.
        /// </summary>
        protected void MenuEnableSetSub(string Key_, bool EnableFlag_)
        {
            ToolBase targetTool;
            try
            {
                targetTool = GetTool(Key_);
                if (targetTool != null)
                {
                    if (targetTool is PopupMenuTool)
                    {
                        // An empty popup cannot open anything, so EnableFlag_ is overridden to
                        // false whatever the caller asked.
                        if (((PopupMenuTool)targetTool).Tools.Count <= 0)
                            EnableFlag_ = false;
                    }
                    if (targetTool.SharedProps.Enabled != EnableFlag_)
                    {
                        targetTool.SharedProps.Enabled = EnableFlag_;
                    }
                }
                UltraTreeNode targetNode;
               
                // GetNodeByKey searches the whole tree, unlike the root-only key lookups used
                // elsewhere in this class.
                targetNode = this.ultraTreeTyohyoMenu.GetNodeByKey(Key_);
                if (targetNode != null && targetNode.Enabled != EnableFlag_)
                {
                   targetNode.Enabled = EnableFlag_;
                }
            }
            catch { }
            // Only these fixed keys have a matching ToolStrip item; for any other key this switch
            // does nothing.
            switch (Key_)
            {
                case "切り取り":
                    if (this.切り取りToolStripMenuItem.Enabled == EnableFlag_) break;
                    this.切り取りToolStripMenuItem.Enabled = EnableFlag_;
                    break;
                case "コピー":
                    if (this.コピーToolStripMenuItem.Enabled == EnableFlag_) break;
                    this.コピーToolStripMenuItem.Enabled = EnableFlag_;
                    break;
                case "貼り付け":
                    if (this.貼り付けToolStripMenuItem.Enabled == EnableFlag_) break;
                    this.貼り付けToolStripMenuItem.Enabled = EnableFlag_;
                    break;
                case "上書き":
                    if (this.上書きToolStripMenuItem.Enabled == EnableFlag_) break;
                    this.上書きToolStripMenuItem.Enabled = EnableFlag_;
                    break;
                case "項目の編集":
                    if (this.項目の編集toolStripMenuItem.Enabled == EnableFlag_) break;
                    this.項目の編集toolStripMenuItem.Enabled = EnableFlag_;
                    break;
                case "行の編集":
                    if (this.行の編集ToolStripMenuItem.Enabled == EnableFlag_) break;
                    this.行の編集ToolStripMenuItem.Enabled = EnableFlag_;
                    break;
                case "行の挿入":
                    if (this.行の挿入IToolStripMenuItem.Enabled == EnableFlag_) break;
                    this.行の挿入IToolStripMenuItem.Enabled = EnableFlag_;
                    break;
                case "行の削除":
                    if (this.行の削除DToolStripMenuItem.Enabled == EnableFlag_) break;
                    this.行の削除DToolStripMenuItem.Enabled = EnableFlag_;
                    break;
                case "行のコピー":
                    if (this.行のコピーCToolStripMenuItem.Enabled == EnableFlag_) break;
                    this.行のコピーCToolStripMenuItem.Enabled = EnableFlag_;
                    break;
                case "行の貼付け":
                    if (this.行の貼付けVToolStripMenuItem.Enabled == EnableFlag_) break;
                    this.行の貼付けVToolStripMenuItem.Enabled = EnableFlag_;
                    break;
                case "列の編集":
                    if (this.列の編集toolStripMenuItem.Enabled == EnableFlag_) break;
                    this.列の編集toolStripMenuItem.Enabled = EnableFlag_;
                    break;
                case "列の挿入":
                    if (this.列の挿入IToolStripMenuItem.Enabled == EnableFlag_) break;
                    this.列の挿入IToolStripMenuItem.Enabled = EnableFlag_;
                    break;
                case "列の削除":
                    if (this.列の削除DToolStripMenuItem.Enabled == EnableFlag_) break;
                    this.列の削除DToolStripMenuItem.Enabled = EnableFlag_;
                    break;
                case "列のコピー":
                    if (this.列のコピーCToolStripMenuItem.Enabled == EnableFlag_) break;
                    this.列のコピーCToolStripMenuItem.Enabled = EnableFlag_;
                    break;
                case "列の貼付け":
                    if (this.列の貼付けVToolStripMenuItem.Enabled == EnableFlag_) break;
                    this.列の貼付けVToolStripMenuItem.Enabled = EnableFlag_;
                    break;
                case "上へ移動":
                    if (this.上へ移動UToolStripMenuItem.Enabled == EnableFlag_) break;
                    this.上へ移動UToolStripMenuItem.Enabled = EnableFlag_;
                    break;
                case "左へ移動":
                    if (this.左へ移動UToolStripMenuItem1.Enabled == EnableFlag_) break;
                    this.左へ移動UToolStripMenuItem1.Enabled = EnableFlag_;
                    break;
                case "下へ移動":
                    if (this.下へ移動BToolStripMenuItem.Enabled == EnableFlag_) break;
                    this.下へ移動BToolStripMenuItem.Enabled = EnableFlag_;
                    break;
                case "右へ移動":
                    if (this.右へ移動RToolStripMenuItem.Enabled == EnableFlag_) break;
                    this.右へ移動RToolStripMenuItem.Enabled = EnableFlag_;
                    break;
                default:
                    break;
            }
        }

        protected void MenuTextInitialize(string Key_,string Caption_,bool EnableFlag_)
        {
            try
            {
                // Only when disabling is the info bar caption reset, with an empty third argument
                // to SetHojinJohoBarCaption. Enabling leaves the current text as it is.
                if (!EnableFlag_)
                {
                    SetHojinJohoBarCaption(Key_,Caption_,"");
                }
                MenuEnableSetSub(Key_,EnableFlag_);
            }
            catch { }
        }

        
        /// <summary>
        /// メニューの有効フラグを設定します
        /// </summary>
        public virtual void MenuEnableSet()
        {
            // Repainting is suspended only when the form is not starting, and the finally block
            // applies the same test. isStarting must therefore not change during the call, or
            // BeginUpdate and EndUpdate will not pair up.
            if (!this.isStarting)
            {
                this.ultraToolbarsManager1.BeginUpdate();
                this.ultraTreeTyohyoMenu.BeginUpdate();
            }
            try
            {
                bool dataBikeru; //データが生きてるか -- _dataManager.IsDataAlive ;

                #region 基本メニューレベルでの制御 ----------------------------------------------

                //あらかじめデータが生きてるかをローカルへ保存
                dataBikeru = _dataManager.IsDataAlive;

                // Basic menus are usable only while data is loaded.
                MenuEnableSetSub("編集", dataBikeru);
                MenuEnableSetSub("印刷", dataBikeru);
                MenuEnableSetSub("白紙印刷", dataBikeru);
                MenuEnableSetSub("データを閉じる", dataBikeru);
                MenuEnableSetSub("メモ", dataBikeru);
                MenuEnableSetSub("帳票メニューの設定", dataBikeru);

                ultraButtonMenuSet.Enabled = dataBikeru;

                //情報欄コントロール群
                MenuTextInitialize("法人No", LambdaMainProperty.NumberCaption, dataBikeru);
                MenuTextInitialize("法人名", LambdaMainProperty.NameCaption, dataBikeru);
                MenuTextInitialize("区分", LambdaMainProperty.SinkokuKubunCaption, dataBikeru);
                MenuTextInitialize("申告の種類", LambdaMainProperty.SinkokuKindCaption, dataBikeru);
                MenuTextInitialize("事業年度", LambdaMainProperty.JigyoNendoCaption, dataBikeru);

                //リーダーを閉じたまま作業していただけるよう、入力チェックリーダーを強制的に閉じます
                if (!dataBikeru)
                    UtilityDockMan.SchemaCheckPaneForceOpenClose(this.ultraDockManager1, false);

                //再計算メニューも強制的に閉じます
                if (!dataBikeru)
                    this.toolbars.Toolbars["再計算ツールバー"].Visible = false;

                #endregion

                #region 画面単位での制御 --------------------------------------------------------

                //読み取り専用の場合は読み込みを不可にする
                MenuEnableSetSub("読込", _dataManager.IsReadOnly ? false : true);

                //メモ帳要素削除 2013/11/16
                if (ActiveMdiChild != null && ActiveMdiChild.Name == "MEMO00_KIHON")
                {
                    // The memo window never allows print preview.
                    dataBikeru = false;
                }
                else
                {
                    // Without an active child, preview is disabled; otherwise
                    // GetProcessSelectToolEnable decides.
                    dataBikeru = ActiveMdiChild == null ? false : GetProcessSelectToolEnable("印刷プレビュー", ActiveMdiChild.Name);
                }
                MenuEnableSetSub("印刷プレビュー", dataBikeru);

                // Save-as needs a non-empty FilePath that does not start with TempFilePath
                // (IndexOf returns 0 only for a prefix), and data that is not read-only. Example:
                // with TempFilePath "C:\Tmp\" and FilePath "C:\Tmp\a.dat", IndexOf gives 0, so
                // save-as is disabled.
                dataBikeru = !string.IsNullOrEmpty(_dataManager.FilePath)
                    && _dataManager.FilePath.IndexOf(_dataManager.TempFilePath) != 0
                    && !_dataManager.IsReadOnly;
                MenuEnableSetSub("別名で保存する", dataBikeru);

                //ウインドウを開いてないと変更せず
                if (ActiveMdiChild == null)
                {
                    // With no editing window, the row and column commands are recomputed from a
                    // freshly constructed RowEditState.
                    ChangeRowEditState(new RowEditState());
                }

                // Save, read-only indicator and personal-number seal checks are refreshed on every
                // call, whatever the active child.
                ChangeSaveState();          //保存
                ChangeReadOnlyState();      //読取り専用
                ChangeMynumberSininState(); //マイナンバー関連認印確認画面では入力不可
                     
                // A single child that is already being disposed counts as no editing window, so
                // the overwrite, list-edit and paging controls are reset.
                if (MdiChildren.Length == 1 && MdiChildren[0].Disposing)
                {
                    ChangeOverWeiteState(false);
                    ChangeSelectComboBox(false);
                    ChangePageState(new PageState());
                }
                
                #endregion

                #region ページ制御

                //タブメニュー画面制御
                this.ultraTabbedMdiManager1.Enabled = ((StateButtonTool)ultraToolbarsManager1.Tools["タブ表示"]).Checked;

                //入力チェックの制御
                try
                {
                    ((PopupMenuTool)((ToolsCollectionBase)((UltraToolbarBase)this.toolbars.Toolbars["MainMenu"]).Tools)["電子申告"]).Tools["DCHECK_DENSHI"].InstanceProps.IsFirstInGroup = true;
                }
                catch (Exception ex)
                {
                }
                #endregion
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Matches the BeginUpdate calls made at the start under the same isStarting
                // condition.
                if (!this.isStarting)
                {
                    this.ultraToolbarsManager1.EndUpdate();
                    this.ultraTreeTyohyoMenu.EndUpdate();
                }
            }
        }

        /// <summary>
        /// 帳票メニューに対するToolTip
        /// </summary>
        private void TreeTooltipInitialize()
        {
            #region 2012/03/22 帳票メニュー編集 追加

            // Attaches a tooltip with a fixed title and text to the report tree, and a separate
            // tooltip to the menu settings button.
            treeToolTipInfo = new UltraToolTipInfo();
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraTreeTyohyoMenu, treeToolTipInfo);

            treeToolTipInfo.ToolTipTitle = "帳票メニュー";

            treeToolTipInfo.ToolTipText = "編集したい帳票名をクリックして下さい。"
                + Environment.NewLine + "入力画面が開きます。";

            // The arguments are the tooltip text, the default image, the title and a default
            // enabled setting.
            UltraToolTipInfo info = new UltraToolTipInfo("帳票の追加・削除・並び替え" + "\r\n" + "などを行う画面を開きます", ToolTipImage.Default, "帳票メニューの設定", DefaultableBoolean.Default);
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraButtonMenuSet, info);
            #endregion
        }

        /// <summary>
        /// Only "印刷プレビュー" is handled here; any other processType_ returns false.
        /// </summary>
        protected virtual bool GetProcessSelectToolEnable(string processType_, string formName_)
        {
            bool retFlag = false;

            if (processType_ == "印刷プレビュー")
            {
                // Preview needs at least one MDI child, except when the only child is already
                // being disposed.
                retFlag = MdiChildren.Length > 0;     //MDIフォームがない場合は使用不可

                //既にプレビュー開いてる場合は使用不可
                if (MdiChildren.Length == 1 && MdiChildren[0].Disposing)
                {
                    retFlag = false;
                }
            }
            return retFlag;
        }

        /// <summary>
        /// TreeViewを現在のActiveMdiChildに合わせる（単独ウインドウから戻った時用）
        /// </summary>
        public virtual void TreeActive()
        {
            // Selects the tree node whose key equals the active FormMDIBase child's Name, or
            // clears the selection when there is no such node. Any other kind of active child
            // leaves the tree as it is.
            try
            {
                if (ActiveMdiChild is FormMDIBase)
                {
                    String name = ((FormMDIBase)ActiveMdiChild).Name;
                    UltraTreeNode node = this.ultraTreeTyohyoMenu.GetNodeByKey(name);
                    if (node == null)
                        this.ultraTreeTyohyoMenu.SelectedNodes.Clear();
                    else
                    {
                        node.Selected = true;
                        this.ultraTreeTyohyoMenu.ActiveNode = node;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 読み取り専用のフラグを設定します
        /// </summary>
        protected void ChangeReadOnlyState()
        {
            ((ToolsCollectionBase)this.ultraToolbarsManager1.Tools
                )["読み取り専用モード"].SharedProps.Visible = _dataManager.IsReadOnly;
        }

        /// <summary>
        /// 保存メニューの状態を変更
        /// </summary>
        protected void ChangeSaveState()
        {
            // Read-only data always disables save; otherwise save follows the Modified flag.
            if (_dataManager.IsReadOnly)
            {
                MenuEnableSetSub("保存", false);
            }
            else
            {
                MenuEnableSetSub("保存", _dataManager.Modified);
            }
        }

        /// <summary>
        /// 再計算ボタンの状態を変更
        /// </summary>
        protected void ChangeRecalcState(bool recalcButtonVisible_)
        {
            // The toolbar is written only when its visibility actually changes.
            if (this.toolbars.Toolbars["再計算ツールバー"].Visible != recalcButtonVisible_)
            {
                this.toolbars.Toolbars["再計算ツールバー"].Visible = recalcButtonVisible_;
            }
        }

        /// <summary>
        /// 切り取り、貼り付け等のメニューの状態を変更
        /// </summary>
        protected void ChangeCellEditState(CellEditState cellEditState_)
        {
            // Cut and paste also require data that is not read-only, while copy follows only the
            // cell state.
            if (!this.isStarting)
            {
                this.Toolbars.BeginUpdate();
                this.TreeTyohyo.BeginUpdate();
            }
            try
            {
                MenuEnableSetSub("切り取り", cellEditState_.IsCut && !_dataManager.IsReadOnly);     //切り取り
                MenuEnableSetSub("コピー", cellEditState_.IsCopy);   //コピー
                MenuEnableSetSub("貼り付け", cellEditState_.IsPaste && !_dataManager.IsReadOnly);		//貼り付け
            }
            finally
            {
                if (!this.isStarting)
                {
                    this.Toolbars.EndUpdate();
                    this.TreeTyohyo.EndUpdate();
                }
            }
        }

        /// <summary>
        /// 行、列関連編集メニュー等の変更
        /// </summary>
        protected virtual void ChangeRowEditState(RowEditState rowEditState_)
        {
            // Row commands require IsLength and column commands require IsSide, each combined with
            // its own flag and with data that is not read-only. Up and left moves use IsTop, down
            // and right moves use IsBottom.
            if (!this.isStarting)
            {
                this.Toolbars.BeginUpdate();
                this.TreeTyohyo.BeginUpdate();
            }
            try
            {
                //行
                MenuEnableSetSub("行の編集", rowEditState_.IsLength && !_dataManager.IsReadOnly);
                MenuEnableSetSub("行の挿入", rowEditState_.IsLength && rowEditState_.IsInsert && !_dataManager.IsReadOnly);
                MenuEnableSetSub("行の削除", rowEditState_.IsLength && rowEditState_.IsDelete && !_dataManager.IsReadOnly);
                MenuEnableSetSub("行のコピー", rowEditState_.IsLength && rowEditState_.IsCopy && !_dataManager.IsReadOnly);
                MenuEnableSetSub("行の貼付け", rowEditState_.IsLength && rowEditState_.IsPaste && !_dataManager.IsReadOnly);
                MenuEnableSetSub("上へ移動", rowEditState_.IsTop && rowEditState_.IsLength && !_dataManager.IsReadOnly);
                MenuEnableSetSub("下へ移動", rowEditState_.IsBottom && rowEditState_.IsLength && !_dataManager.IsReadOnly);

                //列
                MenuEnableSetSub("列の編集", rowEditState_.IsSide && !_dataManager.IsReadOnly);
                MenuEnableSetSub("列の挿入", rowEditState_.IsSide && rowEditState_.IsInsert && !_dataManager.IsReadOnly);
                MenuEnableSetSub("列の削除", rowEditState_.IsSide && rowEditState_.IsDelete && !_dataManager.IsReadOnly);
                MenuEnableSetSub("列のコピー", rowEditState_.IsSide && rowEditState_.IsCopy && !_dataManager.IsReadOnly);
                MenuEnableSetSub("列の貼付け", rowEditState_.IsSide && rowEditState_.IsPaste && !_dataManager.IsReadOnly);
                MenuEnableSetSub("右へ移動", rowEditState_.IsBottom && rowEditState_.IsSide && !_dataManager.IsReadOnly);
                MenuEnableSetSub("左へ移動", rowEditState_.IsTop && rowEditState_.IsSide && !_dataManager.IsReadOnly);
            }
            finally
            {
                if (!this.isStarting)
                {
                    this.Toolbars.EndUpdate();
                    this.TreeTyohyo.EndUpdate();
                }
            }
        }

        /// <summary>
        /// ページ変更メニューを変更（メインメニューVer.が有効）
        /// </summary>
        protected void ChangePageState(PageState pageState_)
        {
            // Example: with CurrentPage 1, MaxPage 3 and MaxMeisaiCount 50, the captions read
            // "前の50件" and "次の50件", previous is disabled, next is enabled, and the page label shows
            // "1/3".
            SuspendLayout();
            try
            {
                if (pageState_.IsPageChange)
                {
                    this.Toolbars.Toolbars["ページ変更ツールバー"].Visible = true;
                    this.Toolbars.Tools["DBPrev"].SharedProps.Caption = string.Format("前の{0}件", pageState_.MaxMeisaiCount.ToString());
                    this.Toolbars.Tools["DBPrev"].SharedProps.Enabled = (pageState_.CurrentPage > 1);
                    this.Toolbars.Tools["DBNext"].SharedProps.Caption = string.Format("次の{0}件", pageState_.MaxMeisaiCount.ToString());
                    this.Toolbars.Tools["DBNext"].SharedProps.Enabled = (pageState_.CurrentPage < pageState_.MaxPage);
                    this.Toolbars.Tools["DBPageNo"].SharedProps.Caption = String.Format("{0}/{1}", pageState_.CurrentPage.ToString(), pageState_.MaxPage.ToString());
                }
                else
                {
                    this.Toolbars.Toolbars["ページ変更ツールバー"].Visible = false;
                }
            }
            finally
            {
                ResumeLayout();
            }
        }

        /// <summary>
        /// 入力確定ドロップダウンリストの有効・無効を設定
        /// </summary>
        protected virtual void ChangeSelectComboBox(bool overWrite_)
        {
            // Checks are made only when overWrite_ is true. The active child must then be a
            // FormMDIBase, because the cast below is not caught.
            if (overWrite_)
            {
                FormMDIBase frmFlip;
                frmFlip = (FormMDIBase)ActiveMdiChild;

                string fldNo;
                fldNo = frmFlip.GetActiveFldNo();
                bool headEmpty = ListManager.HasHeadEmpty(fldNo); //リストの先頭に空行を持つか

                //リストが１つあるかチェックする
                bool okFlag = false;         //削除と並べ替えが可能である
                // Editing the list is worthwhile only if its entries can be deleted or sorted.
                if (ListManager.CanDelete(fldNo))
                    okFlag = true;
                if (ListManager.CanSort(fldNo))
                    okFlag = true;

                string[,] allList;
                allList = _dataManager[fldNo].L[null];
                // Length / 2 counts rows when the array has two columns; for example, a 3×2 array
                // gives 3.
                int nCount = allList.Length / 2;
                // Item editing is turned off for a list with at most one entry, for exactly two
                // entries when the first is an empty head line, or when the list can be neither
                // deleted from nor sorted.
                if (nCount <= 1)
                {
                    overWrite_ = false;
                }
                else if (nCount == 2 && headEmpty != false)
                {
                    overWrite_ = false;
                }
                else if (!okFlag)
                {
                    overWrite_ = false;
                }
            }
            MenuEnableSetSub("項目の編集", overWrite_);
        }

        /// <summary>
        /// 上書きメニュー使用可能判定
        /// </summary>
        /// <returns></returns>
        protected virtual bool IsOverWriteState()
        {
            // Starts from 上書計算, so the result is false when there is no FormMDIBase child or any
            // lookup throws.
            FieldAttribute fa = FieldAttribute.上書計算;
            try
            {
                if (ActiveMdiChild is FormMDIBase)
                {
                    FormMDIBase frmFlip;
                    frmFlip = (FormMDIBase)ActiveMdiChild;
                    // For a Rows-type form, the attribute comes from the column "A_" + column name
                    // in the active data row; otherwise it comes from the data manager's entry for
                    // the active field.
                    if (frmFlip.Row is JalvaTia.Lambda.Controls.Rows)
                    {
                        DataRow dr = frmFlip.GetActiveRow();
                        fa = (FieldAttribute)dr["A_" + Utility.GetColumnName(frmFlip.GetActiveFldNo())];
                    }
                    else
                    {
                        fa = _dataManager[(object)frmFlip.GetActiveFldNo()].A;
                    }
                }
            }
            catch
            { }

            // Overwrite is allowed only for fields whose attribute is 上書入力.
            if (fa == FieldAttribute.上書入力)
            {
                return true;
            }

            return false;
        }
    }
}
