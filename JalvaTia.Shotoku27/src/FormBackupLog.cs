/*
 * Lists log rows in the grid band "LOGLST" and previews them for printing. InitializeComponent
 * builds the band's sixteen columns, with EXT1 to EXT5 hidden. HeaderInitialize, which overrides
 * the base, then shows EXT1 to EXT3 with captions and moves EXT1 and EXT2 to sit right after
 * KUBUN. The print button fills a DataSet through the inherited MakeDataSet and passes it to
 * PrintShotoku for preview.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27 {
    public class FormBackupLog : FormBackupLogBase {

        private System.ComponentModel.IContainer components;

        public FormBackupLog() {
            InitializeComponent();
        }

        protected override void HeaderInitialize()
        {
            // The base setup runs first, so the column settings below are applied after it and win
            // over anything it sets on the same columns.
            base.HeaderInitialize();
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT1"].Hidden = false;
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT1"].Header.Caption = "申告の種類";
            // If KUBUN keeps its designer position 8, EXT1 asks for 9 here and EXT2 asks for 10
            // below, so the two columns follow KUBUN in that order.
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT1"].Header.VisiblePosition = LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["KUBUN"].Header.VisiblePosition + 1;

            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT2"].Hidden = false;
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT2"].Header.Caption = "青色･白色区分";
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT2"].Header.VisiblePosition = LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["KUBUN"].Header.VisiblePosition + 2;

            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT3"].Hidden = false;
            // EXT3 is shown but not moved, so it keeps its designer position 12.
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT3"].Header.Caption = "準備";
        }

        private void buttonPrint_Click(object sender, EventArgs e) {
            // The wait cursor is reset in the finally block, so it is restored even when the
            // preview throws.
            this.Cursor = Cursors.WaitCursor;
            try {
                //印刷設定画面付きのリスト出力
                DataSet data = new DataSet();
                MakeDataSet(data);

                PrintShotoku print = new PrintShotoku(data, MessageMan);
                // "LOGLST" matches the band name built in InitializeComponent.
                print.Preview("LOGLST", -1);
            }
            catch (Exception err) {
                // The exception is caught here so it does not leave the click handler, and its
                // message is shown to the user.
                MessageBox.Show(string.Format("表示できません。\n{0}", err.Message),
                                "エラー《プレビュー》", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                this.Cursor = Cursors.Default;
			}
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("バックアップ・リストアログの一覧表を印刷します", Infragistics.Win.ToolTipImage.Default, "一覧表印刷", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LOGLST", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHUBETSU");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FILENAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOURCE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESTINATION");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESULT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NO");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KUBUN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NENDO");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATETIME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT5");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VERSION");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			((System.ComponentModel.ISupportInitialize)(this.backupDB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LOGLSTUltraGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonPrint
			// 
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
			// 
			// LOGLSTUltraGrid
			// 
			ultraGridColumn1.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			ultraGridColumn1.Header.Caption = "種別";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 65;
			ultraGridColumn2.Header.Caption = "ファイル名";
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn2.Width = 74;
			ultraGridColumn3.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn3.Header.Caption = "バックアップ・リストア元フォルダ";
			ultraGridColumn3.Header.VisiblePosition = 3;
			ultraGridColumn3.Width = 300;
			ultraGridColumn4.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn4.Header.Caption = "バックアップ・リストア先フォルダ";
			ultraGridColumn4.Header.VisiblePosition = 4;
			ultraGridColumn4.Width = 300;
			ultraGridColumn5.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn5.Header.Caption = "結果";
			ultraGridColumn5.Header.VisiblePosition = 5;
			ultraGridColumn5.Width = 300;
			ultraGridColumn6.Header.Caption = "";
			ultraGridColumn6.Header.VisiblePosition = 6;
			ultraGridColumn6.Width = 64;
			ultraGridColumn7.Header.Caption = "法人名";
			ultraGridColumn7.Header.VisiblePosition = 7;
			ultraGridColumn7.Width = 64;
			ultraGridColumn8.Header.Caption = "申告区分";
			ultraGridColumn8.Header.VisiblePosition = 8;
			ultraGridColumn8.Width = 64;
			ultraGridColumn9.Header.Caption = "";
			ultraGridColumn9.Header.VisiblePosition = 9;
			ultraGridColumn9.Width = 64;
			ultraGridColumn10.Format = "G";
			ultraGridColumn10.Header.Caption = "日時";
			ultraGridColumn10.Header.VisiblePosition = 1;
			ultraGridColumn10.Width = 164;
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn11.Width = 64;
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn12.Width = 64;
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn13.Width = 64;
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn14.Width = 64;
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn15.Width = 64;
            ultraGridColumn16.Header.Caption = "バージョン";
			ultraGridColumn16.Header.VisiblePosition = 15;
			ultraGridColumn16.Width = 75;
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
            ultraGridColumn16});
			this.LOGLSTUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.LOGLSTUltraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.LOGLSTUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.LOGLSTUltraGrid.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
			this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.None;
			this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			appearance4.BackColor = System.Drawing.Color.Azure;
			this.LOGLSTUltraGrid.DisplayLayout.Override.RowAlternateAppearance = appearance4;
			this.LOGLSTUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.LOGLSTUltraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.LOGLSTUltraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.LOGLSTUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.LOGLSTUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.LOGLSTUltraGrid.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextCell;
			this.LOGLSTUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			// 
			// FormBackupLog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(984, 663);
			this.Name = "FormBackupLog";
			((System.ComponentModel.ISupportInitialize)(this.backupDB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LOGLSTUltraGrid)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion
    }
}
