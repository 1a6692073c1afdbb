using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinTree;
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using JalvaTia.Lambda.Controls;
using JalvaTia.VelsaLia;
using JalvaTia.ZendaTro;
using Infragistics.Win.UltraWinTabbedMdi;
namespace JalvaTia.Lambda
{
	public partial class FormMainBase : Form
	{
		/// <summary>
		/// 上書き状態チェックボックス状態及びメニューバー上書きメニューのON/OFF設定
		/// </summary>
		/// <param name="overWrite_">上書き状態（true:上書き状態,false:挿入状態）</param>
		protected void ChangeOverWeiteState(bool overWrite_)
		{
			//上書きメニューEnable設定
			this.MenuEnableSetSub("上書き", (overWrite_ && !_dataManager.IsReadOnly));

			//上書き状態Check
			((ultraToolbarsManager1.Tools["上書き"] as Infragistics.Win.UltraWinToolbars.StateButtonTool)).Checked = (this.IsOverWriteState());
		}

		/// <summary>
		///  [F8]キー処理
		/// </summary>
		/// <param name="isShift_">Shiftキー状態(true:押下中)</param>
		public virtual void ExecuteF8(bool isShift_)
		{
			if (this.ActiveMdiChild is FormMDIBase)
			{
				FormMDIBase _activeForm = ((FormMDIBase)this.ActiveMdiChild);

				_activeForm.Row.ChangeSelectComboBox(isShift_);
			}
		}

		/// <summary>
		/// [F9]キー処理
		/// </summary>
		protected virtual void ExecuteF9()
		{
			if (this.ActiveMdiChild is FormMDIBase)
			{
				//ツールバー上書きボタン押下と実装が重複するので、ボタン押下時のみ実行するように修正
				if (this.IsOverWriteState() == (ultraToolbarsManager1.Tools["上書き"] as Infragistics.Win.UltraWinToolbars.StateButtonTool).Checked) return;

				FormMDIBase _activeForm = ((FormMDIBase)this.ActiveMdiChild);

				_activeForm.Row.IsAtrCalc = true;

				_activeForm.Row.ChangeOverWrite();
			}
		}

		/// <summary>
		/// [F5]キー処理
		/// </summary>
		public virtual void ExecuteF5()
		{
		}


