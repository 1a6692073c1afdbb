/*
 * Hosts a tabbed print dialog in which the user picks a printer, a copy count and page,
 * header/footer and OCR settings, while derived forms do the printing. PrintMode must be assigned
 * first, because that builds the PrinterManager that the printer list, property, adjust, print and
 * close handlers all call into. The print button checks the chosen printer, saves the panel
 * settings, then calls the overridable OnPrintOut once per pass. The adjust button hands
 * OnGetTestDocument's document to a calibration dialog. Accepted changes raise a shared change
 * flag, which closing turns into DialogResult OK or Cancel. Printer failures fall back to
 * DefaultPrinter, which closes the dialog with Abort when the system default is not in the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using JalvaTia.Lambda.Properties;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// Derived forms override OnPrintOut and OnGetTestDocument, and may override
    /// MessageShowCautionPrint and SaveInjiSettei. IsCheckOff and PRINTDATADLL are values kept for
    /// them.
    /// </summary>
    public class HandPrintDialogBase : FormBase
    {
        #region メンバ

        #region 定数

        /// <summary>
        /// Results returned by OnPrintOut. Only PRINT_OK lets the per-copy loop go on, and each
        /// negative value has its own message.
        /// </summary>
        public const int PRINT_ABORT = -1;
        /// <summary>
        /// Shown as message M92; it ends the remaining passes.
        /// </summary>
        public const int PRINT_NONE = -2;
        /// <summary>
        /// Shown as message M125; it ends the remaining passes.
        /// </summary>
        public const int PRINT_NONEHANI = -3;
        /// <summary>
        /// The only result that lets the next pass run. A value not among these four shows no
        /// message but still stops the loop, because the check compares against PRINT_OK alone.
        /// </summary>
        public const int PRINT_OK = 0;

        #endregion

        #region 変数

        /// <summary>
        /// Only stored and returned by the FormMainBase property. Because it is protected, derived
        /// forms can read it directly.
        /// </summary>
        protected FormMainBase formMainBase = null;

        /// <summary>
        /// GetCaption reads its Product, so it must be assigned before the adjust button is used in
        /// an OCR mode.
        /// </summary>
        private DataManager dataManager;
        /// <summary>
        /// Written only through SetPrintMode. The Shown, adjust and caption logic branch on it.
        /// </summary>
        private PrintMode pmPrintMode;

        /// <summary>
        /// Null until PrintMode is assigned or Printer is set directly. It must be in place before
        /// the printer, property, adjust, print and close handlers run.
        /// </summary>
        private PrinterManager pmPrinter;

        /// <summary>
        /// Only stored and returned through PRINTDATADLL.
        /// </summary>
        private string printDataDll;

        private bool isCheckOff = false;

        /// <summary>
        /// Raised by an accepted printer switch, an accepted property dialog, an adjust dialog
        /// closed with OK, and any panel save. It is never lowered, and FormClosing maps it to the
        /// final DialogResult.
        /// </summary>
        private bool IsChange = false;

        #endregion

        #region コントロール

        private System.ComponentModel.IContainer components;
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tabPrint;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel labelPortTitle;
        private Infragistics.Win.Misc.UltraLabel labelNameTitle;
        private Infragistics.Win.Misc.UltraLabel labelStatusTitle;
        private Infragistics.Win.Misc.UltraButton buttonProperty;
        private System.Windows.Forms.PictureBox pictureBoxCopies;
        /// <summary>
        /// Checked means one copy per job, repeated once per pass. Unchecked means a single job
        /// that carries the whole copy count.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageLayout;
        private HandPageSettings PageSettings;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageOption;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageHeaderFooter;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPagePrint;
        protected Infragistics.Win.Misc.UltraButton buttonPrintOut;
        protected System.Windows.Forms.Panel panel3;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabPrintList;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        protected Infragistics.Win.Misc.UltraButton buttonClose;
        private HandOCROption OCROption;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxButtons;
        protected Infragistics.Win.Misc.UltraButton buttonAllSelect;
        protected Infragistics.Win.Misc.UltraButton buttonHelp;
        protected Infragistics.Win.Misc.UltraGroupBox groupBoxCopies;
        /// <summary>
        /// Limited to 1..9999, starting at 1, with "1" as its null text.
        /// </summary>
        private HandNumericEditor numericUpDownCopies;
        public HandHeaderFooter HeaderFooter;
        protected Infragistics.Win.Misc.UltraButton buttonHikaeSelect;
        protected Infragistics.Win.Misc.UltraButton buttonTeishutsuSelect;
        protected System.Windows.Forms.Panel panelPrinter;
        private System.Windows.Forms.Panel panelPrinterStatus;
        private System.Windows.Forms.Panel panelPrinterStatusText;
        private System.Windows.Forms.Panel panelPrinterStatusTitle;
        private Infragistics.Win.Misc.UltraLabel labelPort;
        private Infragistics.Win.Misc.UltraLabel labelName;
        private Infragistics.Win.Misc.UltraLabel labelStatus;
        protected System.Windows.Forms.Panel panel2;
        /// <summary>
        /// A DropDownList of installed printer names. Its Text is what validation and saving use,
        /// and its Tag holds the last accepted index.
        /// </summary>
        protected System.Windows.Forms.ComboBox comboBoxPrinters;
        protected Infragistics.Win.Misc.UltraButton buttonAdjust;

        #endregion
        #endregion
        #region プロパティ
        /// <summary>
        /// Assigning a DataManager also takes its MessageMan for this form. Assigning null leaves
        /// the previous MessageMan in place.
        /// </summary>
        public DataManager DataManager
        {
            get
            {
                return this.dataManager;
            }
            set
            {
                this.dataManager = value;
                if (this.dataManager != null)
                {
                    this.MessageMan = this.dataManager.MessageMan;
                }
            }
        }

        /// <summary>
        /// Write-only: the value is passed straight on to the header/footer panel.
        /// </summary>
        public bool IsZeirishi
        {
            set
            {
                HeaderFooter.IsZeirishi = value;
            }
        }

        /// <summary>
        /// Setting the mode does the full printer and panel setup in SetPrintMode. It is not a
        /// plain field store.
        /// </summary>
        public PrintMode PrintMode
        {
            get
            {
                return this.pmPrintMode;
            }
            set
            {
                this.SetPrintMode(value);
            }
        }

        /// <summary>
        /// SetPrintMode replaces whatever was assigned here with a new manager for the mode.
        /// </summary>
        public PrinterManager Printer
        {
            get
            {
                return this.pmPrinter;
            }
            set
            {
                this.pmPrinter = value;
            }
        }

        public FormMainBase FormMainBase
        {
            get
            {
                return this.formMainBase;
            }
            set
            {
                this.formMainBase = value;
            }
        }

        /// <summary>
        /// Only stored here; nothing in this class reads the value.
        /// </summary>
        protected string PRINTDATADLL
        {
            set
            {
                this.printDataDll = value;
            }
            get
            {
                return this.printDataDll;
            }
        }

        /// <summary>
        /// Tells OnPrintOut whether the current pass is the last one of a print run.
        /// </summary>
        protected bool IsCheckOff
        {
            get
            {
                return this.isCheckOff;
            }
            set
            {
                this.isCheckOff = value;
            }
        }
        #endregion

        #region コンストラクタ

        public HandPrintDialogBase()
            : base()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            this.InitializeComponent();

            this.SetTooltip(this.buttonAdjust, "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", "印字位置調整");
            this.SetTooltip(this.comboBoxPrinters, "使用するプリンタを選択してください", "使用するプリンタ");

            this.SetTooltip(this.buttonProperty, "プリンタの設定を行います", "プリンタプロパティ");
            this.SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");

            this.SetTooltip(this.buttonAllSelect, "入力のある全ての帳票を選択します", "全選択");
            this.SetTooltip(this.buttonTeishutsuSelect, "入力のある提出用の帳票を選択します", "提出用選択");
            this.SetTooltip(this.buttonHikaeSelect, "入力のある控用の帳票を選択します", "控用選択");

            // The tooltips are always registered. The configured IsTooltipShow setting only
            // decides whether they appear.
            this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        #endregion
        #region メソッド

        /// <summary>
        /// Builds the PrinterManager for the mode and fills the printer list from the installed
        /// printers. It then shows the current printer and passes the mode to the page,
        /// header/footer and OCR panels. The form stays disabled while this runs and is re-enabled
        /// even if a step throws.
        /// </summary>
        private void SetPrintMode(PrintMode value_)
        {
            try
            {
                this.Enabled = false;
                try
                {
                    // Stored before anything else, so the PrintMode getter used for the panels
                    // below already returns the new mode.
                    this.pmPrintMode = value_;
                    // プリンタマネージャをインスタンス化
                    this.Printer = new PrinterManager(value_);

                    // プリンタ
                    foreach (string printerName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                    {
                        // Items are added in the order InstalledPrinters yields them, and the
                        // combo does not sort them.
                        this.comboBoxPrinters.Items.Add(printerName);
                    }

                    // 選択しているプリンタ名
                    this.comboBoxPrinters.Text = this.Printer.PrinterName;

                    // プリンタ情報
                    this.labelStatus.Text = this.Printer.PrinterStatus;
                    // The three labels mirror the manager's status, driver and port for the chosen
                    // printer. The same three are refreshed wherever the printer changes.
                    this.labelName.Text = this.Printer.PrinterDriver;
                    this.labelPort.Text = this.Printer.PrinterPort;
                    // Tag records the starting selection. It is -1 if the manager's printer name
                    // is not in the installed list.
                    this.comboBoxPrinters.Tag = this.comboBoxPrinters.SelectedIndex;

                    // ページ設定の格納
                    this.PageSettings.PrintMode = this.PrintMode;
                    // The panels receive the mode only after the printer manager exists.
                    this.HeaderFooter.PrintMode = this.PrintMode;
                    this.OCROption.PrintMode = this.PrintMode;

                }
                finally
                {
                    this.Enabled = true;
                    // Activate brings the form back to the front once it can be used again.
                    this.Activate();
                }


            }
            catch
            {
                throw;
            }

        }

        #region イベント

        private void HandPrintDialogBase_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Always opens on the print tab. For the 白紙, カラー, あて名 and 遺産分割 modes the adjust button is
        /// hidden and the status titles move up into the space it leaves.
        /// </summary>
        private void HandPrintDialogBase_Shown(object sender, EventArgs e)
        {
            // The tab is reset on every showing, whichever tab was last open.
            this.tabPrint.SelectedTab = this.tabPagePrint.Tab;

            switch (this.PrintMode)
            {
                case PrintMode.白紙:
                case PrintMode.カラー:
                case PrintMode.あて名:
                case PrintMode.遺産分割:
                    this.buttonAdjust.Visible = false;
                    // Moves the status title 20 pixels below the bottom of the printer list. With
                    // the list at Y 8 and height 28, that is 8 + 28 + 20 = 56.
                    this.labelStatusTitle.Location =
                        new System.Drawing.Point(
                            this.labelStatusTitle.Location.X,
                            this.comboBoxPrinters.Location.Y + this.comboBoxPrinters.Size.Height + 20
                            );

                    // Puts the driver title halfway between the status and port titles. With the
                    // status title at Y 56 and the port title at Y 100, it goes to 56 + 44 / 2 =
                    // 78.
                    this.labelNameTitle.Location =
                        new System.Drawing.Point(
                            this.labelNameTitle.Location.X,
                            this.labelStatusTitle.Location.Y + (this.labelPortTitle.Location.Y - this.labelStatusTitle.Location.Y) / 2
                            );
                    break;
                default:
                    // All other modes keep the adjust button and the layout set at design time.
                    this.buttonAdjust.Visible = true;
                    break;
            }

            // The form starts with a wait cursor, and this is where it returns to the normal
            // arrow.
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Activate();
            // Focus lands on the print button, so the keyboard acts on it first.
            this.buttonPrintOut.Select();
        }

        /// <summary>
        /// Runs for every close that ends with DialogResult.OK. buttonClose carries DialogResult.OK
        /// and is also the CancelButton, so closing with Esc takes this path too and saves the
        /// printer and page settings.
        /// </summary>
        private void HandPrintDialogBase_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (this.DialogResult.Equals(System.Windows.Forms.DialogResult.OK))
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    // プリンタ設定の保存
                    this.Printer.Save(this.comboBoxPrinters.Text);

                    // Panel changes are saved before the result is chosen, because a panel save is
                    // what raises the change flag. In the other order, a close with only panel
                    // edits would report Cancel.
                    this.SaveConfigValue();
                    // おｋでダイアログを閉じたら、変更有り＝1　閉じた＝2を返す
                    this.DialogResult = this.IsChange ? System.Windows.Forms.DialogResult.OK : System.Windows.Forms.DialogResult.Cancel;
                }
                catch
                {
                    // On failure M73 is shown. e.Cancel stays false and DialogResult stays OK, so
                    // the form still closes.
                    this.MessageMan.MessageShow("M73");
                }
            }

        }



        /// <summary>
        /// Closing comes from the button's DialogResult.OK set at design time, so this handler
        /// needs no body.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves each panel that reports a change. The form's change flag is only ever set here,
        /// never cleared, so a change made earlier in the session still counts at close.
        /// </summary>
        protected void SaveConfigValue()
        {
            // ぺージ設定
            if (this.PageSettings.IsChange)
            {
                // Each panel is saved only if it reports a change. The adjust, print and close
                // paths all call this method, so it can run several times in one session.
                this.PageSettings.Save();
                this.IsChange = true;
            }

            // ヘッダー／フッター
            if (this.HeaderFooter.IsChange)
            {
                this.HeaderFooter.Save();
                this.IsChange = true;
            }

            // OCR設定
            if (this.OCROption.IsChange)
            {
                this.OCROption.Save();
                this.IsChange = true;
            }
        }

        /// <summary>
        /// デフォルトプリンタの表示
        /// </summary>
        protected void DefaultPrinter()
        {
            try
            {
                // A new PrinterSettings starts on the system default printer, so its PrinterName
                // is the default's name.
                System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();

                // The default is looked up only among the listed names. A default missing from the
                // list reaches the throw below.
                foreach (string printerName in this.comboBoxPrinters.Items)
                {
                    if (printerName.Equals(ps.PrinterName))
                    {
                        // The manager is switched before the labels read from it.
                        this.Printer.PrinterName = ps.PrinterName;
                        this.comboBoxPrinters.Text = ps.PrinterName;

                        // プリンタ情報
                        this.labelStatus.Text = this.Printer.PrinterStatus;
                        this.labelName.Text = this.Printer.PrinterDriver;
                        this.labelPort.Text = this.Printer.PrinterPort;

                        return;
                    }
                }

                throw (new Exception("デフォルトプリンタがありません。"));
            }
            catch
            {
                // Any failure here, including a throw from the manager, closes the dialog with
                // Abort. FormClosing then skips saving, because the result is not OK.
                this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                this.Close();
            }
        }

        /// <summary>
        /// Switches to the printer picked by the user. Picking the printer already in use does
        /// nothing and sets no change flag.
        /// </summary>
        private void comboBoxPrinters_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // The name is read from the item at SelectedIndex, which the committed selection
                // has already moved.
                string printerName = this.comboBoxPrinters.Items[this.comboBoxPrinters.SelectedIndex].ToString();
                // When the name matches the current printer, there is no IsValid call and no
                // change flag.
                if (this.Printer.PrinterName == printerName)
                {
                    return;
                }
                try
                {
                    if (this.Printer.IsValid(printerName))
                    {
                        // プリンタ変更前の用紙用色を取得
                        System.Drawing.Printing.PaperSize ps = this.Printer.PrinterSettings.DefaultPageSettings.PaperSize;
                        bool r = this.Printer.PrinterSettings.DefaultPageSettings.Landscape;
                        System.Drawing.Printing.PaperSource pSource = this.Printer.PrinterSettings.DefaultPageSettings.PaperSource;

                        // The paper size, orientation and paper source read just above belong to
                        // the old printer. They are put back after the switch so the new printer
                        // keeps the same page setup.
                        this.Printer.PrinterName = printerName;

                        // プリンタ情報
                        this.labelStatus.Text = this.Printer.PrinterStatus;
                        this.labelName.Text = this.Printer.PrinterDriver;
                        this.labelPort.Text = this.Printer.PrinterPort;
                        // Tag keeps the index of the last printer that was accepted.
                        this.comboBoxPrinters.Tag = this.comboBoxPrinters.SelectedIndex;

                        //変更前の用紙設定を適用
                        this.Printer.PrinterSettings.DefaultPageSettings.PaperSize = ps;
                        this.Printer.PrinterSettings.DefaultPageSettings.Landscape = r;
                        this.Printer.PrinterSettings.DefaultPageSettings.PaperSource = pSource;

                        // Only a completed switch marks the dialog as changed.
                        this.IsChange = true;
                    }
                    else
                    {
                        throw (new Exception("プリンタ無効"));
                    }
                }
                catch
                {
                    // On an invalid printer or any error, M74 is shown and the selection moves to
                    // the system default printer.
                    this.MessageMan.MessageShow("M74");
                    // DefaultPrinter may itself close the dialog with Abort if the default printer
                    // is not listed.
                    this.DefaultPrinter();
                }
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void buttonProperty_Click(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                try
                {
                    // ShowProperty receives the form's window handle and the selected name. Only a
                    // true result marks a change.
                    if (this.Printer.ShowProperty(this.Handle, this.comboBoxPrinters.Text))
                    {
                        this.IsChange = true;
                    }
                }
                catch
                {
                    // Same fallback as a failed printer switch: message M74, then the default
                    // printer.
                    this.MessageMan.MessageShow("M74");
                    this.DefaultPrinter();
                }
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// 印刷位置を調整する
        /// </summary>
        private void buttonAdjust_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The test print goes to the printer named in the list, so that printer is checked
                // first.
                if (this.Printer.IsValid(this.comboBoxPrinters.Text))
                {
                    //設定はいつでも保存しておく
                    this.SaveConfigValue();

                    // The calibration print uses a single copy.
                    this.Printer.Copies = 1;

                    // OCR_A3 gets the A3 calibration dialog, captioned from the test document's
                    // name. Every other mode uses the standard dialog, captioned from the first
                    // draw class's ID.
                    if (this.PrintMode == JalvaTia.Lambda.Print.PrintMode.OCR_A3)
                    {
                        // QA校正画面A3
                        using (var a = new HandPrinterAdjustOldA3Dialog())
                        {
                            a.Printer = this.Printer;
                            a.MessageMan = this.MessageMan;
                            // Derived classes must override OnGetTestDocument, because Document is
                            // read right after it is set. The base version only shows a message
                            // and returns null.
                            a.Document = this.OnGetTestDocument();
                            // For the 申告 product, a DocumentName containing 農業 gives "青色決算書\n農業用"
                            // in GetCaption.
                            a.Caption = GetCaption(a.Document.DocumentName);

                            if (a.ShowDialog() == DialogResult.OK)
                            {
                                this.IsChange = true;
                            }
                        }
                    }
                    else
                    {
                        // 通常校正画面
                        using (var a = new HandPrinterAdjustOldDialog())
                        {
                            a.Printer = this.Printer;
                            a.MessageMan = this.MessageMan;

                            // The standard dialog needs a HandDocument. Its first draw class
                            // supplies the caption ID and receives the test settings set below.
                            a.Document = this.OnGetTestDocument() as HandDocument;
                            a.Caption = GetCaption(((DrawClass)a.Document.DrawClassList[0]).ID);

                            // 帳票名の切り替え
                            ((DrawClass)a.Document.DrawClassList[0]).IsTest = true;
                            ((DrawClass)a.Document.DrawClassList[0]).TargetFlags = (this.PrintMode == JalvaTia.Lambda.Print.PrintMode.OCR || this.PrintMode == JalvaTia.Lambda.Print.PrintMode.OCR_A4H || this.PrintMode == JalvaTia.Lambda.Print.PrintMode.OCR贈与) ? 8 : 1;

                            // The first draw class is in test mode only while the dialog runs. It
                            // is switched back after ShowDialog returns, whether the result is OK
                            // or not.
                            if (a.ShowDialog() == DialogResult.OK)
                            {
                                this.IsChange = true;
                            }

                            // 帳票名の切替を戻す
                            ((DrawClass)a.Document.DrawClassList[0]).IsTest = false;
                        }

                    }
                }
                else
                {
                    // An invalid printer throws into the catch below, which shows M74 and falls
                    // back to the default printer.
                    throw (new Exception("プリンタ無効"));
                }
            }
            catch
            {
                this.MessageMan.MessageShow("M74");
                this.DefaultPrinter();
            }
        }

        /// <summary>
        /// Returns a caption only for the OCR modes. Every other mode gets an empty string. For the
        /// 申告 product, the OCR and OCR_A4H modes map by form ID, with "計算書" for unknown IDs. OCR_A3
        /// and OCR贈与 pick from the text of ID_ instead: 農業 is tested before 不動産, and anything else
        /// is 一般用.
        /// </summary>
        private string GetCaption(string ID_)
        {
            // カスタマコードと申告書IDによってキャプションを変えます

            var rtn = string.Empty;

            #region OCRか青色か -> キャプション

            // Example: mode OCR, product 申告 and ID "KOA241" give "青色決算書\n農業用一頁". The same ID under
            // 八郎 gives "概況書\n表面", because the product is checked before the ID.
            switch (this.PrintMode)
            {
                case PrintMode.OCR:
                case PrintMode.OCR_A4H:
                case PrintMode.OCR_A3:
                case PrintMode.OCR贈与:
                    // DataManager is used here, so it must be assigned before an OCR caption is
                    // built.
                    switch (this.DataManager.Product)
                    {
                        case ProductType.八郎:
                            rtn = "概況書\n表面";
                            break;
                        case ProductType.合計表:
                            rtn = "合計表";
                            break;
                        case ProductType.申告:
                            // The mode is checked a second time to choose between the ID table and
                            // the text search.
                            switch (this.PrintMode)
                            {
                                case PrintMode.OCR:
                                case PrintMode.OCR_A4H:

                                    switch (ID_)
                                    {

                                        case "KOP001":
                                            rtn = "申告書\n第一表A";
                                            break;
                                        case "KOP011":
                                            rtn = "申告書\n第一表B";
                                            break;
                                        case "KOA211":
                                            rtn = "青色決算書\n一般用一頁";
                                            break;
                                        case "KOA241":
                                            rtn = "青色決算書\n農業用一頁";
                                            break;
                                        case "KOA221":
                                            rtn = "青色決算書\n不動産用一頁";
                                            break;
                                        case "KOA111":
                                            rtn = "収支内訳書\n一般用一頁";
                                            break;
                                        case "KOA121":
                                            rtn = "収支内訳書\n農業用一頁";
                                            break;
                                        case "KOA131":
                                            rtn = "収支内訳書\n不動産用一頁";
                                            break;
                                        case "HSZ900":
                                            rtn = "合計表";
                                            break;
                                        case "HSZ910":
                                            rtn = "合計表";
                                            break;

                                        default:
                                            // キャプションなし
                                            rtn = "計算書";
                                            break;
                                    }
                                    break;

                                case PrintMode.あて名:
                                default:

                                    // IndexOf with a string argument compares using the current
                                    // culture.
                                    if (ID_.IndexOf("農業") != -1)
                                    {
                                        rtn = "青色決算書\n農業用";
                                    }
                                    else if (ID_.IndexOf("不動産") != -1)
                                    {
                                        rtn = "青色決算書\n不動産用";
                                    }
                                    else
                                    {
                                        rtn = "青色決算書\n一般用";
                                    }
                                    break;
                            }

                            break;
                        // Products other than 八郎, 合計表 and 申告 get "申告書" in every OCR mode.
                        default:
                            // キャプションなし
                            rtn = "申告書";
                            break;
                    }
                    break;
            }

            #endregion

            return rtn;
        }

        #endregion

        #region 派生クラスで変更可能なイベント

        /// <summary>
        /// 「印刷」を押す際に呼ばれます
        /// </summary>
        /// <returns>trueなら印刷が行われます。falseなら印刷が行われません。</returns>
        protected virtual bool MessageShowCautionPrint()
        {
            // The base version always allows printing. An override that returns false cancels the
            // run before any copy setting is touched.
            return true;
        }

        /// <summary>
        /// Called before the confirmation, so its settings are saved even when the user then
        /// declines to print.
        /// </summary>
        protected virtual void SaveInjiSettei()
        {
            // do nothing
        }

        #endregion

        #region 派生クラスで実装するイベント
        /// <summary>
        /// 印刷を実行する
        /// </summary>
        /// <param name="sender"></param>
        protected virtual void buttonPrintOut_Click(object sender, System.EventArgs e)
        {
            // The form is disabled for the whole run, so no second click or setting change can
            // start while passes are running.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.Enabled = false;
            try
            {
                // The printer named in the list is checked before anything is saved or printed. An
                // invalid name throws into the catch, which shows M75.
                if (this.Printer.IsValid(this.comboBoxPrinters.Text))
                {
                    // 印刷時のＯＣＲの設定を保存
                    this.SaveInjiSettei();

                    // 確認メッセージ
                    if (!this.MessageShowCautionPrint())
                    {
                        // The finally block still runs on this return, so the form is re-enabled
                        // and the cursor restored.
                        return;
                    }

                    // 値退避
                    short copies = this.Printer.PrinterSettings.Copies;
                    // Copies, read just above, and collation are the manager's own values. They
                    // are kept here and restored after the loop.
                    bool collate = this.Printer.PrinterSettings.Collate;
                    // Example: 3 copies with 部単位で印刷 checked gives Copies 1 and three passes;
                    // unchecked, it gives Copies 3 and one pass.
                    int loopCount = 1;

                    // 印刷前準備
                    if (this.checkBoxUnit.Checked)
                    {
                        this.Printer.PrinterSettings.Copies = 1;
                        // The loop count comes from the same editor, so it is also within 1..9999.
                        loopCount = Convert.ToInt32(this.numericUpDownCopies.Value);
                    }
                    else
                    {
                        // The editor limits input to 1..9999, which fits in a short.
                        this.Printer.PrinterSettings.Copies = Convert.ToInt16(this.numericUpDownCopies.Value);
                    }

                    // Collation is always switched off for the job. When sorting into sets is
                    // wanted, it comes from the repeated passes in the loop instead.
                    this.Printer.PrinterSettings.Collate = false;

                    // 設定保存
                    this.SaveConfigValue();

                    for (int i = 0; i < loopCount; i++)
                    {
                        // True only on the last pass, so derived classes can do their once-per-job
                        // work at the end. With a single pass it is true on the first call.
                        this.IsCheckOff = (i + 1 == loopCount);
                        // The derived form does the printing and returns one of the PRINT_
                        // results.
                        int rtn = this.OnPrintOut();
                        switch (rtn)
                        {
                            case PRINT_ABORT:
                                this.MessageMan.MessageShow("M91"); // 印刷を中止しました。
                                break;

                            case PRINT_NONE:
                                this.MessageMan.MessageShow("M92"); // 印刷対象データがありません。
                                break;

                            case PRINT_NONEHANI:
                                this.MessageMan.MessageShow("M125"); // 印刷範囲が見つかりません。
                                break;

                            // PRINT_OK and any unknown value show no message.
                            default:
                                break;
                        }

                        // Any result other than PRINT_OK stops the remaining passes after its
                        // message, so a set is not repeated once it has failed.
                        if (rtn != PRINT_OK)
                        {
                            break;
                        }
                    }

                    // Restores the values kept before the loop, so the per-run copy and collation
                    // settings do not carry into later jobs.
                    this.Printer.PrinterSettings.Collate = collate;
                    this.Printer.PrinterSettings.Copies = copies;

                }
                else
                {
                    throw (new Exception("プリンタ無効"));
                }
            }
            catch
            {
                // M75 is shown for any failure during the run. The default printer is then
                // selected, which may close the dialog with Abort.
                this.MessageMan.MessageShow("M75");
                this.DefaultPrinter();
            }
            finally
            {
                this.Enabled = true;
                this.Select();
                // Focus moves to the close button once printing ends.
                this.buttonClose.Select();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Derived classes do the printing here and return one of the PRINT_ constants. The base
        /// version prints nothing and reports success.
        /// </summary>
        protected virtual int OnPrintOut()
        {
            return PRINT_OK;
        }

        protected virtual System.Drawing.Printing.PrintDocument OnGetTestDocument()
        {
            MessageBox.Show("OnGetTestDocument()を実装してください。", "印字調整用ドキュメント作成", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // buttonAdjust_Click reads the returned document's properties at once, so a null here
            // ends in its catch with message M74.
            return null;
        }
        #endregion

        /// <summary>
        /// プリンタが有効であるかを返します
        /// </summary>
        /// <returns></returns>
        protected bool PrinterIsValid()
        {
            // Lets derived forms check the printer named in the list without the fallback and
            // messages that the handlers add.
            if (this.Printer.IsValid(this.comboBoxPrinters.Text))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        private void tabPrint_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // The print button is shown only while the print tab is selected.
            this.buttonPrintOut.Visible = this.tabPrint.SelectedTab == this.tabPagePrint.Tab;
        }

        private void checkBoxUnit_CheckedChanged(object sender, System.EventArgs e)
        {
            // The old icon is disposed before the new one is assigned. The checked state shows
            // copy1 and the unchecked state shows copy2, matching the design-time image for the
            // default checked state.
            this.pictureBoxCopies.Image.Dispose();
            // Both images come from the project's Properties.Resources.
            if (this.checkBoxUnit.Checked)
                this.pictureBoxCopies.Image = JalvaTia.Lambda.Properties.Resources.copy1;
            else
                this.pictureBoxCopies.Image = JalvaTia.Lambda.Properties.Resources.copy2;
        }

        protected void buttonHelp_Click(object sender, EventArgs e)
        {
        }

        private void numericUpDownCopies_Leave(object sender, EventArgs e)
        {
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Disposes the component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Settings the code depends on: the form starts with a wait cursor that Shown clears, and
        /// buttonClose carries DialogResult.OK and is the CancelButton. checkBoxUnit starts checked
        /// with the copy1 image, the copies editor runs 1..9999 from 1, and the three select
        /// buttons start hidden for derived forms to show.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HandPrintDialogBase));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.tabPagePrint = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panelPrinterStatus = new System.Windows.Forms.Panel();
            this.panelPrinterStatusText = new System.Windows.Forms.Panel();
            this.labelPort = new Infragistics.Win.Misc.UltraLabel();
            this.labelName = new Infragistics.Win.Misc.UltraLabel();
            this.labelStatus = new Infragistics.Win.Misc.UltraLabel();
            this.panelPrinterStatusTitle = new System.Windows.Forms.Panel();
            this.labelPortTitle = new Infragistics.Win.Misc.UltraLabel();
            this.labelNameTitle = new Infragistics.Win.Misc.UltraLabel();
            this.labelStatusTitle = new Infragistics.Win.Misc.UltraLabel();
            this.panelPrinter = new System.Windows.Forms.Panel();
            this.comboBoxPrinters = new System.Windows.Forms.ComboBox();
            this.buttonProperty = new Infragistics.Win.Misc.UltraButton();
            this.buttonAdjust = new Infragistics.Win.Misc.UltraButton();
            this.groupBoxCopies = new Infragistics.Win.Misc.UltraGroupBox();
            this.numericUpDownCopies = new HandNumericEditor();
            this.pictureBoxCopies = new System.Windows.Forms.PictureBox();
            this.checkBoxUnit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.tabPageLayout = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.PageSettings = new HandPageSettings();
            this.tabPageHeaderFooter = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.HeaderFooter = new HandHeaderFooter();
            this.tabPageOption = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.OCROption = new HandOCROption();
            this.tabPrint = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.buttonPrintOut = new Infragistics.Win.Misc.UltraButton();
            this.buttonClose = new Infragistics.Win.Misc.UltraButton();
            this.tabPrintList = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.groupBoxButtons = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonHikaeSelect = new Infragistics.Win.Misc.UltraButton();
            this.buttonTeishutsuSelect = new Infragistics.Win.Misc.UltraButton();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonAllSelect = new Infragistics.Win.Misc.UltraButton();
            this.tabPagePrint.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.panelPrinterStatus.SuspendLayout();
            this.panelPrinterStatusText.SuspendLayout();
            this.panelPrinterStatusTitle.SuspendLayout();
            this.panelPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.groupBoxCopies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxUnit)).BeginInit();
            this.tabPageLayout.SuspendLayout();
            this.tabPageHeaderFooter.SuspendLayout();
            this.tabPageOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxButtons)).BeginInit();
            this.groupBoxButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Controls.Add(this.panel3);
            this.tabPagePrint.Controls.Add(this.panel2);
            this.tabPagePrint.Location = new System.Drawing.Point(141, 1);
            this.tabPagePrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPagePrint.Name = "tabPagePrint";
            this.tabPagePrint.Padding = new System.Windows.Forms.Padding(2);
            this.tabPagePrint.Size = new System.Drawing.Size(622, 491);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(2, 197);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(618, 292);
            this.panel3.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.ultraGroupBox2);
            this.panel2.Controls.Add(this.groupBoxCopies);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel2.Size = new System.Drawing.Size(618, 195);
            this.panel2.TabIndex = 0;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.panelPrinterStatus);
            this.ultraGroupBox2.Controls.Add(this.panelPrinter);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(40, 80, 230);
            this.ultraGroupBox2.HeaderAppearance = appearance1;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(465, 191);
            this.ultraGroupBox2.TabIndex = 0;
            this.ultraGroupBox2.Text = "使用するプリンタ";
            this.ultraGroupBox2.UseAppStyling = false;
            // 
            // panelPrinterStatus
            // 
            this.panelPrinterStatus.BackColor = System.Drawing.Color.Transparent;
            this.panelPrinterStatus.Controls.Add(this.panelPrinterStatusText);
            this.panelPrinterStatus.Controls.Add(this.panelPrinterStatusTitle);
            this.panelPrinterStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrinterStatus.Location = new System.Drawing.Point(3, 98);
            this.panelPrinterStatus.Name = "panelPrinterStatus";
            this.panelPrinterStatus.Padding = new System.Windows.Forms.Padding(5, 2, 0, 0);
            this.panelPrinterStatus.Size = new System.Drawing.Size(459, 90);
            this.panelPrinterStatus.TabIndex = 7;
            // 
            // panelPrinterStatusText
            // 
            this.panelPrinterStatusText.BackColor = System.Drawing.Color.Transparent;
            this.panelPrinterStatusText.Controls.Add(this.labelPort);
            this.panelPrinterStatusText.Controls.Add(this.labelName);
            this.panelPrinterStatusText.Controls.Add(this.labelStatus);
            this.panelPrinterStatusText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrinterStatusText.Location = new System.Drawing.Point(54, 2);
            this.panelPrinterStatusText.Name = "panelPrinterStatusText";
            this.panelPrinterStatusText.Size = new System.Drawing.Size(405, 88);
            this.panelPrinterStatusText.TabIndex = 9;
            // 
            // labelPort
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.labelPort.Appearance = appearance2;
            this.labelPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPort.Location = new System.Drawing.Point(0, 44);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(405, 44);
            this.labelPort.TabIndex = 5;
            this.labelPort.Text = "あああああああああああああああああああああああああああああああああああああああああああああああ";
            this.labelPort.UseAppStyling = false;
            // 
            // labelName
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.labelName.Appearance = appearance3;
            this.labelName.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelName.Location = new System.Drawing.Point(0, 22);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(405, 22);
            this.labelName.TabIndex = 4;
            this.labelName.Text = "種類\u3000 ：";
            this.labelName.UseAppStyling = false;
            // 
            // labelStatus
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.labelStatus.Appearance = appearance4;
            this.labelStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelStatus.Location = new System.Drawing.Point(0, 0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(405, 22);
            this.labelStatus.TabIndex = 3;
            this.labelStatus.Text = "状態\u3000 ： ";
            this.labelStatus.UseAppStyling = false;
            // 
            // panelPrinterStatusTitle
            // 
            this.panelPrinterStatusTitle.BackColor = System.Drawing.Color.Transparent;
            this.panelPrinterStatusTitle.Controls.Add(this.labelPortTitle);
            this.panelPrinterStatusTitle.Controls.Add(this.labelNameTitle);
            this.panelPrinterStatusTitle.Controls.Add(this.labelStatusTitle);
            this.panelPrinterStatusTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPrinterStatusTitle.Location = new System.Drawing.Point(5, 2);
            this.panelPrinterStatusTitle.Name = "panelPrinterStatusTitle";
            this.panelPrinterStatusTitle.Size = new System.Drawing.Size(49, 88);
            this.panelPrinterStatusTitle.TabIndex = 8;
            // 
            // labelPortTitle
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.labelPortTitle.Appearance = appearance5;
            this.labelPortTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPortTitle.Location = new System.Drawing.Point(0, 44);
            this.labelPortTitle.Name = "labelPortTitle";
            this.labelPortTitle.Size = new System.Drawing.Size(49, 44);
            this.labelPortTitle.TabIndex = 5;
            this.labelPortTitle.Text = "場所：";
            this.labelPortTitle.UseAppStyling = false;
            // 
            // labelNameTitle
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.labelNameTitle.Appearance = appearance6;
            this.labelNameTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelNameTitle.Location = new System.Drawing.Point(0, 22);
            this.labelNameTitle.Name = "labelNameTitle";
            this.labelNameTitle.Size = new System.Drawing.Size(49, 22);
            this.labelNameTitle.TabIndex = 4;
            this.labelNameTitle.Text = "種類：";
            this.labelNameTitle.UseAppStyling = false;
            // 
            // labelStatusTitle
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.labelStatusTitle.Appearance = appearance7;
            this.labelStatusTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelStatusTitle.Location = new System.Drawing.Point(0, 0);
            this.labelStatusTitle.Name = "labelStatusTitle";
            this.labelStatusTitle.Size = new System.Drawing.Size(49, 22);
            this.labelStatusTitle.TabIndex = 3;
            this.labelStatusTitle.Text = "状態：";
            this.labelStatusTitle.UseAppStyling = false;
            // 
            // panelPrinter
            // 
            this.panelPrinter.BackColor = System.Drawing.Color.Transparent;
            this.panelPrinter.Controls.Add(this.comboBoxPrinters);
            this.panelPrinter.Controls.Add(this.buttonProperty);
            this.panelPrinter.Controls.Add(this.buttonAdjust);
            this.panelPrinter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPrinter.Location = new System.Drawing.Point(3, 24);
            this.panelPrinter.Name = "panelPrinter";
            this.panelPrinter.Size = new System.Drawing.Size(459, 74);
            this.panelPrinter.TabIndex = 6;
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrinters.FormattingEnabled = true;
            this.comboBoxPrinters.Location = new System.Drawing.Point(7, 8);
            this.comboBoxPrinters.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxPrinters.Name = "comboBoxPrinters";
            this.comboBoxPrinters.Size = new System.Drawing.Size(332, 28);
            this.comboBoxPrinters.TabIndex = 0;
            this.comboBoxPrinters.SelectionChangeCommitted += new System.EventHandler(this.comboBoxPrinters_SelectionChangeCommitted);
            // 
            // buttonProperty
            // 
            this.buttonProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonProperty.Location = new System.Drawing.Point(343, 7);
            this.buttonProperty.Margin = new System.Windows.Forms.Padding(0);
            this.buttonProperty.Name = "buttonProperty";
            this.buttonProperty.Size = new System.Drawing.Size(110, 30);
            this.buttonProperty.TabIndex = 1;
            this.buttonProperty.Text = "プロパティ(&R)...";
            this.buttonProperty.Click += new System.EventHandler(this.buttonProperty_Click);
            // 
            // buttonAdjust
            // 
            this.buttonAdjust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdjust.Location = new System.Drawing.Point(7, 40);
            this.buttonAdjust.Margin = new System.Windows.Forms.Padding(4);
            this.buttonAdjust.Name = "buttonAdjust";
            this.buttonAdjust.Size = new System.Drawing.Size(331, 30);
            this.buttonAdjust.TabIndex = 2;
            this.buttonAdjust.Text = "プリンタの印字位置を調整する";
            this.buttonAdjust.Click += new System.EventHandler(this.buttonAdjust_Click);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Controls.Add(this.numericUpDownCopies);
            this.groupBoxCopies.Controls.Add(this.pictureBoxCopies);
            this.groupBoxCopies.Controls.Add(this.checkBoxUnit);
            this.groupBoxCopies.Controls.Add(this.ultraLabel5);
            this.groupBoxCopies.Dock = System.Windows.Forms.DockStyle.Right;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(40, 80, 230);
            this.groupBoxCopies.HeaderAppearance = appearance8;
            this.groupBoxCopies.Location = new System.Drawing.Point(465, 0);
            this.groupBoxCopies.Name = "groupBoxCopies";
            this.groupBoxCopies.Size = new System.Drawing.Size(153, 191);
            this.groupBoxCopies.TabIndex = 1;
            this.groupBoxCopies.Text = "印刷部数";
            this.groupBoxCopies.UseAppStyling = false;
            // 
            // numericUpDownCopies
            // 
            this.numericUpDownCopies.AlwaysInEditMode = true;
            this.numericUpDownCopies.FormatString = "";
            this.numericUpDownCopies.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numericUpDownCopies.Location = new System.Drawing.Point(75, 30);
            this.numericUpDownCopies.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.numericUpDownCopies.MaskInput = "nnnn";
            this.numericUpDownCopies.MaxValue = 9999;
            this.numericUpDownCopies.MinValue = 1;
            this.numericUpDownCopies.Name = "numericUpDownCopies";
            this.numericUpDownCopies.NullText = "1";
            this.numericUpDownCopies.PromptChar = ' ';
            this.numericUpDownCopies.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numericUpDownCopies.Size = new System.Drawing.Size(70, 29);
            this.numericUpDownCopies.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numericUpDownCopies.TabIndex = 1;
            this.numericUpDownCopies.Tag = "";
            this.numericUpDownCopies.UseAppStyling = false;
            this.numericUpDownCopies.Value = "1";
            this.numericUpDownCopies.Leave += new System.EventHandler(this.numericUpDownCopies_Leave);
            // 
            // pictureBoxCopies
            // 
            this.pictureBoxCopies.Image = JalvaTia.Lambda.Properties.Resources.copy1;
            this.pictureBoxCopies.Location = new System.Drawing.Point(19, 93);
            this.pictureBoxCopies.Name = "pictureBoxCopies";
            this.pictureBoxCopies.Size = new System.Drawing.Size(126, 69);
            this.pictureBoxCopies.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCopies.TabIndex = 18;
            this.pictureBoxCopies.TabStop = false;
            // 
            // checkBoxUnit
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUnit.Appearance = appearance9;
            this.checkBoxUnit.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUnit.BackColorInternal = System.Drawing.Color.Transparent;
            this.checkBoxUnit.Checked = true;
            this.checkBoxUnit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnit.Location = new System.Drawing.Point(12, 66);
            this.checkBoxUnit.Name = "checkBoxUnit";
            this.checkBoxUnit.Size = new System.Drawing.Size(141, 20);
            this.checkBoxUnit.TabIndex = 2;
            this.checkBoxUnit.Text = "部単位で印刷";
            this.checkBoxUnit.UseAppStyling = false;
            this.checkBoxUnit.CheckedChanged += new System.EventHandler(this.checkBoxUnit_CheckedChanged);
            // 
            // ultraLabel5
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance10;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 32);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(32, 22);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "部数";
            this.ultraLabel5.UseAppStyling = false;
            // 
            // tabPageLayout
            // 
            this.tabPageLayout.Controls.Add(this.PageSettings);
            this.tabPageLayout.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageLayout.Name = "tabPageLayout";
            this.tabPageLayout.Size = new System.Drawing.Size(622, 491);
            // 
            // PageSettings
            // 
            this.PageSettings.BackColor = System.Drawing.Color.Transparent;
            this.PageSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageSettings.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageSettings.Location = new System.Drawing.Point(0, 0);
            this.PageSettings.Margin = new System.Windows.Forms.Padding(0);
            this.PageSettings.Name = "PageSettings";
            this.PageSettings.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.PageSettings.PageLocation = ((System.Drawing.PointF)(resources.GetObject("PageSettings.PageLocation")));
            this.PageSettings.PageScale = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PageSettings.PrintMode = JalvaTia.Lambda.Print.PrintMode.白紙;
            this.PageSettings.Size = new System.Drawing.Size(622, 491);
            this.PageSettings.TabIndex = 0;
            // 
            // tabPageHeaderFooter
            // 
            this.tabPageHeaderFooter.Controls.Add(this.HeaderFooter);
            this.tabPageHeaderFooter.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageHeaderFooter.Name = "tabPageHeaderFooter";
            this.tabPageHeaderFooter.Size = new System.Drawing.Size(622, 491);
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.BackColor = System.Drawing.Color.Transparent;
            this.HeaderFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HeaderFooter.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderFooter.FooterAlign = System.Drawing.StringAlignment.Far;
            this.HeaderFooter.FooterText = "";
            this.HeaderFooter.HeaderAlign = System.Drawing.StringAlignment.Far;
            this.HeaderFooter.HeaderText = "";
            this.HeaderFooter.IsFooter = false;
            this.HeaderFooter.IsHeader = false;
            this.HeaderFooter.IsZeirishi = true;
            this.HeaderFooter.Location = new System.Drawing.Point(0, 0);
            this.HeaderFooter.Margin = new System.Windows.Forms.Padding(4);
            this.HeaderFooter.Name = "HeaderFooter";
            this.HeaderFooter.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.HeaderFooter.Size = new System.Drawing.Size(622, 491);
            this.HeaderFooter.TabIndex = 0;
            // 
            // tabPageOption
            // 
            this.tabPageOption.Controls.Add(this.OCROption);
            this.tabPageOption.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageOption.Name = "tabPageOption";
            this.tabPageOption.Size = new System.Drawing.Size(622, 491);
            // 
            // OCROption
            // 
            this.OCROption.BackColor = System.Drawing.Color.Transparent;
            this.OCROption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OCROption.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OCROption.Location = new System.Drawing.Point(0, 0);
            this.OCROption.Margin = new System.Windows.Forms.Padding(4);
            this.OCROption.Name = "OCROption";
            this.OCROption.OcrFontName = "OCR-B 申告書【＋,－】";
            this.OCROption.OcrMinusSign = "△";
            this.OCROption.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.OCROption.PrintMode = JalvaTia.Lambda.Print.PrintMode.OCR;
            this.OCROption.Size = new System.Drawing.Size(622, 491);
            this.OCROption.TabIndex = 0;
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabPrint.Controls.Add(this.tabPagePrint);
            this.tabPrint.Controls.Add(this.tabPageLayout);
            this.tabPrint.Controls.Add(this.tabPageOption);
            this.tabPrint.Controls.Add(this.tabPageHeaderFooter);
            this.tabPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrint.Location = new System.Drawing.Point(0, 0);
            this.tabPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPrint.Name = "tabPrint";
            this.tabPrint.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabPrint.Size = new System.Drawing.Size(764, 493);
            this.tabPrint.TabIndex = 1;
            this.tabPrint.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            this.tabPrint.TabPadding = new System.Drawing.Size(5, 1);
            appearance11.BackColor = System.Drawing.Color.Navy;
            appearance11.FontData.BoldAsString = "True";
            appearance11.ForeColor = System.Drawing.Color.White;
            ultraTab1.ActiveAppearance = appearance11;
            ultraTab1.TabPage = this.tabPagePrint;
            ultraTab1.Text = "印刷   ";
            appearance12.BackColor = System.Drawing.Color.Navy;
            appearance12.FontData.BoldAsString = "True";
            appearance12.ForeColor = System.Drawing.Color.White;
            ultraTab2.ActiveAppearance = appearance12;
            ultraTab2.TabPage = this.tabPageLayout;
            ultraTab2.Text = "ページ設定";
            appearance13.BackColor = System.Drawing.Color.Navy;
            appearance13.FontData.BoldAsString = "True";
            appearance13.ForeColor = System.Drawing.Color.White;
            ultraTab3.ActiveAppearance = appearance13;
            ultraTab3.TabPage = this.tabPageHeaderFooter;
            ultraTab3.Text = "ヘッダー／フッター";
            appearance14.BackColor = System.Drawing.Color.Navy;
            appearance14.FontData.BoldAsString = "True";
            appearance14.ForeColor = System.Drawing.Color.White;
            ultraTab4.ActiveAppearance = appearance14;
            ultraTab4.TabPage = this.tabPageOption;
            ultraTab4.Text = "オプション";
            this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.tabPrint.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            this.tabPrint.UseAppStyling = false;
            this.tabPrint.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.tabPrint.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrint_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(622, 491);
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrintOut.Location = new System.Drawing.Point(536, 10);
            this.buttonPrintOut.Margin = new System.Windows.Forms.Padding(5);
            this.buttonPrintOut.Name = "buttonPrintOut";
            this.buttonPrintOut.Size = new System.Drawing.Size(105, 30);
            this.buttonPrintOut.TabIndex = 3;
            this.buttonPrintOut.Text = "印刷(&P)";
            this.buttonPrintOut.Click += new System.EventHandler(this.buttonPrintOut_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(651, 10);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(5);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(105, 30);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "閉じる(&C)";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // tabPrintList
            // 
            this.tabPrintList.Location = new System.Drawing.Point(0, 0);
            this.tabPrintList.Name = "tabPrintList";
            this.tabPrintList.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.tabPrintList.Size = new System.Drawing.Size(200, 100);
            this.tabPrintList.TabIndex = 0;
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(196, 77);
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.buttonHikaeSelect);
            this.groupBoxButtons.Controls.Add(this.buttonTeishutsuSelect);
            this.groupBoxButtons.Controls.Add(this.buttonHelp);
            this.groupBoxButtons.Controls.Add(this.buttonAllSelect);
            this.groupBoxButtons.Controls.Add(this.buttonPrintOut);
            this.groupBoxButtons.Controls.Add(this.buttonClose);
            this.groupBoxButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxButtons.Location = new System.Drawing.Point(0, 493);
            this.groupBoxButtons.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(764, 50);
            this.groupBoxButtons.TabIndex = 0;
            this.groupBoxButtons.UseAppStyling = false;
            // 
            // buttonHikaeSelect
            // 
            this.buttonHikaeSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHikaeSelect.Location = new System.Drawing.Point(191, 10);
            this.buttonHikaeSelect.Margin = new System.Windows.Forms.Padding(5);
            this.buttonHikaeSelect.Name = "buttonHikaeSelect";
            this.buttonHikaeSelect.Size = new System.Drawing.Size(105, 30);
            this.buttonHikaeSelect.TabIndex = 2;
            this.buttonHikaeSelect.Text = "控用選択(&H)";
            this.buttonHikaeSelect.Visible = false;
            // 
            // buttonTeishutsuSelect
            // 
            this.buttonTeishutsuSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTeishutsuSelect.Location = new System.Drawing.Point(306, 10);
            this.buttonTeishutsuSelect.Margin = new System.Windows.Forms.Padding(5);
            this.buttonTeishutsuSelect.Name = "buttonTeishutsuSelect";
            this.buttonTeishutsuSelect.Size = new System.Drawing.Size(105, 30);
            this.buttonTeishutsuSelect.TabIndex = 1;
            this.buttonTeishutsuSelect.Text = "提出用選択(&T)";
            this.buttonTeishutsuSelect.Visible = false;
            // 
            // buttonHelp
            // 
            appearance15.ImageBackground = JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance15;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance16.ImageBackground = JalvaTia.Lambda.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance16;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 5;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAllSelect.Location = new System.Drawing.Point(421, 10);
            this.buttonAllSelect.Margin = new System.Windows.Forms.Padding(5);
            this.buttonAllSelect.Name = "buttonAllSelect";
            this.buttonAllSelect.Size = new System.Drawing.Size(105, 30);
            this.buttonAllSelect.TabIndex = 0;
            this.buttonAllSelect.Text = "全選択(&A)";
            this.buttonAllSelect.Visible = false;
            // 
            // HandPrintDialogBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Controls.Add(this.tabPrint);
            this.Controls.Add(this.groupBoxButtons);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.IsAddProductNameInTitle = true;
            this.MinimumSize = new System.Drawing.Size(620, 420);
            this.Name = "HandPrintDialogBase";
            this.Text = "PrintFormBase";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandPrintDialogBase_FormClosing);
            this.Shown += new System.EventHandler(this.HandPrintDialogBase_Shown);
            this.tabPagePrint.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.panelPrinterStatus.ResumeLayout(false);
            this.panelPrinterStatusText.ResumeLayout(false);
            this.panelPrinterStatusTitle.ResumeLayout(false);
            this.panelPrinter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.groupBoxCopies.ResumeLayout(false);
            this.groupBoxCopies.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxUnit)).EndInit();
            this.tabPageLayout.ResumeLayout(false);
            this.tabPageHeaderFooter.ResumeLayout(false);
            this.tabPageOption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxButtons)).EndInit();
            this.groupBoxButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
