/*
 * Sets up a fresh data set, moves old settings files and sample data into place, and handles the
 * list-edit dialog, dock pane sizing, tooltips and My Number sign-in for the main form. Most
 * methods read or write the shared _dataManager fields (X_ fields, Modified, IsReadOnly, CipherD),
 * configManager.Setting, the message managers and ultraDockManager1. Every My Number sign-in first
 * reloads the My Number config and checks its data directory. It then looks for the file named by
 * X_DataID plus the CipherD extension, checks its version and asks for a password. Choosing Ignore
 * in the password dialog runs ResetDataID, which clears X_DataID, saves and logs the unlink with
 * the file path. Calls to SetMyNumberKey are made with _dataManager.InvokeEvent switched off and
 * switched back on afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTree;

using JalvaTia.FendevioLog;

using JalvaTia.VelsaLia;

using JalvaTia.ZendaTro;

using JalvaTia.Lambda.Controls;

using JalvaTia.Lambda.Legacy;

namespace JalvaTia.Lambda
{
	public partial class FormMainBase : Form
	{

		#region フォーム初期化

		/// <summary>
		/// フォーム初期化時の初期値設定
		/// </summary>
		protected virtual void DefaultValueSet()
		{

			// Every field here is written through SS as a string; Edition, Ban and Version of the
			// data manager are copied in as their ToString text.
			_dataManager["X_Nendo"].SS = _dataManager.Edition.ToString();
			_dataManager["X_Ban"].SS = _dataManager.Ban.ToString();
			_dataManager["X_Version"].SS = _dataManager.Version.ToString();
			// The filing category starts as the number returned by ShinkokuKubunNo for 確定, stored
			// as text.
			_dataManager["X_SHINKOKUKBNkubunCD"].SS = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.確定).ToString();
			// All six from/to date parts of the business year start as "0" rather than an empty
			// string.
			_dataManager["X_JIGYONENDOFROMyy"].SS = "0";
			_dataManager["X_JIGYONENDOFROMmm"].SS = "0";
			_dataManager["X_JIGYONENDOFROMdd"].SS = "0";
			_dataManager["X_JIGYONENDOTOyy"].SS = "0";
			_dataManager["X_JIGYONENDOTOmm"].SS = "0";
			_dataManager["X_JIGYONENDOTOdd"].SS = "0";
			// ToString on the enum stores the member name 作成中 itself, so anything reading X_STATUS
			// compares against that name.
			_dataManager["X_STATUS"].SS = DataStatusType.作成中.ToString();

			// The two check flags are always opposite: for ProductType.Tihoukozei X_KokuzeiCheck
			// is "0" and X_TihozeiCheck is "1", for every other product it is "1" and "0".
			_dataManager["X_KokuzeiCheck"].SS = (_dataManager.Product != ProductType.Tihoukozei) ? "1" : "0";
			_dataManager["X_TihozeiCheck"].SS = (_dataManager.Product != ProductType.Tihoukozei) ? "0" : "1";
            // InitialShinkokuKubun is reset to an empty string on each default set, not to the 確定
            // number used for X_SHINKOKUKBNkubunCD.
            _dataManager.InitialShinkokuKubun = "";

            _dataManager["X_Cloud"].SS = "9";
		}

        /// <summary>
        /// 古いバージョンのiniファイルを、新しいバージョンのxml&データベースに移行する
        /// </summary>
        protected virtual void IniFileMove()
        {
            // Without a mapping stream no conversion is possible, so the method returns and any
            // ini file is left on disk untouched.
            if (this.iniMappingsStream == null)
            {
                return;
            }

            string iniFileName = LambdaMainProperty.IniFileName;

            // Only an ini file in the application's startup folder is looked at; if it is missing
            // there is nothing to migrate.
            if (!System.IO.File.Exists(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, iniFileName)))
            {
                return;
            }

            System.IO.FileInfo fi = new System.IO.FileInfo(System.IO.Path.Combine(Application.StartupPath, iniFileName));

            //ファイルサイズが0だったら正常ではないため、削除して終了
            if (fi.Length <= 0)
            {
                // A zero-length ini is removed without converting; a failed delete is ignored and
                // the method still returns here, so the file may be seen again next time.
                try
                {
                    System.IO.File.Delete(System.IO.Path.Combine(Application.StartupPath, iniFileName));
                }
                catch
                {
                }
                return;
            }

            try
            {
                // IniToConfig receives the bare file name, not the full path, plus both managers
                // and the mapping stream; a conversion failure is swallowed so the delete below
                // still runs.
                IniConverter iniConverter = new IniConverter();
                iniConverter.IniToConfig(this._dataManager, this.configManager, iniFileName, this.iniMappingsStream);
            }
            catch
            {
            }

            //移行後はiniファイルを削除
            try
            {
                // The ini is deleted whether or not the conversion above succeeded, so a failed
                // migration is not attempted again on the next start.
                System.IO.File.Delete(System.IO.Path.Combine(Application.StartupPath, iniFileName));
            }
            catch
            {
            }

        } // IniFileMove

        /// <summary>
        /// 1.x系以前のtxtファイルをxmlに変換して、さらにパスを修正する
        /// </summary>
        protected virtual void OldListMove()
        {
            // Conversion needs the list mapping stream; without it the old list files are left as
            // they are.
            if (this.listMappingsStream == null)
            {
                return;
            }

            try
            {
                // ListMove is given only the mapping stream; any exception it throws is swallowed
                // and the method ends normally.
                ListConverter listConverter = new ListConverter();
                listConverter.ListMove(this.listMappingsStream);
            }
            catch
            {

            }
        }

        /// <summary>
        /// 見本データを移動する
        /// </summary>
        protected virtual void DemoDataMove()
        {
            // Every file in the startup folder whose name matches "*" plus
            // LambdaMainProperty.Extention is a candidate for copying into WorkDirectory.
            System.IO.DirectoryInfo directoryInfo = new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath);
            System.IO.FileInfo[] files = directoryInfo.GetFiles("*" + LambdaMainProperty.Extention);
            foreach (System.IO.FileInfo fileinfo in files)
            {
                try
                {
                    string movedPath = System.IO.Path.Combine(this.configManager.Setting.WorkDirectory, fileinfo.Name);
                    // A file already in the work directory is skipped only once IsDemoDataMove is
                    // true; on the first run the flag is false, so existing copies are
                    // overwritten. Example: sample file present in both folders, first run copies
                    // over it, later runs leave it alone.
                    if (System.IO.File.Exists(movedPath) && this.configManager.Setting.IsDemoDataMove)
                    {
                        continue;
                    }
                    // Copy overwrites the target; each file has its own try so one failed copy
                    // does not stop the rest of the loop.
                    System.IO.File.Copy(fileinfo.FullName, System.IO.Path.Combine(this.configManager.Setting.WorkDirectory, fileinfo.Name), true);
                }
                catch
                {
                }
            }
            // The flag is set after the loop even if some copies failed, so later runs never
            // overwrite files that already exist in the work directory.
            configManager.Setting.IsDemoDataMove = true;
        }
        
        #endregion フォーム初期化

        #region メニュー

        //特別編集ボタン押下時
        private void ultraButtonMenuSet_Click(object sender, EventArgs e)
		{
		}

		#endregion メニュー




		#region リストマスタ編集ダイアログ表示

		/// <summary>
		/// Requires the active MDI child to be a FormMDIBase, since it is cast directly; the field
		/// being edited is the one that child reports as active.
		/// </summary>
		protected virtual void ListEditFormShowProc()
		{
			FormMDIBase form = (FormMDIBase)this.ActiveMdiChild;
			string FldNo = form.GetActiveFldNo();

			// Delete and sort permissions are decided per field number by ListManager and only
			// passed on to the dialog.
			bool deleteable = ListManager.CanDelete(FldNo);
			bool sortable = ListManager.CanSort(FldNo);
			using (FormListEdit frmListEdit = new FormListEdit(_dataManager,FldNo))
			{
				// A snapshot of the list is taken before the dialog opens so the result can be
				// compared with ListDataEquals after OK.
				string[,] before = _dataManager[FldNo].L[null];

				// The dialog also gets the read-only flag, the items that must not be deleted for
				// this field, and the message manager.
				frmListEdit.IsReadOnly = _dataManager.IsReadOnly;
				frmListEdit.CanDelete = deleteable;
				frmListEdit.CanSort = sortable;
				frmListEdit.ListData = _dataManager[FldNo].L[null];
				frmListEdit.NotDeleteItems = _dataManager.notDeleteListItems(FldNo);
                frmListEdit.MessageMan = messageManagerLambda;

				if (frmListEdit.ShowDialog() == DialogResult.OK)
				{
					// ダイアログ編集で初めてModifyされる場合
					if (!_dataManager.Modified)
					{
						// Modified is raised only when data was clean and the rows really changed;
						// if data was already modified the comparison is skipped because the flag
						// is already true.
						if (!this.ListDataEquals(before, frmListEdit.ListData))
						{
							_dataManager.Modified = true;
						}
					}

					// On OK the edited list is written back even when unchanged; any other dialog
					// result leaves the field data untouched.
					_dataManager[FldNo].L[null] = frmListEdit.ListData;
					// An MDI child's Parent is the MdiClient and its Parent is the MDI form, so
					// this reaches the owning main form to redraw all children.
					if (form.Parent.Parent is FormMainBase)
					{
						(form.Parent.Parent as FormMainBase).RedrawMDIChildren();
					}
                    // AfterListEdit runs after the write-back and redraw, receiving the edited
                    // field number.
                    AfterListEdit(FldNo);
				}
			}
		}

		/// <summary>
		/// Compares row counts first, then columns 0 and 1 of each row with ordinal string
		/// equality; further columns are not compared. Example: {{"A","x"}} against {{"A","y"}}
		/// fails at column 1 and returns false, and reordered rows also return false.
		/// </summary>
		private bool ListDataEquals(string[,] before_, string[,] after_)
		{
			// A different number of rows means a row was added or removed, so no cell comparison
			// is needed.
			if (before_.GetLength(0) != after_.GetLength(0))
				return false;

			// Both arrays are assumed to have at least two columns per row, since indexes 0 and 1
			// are read for every row.
			for (int i = 0; i < before_.GetLength(0); i++)
			{
				if (before_[i, 0] != after_[i, 0])
					return false;

				if (before_[i, 1] != after_[i, 1])
					return false;
			}

			return true;
		}

		#endregion

		#region 追加制御係り受けメソッド

        /// <summary>
        /// The base form always returns true; derived forms can override it to answer false.
        /// </summary>
        protected virtual bool IsAddOpenLog()
        {
            return true;
        }

		#endregion 追加制御係り受けメソッド

        //--------------------------------------------------------------
        #region フォームアクティブ時

        /// <summary>
        /// FormActivate時
        /// カレント入力画面のエディタのIMEモードを、セルの設定に戻す
        /// </summary>
        /// <param name="sender">このオブジェクト</param>
        /// <param name="e">EventArgs</param>
        private void FormMainBase_Activated(object sender, EventArgs e)
        {
            // On activation, the current row's editor gets its IME mode back from its cell; any
            // exception here is ignored so activation never fails.
            try
            {
                if (this.ActiveMdiChild != null && this.ActiveMdiChild is FormMDIBase)
                {
                    FormMDIBase current = this.ActiveMdiChild as FormMDIBase;
                    if (current.Row != null && current.Row.Editor != null)
                    {
                        // Only laTextBox and laComboBox editors are handled; other editor types
                        // keep whatever IME mode they currently have.
                        if (current.Row.Editor is laTextBox)
                        {
                            laTextBox editor = current.Row.Editor as laTextBox;
                            editor.ImeMode = editor.Cell.ImeMode;
                        }
                        else if (current.Row.Editor is laComboBox)
                        {
                            laComboBox editor = current.Row.Editor as laComboBox;
                            editor.ImeMode = editor.Cell.ImeMode;
                        }
                    }
                }
            }
            catch
            {
                // 例外無視
            }
            
        }

        #endregion

        #region 入力チェックペインを閉じる

        /// <summary>
		/// 入力チェックペインを閉じる
		/// </summary>
		public void SchemaErrorDockClose()
		{
			// Passing false asks UtilityDockMan to force the schema-check pane closed.
			UtilityDockMan.SchemaCheckPaneForceOpenClose(this.ultraDockManager1, false);
		}

		#endregion

        #region デフォルト値設定

        /// <summary>
        /// デフォルト値設定
        /// </summary>
        /// <returns>成功したかどうか</returns>
        private bool DockPaneResetProc()
        {
            // Passing null makes the reset create and dispose a temporary FormOpenBase for the
            // open-dialog defaults.
            return DockPaneResetProc(null);
        }

        /// <summary>
        /// デフォルト値設定（入力専用版）
        /// </summary>
        /// <param name="openForm_"></param>
        /// <returns></returns>
        private bool DockPaneResetProc(FormOpenBase openForm_)
        {
            // 初期化前の確認
            string result = this.messageManagerLambda.MessageShow("M132");
            // Nothing is reset unless the user answers M132 with "M132Yes"; any other answer
            // returns false.
            if (result != "M132Yes")
            {
                return false;
            }

            // Layout stays suspended while the default docking layout is loaded; the finally block
            // always resumes it.
            this.ultraDockManager1.SuspendLayout();

            try
            {
                // ドッキング設定の初期化
                DockSettingLoad("ultraDockManagerDefault.xml");

                // 開くダイアログ設定の初期化
                if (openForm_ == null)
                {
                    // With no open dialog supplied, a throwaway FormOpenBase is created only to
                    // call DefaultSettingLoad; otherwise the caller's live instance is reset so
                    // its state follows.
                    using (FormOpenBase form = new FormOpenBase())
                    {
                        form.DefaultSettingLoad();
                    }
                }
                else
                {
                    openForm_.DefaultSettingLoad();
                }

                // バックアップ設定の初期化
                using (FormBackupBase form = new FormBackupBase(this._dataManager, null, true))
                {
                    // Backup defaults are reset through a temporary FormBackupBase built with the
                    // data manager, null and true.
                    form.DefaultSettingLoad();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Resume, repaint and bring to front run even when a step above throws; the
                // exception itself is swallowed.
                ultraDockManager1.ResumeLayout();
                this.Invalidate();
                this.BringToFront();
            }
            // After a confirmed reset this returns true even if one of the load steps failed.
            return true;
        }

        #endregion

        #region 再計算

        /// <summary>
        /// Base recalculation hooks do nothing; the Genka variants take forceCalc_, and the
        /// WithoutRedraw one differs only by name here.
        /// </summary>
        public virtual void RecalculationProc()
		{
		}
		public virtual void RecalculationProcGenka(bool forceCalc_)
		{
		}

		public virtual void RecalculationProcGenkaWithoutRedraw(bool forceCalc_)
		{
		}

		#endregion
        //--------------------------------------------------------------

        #region ツリー内でのマウスイベント

        #region ツールティップ
        private void ultraTreeTyohyoMenu_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // The tooltip is shown only when IsTooltipShow is set in the configuration; any
            // exception is ignored.
            try
            {
                if (!this.configManager.Setting.IsTooltipShow)
                {
                    return;
                }

                // Without a dock area pane for the tree there is no position to anchor the
                // tooltip, so nothing is shown.
                DockAreaPane treePane = UtilityDockMan.GetTyohyoTreeDockAreaPane(this.ultraDockManager1);
                if (treePane == null)
                {
                    return;
                }

                Point toolTipLocation;
                // Floating pane: the tooltip goes to the right of the tree, at FloatingLocation
                // shifted by the tree width. Example: floating at (200,150) with a tree 180 wide
                // gives (380,150).
                if (treePane.DockedLocation == Infragistics.Win.UltraWinDock.DockedLocation.Floating)
                {
                    Point loc = treePane.FloatingLocation;
                    toolTipLocation = new Point(loc.X + this.ultraTreeTyohyoMenu.Width, treePane.FloatingLocation.Y);
                }
                else
                {
                    // Docked pane: the location of the tree's third parent, shifted right by the
                    // tree width, is in form client coordinates and is converted with
                    // PointToScreen.
                    toolTipLocation = this.PointToScreen(new Point(this.ultraTreeTyohyoMenu.Parent.Parent.Parent.Location.X + this.ultraTreeTyohyoMenu.Width, this.ultraTreeTyohyoMenu.Parent.Parent.Parent.Location.Y));
                }

                // The tooltip is tied to the control of the element the mouse entered.
                this.ultraToolTipManager1.ShowToolTip(e.Element.Control, toolTipLocation);
            }
            catch (Exception)
            {
                
            }
        }

        private void ultraTreeTyohyoMenu_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the tree always hides the tooltip, whatever the IsTooltipShow setting.
            this.ultraToolTipManager1.HideToolTip();
        }
        #endregion ツールティップ

        #endregion ツリー内でのマウスイベント
        //--------------------------------------------------------------

        #region ツールチップ表示設定

        protected virtual void SetTooltipEnabled()
        {
            // 各ツールバー
            UtilityToolbar.SetTooltipEnable(this.ultraToolbarsManager1, this.configManager.Setting.IsTooltipShow);

            // ドッキングペイン
            UtilityDockMan.SetTooltipEnable(this.ultraDockManager1, this.configManager.Setting.IsTooltipShow);

            // タブ切替
            this.ultraTabbedMdiManager1.ShowToolTips = this.configManager.Setting.IsTooltipShow;

            // ツリー
            CommonUtility.SetTooltipEnable(this.ultraToolTipManager1, this.ultraTreeTyohyoMenu, this.configManager.Setting.IsTooltipShow);

            //特別入力ボタン
            CommonUtility.SetTooltipEnable(this.ultraToolTipManager1, this.ultraButtonMenuSet, this.configManager.Setting.IsTooltipShow);

        }

        #endregion
        //--------------------------------------------------------------

        #region ファイルのドラッグアンドドロップ

        /// <summary>
        /// ファイルのドラッグ時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">DragEventArgs</param>
        private void FormMainBase_DragEnter(object sender, DragEventArgs e)
		{
		}

		/// <summary>
		/// ファイルのドラッグアンドドロップ時
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">DragEventArgs</param>
		private void FormMainBase_DragDrop(object sender, DragEventArgs e)
		{
		}

        #endregion

        #region ドッキングペイン

        #region ドッキングペインの表示制御(範囲変更コントロール用)
        /// <summary>
        /// Each of the three handlers below first re-applies the size limits of the tree and check
        /// panes, then caps the affected pane at the current form size.
        /// </summary>
        private void ultraDockManager1_AfterDockChange(object sender, PaneEventArgs e)
        {
            this.DockPaneLimitSizeSetProc();
            // The limit is the form's size. Every dock event below passes the same limit to
            // DockPaneMaxSizeRimit.
            System.Drawing.Size rimitSize = new System.Drawing.Size(this.Width, this.Height);
            UtilityDockMan.DockPaneMaxSizeRimit(this.ultraDockManager1, e.Pane, rimitSize);
        }
        private void ultraDockManager1_AfterPaneButtonClick(object sender, PaneButtonEventArgs e)
        {
            this.DockPaneLimitSizeSetProc();
            System.Drawing.Size rimitSize = new System.Drawing.Size(this.Width, this.Height);
            UtilityDockMan.DockPaneMaxSizeRimit(this.ultraDockManager1, e.Pane, rimitSize);
        }
        private void ultraDockManager1_AfterToggleDockState(object sender, PaneEventArgs e)
        {
            this.DockPaneLimitSizeSetProc();
            System.Drawing.Size rimitSize = new System.Drawing.Size(this.Width, this.Height);
            UtilityDockMan.DockPaneMaxSizeRimit(this.ultraDockManager1, e.Pane, rimitSize);
        }
        /// <summary>
        /// Limits are applied only to dock areas that are open: each is closed, limited through
        /// DockPaneLimitSizeSet, then reopened; areas already closed are skipped.
        /// </summary>
        private void DockPaneLimitSizeSetProc()
        {
            this.SuspendLayout();
            try
            {
                // 税目
                DockableControlPane tPane = UtilityDockMan.GetTyohyoTreePane(this.ultraDockManager1);
                // The tree pane returned by UtilityDockMan is used without a null check, so both
                // panes must exist in the dock manager.
                DockAreaPane tDockarea = tPane.DockAreaPane;
                if (!tDockarea.Closed)
                {
                    tDockarea.Closed = true;
                    UtilityDockMan.DockPaneLimitSizeSet(this, tPane);
                    tDockarea.Closed = false;
                }

                // チェック結果
                DockableControlPane sPane = UtilityDockMan.GetSchemaCheckPane(this.ultraDockManager1);
                DockAreaPane sockarea = sPane.DockAreaPane;
                if (!sockarea.Closed)
                {
                    sockarea.Closed = true;
                    UtilityDockMan.DockPaneLimitSizeSet(this, sPane);
                    sockarea.Closed = false;
                }
            }
            finally
            {
                // Layout is resumed and the form refreshed in finally so the closed-and-reopened
                // areas are redrawn even if a step throws.
                this.ResumeLayout();
                this.Refresh();
            }
        }
        private void ultraDockManager1_AfterSplitterDrag(object sender, PanesEventArgs e)
        {
            // Only the first pane in e.Panes is capped; an empty array means nothing to limit.
            if (e.Panes.Length < 1)
            {
                return;
            }

            System.Drawing.Size rimitSize = new System.Drawing.Size(this.Width, this.Height);
            UtilityDockMan.DockPaneMaxSizeRimit(this.ultraDockManager1, e.Panes[0], rimitSize);
        }
        /// <summary>
        /// A pane that becomes displayed is capped at the form's Width by Height like the other
        /// dock events.
        /// </summary>
        private void ultraDockManager1_PaneDisplayed(object sender, PaneDisplayedEventArgs e)
        {
            System.Drawing.Size rimitSize = new System.Drawing.Size(this.Width, this.Height);
            UtilityDockMan.DockPaneMaxSizeRimit(this.ultraDockManager1, e.Pane, rimitSize);
        }

        #endregion

        #endregion
        //--------------------------------------------------------------


        #region マイナンバー

        // CR2018-0413 対応
        public System.Collections.Generic.Dictionary<string, string[]> MynumberIDList
        {
            // The getter returns the dictionary held in mynumberIDList itself and the setter
            // replaces it, so callers share one instance.
            get { return this.mynumberIDList; }
            set { this.mynumberIDList = value; }
        }
        /// <summary>
        /// Cloud variant maps each key to a single string instead of a string array.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> MynumberIDListCloud
        {
            get { return this.mynumberIDListCloud; }
            set { this.mynumberIDListCloud = value; }
        }

        /// <summary>
        /// マイナンバーキー設定時
        /// </summary>
        /// <param name="isClear_"></param>
        /// <param name="isAllClear_"></param>
        protected virtual void SetMyNumberKey(bool isClear_, bool isAllClear_)
        {
        }

        /// <summary>
        /// 「マイナンバー情報入力」開く前に通す
        /// </summary>
        /// <returns>成功真偽</returns>
        protected bool PreProcessOpenMynumberInput()
        {
            //紐付けされていない場合
            if (this._dataManager["X_DataID"].S == string.Empty)
            {
                //読み取り専用モードの場合
                if (this._dataManager.IsReadOnly)
                {
                    // Unlinked data (empty X_DataID) in read-only mode cannot get a link, so M154
                    // is shown and input is refused.
                    this.messageManagerLambda.MessageShow("M154");
                    return false;
                }

                //基本情報の氏名が未入力の場合
                if (this._dataManager[LambdaMainProperty.NameField].S == string.Empty)
                {
                    // The default caption comes from LambdaMainProperty.NameCaption;
                    // ShotokuHokokusho replaces it with its own wording, and UchiwakeGTaxKanri
                    // shows a different message instead.
                    string temp = LambdaMainProperty.NameCaption;
                    switch (_dataManager.Product)
                    {
                        case ProductType.ShotokuHokokusho:
                            temp = "基本情報の法人名（支払者氏名）";
                            this.messageManagerLambda.MessageShow("M139", temp);
                            break;
                        case ProductType.UchiwakeGTaxKanri:
                            // Detail display is switched on for SHOHI015 only and switched off
                            // again right after.
                            this.messageManagerKobetu.IsDetailMessageDisp = true;
                            this.messageManagerKobetu.MessageShow("SHOHI015");
                            this.messageManagerKobetu.IsDetailMessageDisp = false;
                            break;
                        default:
                            this.messageManagerLambda.MessageShow("M139", temp);
                            break;
                    }
                    return false;
                }

            }

            //未保存の変更がある場合
            if (this._dataManager.Modified == true)
            {
                // Unsaved changes must be saved first: "M138Yes" triggers SaveProc(false), and a
                // failed save or any other answer stops the input.
                if (this.messageManagerLambda.MessageShow("M138") == "M138Yes")
                {
                    if (!this.SaveProc(false))
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            // ConsumptionLimit always refreshes the My Number key; other products do so only when
            // not read-only. InvokeEvent is off around the call and on again afterwards.
            if (this._dataManager.Product == ProductType.ConsumptionLimit)
            {
                // かんたん版の場合
                this._dataManager.InvokeEvent = false;
                this.SetMyNumberKey(false,false);
                this._dataManager.InvokeEvent = true;
            }
            else if (!this._dataManager.IsReadOnly)
            {
                this._dataManager.InvokeEvent = false;
                this.SetMyNumberKey(false, false);
                this._dataManager.InvokeEvent = true;
            }

            // Reached when data is linked or could be linked, nothing unsaved is left and the key
            // refresh has run.
            return true;
        }

        /// <summary>
        /// 「マイナンバー」セキュリティーシステム配下でのログイン処理
        /// </summary>
        protected void SignIn()
        {
            // The config singleton is reloaded on every sign-in, so changes to its data directory
            // take effect without a restart.
            MynumberConfigManager configMan = MynumberConfigManager.GetInstance();
            configMan.Load();
            
            // マイナンバー情報ディレクトリの確認
            if (!CheckMynumberWorkDirectory(configMan.Setting.DataDirectory, WorkDirectoryType.マイナンバー, this.messageManagerLambda, false))
            {
                return;
            }

            //紐付けされている場合
            if (this._dataManager["X_DataID"].S != string.Empty)
            {
                // The file key is X_DataID followed by the CipherD extension for this product and
                // is used as the search pattern. Example: X_DataID "ABC" with extension ".ext"
                // gives "ABC.ext".
                string filekey = string.Format("{0}{1}",
                    this._dataManager["X_DataID"].S,
                    this._dataManager.CipherD.GetFileExtension(this._dataManager.Product));

                string[] files = System.IO.Directory.GetFiles(configMan.Setting.DataDirectory, filekey);
                // No matching file: read-only shows M153 and stops; otherwise M149 is shown, and
                // only "M149Reregist" followed by "M150Yes" unlinks the data.
                if (files.Length < 1)
                {
                    // 存在しない場合
                    if (this._dataManager.IsReadOnly)
                    {
                        this.messageManagerLambda.MessageShow("M153", filekey);
                        return;
                    }

                    // Any answer to M149 other than "M149Reregist" leaves the link as it is and
                    // returns.
                    if (this.messageManagerLambda.MessageShow("M149", filekey) == "M149Reregist")
                    {
                        if (this.messageManagerLambda.MessageShow("M150") != "M150Yes")
                        {
                            return; // 転記しない
                        }

                        string path = string.Empty;
                        // ResetDataID fills path with the full file path before X_DataID is
                        // cleared, so the log receives the file that was linked.
                        if (this.ResetDataID(ref path))
                        {
                            // 紐付け切れたAPIも送る
                            this.Complete_PasswordLog(FendevioMyNumberLogType.紐付け切れました, path);
                        }
                    }
                    return;
                }

                //XMLの正当性チェック
                try
                {
                    // サインイン直前に強制入力モードかどうかを判断する
                    if (this._dataManager.CipherD.IsNewVersion(files[0]))
                    {
                        // A file that IsNewVersion reports as newer stops sign-in with M172.
                        this.messageManagerLambda.MessageShow("M172");
                        return;
                    }
                }
                catch
                {
                    // Any exception while checking the file stops sign-in with M174 instead.
                    this.messageManagerLambda.MessageShow("M174");
                    return;
                }

                // The password dialog appears only when CipherD holds no password yet; if one is
                // already held, sign-in does nothing further.
                if (this._dataManager.CipherD.GetPassword() == string.Empty)
                {
                    //サインイン前の入力ならば切り替える
                    using (DialogPasswordInput diag = new DialogPasswordInput(this._dataManager.CipherD, files[0], configManager.Setting.IsTooltipShow))
                    {
                        // Password log events go to Complete_PasswordLog and help requests to
                        // HelpPassword for as long as the dialog is open.
                        diag.onEvent_PasswordLog += new Event_PasswordLog(Complete_PasswordLog);
                        diag.ShowHelpPDF += new FormDialogPasswordBase.InvokeShowHelpPDF(HelpPassword);
                        diag.IsVisibleButtonForgetPwd = true;   // 2部制対応 
                        diag.IsReadOnly = this._dataManager.IsReadOnly;
                        diag.Icon = this.Icon;

                        // OK may still leave data read-only; Ignore unlinks the data and logs it;
                        // any other result does nothing.
                        switch (diag.ShowDialog())
                        {
                            case DialogResult.OK:
                                // ReadOnlyCheck returns the reasons as text; an empty string means
                                // editing is allowed, anything else is appended to M157.
                                string readOnlyFlag = this._dataManager.CipherD.ReadOnlyCheck(this._dataManager.IsReadOnly);
                                if (readOnlyFlag != string.Empty)
                                {
                                    this.messageManagerLambda.MessageShow("M157", "「読み取り専用モード」になっている場合、マイナンバーデータの編集を行うことができません。" + Environment.NewLine + "編集を行う場合には、以下の状態を解消した上で再度サインインを行ってください。" + Environment.NewLine + Environment.NewLine + Environment.NewLine + readOnlyFlag);
                                }
                                break;
                            case DialogResult.Ignore:
                                string path = string.Empty;
                                if (ResetDataID(ref path))
                                {
                                    //API処理
                                    this.Complete_PasswordLog(FendevioMyNumberLogType.紐付け切れました, path);
                                }
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 「マイナンバー」セキュリティーシステム配下でのログイン処理
        /// </summary>
        protected bool SignIn_Sozok()
        {
            // warning_flg turns false when the linked file is missing; that skips the version and
            // read-only checks, but the password dialog is still shown.
            bool warning_flg = true;

            MynumberConfigManager configMan = MynumberConfigManager.GetInstance();
            configMan.Load();

            // マイナンバー情報ディレクトリの確認
            if (!CheckMynumberWorkDirectory(configMan.Setting.DataDirectory, WorkDirectoryType.マイナンバー, this.messageManagerLambda, false))
            {
                return false;
            }

            //紐付けされている場合
            if (this._dataManager["X_DataID"].S != string.Empty)
            {
                string filekey = string.Format("{0}{1}",
                    this._dataManager["X_DataID"].S,
                    this._dataManager.CipherD.GetFileExtension(this._dataManager.Product));

                string[] files = System.IO.Directory.GetFiles(configMan.Setting.DataDirectory, filekey);
                // Unlike SignIn, a missing file only shows M180 and the flow carries on.
                if (files.Length < 1)
                {
                    this.messageManagerLambda.MessageShow("M180");
                    warning_flg = false;
                }

                // The version check needs files[0], so it runs only when the file was found.
                if (warning_flg == true)
                {
                    //XMLの正当性チェック
                    try
                    {
                        // サインイン直前に強制入力モードかどうかを判断する
                        if (this._dataManager.CipherD.IsNewVersion(files[0]))
                        {
                            this.messageManagerLambda.MessageShow("M172");
                            return false;
                        }
                    }
                    catch
                    {
                        this.messageManagerLambda.MessageShow("M174");
                        return false;
                    }
                }

                // The dialog is shown only when no password is held; when one already is, the
                // method falls through and returns true.
                if (this._dataManager.CipherD.GetPassword() == string.Empty)
                {
                    //サインイン前の入力ならば切り替える
                    string showReadOnlyMessage;   // マイナンバー読み取り専用モードになっていたらメッセージを出す。
                    if (warning_flg == true)
                    {
                        // Read-only reasons are checked against the file before the dialog; M183
                        // must be answered "M01OK" to continue.
                        showReadOnlyMessage = this._dataManager.CipherD.ReadOnlyCheck_Sozok(files[0], this._dataManager.IsReadOnly);
                        if (showReadOnlyMessage != string.Empty)
                        {
                            if (this.messageManagerLambda.MessageShow("M183", showReadOnlyMessage) != "M01OK")
                            {
                                return false;
                            }
                        }
                    }

                    // The dialog gets an empty path and warning_flg false when no file was found.
                    using (DialogPasswordInputSozok diag = new DialogPasswordInputSozok(this._dataManager.CipherD, files.Length < 1 ? string.Empty : files[0], configManager.Setting.IsTooltipShow, warning_flg))
                    {
                        diag.onEvent_PasswordLog += new Event_PasswordLog(Complete_PasswordLog);
                        diag.ShowHelpPDF += new FormDialogPasswordBase.InvokeShowHelpPDF(HelpPassword);
                        diag.IsVisibleButtonForgetPwd = true;   // 2部制対応 
                        diag.IsReadOnly = this._dataManager.IsReadOnly;
                        diag.Icon = this.Icon;

                        switch (diag.ShowDialog())
                        {
                            case DialogResult.OK:
                                string readOnlyFlag = this._dataManager.CipherD.ReadOnlyCheck(this._dataManager.IsReadOnly);
                                break;
                            case DialogResult.Ignore:
                                string path = string.Empty;
                                if (ResetDataID(ref path))
                                {
                                    // API処理
                                    this.Complete_PasswordLog(FendevioMyNumberLogType.紐付け切れました, path);

                                }
                                break;
                            // Cancel or any result other than OK and Ignore ends sign-in with
                            // false.
                            default:
                                return false;
                        }
                    }
                }
            }

            // True also covers data with no link, where nothing needed checking.
            return true;
        }

        /// <summary>
        /// 「マイナンバー」セキュリティーシステム配下でのログアウト処理
        /// </summary>
        protected void SignOut()
        {
            // Only "M163Yes" signs out; any other answer keeps the held password and link data.
            if (this.messageManagerLambda.MessageShow("M163") == "M163Yes")
            {
                // サインアウト時は、暗号化ライブラリにあるパスワード情報を削除
                this._dataManager.CipherD.Clear();
                // Link data and the hash are cleared together with the cipher so no part of the
                // signed-in state remains; M152 then confirms the sign-out.
                this._dataManager.LinkD.Clear();
                this._dataManager.myHash.Clear();

                this.messageManagerLambda.MessageShow("M152");
            }
        }

        /// <summary>
        /// 「マイナンバー」データ紐付け解除処理
        /// </summary>
        /// <returns>解除成功の真偽</returns>
        private bool ResetDataID()
        {
            // While CipherD is read-only, unlinking is refused without showing the dialog.
            if (this._dataManager.CipherD.IsReadOnly)
            {
                return false;
            }

            // The worker clears X_DataID, refreshes the key with both clear flags true and saves
            // the data, then sets the position to 100 and closes the dialog with OK.
            using (DialogProgressMynumber _dialog = new DialogProgressMynumber())
            {
                _dialog.Text = "データの紐付けを解除しています";
                _dialog.AutoProgress = 100;
                _dialog.SetNextStopPosition(80);
            
                _dialog.Worker = new System.Threading.ParameterizedThreadStart((param) =>
                {
                    try
                    {
                        string message = "データ紐付け解除中・・・";
                        _dialog.SetFileName(message);
                        this._dataManager["X_DataID"].S = string.Empty;
                        this.SetMyNumberKey(true, true);
                        this._dataManager.Save(null);

                        _dialog.SetPosition(100);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (LambdaException exp)
                    {
                        // LambdaException is kept as is, while other exceptions are wrapped; both
                        // still set OK, so success is judged by Threadexception, not by
                        // DialogResult.
                        _dialog.Threadexception = exp;
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        // A thread abort closes the dialog with Cancel and records no exception,
                        // so the caller treats it as success.
                        _dialog.DialogResult = DialogResult.Cancel;
                    }
                    catch (Exception e)
                    {
                        _dialog.Threadexception = new LambdaException(string.Empty, e);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    finally
                    {
                        //データファイルを解放
                        this._dataManager.CipherD.Clear();
                    }
                });

                // ShowDialog returns when the worker sets DialogResult; CipherD has already been
                // cleared in the worker's finally block.
                _dialog.ShowDialog();

                // A recorded exception is shown with its message and stack trace through M00, and
                // the unlink is reported as failed.
                if (_dialog.Threadexception != null)
                {
                    this.messageManagerLambda.MessageShow("M00", _dialog.Threadexception.Message, _dialog.Threadexception.StackTrace);
                    return false;
                }

                // The success message is M181 for ConsumptionLimit and M148 for other products.
                this.messageManagerLambda.MessageShow(this._dataManager.Product == ProductType.ConsumptionLimit ? "M181" : "M148");

                return true;
            }
        }

        /// <summary>
        /// 「マイナンバー」データ紐付け解除処理
        /// </summary>
        /// <param name="MyNumberFilePath_"></param>
        /// <returns>解除成功の真偽</returns>
        private bool ResetDataID(ref string MyNumberFilePath_)
        {
            // Same flow as the overload above, but it also returns the path of the linked file and
            // uses M202 as the success message for non-ConsumptionLimit products.
            if (this._dataManager.CipherD.IsReadOnly)
            {
                return false;
            }

            // The path must be built here, before the worker empties X_DataID; afterwards the key
            // would be the bare extension. It joins DataDirectory, a backslash, X_DataID and the
            // extension.
            MyNumberFilePath_ = MynumberConfigManager.GetInstance().Setting.DataDirectory + "\\" + string.Format("{0}{1}",
                    this._dataManager["X_DataID"].S,
                    this._dataManager.CipherD.GetFileExtension(this._dataManager.Product));

            using (DialogProgressMynumber _dialog = new DialogProgressMynumber())
            {
                _dialog.Text = "データの紐付けを解除しています";
                _dialog.AutoProgress = 100;
                _dialog.SetNextStopPosition(80);

                // The worker body matches the overload without parameters: clear the ID, refresh
                // the key, save, and report through Threadexception.
                _dialog.Worker = new System.Threading.ParameterizedThreadStart((param) =>
                {
                    try
                    {
                        string message = "データ紐付け解除中・・・";
                        _dialog.SetFileName(message);
                        this._dataManager["X_DataID"].S = string.Empty;
                        this.SetMyNumberKey(true, true);
                        this._dataManager.Save(null);

                        _dialog.SetPosition(100);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (LambdaException exp)
                    {
                        _dialog.Threadexception = exp;
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        _dialog.DialogResult = DialogResult.Cancel;
                    }
                    catch (Exception e)
                    {
                        _dialog.Threadexception = new LambdaException(string.Empty, e);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    finally
                    {
                        //データファイルを解放
                        this._dataManager.CipherD.Clear();
                    }
                });

                _dialog.ShowDialog();

                if (_dialog.Threadexception != null)
                {
                    this.messageManagerLambda.MessageShow("M00", _dialog.Threadexception.Message, _dialog.Threadexception.StackTrace);
                    return false;
                }

                // ConsumptionLimit shows M181; other products show M202 here rather than M148.
                this.messageManagerLambda.MessageShow(this._dataManager.Product == ProductType.ConsumptionLimit ? "M181" : "M202");

                return true;
            }
        }

        /// <summary>
        ///マイナンバーパスワードダイアログにて開くヘルプページを取得する
        /// </summary>
        /// <param name="name_">マイナンバーパスワード入力ダイアログ名</param>
        /// <returns>ヘルプページ番号。-1ならヘルプを表示しない</returns>
        protected virtual int GetPasswordDialogHelpPage(string name_)
        {
            // Returning -1 means no help page; derived forms override this to map a dialog name to
            // a page.
            return -1;
        }

        /// <summary>
        ///マイナンバーパスワードダイアログにて、ヘルプを表示する
        /// </summary>
        /// <param name="name_">マイナンバーパスワード入力ダイアログ名</param>
        /// <param name="index_">各ダイアログにて対応しているヘルプ番号</param>
        public void HelpPassword(string name_, int index_)
        {
            try
            {
                // The page is chosen from name_ alone, and -1 shows nothing; any failure opening
                // the PDF is ignored.
                int page = GetPasswordDialogHelpPage(name_);
                if (page != -1)
                {
                    ShowHelp.ShowPDFHelp(page);
                }
            }
            catch
            {
            }
        }

        #endregion マイナンバー

    }
}
