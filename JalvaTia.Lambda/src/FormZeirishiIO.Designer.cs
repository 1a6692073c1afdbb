namespace JalvaTia.Lambda
{
	partial class FormZeirishiIO
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ZeirishiTable", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewIndex");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDefault");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Kubun");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KubunString");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Katagaki");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CorpName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tel1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tel2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tel3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tel");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Syozoku");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Shibu");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeirishiNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HojinNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("check", 0);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZeirishiIO));
			this.titleLabel = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.panelImport1 = new System.Windows.Forms.Panel();
			this.buttonFileSelect = new Infragistics.Win.Misc.UltraButton();
			this.textImportFile = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panelImport2 = new System.Windows.Forms.Panel();
			this.ultraGridZeirishi = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.zeirishiDB1 = new JalvaTia.VelsaLia.ZeirishiDB();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonAllOff = new Infragistics.Win.Misc.UltraButton();
			this.buttonAll = new Infragistics.Win.Misc.UltraButton();
			this.label4 = new System.Windows.Forms.Label();
			this.panelImport3 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.panelExport1 = new System.Windows.Forms.Panel();
			this.group_SelectFolder = new System.Windows.Forms.GroupBox();
			this.label_Directory = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.button_SelectDir = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
			this.ultraGroupBox7.SuspendLayout();
			this.panelImport1.SuspendLayout();
			this.panelImport2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridZeirishi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.zeirishiDB1)).BeginInit();
			this.panel1.SuspendLayout();
			this.panelImport3.SuspendLayout();
			this.panelExport1.SuspendLayout();
			this.group_SelectFolder.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// titleLabel
			// 
			appearance1.BackColor = System.Drawing.Color.RoyalBlue;
			appearance1.BackColor2 = System.Drawing.Color.MidnightBlue;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
			appearance1.FontData.BoldAsString = "False";
			appearance1.FontData.SizeInPoints = 14F;
			appearance1.ForeColor = System.Drawing.Color.White;
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Middle";
			this.titleLabel.Appearance = appearance1;
			this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.titleLabel.Location = new System.Drawing.Point(0, 0);
			this.titleLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(664, 38);
			this.titleLabel.TabIndex = 13;
			this.titleLabel.Text = "タイトル";
			// 
			// ultraGroupBox7
			// 
			this.ultraGroupBox7.Controls.Add(this.buttonHelp);
			this.ultraGroupBox7.Controls.Add(this.buttonCancel);
			this.ultraGroupBox7.Controls.Add(this.buttonOK);
			this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGroupBox7.Location = new System.Drawing.Point(0, 381);
			this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraGroupBox7.Name = "ultraGroupBox7";
			this.ultraGroupBox7.Size = new System.Drawing.Size(664, 50);
			this.ultraGroupBox7.TabIndex = 1;
			// 
			// buttonHelp
			// 
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.help2;
			this.buttonHelp.Appearance = appearance1;
			this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.helpHot;
			this.buttonHelp.HotTrackAppearance = appearance1;
			this.buttonHelp.Location = new System.Drawing.Point(12, 7);
			this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.ShapeImage = global::JalvaTia.Lambda.Properties.Resources.help2;
			this.buttonHelp.ShowFocusRect = false;
			this.buttonHelp.ShowOutline = false;
			this.buttonHelp.Size = new System.Drawing.Size(37, 37);
			this.buttonHelp.TabIndex = 2;
			this.buttonHelp.UseAppStyling = false;
			this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(547, 12);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(105, 30);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "キャンセル";
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Location = new System.Drawing.Point(436, 12);
			this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(105, 30);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "&OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// panelImport1
			// 
			this.panelImport1.BackColor = System.Drawing.Color.Transparent;
			this.panelImport1.Controls.Add(this.buttonFileSelect);
			this.panelImport1.Controls.Add(this.textImportFile);
			this.panelImport1.Controls.Add(this.label2);
			this.panelImport1.Controls.Add(this.label1);
			this.panelImport1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelImport1.Location = new System.Drawing.Point(1, 0);
			this.panelImport1.Name = "panelImport1";
			this.panelImport1.Size = new System.Drawing.Size(662, 342);
			this.panelImport1.TabIndex = 0;
			this.panelImport1.Visible = false;
			// 
			// buttonFileSelect
			// 
			this.buttonFileSelect.Location = new System.Drawing.Point(551, 118);
			this.buttonFileSelect.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonFileSelect.Name = "buttonFileSelect";
			this.buttonFileSelect.Size = new System.Drawing.Size(105, 30);
			this.buttonFileSelect.TabIndex = 1;
			this.buttonFileSelect.Text = "参照(&W)";
			this.buttonFileSelect.Click += new System.EventHandler(this.buttonFileSelect_Click);
			// 
			// textImportFile
			// 
			this.textImportFile.Location = new System.Drawing.Point(194, 120);
			this.textImportFile.Name = "textImportFile";
			this.textImportFile.Size = new System.Drawing.Size(351, 27);
			this.textImportFile.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(49, 123);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(139, 20);
			this.label2.TabIndex = 1;
			this.label2.Text = "インポートファイル名";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(631, 40);
			this.label1.TabIndex = 0;
			this.label1.Text = "税理士情報登録ファイルのインポートを行います。\r\n[参照]ボタンをクリックして、インポートするファイルを指定し、[次へ]ボタンをクリックしてください。";
			// 
			// panelImport2
			// 
			this.panelImport2.BackColor = System.Drawing.Color.Transparent;
			this.panelImport2.Controls.Add(this.ultraGridZeirishi);
			this.panelImport2.Controls.Add(this.panel1);
			this.panelImport2.Controls.Add(this.label4);
			this.panelImport2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelImport2.Location = new System.Drawing.Point(1, 0);
			this.panelImport2.Name = "panelImport2";
			this.panelImport2.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
			this.panelImport2.Size = new System.Drawing.Size(662, 342);
			this.panelImport2.TabIndex = 1;
			this.panelImport2.Visible = false;
			// 
			// ultraGridZeirishi
			// 
			this.ultraGridZeirishi.DataMember = "ZeirishiTable";
			this.ultraGridZeirishi.DataSource = this.zeirishiDB1;
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.BackColor = System.Drawing.Color.White;
			this.ultraGridZeirishi.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.Header.VisiblePosition = 1;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn3.Header.VisiblePosition = 3;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.Header.VisiblePosition = 4;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.VisiblePosition = 5;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn6.DefaultCellValue = "";
			ultraGridColumn6.Header.VisiblePosition = 6;
			ultraGridColumn6.Width = 130;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn7.Header.VisiblePosition = 8;
			ultraGridColumn8.Header.VisiblePosition = 9;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn9.Header.VisiblePosition = 7;
			ultraGridColumn9.Width = 225;
			ultraGridColumn10.Header.VisiblePosition = 10;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn11.Header.VisiblePosition = 11;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.Header.VisiblePosition = 12;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn13.Header.VisiblePosition = 13;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.Header.VisiblePosition = 14;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn15.Header.VisiblePosition = 15;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.Header.VisiblePosition = 16;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn17.Header.VisiblePosition = 17;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn18.DataType = typeof(bool);
			ultraGridColumn18.Header.Caption = "";
			ultraGridColumn18.Header.VisiblePosition = 0;
			ultraGridBand1.Columns.AddRange(new object[] {
				ultraGridColumn1,
				ultraGridColumn2,
				ultraGridColumn3,
				ultraGridColumn4,
				ultraGridColumn5,
				ultraGridColumn6,
				ultraGridColumn7,
				ultraGridColumn8,
				ultraGridColumn9,
				ultraGridColumn10,
				ultraGridColumn11,
				ultraGridColumn12,
				ultraGridColumn13,
				ultraGridColumn14,
				ultraGridColumn15,
				ultraGridColumn16,
				ultraGridColumn17,
				ultraGridColumn18});
			ultraGridBand1.Header.ToolTipText = "ヘッダー";
			this.ultraGridZeirishi.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraGridZeirishi.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGridZeirishi.DisplayLayout.MaxRowScrollRegions = 1;
			this.ultraGridZeirishi.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ultraGridZeirishi.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.ultraGridZeirishi.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.ultraGridZeirishi.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridZeirishi.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridZeirishi.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.BackColor = System.Drawing.Color.Transparent;
			this.ultraGridZeirishi.DisplayLayout.Override.CardAreaAppearance = appearance1;
			this.ultraGridZeirishi.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGridZeirishi.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			this.ultraGridZeirishi.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Cell;
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(192)))), ((int)(((byte)(130)))));
			appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(122)))), ((int)(((byte)(68)))));
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.FontData.BoldAsString = "True";
			appearance1.FontData.Name = "メイリオ";
			appearance1.FontData.SizeInPoints = 10F;
			appearance1.ForeColor = System.Drawing.Color.White;
			appearance1.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraGridZeirishi.DisplayLayout.Override.HeaderAppearance = appearance1;
			this.ultraGridZeirishi.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.BackColor = System.Drawing.Color.DarkOrange;
			appearance1.BackColor2 = System.Drawing.Color.Moccasin;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithGlassLeft50;
			appearance1.ForeColor = System.Drawing.Color.MidnightBlue;
			this.ultraGridZeirishi.DisplayLayout.Override.HotTrackRowAppearance = appearance1;
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.BackColor = System.Drawing.Color.Azure;
			this.ultraGridZeirishi.DisplayLayout.Override.RowAlternateAppearance = appearance1;
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.BorderColor = System.Drawing.Color.White;
			appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraGridZeirishi.DisplayLayout.Override.RowAppearance = appearance1;
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(192)))), ((int)(((byte)(130)))));
			appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(122)))), ((int)(((byte)(68)))));
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraGridZeirishi.DisplayLayout.Override.RowSelectorAppearance = appearance1;
			this.ultraGridZeirishi.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
			appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.ForeColor = System.Drawing.Color.Navy;
			this.ultraGridZeirishi.DisplayLayout.Override.SelectedRowAppearance = appearance1;
			this.ultraGridZeirishi.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ultraGridZeirishi.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ultraGridZeirishi.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.ultraGridZeirishi.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultraGridZeirishi.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGridZeirishi.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ultraGridZeirishi.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ultraGridZeirishi.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGridZeirishi.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ultraGridZeirishi.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ultraGridZeirishi.Location = new System.Drawing.Point(10, 40);
			this.ultraGridZeirishi.Name = "ultraGridZeirishi";
			this.ultraGridZeirishi.Size = new System.Drawing.Size(642, 261);
			this.ultraGridZeirishi.TabIndex = 0;
			this.ultraGridZeirishi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGridZeirishi_KeyDown);
			this.ultraGridZeirishi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraGridZeirishi_MouseClick);
			// 
			// zeirishiDB1
			// 
			this.zeirishiDB1.DataSetName = "ZeirishiDB";
			this.zeirishiDB1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonAllOff);
			this.panel1.Controls.Add(this.buttonAll);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(10, 301);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(642, 41);
			this.panel1.TabIndex = 1;
			// 
			// buttonAllOff
			// 
			this.buttonAllOff.Location = new System.Drawing.Point(119, 5);
			this.buttonAllOff.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonAllOff.Name = "buttonAllOff";
			this.buttonAllOff.Size = new System.Drawing.Size(105, 30);
			this.buttonAllOff.TabIndex = 1;
			this.buttonAllOff.Text = "全て解除(&R)";
			this.buttonAllOff.Click += new System.EventHandler(this.buttonAllOff_Click);
			// 
			// buttonAll
			// 
			this.buttonAll.Location = new System.Drawing.Point(8, 5);
			this.buttonAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonAll.Name = "buttonAll";
			this.buttonAll.Size = new System.Drawing.Size(105, 30);
			this.buttonAll.TabIndex = 0;
			this.buttonAll.Text = "全て選択(&A)";
			this.buttonAll.Click += new System.EventHandler(this.buttonAll_Click);
			// 
			// label4
			// 
			this.label4.Dock = System.Windows.Forms.DockStyle.Top;
			this.label4.Location = new System.Drawing.Point(10, 10);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(642, 30);
			this.label4.TabIndex = 19;
			this.label4.Text = "インポートする税理士情報を選択して、[実行]ボタンをクリックしてください。";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelImport3
			// 
			this.panelImport3.BackColor = System.Drawing.Color.Transparent;
			this.panelImport3.Controls.Add(this.label3);
			this.panelImport3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelImport3.Location = new System.Drawing.Point(1, 0);
			this.panelImport3.Name = "panelImport3";
			this.panelImport3.Size = new System.Drawing.Size(662, 342);
			this.panelImport3.TabIndex = 2;
			this.panelImport3.Visible = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(24, 28);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(386, 20);
			this.label3.TabIndex = 1;
			this.label3.Text = "税理士情報登録ファイルのインポートを、正常に完了しました。";
			// 
			// panelExport1
			// 
			this.panelExport1.BackColor = System.Drawing.Color.Transparent;
			this.panelExport1.Controls.Add(this.group_SelectFolder);
			this.panelExport1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelExport1.Location = new System.Drawing.Point(1, 0);
			this.panelExport1.Name = "panelExport1";
			this.panelExport1.Padding = new System.Windows.Forms.Padding(15);
			this.panelExport1.Size = new System.Drawing.Size(662, 342);
			this.panelExport1.TabIndex = 3;
			this.panelExport1.Visible = false;
			// 
			// group_SelectFolder
			// 
			this.group_SelectFolder.BackColor = System.Drawing.Color.Transparent;
			this.group_SelectFolder.Controls.Add(this.label_Directory);
			this.group_SelectFolder.Controls.Add(this.panel2);
			this.group_SelectFolder.Dock = System.Windows.Forms.DockStyle.Top;
			this.group_SelectFolder.Location = new System.Drawing.Point(15, 15);
			this.group_SelectFolder.Name = "group_SelectFolder";
			this.group_SelectFolder.Size = new System.Drawing.Size(632, 150);
			this.group_SelectFolder.TabIndex = 0;
			this.group_SelectFolder.TabStop = false;
			this.group_SelectFolder.Text = "出力先フォルダ";
			// 
			// label_Directory
			// 
			this.label_Directory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Directory.Location = new System.Drawing.Point(146, 23);
			this.label_Directory.Name = "label_Directory";
			this.label_Directory.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.label_Directory.Size = new System.Drawing.Size(483, 124);
			this.label_Directory.TabIndex = 1;
			this.label_Directory.Text = resources.GetString("label_Directory.Text");
			this.label_Directory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.button_SelectDir);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(3, 23);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(143, 124);
			this.panel2.TabIndex = 3;
			// 
			// button_SelectDir
			// 
			this.button_SelectDir.Location = new System.Drawing.Point(10, 47);
			this.button_SelectDir.Name = "button_SelectDir";
			this.button_SelectDir.Size = new System.Drawing.Size(126, 30);
			this.button_SelectDir.TabIndex = 0;
			this.button_SelectDir.Text = "フォルダ変更(&F)";
			this.button_SelectDir.UseVisualStyleBackColor = true;
			this.button_SelectDir.Click += new System.EventHandler(this.button_SelectDir_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "xml";
			this.openFileDialog1.Filter = "XMLファイル|*.xml";
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
			this.ultraGroupBox1.Controls.Add(this.panelImport2);
			this.ultraGroupBox1.Controls.Add(this.panelExport1);
			this.ultraGroupBox1.Controls.Add(this.panelImport3);
			this.ultraGroupBox1.Controls.Add(this.panelImport1);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 38);
			this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(664, 343);
			this.ultraGroupBox1.TabIndex = 0;
			// 
			// FormZeirishiIO
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(664, 431);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.ultraGroupBox7);
			this.MinimumSize = new System.Drawing.Size(680, 469);
			this.Name = "FormZeirishiIO";
			this.Load += new System.EventHandler(this.FormZeirishiIO_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormZeirishiIO_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
			this.ultraGroupBox7.ResumeLayout(false);
			this.panelImport1.ResumeLayout(false);
			this.panelImport1.PerformLayout();
			this.panelImport2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGridZeirishi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zeirishiDB1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panelImport3.ResumeLayout(false);
			this.panelImport3.PerformLayout();
			this.panelExport1.ResumeLayout(false);
			this.group_SelectFolder.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		protected Infragistics.Win.Misc.UltraLabel titleLabel;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
		private Infragistics.Win.Misc.UltraButton buttonHelp;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
		private Infragistics.Win.Misc.UltraButton buttonOK;
		private System.Windows.Forms.Panel panelImport1;
		private Infragistics.Win.Misc.UltraButton buttonFileSelect;
		private System.Windows.Forms.TextBox textImportFile;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panelImport2;
		private System.Windows.Forms.Panel panelImport3;
		private System.Windows.Forms.Panel panelExport1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private JalvaTia.VelsaLia.ZeirishiDB zeirishiDB1;
		public Infragistics.Win.UltraWinGrid.UltraGrid ultraGridZeirishi;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox group_SelectFolder;
		private System.Windows.Forms.Label label_Directory;
		private System.Windows.Forms.Button button_SelectDir;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraButton buttonAll;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraButton buttonAllOff;
		private System.Windows.Forms.Panel panel2;
	}
}