		/// <summary>
		/// キー押下イベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormMainBase_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.F8:
					if (e.Shift == true)
					{
						ExecuteF8(true);
					}
					else
					{
						ExecuteF8(false);
					}
					break;
				case Keys.F5:
					ExecuteF5();
					break;
			}
		}
		/// <summary>
		/// ツールボタンクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ultraToolbarsManager1_AfterToolActivate(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
		{
			try
			{
                if (this.MdiChildren.Length > 0 && this.ActiveMdiChild is FormMDIBase)
                { 
                    FormMDIBase mdiChild = (FormMDIBase)this.ActiveMdiChild;
                    if (mdiChild.Row.Editor is Control)
                    {
                        (mdiChild.Row.Editor as Control).ImeMode = ImeMode.Off;
                    }
                }
			}
            catch
			{ }
		}
		/// <summary>
		/// 法人情報バー文字列セット
		/// </summary>
		protected virtual void JohoBarChange(object sender_, EventArgs eventArgs_)
		{
            //法人番号
            SetHojinJohoBarCaption("法人No", LambdaMainProperty.NumberCaption, Utility.EscapeMnemonic(_dataManager["X_Number"].S));
            //法人名
            SetHojinJohoBarCaption("法人名", LambdaMainProperty.NameCaption, Utility.EscapeMnemonic(_dataManager[LambdaMainProperty.NameField].S));
            //区分
            SetHojinJohoBarCaption("区分", LambdaMainProperty.SinkokuKubunCaption, Utility.EscapeMnemonic(LambdaMainProperty.ShinkokuKubunString(_dataManager["X_SHINKOKUKBNkubunCD"].S)));
            //事業年度
            SetHojinJohoBarCaption("事業年度", LambdaMainProperty.JigyoNendoCaption, Utility.EscapeMnemonic(LambdaMainProperty.JigyoNendoFormatedString(_dataManager)));
		}

        /// <summary>
        /// 法人情報バー登録
        /// </summary>
        protected void SetHojinJohoBarCaption( string Key_, string Caption_, string Text_)
        {
            ultraToolbarsManager1.Tools[Key_].SharedProps.Caption = Caption_ + " ： " + Text_ + "　　";
        }


		/// <summary>
		/// 各入力フォームの項目色をセットする (既に存在しているフォーム)
		/// </summary>
		protected void MdiBaseRowColorSet()
		{
			LaColorIndex _calcColor = configManager.Setting.ColorIndex;
			foreach (Form form in this.MdiChildren)
			{
				if (form is FormMDIBase)
				{
					(form as FormMDIBase).CalcColor = _calcColor;
				}
			}
		}


        private void ExecuteContextMenu(string menu_)
        {
            FormMDIBase mdiChild = (FormMDIBase)this.ActiveMdiChild;

            switch (menu_)
            {
                case "切り取り": this.CellCut(mdiChild); break;
                case "コピー": this.CellCopy(mdiChild); break;
                case "貼り付け": this.CellPaste(mdiChild); break;
                case "上書き":
                    if (ultraToolbarsManager1.Tools[menu_].SharedProps.Enabled == true)
                    {
                        RowEditorLeaveCell();
                        (ultraToolbarsManager1.Tools["上書き"] as Infragistics.Win.UltraWinToolbars.StateButtonTool).Checked = !this.IsOverWriteState();
                    }
                    break;
                case "項目の編集": RowEditorLeaveCell(); ListEditFormShowProc(); break;
                case "行のコピー": 
                case "列のコピー": RowEditorLeaveCell(); RowEdit(mdiChild, DBEditType.コピー); break;
                case "行の貼付け": 
                case "列の貼付け": RowEdit(mdiChild, DBEditType.貼付け); break;
                case "行の挿入": 
                case "列の挿入": RowEditorLeaveCell(); RowEdit(mdiChild, DBEditType.挿入); break;
                case "行の削除": 
                case "列の削除": RowEdit(mdiChild, DBEditType.削除); break;
                case "上へ移動": 
                case "左へ移動": RowEditorLeaveCell(); RowEdit(mdiChild, DBEditType.上へ移動); break;
                case "下へ移動": 
                case "右へ移動": RowEditorLeaveCell(); RowEdit(mdiChild, DBEditType.下へ移動); break;
            }
        }

        /// <summary>
        /// 入力セルからフォーカスを抜く
        /// </summary>
        private void RowEditorLeaveCell()
        {
            FormMDIBase mdiChild = this.ActiveMdiChild as FormMDIBase;
            if (mdiChild != null && mdiChild.Row != null && mdiChild.Row.Editor != null)
            {
                (mdiChild.Row.Editor as IInputCompo).LeaveCell();
            }
        }
 
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag != null)
            {
                ExecuteContextMenu(e.ClickedItem.Tag.ToString());
            }
        }

        private void 行の編集ToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag != null)
            {
                ExecuteContextMenu(e.ClickedItem.Tag.ToString());
            }
        }

        private void 列の編集toolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag != null)
            {
                ExecuteContextMenu(e.ClickedItem.Tag.ToString());
            }
        }

        private void ultraToolbarsManager1_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
            if (e.Tool.Key == "ファイル")
            {
                ultraToolbarsManager1.Tools["最近開いたデータ"].SharedProps.Enabled = (configManager.Setting.OpenFileLog.Count == 0) ? false : true;
            }

            if (e.Tool.Key == "最近開いたデータ")
            {
                //最近開いたデータ
                UCDataListRecentOpen.Width = (int)(this.Width * 0.7);
                Rectangle workingArea = Screen.GetWorkingArea(this);

                if (workingArea.Right - e.Tool.Bounds.Right > e.Tool.Bounds.Left - Screen.GetWorkingArea(this).Left)
                {
                    Rectangle r = e.Tool.Bounds;

                    if (r.Right + UCDataListRecentOpen.Width > Screen.GetWorkingArea(this).Right)
                    {
                        UCDataListRecentOpen.Width =
                            (int)((Screen.GetWorkingArea(this).Right - e.Tool.Bounds.Right) * 0.7);
                    }
                }
                else
                {
                    Rectangle r = e.Tool.Bounds;

                    if (r.Left - UCDataListRecentOpen.Width < Screen.GetWorkingArea(this).Left)
                    {
                        UCDataListRecentOpen.Width =
                            (int)((e.Tool.Bounds.Left - Screen.GetWorkingArea(this).Left) * 0.7);
                    }
                }

                UCDataListRecentOpen.Height = (int)(this.Height * 0.7);

                if (UCDataListRecentOpen.Height > Screen.GetWorkingArea(this).Height)
                {
                    UCDataListRecentOpen.Height = (int)(Screen.GetWorkingArea(this).Height * 0.7);
                }

                //数量を保つよう配列を更新
                configManager.Setting.OpenFileLogListUp();
            }
        }

        private void userControlDataList1_MouseClick(object sender, MouseEventArgs e)
        {
            UIElement r = ((UIElement)UCDataListRecentOpen.ultraGridDataList.DisplayLayout.UIElement).ElementFromPoint(new Point(e.X, e.Y));
            if (r.ControlElement.ElementWithMouseCapture is Infragistics.Win.UltraWinGrid.HeaderUIElement)
            {	//ヘッダーがクリックされている
                return;
            }

            Infragistics.Win.UltraWinGrid.UltraGridRow clickedRow = (Infragistics.Win.UltraWinGrid.UltraGridRow)r.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));

            if (clickedRow != null)
            {
                ActionMethodByGridSelected();
            }
        }

        private void userControlDataList1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && e.Modifiers == Keys.None && this.UCDataListRecentOpen.ultraGridDataList.ActiveRow.Selected == true)
            {
                ActionMethodByGridSelected();
            }
        }
         
        /// <summary>
        /// 最近開いたデータ　選択
        /// </summary>
        private void ActionMethodByGridSelected()
        {
            string filePath = UCDataListRecentOpen.SelectDatas[0];
            if (filePath == this._dataManager.FilePath)
            {
                Infragistics.Win.UltraWinToolbars.PopupMenuTool _popTool = ultraToolbarsManager1.Tools["ファイル"] as Infragistics.Win.UltraWinToolbars.PopupMenuTool;
                _popTool.ClosePopup();
                this.ShowKihonJohoTable();
            }
            else
            {
                if (this.CloseMdiChild() == false) return;					//子ウィンドウが全て閉じられた時点でtrueが帰る

                // デフォルトで開くフォーマットを設定
                _dataManager.StorageForLoad = this.lambdaStorage;
                _dataManager.LoadDBType = DBType.dbXML;
                _dataManager.SaveDBType = DBType.dbXML;

                if (SaveWithConfirm("02", "データを開く") == false) return;

                try
                {
                    UtilityDockMan.SchemaCheckPaneForceOpenClose(this.ultraDockManager1, false);
                    _dataManager.Operation = FendevioOperationType.最近開いたデータ一覧から開く;

                    if (OpenProc(filePath, false) == false)
                    {
                        return;
                    }
                    configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
                    _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
                }
                catch (LambdaException exception)
                {
                    messageManagerLambda.MessageShow("M36", new string[] { exception.GetExceptionDetailString() });
                }
                catch (Exception exception)
                {
                    messageManagerLambda.MessageShow("M36", new string[] {
                        new LambdaException( "", exception).GetExceptionDetailString()
                        });
                }
                finally
                {
                    _dataManager.Operation = FendevioOperationType.なし;
                }
                MenuEnableSet();
            }
        }

        /// <summary>
        /// 帳票ツリーセレクト
        /// </summary>
        private void ultraTreeTyohyoMenu_AfterNodeSelect()
        {
            //シミュレーション機能追加に伴い付加
            RecalculationProcGenka(false);

            if (ultraTreeTyohyoMenu.SelectedNodes.Count > 0)
            {
                ultraTreeTyohyoMenu.ActiveNode = ultraTreeTyohyoMenu.SelectedNodes[0];

                TyouhyouShow(ultraTreeTyohyoMenu.SelectedNodes[0].Key, ultraTreeTyohyoMenu.SelectedNodes[0].Text);
                this.AfterNodeSelect();
            }
        }

        protected virtual void AfterNodeSelect()
        {
        }

        private string GetVersion(string moduleName_)
        {
            string ModuleVersion = "0";

            try
            {
                if (moduleName_ == FendevioCommonConfigManager.MASTER_FILENAME)
                {
                    ModuleVersion = JalvaTia.Obmelor.DenshiMaster2.MasterFileLibrary.GetMasterFileVersion();
                }
                else
                {
                    System.Diagnostics.FileVersionInfo v = System.Diagnostics.FileVersionInfo.GetVersionInfo(moduleName_);
                    ModuleVersion = v.ProductVersion;
                }
            }
            catch (Exception)
            {
            }
            return ModuleVersion;
        }


        /// <summary>
        /// ツールボタン非アクティブイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraToolbarsManager1_AfterToolDeactivate(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            try
            {
                if (this.MdiChildren.Length > 0 && this.ActiveMdiChild is FormMDIBase)
                {
                    FormMDIBase mdiChild = (FormMDIBase)this.ActiveMdiChild;
                    if (mdiChild.Row.Editor is laTextBox)
                    {
                        (mdiChild.Row.Editor as laTextBox).ImeMode = (mdiChild.Row.Editor as laTextBox).Cell.ImeMode;
                    }
                    else if (mdiChild.Row.Editor is laComboBox)
                    {
                        (mdiChild.Row.Editor as laComboBox).ImeMode = (mdiChild.Row.Editor as laComboBox).Cell.ImeMode;
                    }
                }
            }
            catch
            { }
        }

        private void ultraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {

        }

        /// <summary>
        /// アルトラバー設定リセット処理
        /// </summary>
        protected virtual bool UltraSettingReset()
        {
            string result = messageManagerLambda.MessageShow("M46");

            if (result != "M46Yes")
            {
                return false;
            }

            try
            {
                ultraToolbarsManager1.LoadFromXml(Path.Combine(Application.StartupPath, "ultraToolbarsManagerDefault.xml"));
                this.DockSettingLoad("ultraDockManagerDefault.xml");
                using (FormOpenBase formOpen = new FormOpenBase())
                {
                    formOpen.DefaultSettingLoad();
                }

                using (FormBackupBase formBackup = new FormBackupBase(_dataManager, (MessageManager)null, true))
                {
                    formBackup.DefaultSettingLoad();
                }

                //設定ファイルを空にする
                configManager.SettingReset();

                configManager.Setting.WorkDirectoryReset();

                // 以前使っていたデータフォルダーについて、デフォルトを プログラムフォルダー\Data にする。
                configManager.Setting.OldFendevioDataDirectoryReset();

                configManager.Setting.OpenFileLogDataListControl = this.UCDataListRecentOpen;

                switch (_dataManager.Product)
                {
                    case ProductType.MynumberVisible:
                    case ProductType.Lambda:
                        break;
                    default:
                        try
                        {
                            string mynumberDataDirectory = MynumberConfigManager.GetInstance().Setting.DataDirectory;
                            string mynumberLogDirectory = MynumberConfigManager.GetInstance().Setting.LogDirectory;

                            //マイナンバー
                            MynumberConfigManager.GetInstance().SettingReset();
                            Utility.SettingMyNumberLogFolderChange(MynumberConfigManager.GetInstance().Setting.LogDirectory,mynumberDataDirectory
                                ,mynumberLogDirectory,_dataManager.MessageMan,MynumberConfigManager.GetInstance());

                            FendevioCommonConfigManager.GetInstance().Setting.CloudUserSetting.Settings.Clear();
                        }
                        catch
                        { }
                        break;
                }

                this.WindowState = FormWindowState.Normal;
                Utility.FormDefaultSizeSet(this);
                this.CenterToScreen();

                SetTooltipEnabled();

                //列設定ファイルを空にする
                using (StreamWriter sw = new StreamWriter(
                            Path.Combine(Application.StartupPath, UserControlDataList.COLUMNSETTING_FILENAME), false))
                {
                    sw.Write("");
                }

                UserControlZeirishi1.SettingReset();
                using (FormBackupLogBase settingFileReset = new FormBackupLogBase())
                {
                    settingFileReset.SettingFileReset();
                }

                FilterManager newManager = new FilterManager();
                newManager.FileName = Path.Combine(Application.StartupPath, UserControlDataList.FILTERSETTING_FILENAME);
                newManager.Save<FilterManager>();

                RecentDataListInitialize();

                LoadMenu();

                MenuEnableSet();
            }
            catch
            {
                return false;
            }
            finally
            {
                this.Invalidate();
            }
            return true;
		}

		#region エディタのコピー/貼り付け/切り取り
		protected virtual void CellCopy(FormMDIBase mdi_)
		{
			try
			{
                IntPtr handle = mdi_.Row.Editor == null ? mdi_.ActiveControl.Handle : (mdi_.Row.Editor as Control).Handle;
				SendMessage(handle, 769, (System.IntPtr)0, (System.IntPtr)0); 
			}
			catch
			{
			}
		}
		protected virtual void CellPaste(FormMDIBase mdi_)
		{
			try
			{
                IntPtr handle = mdi_.Row.Editor == null ? mdi_.ActiveControl.Handle : (mdi_.Row.Editor as Control).Handle;
				SendMessage(handle, 770, (System.IntPtr)0, (System.IntPtr)0); 
			}
			catch
			{
			}
		}
		protected virtual void CellCut(FormMDIBase mdi_)
		{
            try
            {
                IntPtr handle = mdi_.Row.Editor == null ? mdi_.ActiveControl.Handle : (mdi_.Row.Editor as Control).Handle;
                SendMessage(handle, 768, (System.IntPtr)0, (System.IntPtr)0);
			}
			catch
			{
			}
		}
		#endregion


		/// <summary>
		/// 行単位の編集メニュー
		/// </summary>
		/// <param name="type_"></param>
        protected virtual void RowEdit(FormMDIBase mdi_, DBEditType type_)
        {
			int activeRowIndex = 0;

			switch(type_)
			{
				case DBEditType.コピー:
					_dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.コピー);
					if (mdi_.Parent.Parent is FormMainBase) (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
					break;
				case DBEditType.削除:
					activeRowIndex = mdi_.GetActiveRowIndex();
					_dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.削除);
					if (mdi_.Parent.Parent is FormMainBase) (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
					if (mdi_.Row is Rows)
						if (((Rows)mdi_.Row).DataRows.Length <= 1)	//0件のときは0にする
							activeRowIndex = 0;
						else if (((Rows)mdi_.Row).DataRows.Length <= activeRowIndex)	//最終行の場合は手前の行を
							activeRowIndex = ((Rows)mdi_.Row).DataRows.Length - 1;
					
					mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), activeRowIndex);
					break;
				case DBEditType.挿入:
					_dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.挿入);
					if (mdi_.Parent.Parent is FormMainBase) (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
					break;
				case DBEditType.貼付け:
					_dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.貼付け);
					if (mdi_.Parent.Parent is FormMainBase) (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
					break;
				case DBEditType.上へ移動:
					_dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.上へ移動);
					if (mdi_.Parent.Parent is FormMainBase) (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();

					if (mdi_.GetIsPageChange())
					{
						if (mdi_.GetActiveRowIndex() - 1 >= 0)
							mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() - 1);
						else	//先頭行の場合は前ページの最終行へ
							(mdi_.Row as Rows).PrevPageChange((mdi_.Row as Rows).MaxMeisaiCount - 1);
					}
					else if (mdi_.GetActiveRowIndex() - 1 >= 0)
					{
						mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() - 1);
					}
					break;
				case DBEditType.下へ移動:
					_dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.下へ移動);
					if (mdi_.Parent.Parent is FormMainBase) (mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();

					if (mdi_.GetIsPageChange())
					{
						if (mdi_.GetActiveRowIndex() + 1 < (mdi_.Row as Rows).DataRows.Length)
							mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() + 1);
						else	//最終行の場合は次ページへ
							mdi_.NextPageChange();
					}
					else if (mdi_.GetActiveRowIndex() + 1 < (mdi_.Row as Rows).DataRows.Length)
					{
						mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() + 1);
					}
					break;
			}
			mdi_.StateChange();
            mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());
			
            //シミュレーション機能追加に伴い付加
			this.JigyosyoFormAllClose();
		}


		protected void NextPageChange()
		{
			if (this.ActiveMdiChild is FormMDIBase)
			{
				((ActiveMdiChild as FormMDIBase)).NextPageChange();
			}
		}
		protected void PrevPageChange()
		{
			if (this.ActiveMdiChild is FormMDIBase)
			{
				((ActiveMdiChild as FormMDIBase)).PrevPageChange();
			}
		}


		/// <summary>
		/// リスト編集後処理
		/// </summary>
		/// <param name="fieldName_">項目名</param>
		protected virtual void AfterListEdit(string fieldName_)
		{
		}

		public void RedrawMDIChildren()
		{
			foreach (Form frm in this.MdiChildren)
			{
				try
				{
					if (frm is FormMDIBase)
					{
						((FormMDIBase)frm).ReDraw();						
					}
				}
				catch
				{
				}
			}
		}

		private void ultraToolbarsManager1_BeforeToolActivate(object sender, Infragistics.Win.UltraWinToolbars.CancelableToolEventArgs e)
		{
		}

		/// <summary>
		/// オプション設定後処理
		/// </summary>
		protected void AfterOptionSetProc()
		{
            _dataManager.AllCalculate = configManager.Setting.IsRealTimeCalc;

            if (configManager.Setting.AutoSaveInterval <= 0)
            {
                _dataManager.StopTimer();
            }


			//各入力フォームの項目色をセット
			LaColorIndex _calcColor = configManager.Setting.ColorIndex;
			foreach (Form form in this.MdiChildren)
			{
				if (form is FormMDIBase)
				{
                    (form as FormMDIBase).CalcColor = _calcColor;
				}
			}

			//帳票ツリー表示状態
            UtilityDockMan.GetTyohyoTreeDockAreaPane(ultraDockManager1);
            DockableControlPane _tyohyotreePane = UtilityDockMan.GetTyohyoTreePane(ultraDockManager1);

            if (_tyohyotreePane != null)
            {
                if (configManager.Setting.IsTyouhyouTreeUse)
                {
                    _tyohyotreePane.Closed = false;
                }
                else
                {
                    if (_tyohyotreePane.DockedState == Infragistics.Win.UltraWinDock.DockedState.Floating)
                    {
                        _tyohyotreePane.Pin();
                    }
                    _tyohyotreePane.Closed = true;
                }

            }

            DefaultableBoolean _toolBarIconSetting = configManager.Setting.IsToolBarSmallIcon ? DefaultableBoolean.False : DefaultableBoolean.True;

            //ツールチップ利用状況
            this.SetTooltipEnabled();

            foreach (Infragistics.Win.UltraWinToolbars.UltraToolbar bar in ultraToolbarsManager1.Toolbars)
            {
                if (bar.Key != "HojinInfoToolBar")
                {
                    // 法人情報を除いた各ツールバーを変更する。
                    bar.Settings.UseLargeImages = _toolBarIconSetting;

                    ToolSetting(bar.Tools, _toolBarIconSetting);
                }
            }

#if !No10
            if (LambdaMainProperty.ProductType != ProductType.Mynumber)
            {
                if (ultraToolbarsManager1.Tools.Exists("Mデータ処理"))
                {
                    ultraToolbarsManager1.Tools["Mデータ処理"].SharedProps.Visible = false;
                }
                if (ultraToolbarsManager1.Tools.Exists("Mデータ選択"))
                {
                    ultraToolbarsManager1.Tools["Mデータ選択"].SharedProps.Visible = false;
                }
                //マイナンバー以外の
                if (ultraToolbarsManager1.Toolbars.Exists("相続税個別処理ツールバー"))
                {
                    ultraToolbarsManager1.Toolbars["相続税個別処理ツールバー"].Visible = false;
                    ultraToolbarsManager1.Toolbars["相続税個別処理ツールバー"].ShowInToolbarList = false;
                }
                if (ultraToolbarsManager1.Toolbars.Exists("レコード選択ツールバー"))
                {
                    ultraToolbarsManager1.Toolbars["レコード選択ツールバー"].Visible = false;
                    ultraToolbarsManager1.Toolbars["レコード選択ツールバー"].ShowInToolbarList = false;
                }
            }
            else
            {
                this.ultraTabbedMdiManager1.AllowHorizontalTabGroups = false;
                this.ultraTabbedMdiManager1.AllowVerticalTabGroups = false;
            }
#endif
		}

        /// <summary>
        /// アイコンの表示をスモールアイコンかラージアイコンにするか設定
        /// </summary>
        /// <param name="tools_"></param>
        /// <param name="isSmall_"></param>
        private void ToolSetting(Infragistics.Win.UltraWinToolbars.ToolsCollection tools_, DefaultableBoolean isSmall_)
        {
            foreach (Infragistics.Win.UltraWinToolbars.ToolBase tool in tools_)
            {
                if (tool is Infragistics.Win.UltraWinToolbars.PopupMenuTool)
                {
                    (tool as Infragistics.Win.UltraWinToolbars.PopupMenuTool).Settings.UseLargeImages = isSmall_;
                    ToolSetting((tool as Infragistics.Win.UltraWinToolbars.PopupMenuTool).Tools, isSmall_);
                }
            }
        }



        /// <summary>
        /// 入力フォームを切り替える
        /// 表示状態に関わらず、すべてのフォーム(子ウィンドウ)を開く。
        /// </summary>
        /// <param name="CloseFormName_"></param>
        /// <param name="OpenFormName_"></param>
        public void ChildFormChange(string CloseFormName_, string OpenFormName_)
        {
            // どちらかの文字列が空文字の場合は、処理しない。
            if ((CloseFormName_ == null) || (CloseFormName_ == "")) return;
            if ((OpenFormName_ == null) || (OpenFormName_ == "")) return;

            ultraStatusBar1.BeginUpdate();
            try
            {
                // 閉じるフォームを取得し
                FormMDIBase _closeForm = this.SearchChildForm(CloseFormName_);
                // 閉じるフォームが存在する場合は、閉じる。
                if (_closeForm != null)
                {
                    _closeForm.Close();
                }

                // 開くフォームのToolを検索し
                Infragistics.Win.UltraWinToolbars.ToolBase _tool = this.Toolbars.Tools[OpenFormName_];
                if (_tool == null) return;
                this.ultraToolbarsManager1_ToolClick(this, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(_tool, null));
            }
            finally
            {
                ultraStatusBar1.EndUpdate();
            }
        }

        public bool ChildFormClose(string childName_)
        {
            bool result = false;

            if (childName_ == "") return result;

            ultraStatusBar1.BeginUpdate();
            try
            {
                FormMDIBase childForm = this.SearchChildForm(childName_);
                if (childForm != null)
                {
                    childForm.Close();

                    result = childForm.IsDisposed;
                }
            }
            finally
            {
                ultraStatusBar1.EndUpdate();
            }

            return result;
        }

        /// <summary>
        /// 子フォームを探す
        /// </summary>
        /// <param name="ChildName_"></param>
        /// <returns></returns>
        public FormMDIBase SearchChildForm(string ChildName_)
        {
            foreach (Form child in this.MdiChildren)
            {
                if (child.Name == ChildName_)
                {
                    if (child is FormMDIBase)
                    {
                        return (child as FormMDIBase);
                    }
                }
            }
            return null;
        }

        public virtual void JigyosyoFormAllClose()
        {
        }
    }
}
