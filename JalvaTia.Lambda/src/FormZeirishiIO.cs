/*
 * A step-by-step dialog that either imports ZeirishiTable rows from an XML file into the master
 * held by ZeirishiManager, or exports that master to a fixed file name in a chosen folder. The
 * constructor picks the first page, and the PageNo setter shows the matching panel and relabels
 * the buttons. buttonOK_Click drives the import through Import1, Import2 and Import3, or runs
 * Export and closes the form. The import file is read twice: into the typed zeirishiDB1 that the
 * grid is bound to, and into the untyped zeirishiDataSet, which is then merged and topped up by
 * id. Import copies the checked grid rows from zeirishiDataSet into the master and saves it. The
 * last folder used is kept in the ConfigManager settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.VelsaLia;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// 税理士情報登録ファイルのインポート・エクスポート画面
	/// </summary>
	public partial class FormZeirishiIO : FormBase
	{
		/// <summary>
		/// Filled in the constructor from the tooltip manager and rewritten by the PageNo setter,
		/// so both fields must be assigned before PageNo is first set.
		/// </summary>
		private Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfoOK;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfoCancel;

		/// <summary>
		/// インポートしたファイル名またはエクスポートしたファイル名を返す
		/// </summary>
		public string IsImportExportFile
		{
			// Stays empty until Import1 reads a file successfully or an export succeeds; for an
			// import it is set even if the later import step never runs.
			get
			{
				return _importExportFile;
			}
		}
		//取り込んだファイル名またはエクスポートしたファイル名を格納するフィールド
		private string _importExportFile = string.Empty;

		//インポートファイルを格納するデータセット
		private System.Data.DataSet zeirishiDataSet = new System.Data.DataSet();

		//画面の種類を宣言する列挙型
		public enum PageType
		{
			Import1 = 1,
			Import2 = 2,
			Import3 = 3,
			Export1 = 4
		}

		private PageType pageNo = PageType.Import1;

		public PageType PageNo
		{
			get { return pageNo; }
			set 
			{
				// Every assignment resets all four panels, so only the panel for the new page is
				// visible.
				pageNo = value;
				this.SuspendLayout();
				try{
					panelImport1.Visible = pageNo == PageType.Import1;
					panelImport2.Visible = pageNo == PageType.Import2;
					panelImport3.Visible = pageNo == PageType.Import3;
					panelExport1.Visible = pageNo == PageType.Export1;
					// On the finished page Cancel closes with OK, so a caller sees a completed
					// import as success.
					buttonCancel.DialogResult = pageNo == PageType.Import3 ? DialogResult.OK : DialogResult.Cancel;
					buttonHelp.Visible = pageNo != PageType.Import3;	//ヘルプボタン非表示
					switch( pageNo )
					{
						case PageType.Import1:
							this.Text = titleLabel.Text = "インポートファイルの指定";
							buttonOK.Text = "次へ(&N)";
							break;
						case PageType.Import2:
							this.Text = titleLabel.Text = "インポートする税理士情報の選択";
							buttonOK.Text = "実行(&X)";
							toolTipInfoOK.ToolTipTitle = "実行";
							toolTipInfoOK.ToolTipText = "インポートを実行します";
							break;
						case PageType.Import3:
							this.Text = titleLabel.Text = "税理士情報登録ファイルのインポート完了";
							// Nothing in this setter makes the OK button visible again.
							buttonOK.Visible = false;
							buttonCancel.Text = "閉じる(&C)";
							toolTipInfoCancel.ToolTipTitle = "閉じる";
							toolTipInfoCancel.ToolTipText = "画面を閉じます";
							break;
						// The OK button keeps the "&OK" text set by the designer, because this
						// case does not change it.
						case PageType.Export1:
							this.Text = titleLabel.Text = "税理士情報登録ファイルのエクスポート";
							toolTipInfoOK.ToolTipTitle = "OK";
							toolTipInfoOK.ToolTipText = "エクスポートを実行します";
							break;
					}
				}
				finally{
					this.ResumeLayout();
				} 
			}
		}



		//コンストラクタ
		public FormZeirishiIO()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
		public FormZeirishiIO( MessageManager messageManager_, bool isImport_ ){
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			// MessageMan must be set here, because every handler reports errors through it.
			this.MessageMan			= messageManager_;
			//ツールチップの設定
			this.SetTooltip( buttonOK, "次のステップへ進みます", "次へ" );
			this.SetTooltip( buttonCancel, "画面を閉じます", "キャンセル" );
			this.SetTooltip( buttonHelp, "ヘルプを表示します", "ヘルプ" );
			this.SetTooltip(this.buttonAll, "全ての税理士を選択します", "");
			this.SetTooltip(this.buttonAllOff, "全ての税理士の選択を解除します", "");
			// These are fetched after SetTooltip has registered the buttons, so tooltip objects
			// exist for the PageNo setter to edit.
			this.toolTipInfoOK = this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonOK);
			this.toolTipInfoCancel = this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonCancel);
			this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);	//常にツールチップを表示するかどうか

			//受取った画面番号によって、今後の画面遷移の内容を変える
			PageNo = isImport_ ? PageType.Import1 : PageType.Export1;
		}

		private void FormZeirishiIO_Load(object sender, System.EventArgs e)
		{
			//ダイアログを開いたときのフォルダを、最後に保存したフォルダにしておく
			this.openFileDialog1.InitialDirectory	= ConfigManager.GetInstance().Setting.ZeirishiDataIODirectory;
			// The same saved folder is the export target shown in label_Directory and used by
			// Export.
			this.label_Directory.Text = ConfigManager.GetInstance().Setting.ZeirishiDataIODirectory;
		}


		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();
			Utility.FormMinimumSizeChange(this, new Size(680, 469));
			Utility.FormSizeChange(this, new Size(680, 469));

			// Designer widths assume 96 DPI. At 144 DPI, Name becomes 130*144/96 = 195 and
			// CorpName becomes 225*144/96 = 337.5, truncated to 337.
			float pixelscale = Utility.GetDpiX(Handle);

			this.ultraGridZeirishi.DisplayLayout.Bands[0].Columns["Name"].Width = (int)(130 * pixelscale / 96);
			this.ultraGridZeirishi.DisplayLayout.Bands[0].Columns["CorpName"].Width = (int)(225 * pixelscale / 96);
		}

		//[参照]ボタンをクリックしたらファイル選択ダイアログを開いて、
		//テキストボックスを更新する
		private void buttonFileSelect_Click(object sender, System.EventArgs e)
		{
			if( this.openFileDialog1.ShowDialog( ) == DialogResult.OK )
			{
				// The text box is changed only on OK; the user may also type a path directly.
				this.textImportFile.Text = openFileDialog1.FileName;
			}
		}

		//インポートファイルを取込む
		private void ImportFileLoad( string fileName_ )
		{
			try{
				// Both holders are cleared first, so a retry on Import1 after a failed read does
				// not pile rows onto leftovers from the earlier attempt.
				this.zeirishiDataSet.Tables.Clear();
				this.zeirishiDB1.Clear();

				// ReadSchema builds tables from the schema in the file, while the typed read below
				// fills only tables that ZeirishiDB already defines.
				this.zeirishiDataSet.ReadXml( fileName_, XmlReadMode.ReadSchema );	//取込んだファイルのマスターデータ
				this.zeirishiDB1.ReadXml( fileName_ );	//取込んだファイルのマスターデータ
				this.zeirishiDataSet = ZeirishiManager.MergeDataTable(this.zeirishiDB1, this.zeirishiDataSet);	//取込まれたファイルのZeirishiTableをzeirishiDataSetに合体させる
				DB_Diff_ZeirishiDB();
			}
			catch( Exception ){
				// Errors go up to buttonOK_Click, which shows M106 and stays on Import1.
				throw;
			}
		}

		private void DB_Diff_ZeirishiDB()
		{
			try{
				//対象DBの税理士情報シートにあって、インポートファイルの税理士情報DataTableにない場合、
				//インポートファイルの税理士情報DataTableに行を追加する
				foreach( ZeirishiDB.ZeirishiTableRow dr in this.zeirishiDB1.ZeirishiTable.Rows )
				{
					// Single quotes are doubled for the DataTable filter syntax; for example an id
					// O'A becomes the filter id = 'O''A'.
					if( this.zeirishiDataSet.Tables["ZeirishiTable"].Select( "id = '" + dr.id.ToString().Replace( "'", "''" ) + "'" ).Length == 0 ){
						//ZeirishiTableにない場合、行を追加する
						DataRow newRow = this.zeirishiDataSet.Tables["ZeirishiTable"].NewRow();
						newRow.BeginEdit();
						foreach( DataColumn dc in this.zeirishiDB1.ZeirishiTable.Columns )
						{
							// Columns are copied by the typed table's names, so the target table
							// needs every one of those columns.
							newRow[dc.ColumnName] = dr[dc];
						}
						newRow.EndEdit();
						this.zeirishiDataSet.Tables["ZeirishiTable"].Rows.Add( newRow );
					}
				}
			}
			catch( Exception ){
				throw;
			}
		}

		//次へボタンでは画面を切り替え、実行ボタンではインポートする
		//エラーメッセージを出した場合は、画面を閉じてはいけない
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			switch (this.pageNo)
			{
				case PageType.Import1:
					// Each check returns early and leaves the page unchanged, so the dialog stays
					// open after the error message.
					if (this.textImportFile.Text == "")
					{
						MessageMan.MessageShow("M104");
						return;
					}
					if (!File.Exists(this.textImportFile.Text))
					{
						MessageMan.MessageShow("M105", this.textImportFile.Text);
						return;
					}
					try
					{
						this.ImportFileLoad(this.textImportFile.Text);
						_importExportFile = textImportFile.Text;
					}
					catch (System.Exception)
					{
						MessageMan.MessageShow("M106", this.textImportFile.Text);
						return;
					}
					//ダイアログを開いたときのフォルダを、最後に保存したフォルダにしておく
					ConfigManager.GetInstance().Setting.ZeirishiDataIODirectory = Path.GetDirectoryName(this.textImportFile.Text);
					this.PageNo = PageType.Import2;
					break;
				case PageType.Import2:
					// If the import fails, its own message has already been shown and the page
					// stays on Import2.
					if (this.Import())
					{
						this.PageNo = PageType.Import3;
					}
					break;
				case PageType.Export1:
					if (this.Export() == true)
					{
						this.Close();
					}
					break;
				default:
					break;
			}
		}


		//チェックのついている行を、税理士情報マスターに行追加する
		private bool Import()
		{
			// The master is loaded and merged first; each checked row then becomes a new master
			// row.
			DataRow addRow = null;

			try
			{
				//IDは使用中のIDと同じ場合は、変更しないといけない
				try
				{
					//zeirishiマスターをロード
					ZeirishiManager.Load();
					//マスターに合体させる　リロードはしない
					ZeirishiManager.IsZeirishiDB = ZeirishiManager.MergeDataTable( this.zeirishiDataSet, ZeirishiManager.IsZeirishiDB );
				}
				catch (Exception exLoad)
				{
					MessageMan.MessageShow("M123", "インポート", "インポートする", exLoad.Data["FileName"].ToString(), exLoad.Message);
					return false;
				}

				bool isSelectRow = false;
				//グリッドでチェックされた行を、インポートファイルから取り出してマスターに追加する
				foreach( UltraGridRow ugrow in ultraGridZeirishi.Rows )
				{
					if( Convert.ToBoolean( ugrow.Cells["check"].Value ) == true ){
						// DB_Diff_ZeirishiDB has already added every grid id to this table, so
						// drow[0] is expected to exist.
						DataRow[] drow = this.zeirishiDataSet.Tables["ZeirishiTable"].Select("id = '" + ugrow.Cells["id"].Text.Replace("'", "''") + "'");
						isSelectRow = true;

						addRow = ZeirishiManager.AddRow();
						addRow.BeginEdit();
						foreach( DataColumn dc in addRow.Table.Columns )
						{
							switch( dc.ColumnName )
							{
								// id, ViewIndex and IsDefault are left as AddRow set them, so an
								// imported id never replaces the master's own.
								case "id":
								case "ViewIndex":
								case "IsDefault":
									break;
								default:
									if( drow[0].Table.Columns.Contains( dc.ColumnName ) ){
										// Values are copied as strings; a DBNull value becomes an
										// empty string.
										addRow[dc.ColumnName] = drow[0][dc.ColumnName].ToString();
									}
									break;
							}
						}
						addRow.EndEdit();
					}
				}

				// When no row is checked, M107 is shown and Save is not called.
				if( isSelectRow == false )
				{
					MessageMan.MessageShow("M107");
					return false;
				}

				try
				{
					ZeirishiManager.Save();
				}
				catch (Exception exSave)
				{
					MessageMan.MessageShow("M123", "インポート", "インポートする", exSave.Data["FileName"].ToString(), exSave.Message);
					return false;
				}
				
			}
			catch (Exception ex)
			{
				// Errors other than those from load and save are wrapped and shown as M108.
				LambdaException wLERR = new LambdaException("税理士情報インポートエラー",ex);
                MessageMan.MessageShow("M108", wLERR.GetExceptionDetailString());
				return false;
			}
			return true;
		}


		//全て選択ボタンを押した時の処理（グリッドのチェックを全てon）
		private void buttonAll_Click(object sender, System.EventArgs e)
		{
			foreach( UltraGridRow ugrow in this.ultraGridZeirishi.Rows )
			{
				// Every row in the grid's row collection is checked, whether or not it is
				// selected.
				ugrow.Cells["check"].Value = true;
			}
		}

		//全て解除ボタンを押した時の処理（グリッドのチェックを全てoff）
		private void buttonAllOff_Click(object sender, System.EventArgs e)
		{
			foreach( UltraGridRow ugrow in this.ultraGridZeirishi.Rows )
			{
				ugrow.Cells["check"].Value = false;
			}
		}

		//[フォルダ選択]ボタン
		private void button_SelectDir_Click(object sender, System.EventArgs e)
		{
			//フォルダダイアログの初期フォルダを決める
			this.folderBrowserDialog1.SelectedPath = this.label_Directory.Text;

			//フォルダダイアログの説明文
			this.folderBrowserDialog1.Description = "フォルダの選択";				//上のツリーの上部の説明文（パスの選択を促す文言）
			//フォルダ参照ダイアログを表示する
			if( this.folderBrowserDialog1.ShowDialog( ) == DialogResult.OK )
			{
				// The label text is also the folder that Export writes to.
				this.label_Directory.Text = this.folderBrowserDialog1.SelectedPath;
				//ダイアログを開いたときのフォルダを、最後に選択したフォルダにしておく
				ConfigManager.GetInstance().Setting.ZeirishiDataIODirectory = this.label_Directory.Text;
			}
		}

		//エクスポートの実行
		private bool Export()
		{
			try
			{
				// The file name is fixed, so each export targets the same file inside the chosen
				// folder.
				string filename = Path.Combine( this.label_Directory.Text, "税理士情報マスター.xml" );
				if( ZeirishiManager.FileExport(filename, this.MessageMan) == true )
				{
					MessageMan.MessageShow("M110", filename);
					this._importExportFile = filename;
					return true;
				}
			}
			catch (LambdaException ex1)
			{
				// A LambdaException already carries its message ID, so that ID is shown directly.
				MessageMan.MessageShow(ex1.GetMessageID());
			}
			catch (Exception ex2)
			{
				LambdaException LERR = new LambdaException("", ex2);
				string SituationIDString;
				// Other exceptions are sorted into M17 to M20, with M21 for anything else; M17
				// takes an extra empty argument before the details.
				SituationIDString = LERR.JudgmentException(ExceptionSituation.none); //エラー状態の確認
				switch( SituationIDString )
				{
					case "M17":
						MessageMan.MessageShow("M17", "", LERR.GetExceptionDetailString());
						break;
					case "M18":
					case "M19":
					case "M20":
						MessageMan.MessageShow(SituationIDString, LERR.GetExceptionDetailString());
						break;
					default:
						MessageMan.MessageShow("M21", LERR.GetExceptionDetailString());
						break;
				}
			}
			// This is also reached when FileExport returns false, and no message is shown here in
			// that case.
			return false;
		}

		//マウスクリック
		private void ultraGridZeirishi_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				if (e.Button == System.Windows.Forms.MouseButtons.Left)
				{
					// A left click selects and activates the row under the pointer and flips its
					// check box.
					UltraGridRow selRow = Utility.GetMouseSelectRow(this.ultraGridZeirishi, e.X, e.Y);
					if( selRow == null )
						return;
					selRow.Selected = true;
					selRow.Activated = true;
					if (selRow.Cells.Exists("check"))
					{
						selRow.Cells["check"].Value = !(bool)selRow.Cells["Check"].Value;
					}
				}
			}
			catch (Exception)
			{
			}
			// The click is passed on to the form's own MouseClick handling, including after a
			// swallowed exception.
			this.OnMouseClick(e);
		}

		//選択行のチェックONを反転する
		public void AllSelectedRowCheckChange()
		{
			if( this.ultraGridZeirishi.Selected.Rows.Count > 0 )
			{
				// All selected rows get the inverse of the first selected row's value, so a mixed
				// selection becomes uniform; if the first row is checked, every selected row
				// becomes unchecked.
				bool OnOff = !(bool)this.ultraGridZeirishi.Selected.Rows[0].Cells["Check"].Value;
				foreach( Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ultraGridZeirishi.Selected.Rows )
				{
					r.Cells["Check"].Value = OnOff;
				}
			}
		}

		private void ultraGridZeirishi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( e.KeyCode == System.Windows.Forms.Keys.Space ){
				AllSelectedRowCheckChange();
				if( this.ultraGridZeirishi.ActiveRow != null ){
					// The active row is deselected after Space, so the highlight does not hide the
					// new check state.
					this.ultraGridZeirishi.ActiveRow.Selected = false;
				}
			}else if( e.Modifiers == Keys.Control && e.KeyCode == System.Windows.Forms.Keys.A ){
				//CTRLキーを押されていたら全て選択する
				foreach( Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ultraGridZeirishi.Rows )
				{
					// Ctrl+A only selects rows; it does not change their check boxes.
					r.Selected = true;
				}
			}

			this.OnKeyDown(e);
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// The default also covers Import3, so F1 on the finished page opens the help for
			// choosing the import file.
			LambdaHelp.ZeirishiDialogType zeirishiDialogType = LambdaHelp.ZeirishiDialogType.税理士情報インポートファイル指定;
			switch( this.pageNo )
			{
				case PageType.Import1:
					zeirishiDialogType = LambdaHelp.ZeirishiDialogType.税理士情報インポートファイル指定;
					break;
				case PageType.Import2:
					zeirishiDialogType = LambdaHelp.ZeirishiDialogType.税理士情報インポート選択;
					break;
				case PageType.Export1:
					zeirishiDialogType = LambdaHelp.ZeirishiDialogType.税理士情報エクスポート;
					break;
			}
			ShowHelp.ShowPDFHelp( LambdaHelp.ZeirishiDialogHelpNo( LambdaMainProperty.ProductType, zeirishiDialogType ) );
		}

		private void FormZeirishiIO_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( System.Windows.Forms.Keys.F1 == e.KeyCode ){
				// The null arguments are fine, because buttonHelp_Click reads only pageNo.
				buttonHelp_Click(null,null);
			}
		}
	}
 }
