/*
 * Shows a modal list of people who block an operation, laid out according to the mode passed to
 * the constructor. The constructor only stores the data manager and the mode. On Load, the mode
 * picks the grid headers, the visible buttons, the title and message, and which data manager list
 * fills the grid. The buttons close the dialog with OK, Yes or Cancel for the caller to read. The
 * CSV button opens an export dialog that gets the same data manager and mode.
 */
using System;
using System.Windows.Forms;

namespace JalvaTia.Lambda.MyNumberAPI
{
	/// <summary>
	/// 未登録エラーダイアログクラスです。
	/// </summary>
	public class DialogMyNumberErr : FormBase
	{
		#region メンバ フィールド

		/// <summary>
		/// Read only in Load and in the CSV export; the grid rows come from its lists.
		/// </summary>
		private DataManager _dataManager;

		// 起動モード
		private authorityType _mode;

		#endregion

		#region コンストラクタ
		/// <summary>
		/// 標準コンストラクタ
		/// </summary>
		public DialogMyNumberErr(DataManager dataManager_, authorityType mode_)
		{
			// Builds the designer layout, which shows the birth-date texts. Load overwrites them
			// for every mode, so the mode can be stored after this call.
			InitializeComponent();
			this._dataManager = dataManager_;
			this._mode = mode_;
		}

		#endregion

		#region コントロール イベント

