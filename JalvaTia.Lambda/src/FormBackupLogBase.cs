/*
 * Shows the backup and restore log in a read-only grid. On load, BackupLog.xml from the startup
 * folder is read into backupDB, which feeds the grid through LOGLSTBindingSource. Captions and
 * hidden columns are then set, and either the saved grid layout is restored or column widths are
 * computed. On close the layout is written back to BackupLogGrid.xml, and SettingFileReset empties
 * that file so the next load uses default widths. The CSV button writes the visible columns, in
 * on-screen order, to a file in a chosen folder, and MakeDataSet copies the grid rows into a
 * caller's data set.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.VelsaLia;
using JalvaTia;

// バックアップ・リストアのログ

namespace JalvaTia.Lambda
{
	/// <summary>
	/// FormBackupLog の概要の説明です。
	/// </summary>
	public class FormBackupLogBase : FormBase
	{
		/// <summary> 必要なデザイナ変数です。</summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Connects the LOGLST table of backupDB to the grid; both links are set in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.BindingSource LOGLSTBindingSource;
        private Infragistics.Win.Misc.UltraLabel titleLabel;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        /// <summary>
        /// This button is both AcceptButton and CancelButton and returns DialogResult.OK, so Enter
        /// and Esc both close the form with OK.
        /// </summary>
        protected Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.Misc.UltraButton buttonCSV;
        protected Infragistics.Win.Misc.UltraButton buttonPrint;

        /// <summary>
        /// バックアップ・リストアのDBをあらわすクラス
        /// </summary>
        protected BackupDB backupDB;
        /// <summary>
        /// バックアップ・リストアのログ一覧を表示する、UltraGrid
        /// </summary>
        protected Infragistics.Win.UltraWinGrid.UltraGrid LOGLSTUltraGrid;
        /// <summary>
        /// The same path is read on load, overwritten on every close and emptied by
        /// SettingFileReset, so all three must agree on it.
        /// </summary>
        private string gridSettingFileName = Path.Combine(Application.StartupPath, "BackupLogGrid.xml");

		/// <summary>
		/// The tooltips are attached after InitializeComponent because the buttons they refer to do
		/// not exist before it runs.
		/// </summary>
		public FormBackupLogBase()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

            // ツールチップの設定
            SetTooltip(this.buttonPrint, "バックアップ・リストアログの一覧表を印刷します", "一覧表印刷");
            SetTooltip(this.buttonCSV, "バックアップ・リストアログをCSV形式で保存します", "CSV保存");
            // Whether tooltips appear follows the configuration value read at construction time.
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary>これを呼び出して、フォームの設定を行います。</summary>
        protected override void BeforeLoadFormSetting()
        {
            // The base form setup runs first, and then the Utility helpers adjust this form's
            // minimum size and size.
            base.BeforeLoadFormSetting();
            Utility.FormMinimumSizeChange(this);
            Utility.FormSizeChange(this);
        }

        #region 内部親イベント
        /// <summary>
        /// Runs once when the form loads. The data must be read before the columns are sized,
        /// because the automatic widths are measured from the rows that are now bound.
        /// </summary>
        private void FormBackupLog_Load(object sender, System.EventArgs e)
		{
            // ログを読み込む
            try
            {
                // The data set is cleared before reading so a reload does not append to old rows;
                // a missing or unreadable log file leaves the list empty without any message.
                backupDB.Clear();
                backupDB.ReadXml(Path.Combine(Application.StartupPath, "BackupLog.xml"));
            }
            catch (Exception)
            {
            }

            // ヘッダ部分の初期化処理
            try
            {
                // Captions and hidden columns are set before any saved layout is loaded, so a
                // saved layout can override them.
                HeaderInitialize();

                // グリッドを初期化する
                FileInfo file1 = new FileInfo(this.gridSettingFileName);
                // A layout file of 1000 bytes or less is treated as absent; SettingFileReset
                // writes an empty file, so this size check is what makes a reset fall back to
                // default widths on the next load.
                if (file1.Exists && file1.Length > 1000)
                {
                    // XMLファイルの読み込み
                    LOGLSTUltraGrid.DisplayLayout.LoadFromXml(this.gridSettingFileName);
                }
                else
                {
                    // 各列の幅を自動調節する
                    foreach(UltraGridColumn column1 in LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns)
                    {
                        // Column keys are compared exactly, so a renamed key falls through to the
                        // automatic width in the default branch.
                        switch (column1.Key)
                        {
                            case "SOURCE":
                            case "DESTINATION":
                            case "RESULT":
                                // Folder and result columns get a fixed 300 logical pixels scaled
                                // by screen DPI, e.g. at 144 DPI the width is 300 * 144 / 96 = 450
                                // pixels; other columns are sized from their visible row contents.
                                column1.Width = (Int32) ((float)(300) * Utility.GetDpiX(this.Handle) / 96);
                                break;
                            default:
                                // Only visible rows are measured, so rows scrolled out of view do
                                // not widen the column.
                                column1.Width = column1.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // If header setup or layout loading fails, the rest of this step stops, and the
                // grid keeps whatever had already been applied, such as captions without computed
                // widths.
                return;
            }
        } // private void FormBackupLog_Load(object sender, System.EventArgs e)

        /// <summary>
        /// Because the layout is saved on close, a reset followed by more column changes in the
        /// same session writes a full layout again.
        /// </summary>
        private void FormBackupLogBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // グリッド描画の設定を保存する
            try
            {
                // The layout is saved on every close; any failure is ignored so closing the form
                // is never blocked.
                LOGLSTUltraGrid.DisplayLayout.SaveAsXml(this.gridSettingFileName);
            }
            catch (Exception)
            {
                return;
            }
        }

        private void FormBackupLog_Shown(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// 設定ファイルをリセットする
        /// </summary>
        public void SettingFileReset()
        {
            // If writing the empty file fails, the captions have already been reapplied but the
            // old layout file stays and is loaded next time.
            try
            {
                // Captions and hidden columns are reapplied right away because the layout in
                // memory is not otherwise reset here.
                this.HeaderInitialize();

                // The layout file is overwritten with an empty file instead of being deleted; the
                // size check on load then ignores it.
                using (StreamWriter writer1 = new StreamWriter(this.gridSettingFileName, false, Encoding.UTF8))
                {
                    writer1.Write("");
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// ヘッダ部分の初期化処理
        /// </summary>
        protected virtual void HeaderInitialize()
        {
            // A missing column key throws here, and the catch skips every later line. For example,
            // if EXT3 is absent, EXT4 and EXT5 stay visible and none of the captions change.
            // Derived forms can override this to set other columns.
            try
            {
                // 非表示にするヘッダ
                LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT1"].Hidden = true;
                LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT2"].Hidden = true;
                LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT3"].Hidden = true;
                LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT4"].Hidden = true;
                LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT5"].Hidden = true;

                // ヘッダのタイトルの書き換え
                LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["NO"].Header.Caption = LambdaMainProperty.NumberCaption;
                // The number, name, kubun and nendo captions come from LambdaMainProperty, so they
                // change with that property rather than with the designer text.
                LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["NAME"].Header.Caption = LambdaMainProperty.NameCaption;
                LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["KUBUN"].Header.Caption = LambdaMainProperty.SinkokuKubunCaption;
                LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["NENDO"].Header.Caption = LambdaMainProperty.JigyoNendoCaption;
                LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["VERSION"].Header.Caption = "バージョン";
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// CSVで保存する
        /// </summary>
        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            // Declared outside the try so the error message in the catch can report the target
            // path once it has been set.
            string filePath1 = "";

            try
            {
                // 保存先のディレクトリを選択する
                using (DialogSelectFolder dialog1 = new DialogSelectFolder())
                {
                    // The dialog uses this form's MessageMan, so its messages go through the same
                    // message handler as the form.
                    dialog1.MessageMan = this.MessageMan;

                    // ワーキングディレクトリ
                    dialog1.WorkDirectory = ConfigManager.GetInstance().Setting.WorkDirectory;
                    dialog1.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;

                    // On any result other than OK, nothing is written and no message is shown.
                    if (dialog1.ShowDialog() == DialogResult.OK)
                    {
                        // エクセル文章
                        StringBuilder sb1 = new StringBuilder();

                        // ヘッダを書く
                        // ヘッダにある名前の仕方を取得する
                        List<string> headerList1 = new List<string>();
                        // One empty slot is made for each column, so a visible column's
                        // VisiblePosition must be below the column count. With the 16 designer
                        // columns, the slots are 0 to 15, matching positions 0 to 15.
                        for (Int32 index1 = 0; index1 < LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns.Count; index1++)
                        {
                            headerList1.Add("");
                        }

                        // 順番に取得する
                        foreach (UltraGridColumn column1 in LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns)
                        {
                            // 行になくても見えない場合は保存しない
                            if (column1.Hidden == false)
                            {
                                // Each visible column is placed at its on-screen position, so the
                                // CSV follows the user's current column order; hidden columns
                                // leave an empty slot that the writing loops skip.
                                headerList1[column1.Header.VisiblePosition] = column1.Key;
                            }
                        }

                        // 順番に書いていく
                        foreach (string column1 in headerList1)
                        {
                            // 行になくても見えない場合は保存しない
                            if (column1 != "" && LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns.Exists(column1))
                            {
                                // Captions are wrapped in double quotes and each field ends with a
                                // comma, so every line carries a trailing comma; quotes inside a
                                // caption or value are not escaped.
                                sb1.Append("\"" + LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns[column1].Header.Caption + "\",");
                            }
                        }
                        // Header and data lines end with CRLF whatever the platform's newline is.
                        sb1.Append("\r\n");

                        // 確定データ1行ずつはきだす
                        foreach (UltraGridRow row1 in LOGLSTUltraGrid.Rows)
                        {
                            // 順番に見る
                            foreach (string headerName1 in headerList1)
                            {
                                // 行になくても見えない場合は保存しない
                                if (headerName1 != "" && LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns.Exists(headerName1))
                                {
                                    UltraGridColumn column1 = LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns[headerName1];
                                    // A null cell value makes ToString throw. The export then ends
                                    // in the catch below with message M28, and no file is written.
                                    if (column1.Hidden == false)
                                    {
                                        // GetCellValue returns the raw value rather than the
                                        // formatted display text, so the date column is written
                                        // with ToString instead of the grid's "G" format.
                                        sb1.Append("\"" + row1.GetCellValue(column1).ToString() + "\",");
                                    }
                                }
                            }
                            // Rows are written in the grid's current order, so an ascending
                            // DATETIME sort or a user's multi-column sort carries into the file.
                            sb1.Append("\r\n");
                        }

                        // ファイル名を決める
                        filePath1 = Path.Combine(dialog1.SelectDirectory, 
                            "バックアップ・リストアログ" +
                            "(" + LambdaMainProperty.ProductName + ")" + DateTime.Now.ToString("_yyyy_MM_dd_HH_mm_ss") + ".csv");

                        // ファイルを新規に作成する
                        using (StreamWriter writer1 = new StreamWriter(filePath1, false, Encoding.UTF8))
                        {
                            // 実際に書き出す
                            writer1.Write(sb1);

                            // 完了したので、メッセージを出す
                            MessageMan.MessageShow("M77", Path.GetFileName(filePath1), Path.GetDirectoryName(filePath1));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // filePath1 is still empty if the failure came before the file name was set, so
                // the message then shows no path.
                MessageMan.MessageShow("M28", filePath1, new VelsaLia.LambdaException("", ex).GetExceptionDetailString());
                // The error message includes the detail text built from a LambdaException that
                // wraps the caught exception.
                return;
            }
        }
        #region protected void MakeDataSet(DataSet dataSet_) クラスの説明
        /// <summary>
        /// Fills a table named LOGLST in the given data set from the grid rows as they are now
        /// shown, not from backupDB's rows. Only the column definitions come from backupDB.
        /// </summary>
        protected void MakeDataSet(DataSet dataSet_)
        {
            // Adding a table named LOGLST throws if the given data set already has one, so a fresh
            // data set is needed on each call.
            DataTable table1 = dataSet_.Tables.Add("LOGLST");

            // カラムを作成する
            foreach (DataColumn dataColumn1 in backupDB.Tables["LOGLST"].Columns)
            {
                // Columns copy names and types from the log table, and each cell is then filled
                // from its key, so every grid column key has to exist in this table.
                table1.Columns.Add(dataColumn1.ColumnName, dataColumn1.DataType);
            }

            // 行を書いていく
            foreach (UltraGridRow row1 in this.LOGLSTUltraGrid.Rows)
            {
                // One data row is made for each grid row, in grid order, and it is added only
                // after all of its columns are filled.
                DataRow row2 = table1.NewRow();

                // 列を順番に見る
                foreach (UltraGridColumn column1 in this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns)
                {
                    // Cell display text is used rather than the value, so dates keep the grid's
                    // format.
                    string text1 = row1.Cells[column1.Key].Text;

                    // Only these two keys are shortened; RESULT keeps its full text even though it
                    // is multi-line in the grid too.
                    if (column1.Key == "SOURCE" || column1.Key == "DESTINATION")
                    {
                        // Source and destination paths are shortened to 50 characters, presumably
                        // to fit the printed list.
                        text1 = Utility.GetEllipsisString(text1, 50);
                    }

                    row2[column1.Key] = text1;
                }

                // An exception while filling a row ends the method, with the table holding only
                // the rows added before it.
                table1.Rows.Add(row2);
            }
        }
        #endregion

        /// <summary>
        /// Row selection is single here, so Rows[0] is the only selected row. Making it active
        /// keeps ActiveRow in step with what the user clicked.
        /// </summary>
        private void LOGLSTUltraGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // 選んだ行があれば
            if (this.LOGLSTUltraGrid.Selected.Rows != null && this.LOGLSTUltraGrid.Selected.Rows.Count > 0)
            {
                // アクティブ行にする
                this.LOGLSTUltraGrid.ActiveRow = this.LOGLSTUltraGrid.Selected.Rows[0];
            }
        }
        #region Windows フォーム デザイナで生成されたコード
        #endregion

        #region Dispose
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components holds the binding source created with it in InitializeComponent, so
                // disposing it releases that binding source.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion


        /// <summary>
        /// Builds the form. backupDB feeds LOGLSTBindingSource with DataMember LOGLST, which feeds
        /// the grid. The band defines 16 columns with VisiblePositions 0 to 15, and DATETIME is
        /// sorted ascending with format "G". Updates, deletes and row filtering are turned off.
        /// This is also where the Load, Shown, FormClosed and CSV Click handlers are attached, so
        /// renaming a handler must be matched here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LOGLST", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHUBETSU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FILENAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOURCE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn datacolumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESTINATION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KUBUN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NENDO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATETIME", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VERSION");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBackupLogBase));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.backupDB = new JalvaTia.Lambda.BackupDB();
            this.LOGLSTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LOGLSTUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonPrint = new Infragistics.Win.Misc.UltraButton();
            this.buttonCSV = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.titleLabel = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.backupDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOGLSTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOGLSTUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // backupDB
            // 
            this.backupDB.DataSetName = "BackupDB";
            this.backupDB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // LOGLSTBindingSource
            // 
            this.LOGLSTBindingSource.DataMember = "LOGLST";
            this.LOGLSTBindingSource.DataSource = this.backupDB;
            // 
            // LOGLSTUltraGrid
            // 
            this.LOGLSTUltraGrid.DataSource = this.LOGLSTBindingSource;
            dataColumn13.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            dataColumn13.Header.Caption = "種別";
            dataColumn13.Header.VisiblePosition = 0;
            dataColumn13.Width = 53;
            dataColumn15.Header.Caption = "ファイル名";
            dataColumn15.Header.VisiblePosition = 2;
            dataColumn15.Width = 65;
            dataColumn16.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            dataColumn16.Header.Caption = "バックアップ・リストア元フォルダ";
            dataColumn16.Header.VisiblePosition = 3;
            dataColumn16.Width = 65;
            datacolumn.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            datacolumn.Header.Caption = "バックアップ・リストア先フォルダ";
            datacolumn.Header.VisiblePosition = 4;
            datacolumn.Width = 65;
            dataColumn18.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            dataColumn18.Header.Caption = "結果";
            dataColumn18.Header.VisiblePosition = 5;
            dataColumn18.Width = 65;
            dataColumn19.Header.Caption = "No.";
            dataColumn19.Header.VisiblePosition = 6;
            dataColumn19.Width = 65;
            dataColumn20.Header.VisiblePosition = 7;
            dataColumn20.Width = 65;
            dataColumn21.Header.VisiblePosition = 8;
            dataColumn21.Width = 65;
            dataColumn22.Header.VisiblePosition = 9;
            dataColumn22.Width = 65;
            dataColumn23.Format = "G";
            dataColumn23.Header.Caption = "日時";
            dataColumn23.Header.VisiblePosition = 1;
            dataColumn23.Width = 49;
            dataColumn14.Header.VisiblePosition = 10;
            dataColumn2.Header.VisiblePosition = 11;
            dataColumn3.Header.VisiblePosition = 12;
            dataColumn4.Header.VisiblePosition = 13;
            dataColumn5.Header.VisiblePosition = 14;
            dataColumn6.Header.Caption = "バージョン";
            dataColumn6.Header.VisiblePosition = 15;
            ultraGridBand1.Columns.AddRange(new object[] {
            dataColumn13,
            dataColumn15,
            dataColumn16,
            datacolumn,
            dataColumn18,
            dataColumn19,
            dataColumn20,
            dataColumn21,
            dataColumn22,
            dataColumn23,
            dataColumn14,
            dataColumn2,
            dataColumn3,
            dataColumn4,
            dataColumn5,
            dataColumn6});
            this.LOGLSTUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.LOGLSTUltraGrid.DisplayLayout.MaxColScrollRegions = 2;
            this.LOGLSTUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.LOGLSTUltraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.LOGLSTUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.LOGLSTUltraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.LOGLSTUltraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.LOGLSTUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.LOGLSTUltraGrid.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.All;
            this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            this.LOGLSTUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance1.BackColor = System.Drawing.Color.Azure;
            this.LOGLSTUltraGrid.DisplayLayout.Override.RowAlternateAppearance = appearance1;
            this.LOGLSTUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.LOGLSTUltraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.LOGLSTUltraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.LOGLSTUltraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.LOGLSTUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.LOGLSTUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.LOGLSTUltraGrid.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.LOGLSTUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.LOGLSTUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LOGLSTUltraGrid.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LOGLSTUltraGrid.Location = new System.Drawing.Point(0, 38);
            this.LOGLSTUltraGrid.Name = "LOGLSTUltraGrid";
            this.LOGLSTUltraGrid.Size = new System.Drawing.Size(984, 575);
            this.LOGLSTUltraGrid.TabIndex = 1;
            this.LOGLSTUltraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.LOGLSTUltraGrid_AfterSelectChange);
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.buttonPrint);
            this.ultraGroupBox7.Controls.Add(this.buttonCSV);
            this.ultraGroupBox7.Controls.Add(this.buttonOK);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 613);
            this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(984, 50);
            this.ultraGroupBox7.TabIndex = 13;
            // 
            // buttonPrint
            // 
            appearance5.Image = resources.GetObject("appearance2.Image");
            this.buttonPrint.Appearance = appearance5;
            this.buttonPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonPrint.Location = new System.Drawing.Point(12, 12);
            this.buttonPrint.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(129, 30);
            this.buttonPrint.TabIndex = 3;
            this.buttonPrint.Text = "一覧表印刷(&V)";
            // 
            // buttonCSV
            // 
            appearance8.Image = resources.GetObject("appearance5.Image");
            this.buttonCSV.Appearance = appearance8;
            this.buttonCSV.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonCSV.Location = new System.Drawing.Point(147, 12);
            this.buttonCSV.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCSV.Name = "buttonCSV";
            this.buttonCSV.Size = new System.Drawing.Size(129, 30);
            this.buttonCSV.TabIndex = 3;
            this.buttonCSV.Text = "CSV保存(&C)";
            this.buttonCSV.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(867, 12);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "&OK";
            // 
            // titleLabel
            // 
            appearance7.BackColor = System.Drawing.Color.RoyalBlue;
            appearance7.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWrapEast;
            appearance7.FontData.BoldAsString = "False";
            appearance7.FontData.SizeInPoints = 14F;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            this.titleLabel.Appearance = appearance7;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(984, 38);
            this.titleLabel.TabIndex = 12;
            this.titleLabel.Text = "バックアップ・リストア ログ";
            // 
            // FormBackupLogBase
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Controls.Add(this.LOGLSTUltraGrid);
            this.Controls.Add(this.ultraGroupBox7);
            this.Controls.Add(this.titleLabel);
            this.IsAddProductNameInTitle = true;
            this.Name = "FormBackupLogBase";
            this.Text = "バックアップ・リストア ログ";
            this.Load += new System.EventHandler(this.FormBackupLog_Load);
            this.Shown += new System.EventHandler(this.FormBackupLog_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormBackupLogBase_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.backupDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOGLSTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOGLSTUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ResumeLayout(false);

        } // private void InitializeComponent()
	}
}
