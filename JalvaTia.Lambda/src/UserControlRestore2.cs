/*
 * A restore-settings step for picking the target folder in a folder tree and one of four overwrite
 * behaviours for files that already exist there. The two-argument constructor receives the shared
 * BackupManager and a starting work directory, and Load points the tree at that directory.
 * SetRootDirectory can later reload both the folder and the overwrite choice from the
 * ConfigManager setting. The host calls CheckInputData and then SetNextControl to pass the choices
 * on. The button, the toolbar tool and the right-click popup all create folders through one
 * ToolClick handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using JalvaTia.VelsaLia;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// UserControlRestore2 の概要の説明です。
	/// </summary>
	public class UserControlRestore2 : SettingUserControlBase
	{
		string workDirectory = "";
		/// <summary>
		/// Set only by the two-argument constructor. With the parameterless constructor it stays
		/// null, and CheckInputData and SetNextControl both dereference it.
		/// </summary>
		private BackupManager backupManager;

		/// <summary>
		/// The setter only stores the field. The tree sees the new value only when Load or
		/// SetRootDirectory copies it across.
		/// </summary>
		public string WorkDirectory {
			get {
				return workDirectory;
			}
			set {
				workDirectory = value;
			}
		}

		/// <summary>
		/// Passes through the tree's own flag, so the host can ask whether a node edit is in
		/// progress without reaching into the tree.
		/// </summary>
		public bool IsNodeEditing {
			get {
				return userControlFolderTree1.IsNodeEditing;
			}
		}

		/// <summary>
		/// Holds the ConfigManager singleton. Only the two-argument constructor assigns it, so with
		/// the parameterless constructor SetRootDirectory and SetNextControl have no setting to
		/// read or write.
		/// </summary>
		ConfigManager configManager;
		private IContainer components;

		/// <summary>
		/// Builds the controls only, leaving backupManager, configManager and the work directory
		/// unset.
		/// </summary>
		public UserControlRestore2()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		public UserControlRestore2(BackupManager backupManager_ , string workDirectory_)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			this.backupManager = backupManager_;
			this.workDirectory = workDirectory_;

			// The same singleton Setting supplies the tooltip flag here, and later the saved
			// WorkDirectory and ReplaceType.
			configManager = ConfigManager.GetInstance();

			// The tooltip state is applied once in the constructor from the saved setting.
			SetTooltip(this.radioButtonNoReplace, "リストア先に同じファイル名のデータがあった場合、上書きはしません", "上書きしない");
			SetTooltip(this.radioButtonNewReplace, "リストア先に同じファイル名のデータがあった場合、\r\nリストアするデータの方が新しい場合のみ上書きします", "新しい場合のみ上書き");
			SetTooltip(this.radioButtonConfirmAll, "リストア先に同じファイル名のデータがあった場合、\r\n都度上書きするかどうかの確認の画面が表示されます", "毎回確認する");
			SetTooltip(this.radioButtonAllReplace, "リストア先に同じファイル名のデータがあった場合、常に上書きします\r\nリストア先の方が新しいファイルの場合でも上書きしますので、ご注意ください", "常に上書き");

			SetTooltipEnable(configManager.Setting.IsTooltipShow);
		}
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.RadioButton radioButtonNoReplace;
		private System.Windows.Forms.RadioButton radioButtonNewReplace;
		private System.Windows.Forms.RadioButton radioButtonConfirmAll;
		private System.Windows.Forms.RadioButton radioButtonAllReplace;
		public UserControlFolderTree userControlFolderTree1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private System.Windows.Forms.Panel panel1;
		public Infragistics.Win.Misc.UltraButton buttonNewFolderAdd;

		private void UserControlRestore2_Load(object sender, System.EventArgs e)
		{
			// The handler comes from the shared ConfigManager setting, so a root reset in the tree
			// updates the saved work directory.
			userControlFolderTree1.RootDirectoryReset +=new UserControlFolderTree.RootDirectoryResetHandler(ConfigManager.GetInstance().Setting.WorkDirectoryReset);

			// WorkDirectory must be set before SelectNodeInitialize, which builds the initial
			// selection from it.
			userControlFolderTree1.WorkDirectory = this.workDirectory;
			userControlFolderTree1.SelectNodeInitialize();
		}

		MessageManager messageMan;
		[Browsable(false)]
		public MessageManager MessageMan {
			get {
				return messageMan;
			}
			// The same MessageManager is handed to the tree, so both report through one instance.
			// The folder-creation handler calls MessageMan on failure, so it must be set before
			// any folder is created.
			set {
				messageMan = value;

				userControlFolderTree1.MessageMan = messageMan;
			}
		}

		/// <summary>
		/// Call after CheckInputData has passed. It copies the selected folder into backupManager
		/// and stores the overwrite choice in the shared setting, along with the caption of the
		/// checked radio button.
		/// </summary>
		public void SetNextControl()
		{
			// The path is copied unchanged. CheckInputData has already rejected an empty path and
			// a path equal to the source.
			this.backupManager.BackupDestFolder = userControlFolderTree1.SelectDirectory;
			// The buttons are tested in a fixed order, and the else branch stands for "confirm
			// each time". If no button were checked, the else branch would still store 毎回確認する.
			// ReplaceString receives the checked button's caption, for example 常に上書きする when the
			// first branch hits.
			if (radioButtonAllReplace.Checked) {
				configManager.Setting.ReplaceType = BackupType.常に上書きする;
				this.backupManager.ReplaceString = radioButtonAllReplace.Text;
			} else if (radioButtonNoReplace.Checked) {
				configManager.Setting.ReplaceType = BackupType.上書きしない;
				this.backupManager.ReplaceString = radioButtonNoReplace.Text;
			} else if (radioButtonNewReplace.Checked) {
				configManager.Setting.ReplaceType = BackupType.新しければ上書きする;
				this.backupManager.ReplaceString = radioButtonNewReplace.Text;
			} else {
				configManager.Setting.ReplaceType = BackupType.毎回確認する;
				this.backupManager.ReplaceString = radioButtonConfirmAll.Text;
			}
		}
		/// <summary>
		/// The method either throws or returns true. It never returns false.
		/// </summary>
		public bool CheckInputData()
		{
			// Null and empty selections are both rejected. Failures are reported by throwing
			// LambdaException with a message ID, never by returning false, so callers must catch
			// rather than test the result.
			if (String.IsNullOrEmpty(userControlFolderTree1.SelectDirectory)) {
				LambdaException e = new LambdaException();
				e.MessageIDAdd("M56");
				throw e;
			}

			// Source and target are compared by universal name, so a mapped drive letter and the
			// UNC path for the same share count as the same folder. The comparison is a plain
			// string equality, so case and trailing separators must match for it to hit.
			if (CommonUtility.GetUniversalName(backupManager.BackupSrcFolder) ==
					CommonUtility.GetUniversalName(userControlFolderTree1.SelectDirectory)) {
				LambdaException e = new LambdaException();
				e.MessageIDAdd("M76");
				throw e;
			}

			return true;
		}

		/// <summary>
		/// The constructor's workDirectory argument is replaced here by the saved setting.
		/// </summary>
		public void SetRootDirectory()
		{
			// Every exception here is swallowed, so a failure partway through can leave the tree
			// or the radio buttons not updated, with no message shown.
			try {
				// Going through the property stores the field, and the next line copies that field
				// to the tree before its selection is rebuilt.
				this.WorkDirectory = configManager.Setting.WorkDirectory;
				this.userControlFolderTree1.WorkDirectory = this.workDirectory;
				userControlFolderTree1.SelectNodeInitialize();

			//既存データの取り扱い
			// A ReplaceType outside these four cases leaves the current radio state as it is; the
			// designer default is "always overwrite".
			switch (configManager.Setting.ReplaceType) {
				case BackupType.常に上書きする:
					radioButtonAllReplace.Checked = true;
					break;
				case BackupType.上書きしない:
					radioButtonNoReplace.Checked = true;
					break;
				case BackupType.新しければ上書きする:
					radioButtonNewReplace.Checked = true;
					break;
				case BackupType.毎回確認する:
					radioButtonConfirmAll.Checked = true;
					break;
			}
			// Focus is set last, so the tree becomes the active control only when every earlier
			// step has succeeded.
			userControlFolderTree1.Focus();
			} catch (Exception) {
			}
		}

		private void UserControlRestore2_Enter(object sender, System.EventArgs e)
		{
			// Focus is forwarded to the tree whenever the control is entered.
			userControlFolderTree1.Focus();
		}
		public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Bottom;

		/// <summary>
		/// Only the "CreateFolder" key is handled. The toolbar button and the popup entry are
		/// separate tools that share this key, so both reach this case, while any other key does
		/// nothing.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
			switch (e.Tool.Key) {
				case "CreateFolder":
					try{
						userControlFolderTree1.NewFolderAdd();
					} catch (Exception ex) {
						// The failure message shows the directory that was selected when the
						// folder could not be created, along with the exception details.
						MessageMan.MessageShow("M26", new string[] { userControlFolderTree1.SelectDirectory, new LambdaException("" , ex).GetExceptionDetailString() });
					}
					break;
			}
		}

		private void userControlFolderTree1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			// Only a right click opens the "TreePop" menu. The click point is converted from tree
			// coordinates to screen coordinates, which ShowPopup is given here.
			if (e.Button == MouseButtons.Right) {
				((PopupMenuTool)(this.ultraToolbarsManager1.Tools["TreePop"])).ShowPopup(userControlFolderTree1.PointToScreen(e.Location),userControlFolderTree1);
				
			}
		}

		private void buttonNewFolderAdd_Click(object sender, System.EventArgs e) {
			// The button goes through the same handler as the toolbar and popup tool, so every way
			// of creating a folder shares the same error handling.
			ultraToolbarsManager1_ToolClick(this, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(this.ultraToolbarsManager1.Tools["CreateFolder"], null));
		}


		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is true, the components container is disposed, and the toolbars
			// manager was created inside it. The child controls are left to base.Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateFolder");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TreePop");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateFolder");
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.radioButtonNoReplace = new System.Windows.Forms.RadioButton();
			this.radioButtonNewReplace = new System.Windows.Forms.RadioButton();
			this.radioButtonConfirmAll = new System.Windows.Forms.RadioButton();
			this.radioButtonAllReplace = new System.Windows.Forms.RadioButton();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.userControlFolderTree1 = new JalvaTia.Lambda.UserControlFolderTree();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonNewFolderAdd = new Infragistics.Win.Misc.UltraButton();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._Form1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Form1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Form1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Form1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Control;
			this.ultraGroupBox1.Controls.Add(this.radioButtonNoReplace);
			this.ultraGroupBox1.Controls.Add(this.radioButtonNewReplace);
			this.ultraGroupBox1.Controls.Add(this.radioButtonConfirmAll);
			this.ultraGroupBox1.Controls.Add(this.radioButtonAllReplace);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			appearance1.FontData.SizeInPoints = 12F;
			this.ultraGroupBox1.HeaderAppearance = appearance1;
			this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 444);
			this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(780, 136);
			this.ultraGroupBox1.TabIndex = 1;
			this.ultraGroupBox1.Text = "  リストア先に同じデータがあった場合の動作";
			this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
			// 
			// radioButtonNoReplace
			// 
			this.radioButtonNoReplace.AutoSize = true;
			this.radioButtonNoReplace.BackColor = System.Drawing.Color.Transparent;
			this.radioButtonNoReplace.Location = new System.Drawing.Point(25, 63);
			this.radioButtonNoReplace.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButtonNoReplace.Name = "radioButtonNoReplace";
			this.radioButtonNoReplace.Size = new System.Drawing.Size(98, 22);
			this.radioButtonNoReplace.TabIndex = 1;
			this.radioButtonNoReplace.Text = "上書きしない";
			this.radioButtonNoReplace.UseVisualStyleBackColor = false;
			// 
			// radioButtonNewReplace
			// 
			this.radioButtonNewReplace.AutoSize = true;
			this.radioButtonNewReplace.BackColor = System.Drawing.Color.Transparent;
			this.radioButtonNewReplace.Location = new System.Drawing.Point(25, 86);
			this.radioButtonNewReplace.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButtonNewReplace.Name = "radioButtonNewReplace";
			this.radioButtonNewReplace.Size = new System.Drawing.Size(290, 22);
			this.radioButtonNewReplace.TabIndex = 2;
			this.radioButtonNewReplace.Text = "リストアするデータの方が新しい場合のみ上書き";
			this.radioButtonNewReplace.UseVisualStyleBackColor = false;
			// 
			// radioButtonConfirmAll
			// 
			this.radioButtonConfirmAll.AutoSize = true;
			this.radioButtonConfirmAll.BackColor = System.Drawing.Color.Transparent;
			this.radioButtonConfirmAll.Location = new System.Drawing.Point(25, 109);
			this.radioButtonConfirmAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButtonConfirmAll.Name = "radioButtonConfirmAll";
			this.radioButtonConfirmAll.Size = new System.Drawing.Size(98, 22);
			this.radioButtonConfirmAll.TabIndex = 3;
			this.radioButtonConfirmAll.Text = "毎回確認する";
			this.radioButtonConfirmAll.UseVisualStyleBackColor = false;
			// 
			// radioButtonAllReplace
			// 
			this.radioButtonAllReplace.AutoSize = true;
			this.radioButtonAllReplace.BackColor = System.Drawing.Color.Transparent;
			this.radioButtonAllReplace.Checked = true;
			this.radioButtonAllReplace.Location = new System.Drawing.Point(25, 40);
			this.radioButtonAllReplace.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButtonAllReplace.Name = "radioButtonAllReplace";
			this.radioButtonAllReplace.Size = new System.Drawing.Size(110, 22);
			this.radioButtonAllReplace.TabIndex = 0;
			this.radioButtonAllReplace.TabStop = true;
			this.radioButtonAllReplace.Text = "常に上書きする";
			this.radioButtonAllReplace.UseVisualStyleBackColor = false;
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Control;
			this.ultraGroupBox2.Controls.Add(this.userControlFolderTree1);
			this.ultraGroupBox2.Controls.Add(this.panel1);
			this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			appearance4.FontData.SizeInPoints = 12F;
			this.ultraGroupBox2.HeaderAppearance = appearance4;
			this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
			this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(780, 444);
			this.ultraGroupBox2.TabIndex = 0;
			this.ultraGroupBox2.Text = "  リストア先のフォルダ";
			this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
			// 
			// userControlFolderTree1
			// 
			this.userControlFolderTree1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControlFolderTree1.IsDeleteMode = false;
			this.userControlFolderTree1.IsDirectoryEditable = true;
			this.userControlFolderTree1.IsOldWorkDirectory = false;
			this.userControlFolderTree1.IsReadOnlyDirectory = false;
			this.userControlFolderTree1.Location = new System.Drawing.Point(3, 32);
			this.userControlFolderTree1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.userControlFolderTree1.MessageMan = null;
			this.userControlFolderTree1.Name = "userControlFolderTree1";
			this.userControlFolderTree1.RootNodeCaption = "作業フォルダ";
			this.userControlFolderTree1.SelectDirectory = "";
			this.userControlFolderTree1.Size = new System.Drawing.Size(774, 378);
			this.userControlFolderTree1.TabIndex = 0;
			this.userControlFolderTree1.WorkDirectory = "";
			this.userControlFolderTree1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.userControlFolderTree1_MouseClick);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.buttonNewFolderAdd);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(3, 410);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(774, 31);
			this.panel1.TabIndex = 1;
			// 
			// buttonNewFolderAdd
			// 
			this.buttonNewFolderAdd.AutoSize = true;
			this.buttonNewFolderAdd.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonNewFolderAdd.Location = new System.Drawing.Point(0, 0);
			this.buttonNewFolderAdd.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.buttonNewFolderAdd.Name = "buttonNewFolderAdd";
			this.buttonNewFolderAdd.Size = new System.Drawing.Size(108, 31);
			this.buttonNewFolderAdd.TabIndex = 2;
			this.buttonNewFolderAdd.Text = "フォルダ作成(&C)";
			this.buttonNewFolderAdd.Click += new System.EventHandler(this.buttonNewFolderAdd_Click);
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.ultraToolbarsManager1.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.Xml;
			this.ultraToolbarsManager1.SettingsKey = "FormOpenBase.ultraToolbarsManager1";
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
			this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			appearance3.Image = "新規フォルダ作成.png";
			buttonTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
			appearance2.Image = 7;
			buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			buttonTool1.SharedPropsInternal.Caption = "フォルダ作成(&N)";
			buttonTool1.SharedPropsInternal.ToolTipText = "新しいフォルダを作成します";
			popupMenuTool1.SharedPropsInternal.Caption = "ツリー右クリックPop";
			popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool1});
			this.ultraToolbarsManager1.UseLargeImagesOnToolbar = true;
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// _Form1_Toolbars_Dock_Area_Top
			// 
			this._Form1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Form1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._Form1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._Form1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Form1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._Form1_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this._Form1_Toolbars_Dock_Area_Top.Name = "_Form1_Toolbars_Dock_Area_Top";
			this._Form1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(780, 0);
			this._Form1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _Form1_Toolbars_Dock_Area_Bottom
			// 
			this._Form1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Form1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._Form1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._Form1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Form1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 580);
			this._Form1_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this._Form1_Toolbars_Dock_Area_Bottom.Name = "_Form1_Toolbars_Dock_Area_Bottom";
			this._Form1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(780, 0);
			this._Form1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _Form1_Toolbars_Dock_Area_Left
			// 
			this._Form1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Form1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._Form1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._Form1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Form1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._Form1_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this._Form1_Toolbars_Dock_Area_Left.Name = "_Form1_Toolbars_Dock_Area_Left";
			this._Form1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 580);
			this._Form1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _Form1_Toolbars_Dock_Area_Right
			// 
			this._Form1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Form1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._Form1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._Form1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Form1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(780, 0);
			this._Form1_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this._Form1_Toolbars_Dock_Area_Right.Name = "_Form1_Toolbars_Dock_Area_Right";
			this._Form1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 580);
			this._Form1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// UserControlRestore2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.ultraGroupBox2);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this._Form1_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._Form1_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._Form1_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._Form1_Toolbars_Dock_Area_Bottom);
			this.Name = "UserControlRestore2";
			this.Size = new System.Drawing.Size(780, 580);
			this.Load += new System.EventHandler(this.UserControlRestore2_Load);
			this.Enter += new System.EventHandler(this.UserControlRestore2_Enter);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