		private void DialogMyNumberErr_Load(object sender, EventArgs e)
		{
			// Birth and print share a two-column grid with headers. Birth only informs and shows
			// OK. Print asks whether to continue and shows Yes, No and CSV.
			if (_mode == authorityType.birth || _mode == authorityType.print)
			{
				// 生年月日エラー／印刷時のアクセス権限エラー

				// グリッドの設定
				ultraGrid1.DisplayLayout.Bands[0].ColHeadersVisible = true;
				ultraGrid1.DisplayLayout.Bands[0].Columns[0].Header.Caption = this._mode == authorityType.birth ? "氏名" : "印刷帳票";
				ultraGrid1.DisplayLayout.Bands[0].Columns[1].Header.Caption = this._mode == authorityType.birth ? "生年月日" : "アクセス権限のない者";

				// ボタン設定
				this.CancelButton = this._mode == authorityType.birth ? this.buttonOK : this.buttonNo;
				// In print mode, Escape maps to No (DialogResult.Cancel), so dismissing the dialog
				// counts as declining to continue.
				this.buttonOK.Visible = this._mode == authorityType.birth ? true : false;
				this.buttonYes.Visible = this._mode == authorityType.birth ? false : true;
				this.buttonNo.Visible = this._mode == authorityType.birth ? false : true;
				this.buttonCSV.Visible = this._mode == authorityType.birth ? false : true;

				// 文言の設定
				this.titleLabel.Text = this.Text = this._mode == authorityType.birth ? "生年月日エラー" : "アクセス権限エラー";
				label1.Text =
					this._mode == authorityType.birth ?
					"以下の者の生年月日を正しく入力した後に、再度アップロード処理を行ってください。\r\n" +
					"\r\n" +
					"（参考）\r\n" +
					"　次のような入力がされている場合には、エラーとなり、アップロードすることができません。\r\n" +
					"　　・存在しえない日付が入力されている場合（例：平成25年10月32日）\r\n" +
					"　　・日付のいずれかが空欄になっている場合（例：平成25年10月＿日）" :
					"以下の者に対するアクセス権限が与えられていないため、帳票にマイナンバーを印刷することができません。\r\n" +
					"このまま印刷を続行しますか？\r\n" +
					"※印刷を続行した場合には、アクセス権限のない者の帳票にはマイナンバーは印刷されません。\r\n" +
					"\r\n" +
					"（注意）\r\n" +
					"　マイナンバーを印刷するためには、その者に対してのアクセス権限を付与されている必要があります。\r\n" +
					"　マイナンバーの権限を管理している者への確認を行ってください。";

				// グリッドに設定
				try
				{
					this.ultraGrid1.SuspendLayout();

					// 列レイアウトのクリア
					this.ultraGrid1.Layouts.Clear();

					// Each item holds the name at [0] and the second column at [1]. In print mode
					// the text before the first '-' in [2] is appended. For example, {"A", "B",
					// "12-3"} gives "B（12）". An exception stops adding rows, and rows already
					// added stay.
					foreach (string[] item in _dataManager.ListAuthorityErr)
					{
						Infragistics.Win.UltraWinGrid.UltraGridRow gridRow = this.ultraGrid1.Rows.Band.AddNew();
						gridRow.Cells["shimei"].Value = item[0];
						gridRow.Cells["birth"].Value = this._mode == authorityType.print ? item[1] + "（" + item[2].Split('-')[0] + "）" : item[1];
					}

				}
				catch (Exception)
				{

				}

				// Placed outside the try so the grid layout resumes even when filling fails.
				this.ultraGrid1.ResumeLayout();
			}
			else if (_mode == authorityType.upload)
			{
				// グリッドの設定
				ultraGrid1.DisplayLayout.Bands[0].ColHeadersVisible = false;
				// Upload shows one widened column and hides the second. The name cell joins [0]
				// with the part of [1] before '-', so {"X", "5-9"} becomes "X（5）". buttonCSV is
				// not touched here and keeps its designer state.
				ultraGrid1.DisplayLayout.Bands[0].Columns[0].Width = 620;
				ultraGrid1.DisplayLayout.Bands[0].Columns[1].Hidden = true;

				// ボタン設定
				this.CancelButton = this.buttonOK;
				this.buttonOK.Visible = true;
				this.buttonYes.Visible = false;
				this.buttonNo.Visible = false;

				// 文言の設定
				this.titleLabel.Text = this.Text = "アクセス権限エラー";
				label1.Text =
					"次の者は既に魔法陣会員サイトに登録されていると思われますが、その者に対するアクセス権限が\r\n" +
					"与えられていないため、データをアップロードすることができません。\r\n" +
					"マイナンバーの権限を管理している者への確認を行ってください。\r\n" +
					"\r\n" +
					"（注意）\r\n" +
					"　アップロードを行うためには、データに属するすべての者へのアクセス権限を付与されている必要があります。";

				// グリッドに設定
				try
				{
					this.ultraGrid1.SuspendLayout();

					// 列レイアウトのクリア
					this.ultraGrid1.Layouts.Clear();

					foreach (string[] item in _dataManager.ListAuthorityErr)
					{
						Infragistics.Win.UltraWinGrid.UltraGridRow gridRow = this.ultraGrid1.Rows.Band.AddNew();
						gridRow.Cells["shimei"].Value = item[0] + "（" + item[1].Split('-')[0] + "）";
					}

				}
				catch (Exception)
				{

				}

				this.ultraGrid1.ResumeLayout();
			}
			else if (_mode == authorityType.download)
			{
				// グリッドの設定
				ultraGrid1.DisplayLayout.Bands[0].ColHeadersVisible = false;
				// Same grid and button setup as upload; only the message differs.
				ultraGrid1.DisplayLayout.Bands[0].Columns[0].Width = 620;
				ultraGrid1.DisplayLayout.Bands[0].Columns[1].Hidden = true;

				// ボタン設定
				this.CancelButton = this.buttonOK;
				this.buttonOK.Visible = true;
				this.buttonYes.Visible = false;
				this.buttonNo.Visible = false;

				// 文言の設定
				this.titleLabel.Text = this.Text = "アクセス権限エラー";
				label1.Text =
					"次の者に対するアクセス権限が与えられていないため、データをダウンロードすることができません。\r\n" +
					"マイナンバーの権限を管理している者への確認を行ってください。\r\n" +
					"\r\n" +
					"（注意）\r\n" +
					"　ダウンロードを行うためには、データに属するすべての者へのアクセス権限を付与されている必要があります。";

				// グリッドに設定
				try
				{
					this.ultraGrid1.SuspendLayout();

					// 列レイアウトのクリア
					this.ultraGrid1.Layouts.Clear();

					foreach (string[] item in _dataManager.ListAuthorityErr)
					{
						Infragistics.Win.UltraWinGrid.UltraGridRow gridRow = this.ultraGrid1.Rows.Band.AddNew();
						gridRow.Cells["shimei"].Value = item[0] + "（" + item[1].Split('-')[0] + "）";
					}

				}
				catch (Exception)
				{

				}

				this.ultraGrid1.ResumeLayout();
			}
			else if (_mode == authorityType.mynumberPreview || _mode == authorityType.mynumberPrint)
			{
				// マイナンバー未登録

				// グリッドの設定
				ultraGrid1.DisplayLayout.Bands[0].ColHeadersVisible = true;
				// Both My Number modes read ListNotExistMynumber and copy its two elements
				// unchanged. Preview shows OK only. Print asks Yes or No, with Escape mapped to
				// No.
				ultraGrid1.DisplayLayout.Bands[0].Columns[0].Header.Caption = "印刷帳票";
				ultraGrid1.DisplayLayout.Bands[0].Columns[1].Header.Caption = "マイナンバー未登録者";

				// ボタン設定
				this.CancelButton = this._mode == authorityType.mynumberPreview ? this.buttonOK : this.buttonNo;
				this.buttonOK.Visible = this._mode == authorityType.mynumberPreview ? true : false;
				this.buttonYes.Visible = this._mode == authorityType.mynumberPreview ? false : true;
				this.buttonNo.Visible = this._mode == authorityType.mynumberPreview ? false : true;

				// 文言の設定
				this.titleLabel.Text = this.Text = "マイナンバーの未登録";
				label1.Text =
					this._mode == authorityType.mynumberPreview ?
					"\r\n次の者は魔法陣会員サイトでマイナンバーが登録されていないため、帳票にマイナンバーが印字されません。\r\n" +
					"\r\n" +
					"（注意）\r\n" +
					"　帳票にマイナンバーを印字するためには、［マイナンバー］メニューの［マイナンバーの入力］をクリックし、\r\n" +
					"　魔法陣会員サイトにてマイナンバーの登録を行ってください。" :
					"次の者は魔法陣会員サイトでマイナンバーが登録されていませんが、このまま印刷処理を続行しますか？\r\n" +
					"※印刷を続行すると、マイナンバー未登録者のマイナンバー欄は空欄となります\r\n" +
					"\r\n" +
					"（注意）\r\n" +
					"　帳票にマイナンバーを印字するためには、［マイナンバー］メニューの［マイナンバーの入力］をクリックし、\r\n" +
					"　魔法陣会員サイトにてマイナンバーの登録を行ってください。";
				// Only these modes switch to top alignment; the other modes keep the designer's
				// MiddleLeft.
				this.label1.TextAlign = System.Drawing.ContentAlignment.TopLeft;

				// グリッドに設定
				try
				{
					this.ultraGrid1.SuspendLayout();

					// 列レイアウトのクリア
					this.ultraGrid1.Layouts.Clear();

					foreach (string[] item in _dataManager.ListNotExistMynumber)
					{
						Infragistics.Win.UltraWinGrid.UltraGridRow gridRow = this.ultraGrid1.Rows.Band.AddNew();
						gridRow.Cells["shimei"].Value = item[0];
						gridRow.Cells["birth"].Value = item[1];
					}

				}
				catch (Exception)
				{

				}

				this.ultraGrid1.ResumeLayout();
			}

		}

		/// <summary>
		/// Escape pressed while the grid has focus closes the dialog, the same as the form-level
		/// handler.
		/// </summary>
		private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{

				case Keys.Escape:
					this.Close();
					break;
			}
		}

		private void buttonCSV_Click(object sender, EventArgs e)
		{
			// Passing the same mode lets the export choose the matching data. MessageMan is handed
			// over before showing, and the using block disposes the export dialog once it closes.
			using (DialogCsvExport dlgBox = new DialogCsvExport(this._dataManager, this._mode))
			{
				dlgBox.MessageMan = this.MessageMan;
				dlgBox.ShowDialog();
			}
		}

		/// <summary>
		/// Form-level twin of the grid's Escape handling.
		/// </summary>
		private void DialogMyNumberErr_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{

				case Keys.Escape:
					this.Close();
					break;
			}
		}
		#endregion

		#region Windows フォーム デザイナーで生成されたコード

		private System.ComponentModel.IContainer components = null;

		protected Infragistics.Win.Misc.UltraLabel titleLabel;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		protected Infragistics.Win.Misc.UltraButton buttonHelp;
		protected Infragistics.Win.Misc.UltraButton buttonOK;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
		protected Infragistics.Win.Misc.UltraButton buttonYes;
		protected Infragistics.Win.Misc.UltraButton buttonNo;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		protected Infragistics.Win.Misc.UltraButton buttonCSV;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container owns ultraDataSource1, so disposing it releases the data
			// source.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Binds the grid to a data source with the columns "shimei" and "birth", the cell keys
		/// Load writes to. AcceptButton is OK, and the default CancelButton No is reassigned in
		/// Load for each mode.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance titleAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance helpAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance helpHotAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnShimei = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("shimei");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnBirth = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("birth");
			Infragistics.Win.UltraWinGrid.UltraGridBand gridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnShimei = new Infragistics.Win.UltraWinGrid.UltraGridColumn("shimei");
			Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnBirth = new Infragistics.Win.UltraWinGrid.UltraGridColumn("birth");
			Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance rowAlternateAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
			this.titleLabel = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonCSV = new Infragistics.Win.Misc.UltraButton();
			this.buttonYes = new Infragistics.Win.Misc.UltraButton();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.buttonNo = new Infragistics.Win.Misc.UltraButton();
			this.label1 = new System.Windows.Forms.Label();
			this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// titleLabel
			// 
			titleAppearance.BackColor = System.Drawing.Color.RoyalBlue;
			titleAppearance.BackColor2 = System.Drawing.Color.MidnightBlue;
			titleAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37Bright;
			titleAppearance.FontData.BoldAsString = "False";
			titleAppearance.FontData.SizeInPoints = 14F;
			titleAppearance.ForeColor = System.Drawing.Color.White;
			titleAppearance.TextHAlignAsString = "Center";
			titleAppearance.TextVAlignAsString = "Middle";
			this.titleLabel.Appearance = titleAppearance;
			this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.titleLabel.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.titleLabel.Location = new System.Drawing.Point(0, 0);
			this.titleLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(721, 38);
			this.titleLabel.TabIndex = 4;
			this.titleLabel.Text = "生年月日エラー";
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.buttonCSV);
			this.ultraGroupBox1.Controls.Add(this.buttonYes);
			this.ultraGroupBox1.Controls.Add(this.buttonHelp);
			this.ultraGroupBox1.Controls.Add(this.buttonOK);
			this.ultraGroupBox1.Controls.Add(this.buttonNo);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 456);
			this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(721, 55);
			this.ultraGroupBox1.TabIndex = 5;
			// 
			// buttonCSV
			// 
			this.buttonCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCSV.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonCSV.Location = new System.Drawing.Point(62, 12);
			this.buttonCSV.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.buttonCSV.Name = "buttonCSV";
			this.buttonCSV.Size = new System.Drawing.Size(102, 34);
			this.buttonCSV.TabIndex = 6;
			this.buttonCSV.Text = "CSV出力(&O)";
			this.buttonCSV.Click += new System.EventHandler(this.buttonCSV_Click);
			// 
			// buttonYes
			// 
			this.buttonYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.buttonYes.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonYes.Location = new System.Drawing.Point(491, 12);
			this.buttonYes.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.buttonYes.Name = "buttonYes";
			this.buttonYes.Size = new System.Drawing.Size(102, 34);
			this.buttonYes.TabIndex = 4;
			this.buttonYes.Text = "はい";
			// 
			// buttonHelp
			// 
			helpAppearance.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.help2;
			this.buttonHelp.Appearance = helpAppearance;
			this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoftExtended;
			helpHotAppearance.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.helpHot;
			this.buttonHelp.HotTrackAppearance = helpHotAppearance;
			this.buttonHelp.Location = new System.Drawing.Point(7, 9);
			this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.ShapeImage = global::JalvaTia.Lambda.Properties.Resources.help2;
			this.buttonHelp.ShowFocusRect = false;
			this.buttonHelp.ShowOutline = false;
			this.buttonHelp.Size = new System.Drawing.Size(37, 37);
			this.buttonHelp.TabIndex = 3;
			this.buttonHelp.UseAppStyling = false;
			this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonOK.Location = new System.Drawing.Point(599, 12);
			this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(102, 34);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "&OK";
			// 
			// buttonNo
			// 
			this.buttonNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonNo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonNo.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonNo.Location = new System.Drawing.Point(599, 12);
			this.buttonNo.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.buttonNo.Name = "buttonNo";
			this.buttonNo.Size = new System.Drawing.Size(102, 34);
			this.buttonNo.TabIndex = 5;
			this.buttonNo.Text = "いいえ";
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(22, 47);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(691, 142);
			this.label1.TabIndex = 6;
			this.label1.Text = "以下の者の生年月日を正しく入力した後、再度アップロード処理を行ってください。\r\n\r\n（参考）\r\n次のような入力がされている場合には、エラーとなり、アップロードすることができません。\r\n・存在しえない日付が入力されている場合（例：平成25年10月32日）\r\n・日付のいずれかが空欄になっている場合（例：平成25年10月＿日）";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ultraDataSource1
			// 
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
			dataColumnShimei,
			dataColumnBirth});
			this.ultraDataSource1.Band.Key = "バンド 0";
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.ultraGrid1);
			this.panel1.Location = new System.Drawing.Point(30, 192);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(655, 244);
			this.panel1.TabIndex = 8;
			// 
			// ultraGrid1
			// 
			this.ultraGrid1.DataSource = this.ultraDataSource1;
			gridColumnShimei.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			gridColumnShimei.Header.Caption = "氏名";
			gridColumnShimei.Header.VisiblePosition = 0;
			gridColumnShimei.Width = 391;
			gridColumnBirth.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			gridColumnBirth.Header.Caption = "生年月日";
			gridColumnBirth.Header.VisiblePosition = 1;
			gridColumnBirth.Width = 233;
			gridBand.Columns.AddRange(new object[] {
			gridColumnShimei,
			gridColumnBirth});
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(gridBand);
			this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			cellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraGrid1.DisplayLayout.Override.CellAppearance = cellAppearance;
			this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			rowAlternateAppearance.BackColor = System.Drawing.Color.Azure;
			this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = rowAlternateAppearance;
			rowAppearance.BorderColor = System.Drawing.Color.White;
			this.ultraGrid1.DisplayLayout.Override.RowAppearance = rowAppearance;
			this.ultraGrid1.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.DisableFilteredOutRows;
			this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid1.Font = new System.Drawing.Font("メイリオ", 9.75F);
			this.ultraGrid1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new System.Drawing.Size(655, 244);
			this.ultraGrid1.TabIndex = 8;
			this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
			// 
			// DialogMyNumberErr
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.buttonNo;
			this.ClientSize = new System.Drawing.Size(721, 511);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.titleLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "DialogMyNumberErr";
			this.Text = "生年月日エラー";
			this.Load += new System.EventHandler(this.DialogMyNumberErr_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DialogMyNumberErr_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
