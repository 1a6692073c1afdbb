/*
 * Prints a single tax form on OCR paper, and one caption string given to the constructor decides
 * which form, print mode, adjustment panel and help page apply. The constructor fixes the title,
 * the print mode and, for A3, the paper size. Load then lays out the page radio buttons, fills the
 * title combo from MainMenu rows and loads one of three position-adjust panels from DataManager.
 * When printing, OnPrintOut saves that panel, GetID picks the form ID from the caption and combo
 * text, and GetPageNo turns the radio selection into an OCR page index. GetDrawClass loads that
 * page, and it is printed alone in a HandDocument, or in pairs in an A3Document. The caption, kept
 * in OcrType, is read by most switches here, and MainForm should be set before printing the 申告書 or
 * housing-loan forms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// OCR print dialog. The caption passed to the constructor decides the form set, the print
    /// mode, the position-adjust panel and the help page.
    /// </summary>
    public class PrintOCRDialog : HandPrintDialogBase
    {
        #region フィールド
        private HandDocument[] Document;

        /// <summary>
        /// Holds the constructor caption. Every switch in this class compares it with exact literal
        /// captions, so a caption that matches none falls to each switch's default branch.
        /// </summary>
        private string OcrType;

        /// <summary>
        /// Set only through the write-only MainForm property. It is handed to inji_Shinkoku1 just
        /// before that panel saves its settings, on print and on close.
        /// </summary>
        private FormMain _mainForm;

        private System.ComponentModel.IContainer components;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Runs before Load, so the window title, PrintMode and the A3 paper choice are fixed
        /// before the dialog appears. OcrType is assigned only here and is never changed
        /// afterwards.
        /// </summary>
        public PrintOCRDialog(string Caption_)
        {
            // Must run first. The lines below use the inji panels that InitializeComponent
            // creates.
            InitializeComponent();

            //住宅借入金計算書（Tab3）を非表示に
            tabPrint.Tabs[2].Visible = false;

            // Stored before the switch. Load, OnPrintOut, GetID, GetPageNo and the help and close
            // handlers all compare this same value later.
            OcrType = Caption_;

            // Only the A3, A4 and 収支内訳書 captions are listed here. The 申告書, housing-loan and two 調書
            // captions take the default branch, so they get plain OCR mode and keep their caption
            // as the window title.
            switch (OcrType)
            {
                case "A3印刷":
                    Text = "青色決算書印刷（A3印刷）";
                    this.PrintMode = PrintMode.OCRCompress_A3;

                    // Only when this file is missing or zero-length, the printer is switched to
                    // its A3 paper size (Mono lists it as a custom size of A3's measures). If the
                    // printer lists no A3 size, the paper setting is left as it was.
                    string PrnFileName = Path.Combine(Application.StartupPath, "ocrA3.psd");
                    if(File.Exists(PrnFileName) == false || new FileInfo(PrnFileName).Length == 0)
                    {
                        // A3にして
                        PaperKind TargetKind_ = PaperKind.A3;
                        // The break keeps the first entry that matches, either by kind or by the
                        // custom size, so a printer listing both keeps whichever comes first.
                        foreach (PaperSize ps in this.Printer.PrinterSettings.PaperSizes)
                        {
                            if (ps.Kind == TargetKind_ || (ps.Kind == PaperKind.Custom && ps.Width == 1169 && ps.Height == 1654))
                            {
                                this.Printer.PrinterSettings.DefaultPageSettings.PaperSize = ps;
                                break;
                            }
                        }
                    }
                    break;
                case "A4印刷":
                    Text = "青色決算書印刷（A4印刷）";
                    this.PrintMode = PrintMode.OCRCompress_A4;
                    break;
                case "収支内訳書印刷":
                    // 収支内訳書 shares the compressed A4 mode with the A4 caption but keeps its own
                    // caption as the title, where the A4 caption is replaced.
                    Text = Caption_;
                    this.PrintMode = PrintMode.OCRCompress_A4;
                    break;
                default:
                    Text = Caption_;
                    this.PrintMode = PrintMode.OCR;
                    break;
            }

            // Tells ShowHelp which dialog is open, using the same caption that drives this class.
            ShowHelp.stkOcrDlgName = Caption_;

            //Serialize利用で、印字調整がリセットされないようにする
            inji_Shinkoku1.InjiSettei = false;
            // Cleared for all three panels whatever the caption, although Load fills only one of
            // them.
            inji_Kessan1.InjiSettei = false;
            inji_Keisan1.InjiSettei = false;

            // All three controls follow the same IsTooltipShow setting read from ConfigManager, so
            // tooltips are either on for all of them or off for all of them.
            CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, buttonHelp, ConfigManager.GetInstance().Setting.IsTooltipShow);
            CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, buttonAdjust, ConfigManager.GetInstance().Setting.IsTooltipShow);
            CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, comboBoxPrinters, ConfigManager.GetInstance().Setting.IsTooltipShow);
        }
        #endregion

        #region BeforeLoadFormSetting
        /// <summary>
        /// The base setup runs first. The minimum of 690x490 is then applied before the preferred
        /// 780x580, which is larger in both dimensions, so the second call is not limited by the
        /// first.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            // MinimumSize設定
            Utility.FormMinimumSizeChange(this, new Size(690, 490));

            // Size設定
            Utility.FormSizeChange(this, new Size(780, 580));
        }
        #endregion

        #region PrintOCRDialog_Load
        /// <summary>
        /// The combo is cleared first so each load starts from an empty list. Only the A3, A4 and
        /// 収支内訳書 cases fill the combo and leave it unhidden. The other cases hide it, and for them
        /// GetID does not depend on its text.
        /// </summary>
        private void PrintOCRDialog_Load(object sender, EventArgs e)
        {
            comboBoxTitle.Items.Clear();

            switch (OcrType)
            {
                // For this caption, X_KKIHON_T_1_22_1 drives both the layout here and the page
                // mapping in GetPageNo, so the two must be changed together.
                case "申告書印刷":
                    labelTitle.Visible = labelTarget.Visible = false;

                    // A value of 0 gives the two-button layout (Ａ). Any other value gives the Ｂ
                    // layout. In that layout each page button is enabled only for the values that
                    // include that page.
                    if (DataManager["X_KKIHON_T_1_22_1"].I == 0)
                    {
                        // 第一表
                        radioButton1.Text = "第一表Ａ";
                        radioButton1.Location = new Point(radioButton1.Location.X, radioButton6.Location.Y);
                        // 第二表
                        radioButton2.Text = "第二表Ａ";
                        // radioButtonExcept lives in the other group box, and only its X is
                        // borrowed as a second column. With the designer value, 第二表Ａ moves to X
                        // 264 on radioButton6's row.
                        radioButton2.Location = new Point(radioButtonExcept.Location.X, radioButton6.Location.Y);

                        // radioButton5 to radioButton8 keep their designer Visible of false, so
                        // the Ａ layout shows only the two 第一表 and 第二表 buttons.
                        radioButton3.Visible = radioButton4.Visible = false;
                    }
                    else
                    {
                        // 第一表
                        radioButton1.Text = "第一表Ｂ";
                        // The buttons are moved using other buttons' designer positions as
                        // anchors. Each anchor must be read before that button is itself moved,
                        // for example radioButton4.X here and at the next line before radioButton4
                        // moves.
                        radioButton1.Location = new Point(radioButton1.Location.X, radioButton5.Location.Y);
                        // 第二表
                        radioButton2.Text = "第二表Ｂ";
                        // Centres 第二表 between the first and last columns. With the designer X
                        // values of 10 and 448: (448 - 10) / 2 + 10 = 229.
                        radioButton2.Location = new Point((radioButton4.Location.X - radioButton1.Location.X) / 2 + radioButton1.Location.X, radioButton5.Location.Y);
                        // 第三表
                        radioButton3.Text = "第三表";
                        radioButton3.Location = new Point(radioButton4.Location.X, radioButton5.Location.Y);
                        // 第三表 can be chosen only when the value is 2. For 3 or 4 the 第四表 buttons
                        // take its place, and GetPageNo maps radioButton3 and radioButton4 to the
                        // same index 2.
                        radioButton3.Enabled = DataManager["X_KKIHON_T_1_22_1"].I == 2;
                        // 第四表（一）
                        radioButton4.Text = "第四表（一）";
                        radioButton4.Location = new Point(radioButton1.Location.X, radioButton7.Location.Y);
                        radioButton5.Location = new Point(radioButton2.Location.X, radioButton7.Location.Y);
                        // Both 第四表 buttons are enabled only for the values 3 and 4.
                        bool HugenB2 = radioButton4.Enabled = radioButton5.Enabled =
                            DataManager["X_KKIHON_T_1_22_1"].I == 3 ||
                            DataManager["X_KKIHON_T_1_22_1"].I == 4;
                        // 第五表
                        radioButton6.Location = new Point(radioButton3.Location.X, radioButton8.Location.Y);
                        // 第五表 is selectable only when KKIHON_T_1_21_1 is exactly "修正".
                        radioButton6.Enabled = DataManager["KKIHON_T_1_21_1"].S == "修正";
                        // 第四表付表（二）
                        radioButton7.Location = new Point(radioButton1.Location.X, radioButton8.Location.Y);
                        // radioButton8 keeps its own designer Y of 106 and moves only to
                        // radioButton2's new X. radioButton7 moves to X 10 on that same row.
                        radioButton8.Location = new Point(radioButton2.Location.X, radioButton8.Location.Y);
                        // The two 付表 buttons exist only for the value 4, which is also the only
                        // value where GetPageNo maps them to pages 4 and 5.
                        bool HugenB3 = radioButton7.Enabled = radioButton8.Enabled =
                            DataManager["X_KKIHON_T_1_22_1"].I == 4;

                        // All four buttons are made visible even when disabled, so the Ｂ layout
                        // always shows the full grid.
                        radioButton5.Visible = radioButton6.Visible = radioButton7.Visible = radioButton8.Visible = true;
                    }

                    comboBoxTitle.Visible = false;
                    radioButtonAll.Visible = radioButtonExcept.Visible = true;

                    // Only the 申告書 panel is filled. inji_Kessan1 is hidden, and inji_Keisan1 stays
                    // hidden from the designer.
                    inji_Shinkoku1.LoadSettings(DataManager);
                    inji_Kessan1.Visible = false;
                    break;
                case "A3印刷":
                    labelTitle.Visible = labelTarget.Visible = false;

                    // The first two buttons become page pairs. GetPageNo maps radioButton1 to
                    // index 0 and any other selection to 2, and DocumentPrintA3 prints that index
                    // plus the next one.
                    radioButton1.Text = "一頁二頁";
                    radioButton2.Text = "三頁四頁";
                    // Keeps its own row but moves to X 264, next to 一頁二頁.
                    radioButton2.Location = new Point(radioButtonExcept.Location.X, radioButton2.Location.Y);
                    radioButton3.Visible = radioButton4.Visible = false;
                    radioButtonAll.Visible = radioButtonExcept.Visible = true;

                    inji_Shinkoku1.Visible = false;
                    inji_Kessan1.LoadSettings(DataManager);
                    // Docking to the top replaces the designer location of (2, 299) for the 決算
                    // panel.
                    inji_Kessan1.Dock = DockStyle.Top;

                    // Each visible level-1 KESSAN row becomes one combo entry. GetID later
                    // searches that text, so for example a MEI containing 不動産 gives "青色決算書（…不動産…）"
                    // and form KOA220.
                    DataRow[] drs_A3 = DataManager.T.Tables["MainMenu"].Select("KUBUN='KESSAN' AND VISIBLE='TRUE' AND LEVEL='1'");
                    for (int i = 0; i < drs_A3.Length; i++)
                    {
                        comboBoxTitle.Items.Add(string.Format("青色決算書（{0}）", drs_A3[i]["MEI"]));
                    }
                    break;
                // Keeps all four designer buttons, 一頁 to 四頁, which GetPageNo maps to indexes 0 to
                // 3.
                case "A4印刷":
                    labelTitle.Visible = labelTarget.Visible = false;
                    radioButtonAll.Visible = radioButtonExcept.Visible = true;

                    inji_Shinkoku1.Visible = false;
                    inji_Kessan1.LoadSettings(DataManager);
                    inji_Kessan1.Dock = DockStyle.Top;

                    DataRow[] drs_A4 = DataManager.T.Tables["MainMenu"].Select("KUBUN='KESSAN' AND VISIBLE='TRUE' AND LEVEL='1'");
                    for (int i = 0; i < drs_A4.Length; i++)
                    {
                        comboBoxTitle.Items.Add(string.Format("青色決算書（{0}）", drs_A4[i]["MEI"]));
                    }
                    break;
                case "収支内訳書印刷":
                    labelTitle.Visible = labelTarget.Visible = false;

                    // Only 一頁 and 二頁 stay visible, so GetPageNo can return only 0 or 1 for this
                    // caption.
                    radioButton2.Location = new Point(radioButtonExcept.Location.X, radioButton2.Location.Y);
                    radioButton3.Visible = radioButton4.Visible = false;
                    radioButtonAll.Visible = radioButtonExcept.Visible = true;

                    inji_Shinkoku1.Visible = false;
                    inji_Kessan1.LoadSettings(DataManager);
                    inji_Kessan1.Dock = DockStyle.Top;

                    // The same pattern as above with SYUSHI rows. Through GetID these entries map
                    // to KOA120, KOA130 or KOA110.
                    DataRow[] drs_OUT = DataManager.T.Tables["MainMenu"].Select("KUBUN='SYUSHI' AND VISIBLE='TRUE' AND LEVEL='1'");
                    for (int i = 0; i < drs_OUT.Length; i++)
                    {
                        comboBoxTitle.Items.Add(string.Format("収支内訳書（{0}）", drs_OUT[i]["MEI"]));
                    }
                    break;
                // All page buttons are hidden. This caption is not listed in GetPageNo, so page 0
                // is always printed, and the two target buttons choose the sheet through
                // GetTargetFlags.
                case "住宅借入金計算書印刷":
                    labelTitle.Visible = true;
                    labelTarget.Visible = false;
                    radioButton1.Visible = radioButton2.Visible = radioButton3.Visible = radioButton4.Visible = false;
                    radioButtonAll.Text = "一枚目（OCR用紙）";
                    radioButtonExcept.Text = "二枚目（住民税用）";
                    radioButtonAll.Visible = radioButtonExcept.Visible = true;
                    comboBoxTitle.Visible = false;
                    // The combo stays hidden for this case. GetID's default branch returns the
                    // form ID without reading it.
                    comboBoxTitle.Items.Add(this.Text);
                    // A second tab is hidden for this caption only. The constructor already hides
                    // Tabs[2] for every caption.
                    tabPrint.Tabs[4].Visible = false;
                    break;
                // The two 調書 captions share one layout and differ only in the label text, the form
                // ID, and the help page.
                case "国外財産調書合計表印刷":
                case "財産債務調書合計表印刷":
                    labelTitle.Text = OcrType == "国外財産調書合計表印刷" ? "国外財産調書合計表" : "財産債務調書合計表";
                    labelTitle.Visible = true;
                    labelTarget.Visible = false;
                    radioButton1.Visible = radioButton2.Visible = radioButton3.Visible = radioButton4.Visible = false;
                    radioButtonAll.Visible = radioButtonExcept.Visible = true;
                    comboBoxTitle.Visible = false;

                    inji_Shinkoku1.Visible = inji_Kessan1.Visible = false;
                    inji_Keisan1.Visible = true;
                    // This panel is shown and filled only for these two captions, and OnPrintOut
                    // and the close handler save it for the same two.
                    inji_Keisan1.LoadSettings(DataManager);
                    inji_Keisan1.Dock = DockStyle.Top;

                    // Shown here, but it starts disabled from the designer. It becomes usable only
                    // after radioButtonAll_CheckedChanged reacts to choosing radioButtonExcept.
                    checkBoxNotPrint.Visible = true;
                    break;
            }

            // Setting index 0 on an empty list throws ArgumentOutOfRangeException. This happens if
            // the MainMenu query returned no rows.
            if (comboBoxTitle.Visible)
            {
                comboBoxTitle.SelectedIndex = 0;
            }
        }
        #endregion

        #region PrintOCRDialog_Shown
        /// <summary>
        /// Runs after Load, once the dialog is first on screen. It sets 20 horizontal and 1
        /// vertical padding on the tabs.
        /// </summary>
        private void PrintOCRDialog_Shown(object sender, EventArgs e)
        {
            tabPrint.TabPadding = new Size(20, 1);
        }
        #endregion

        #region OnPrintOut
        /// <summary>
        /// Returns the print result: -1 when the job was aborted and 0 otherwise. Each branch saves
        /// only the adjustment panel that Load filled for that caption.
        /// </summary>
        protected override int OnPrintOut()
        {
            // The adjustment panel is saved before DocumentPrint, so the draw classes loaded from
            // DataManager afterwards are built after the current settings are stored.
            switch (OcrType)
            {
                case "申告書印刷":
                case "住宅借入金計算書印刷":
                    // 申告画面で入力された情報を保存
                    inji_Shinkoku1.MainForm = _mainForm;
                    inji_Shinkoku1.SaveSettings(DataManager);

                    // Both captions print in plain OCR mode, the same mode the constructor gave
                    // them through its default branch.
                    return DocumentPrint(PrintMode.OCR);

                case "A3印刷":
                case "A4印刷":
                case "収支内訳書印刷":
                    // 決算画面で入力された情報を保存
                    inji_Kessan1.SaveSettings(DataManager);

                    // Only A3 needs the two-page A3Document path. A4 and 収支内訳書 both print one page
                    // in compressed A4 mode.
                    switch (OcrType)
                    {
                        case "A3印刷":
                            return DocumentPrintA3();
                        default:
                            return DocumentPrint(PrintMode.OCRCompress_A4);
                    }
                case "国外財産調書合計表印刷":
                case "財産債務調書合計表印刷":
                    // 決算画面で入力された情報を保存
                    inji_Keisan1.SaveSettings(DataManager);
                    // The 調書 forms print in plain OCR mode. DocumentPrint then sets IsNenbun only
                    // if their draw class is a DrawClassNenbun.
                    return DocumentPrint(PrintMode.OCR);
            }
            // Reached only for a caption that none of the cases above match.
            inji_Kessan1.SaveSettings(DataManager);
            return DocumentPrint(PrintMode.OCRCompress_A4);
        }
        #endregion

        #region DocumentPrint
        /// <summary>
        /// 印刷開始
        /// </summary>
        /// <returns></returns>
        private int DocumentPrint(PrintMode pm_)
        {
            // Created before the try, so the finally disposes it on every exit, including the
            // early return of 0 and any exception from Print.
            HandDocument doc = new HandDocument();
            try
            {
                doc.PrintMode = pm_;
                doc.PrinterSettings.PrinterName = Printer.PrinterName;
                doc.PrinterSettings = Printer.PrinterSettings;
                // The printable area is set on the document here. The A3 path sets it on each draw
                // class instead.
                doc.PrintableRect = Printer.PrintableRect;
                // GetDrawClass returns null when the selected index is beyond the form's OCR
                // pages. In that case nothing is printed and 0 is returned.
                DrawClass drawClass = GetDrawClass(GetPageNo());
                if (drawClass != null)
                {
                    // プロパティ用の座標設定
                    drawClass.Margin = new PointF(0, 0);

                    // 対象項目
                    drawClass.TargetFlags = GetTargetFlags();

                    // 除く要素を付与
                    drawClass.IsZeimu = radioButtonExcept.Checked;

                    //  印字テスト
                    drawClass.IsTest = false;

                    // 軽減帳票（ＯＣＲ対応）
                    if (drawClass is DrawClassNenbun)
                    {
                        (drawClass as DrawClassNenbun).IsNenbun = radioButtonExcept.Checked && checkBoxNotPrint.Checked;
                    }

                    // Exactly one draw class goes into the list, so each job prints only the page
                    // chosen by GetPageNo.
                    doc.DrawClassList.Add(drawClass);
                    // The job name comes from the draw class, so it follows the loaded form rather
                    // than the dialog title.
                    doc.DocumentName = drawClass.DocumentName;
                    doc.Print();

                    // -1 tells the caller the job was aborted. 0 means it was printed or there was
                    // nothing to print.
                    return doc.IsAbort ? -1 : 0;
                }
                return 0;
            }
            finally
            {
                // Runs after the return value is computed, so IsAbort is read before disposal.
                doc.Dispose();
            }
        }
        #endregion

        #region DocumentPrintA3
        /// <summary>
        /// Prints two consecutive OCR pages on one A3 job: indexes 0 and 1 for 一頁二頁, 2 and 3 for
        /// 三頁四頁. Both indexes must exist in the form, because a null draw class is used without a
        /// check.
        /// </summary>
        private int DocumentPrintA3()
        {
            // Disposed in the finally, whether both pages were added or an exception was thrown
            // while adding them.
            A3Document doc = new A3Document();
            try
            {
                doc.PrinterSettings.PrinterName = Printer.PrinterName;
                doc.PrinterSettings = Printer.PrinterSettings;

                // Adds GetPageNo() + 0 and + 1, which gives 0 and 1 or 2 and 3. Each GetDrawClass
                // call loads the form again, so the two pages come from separate loads.
                for (int i = 0; i < 2; i++)
                {
                    DrawClass drawClass = GetDrawClass(GetPageNo() + i);
                    drawClass.IsZeimu = radioButtonExcept.Checked;
                    // IsZeimu follows the same radio button as DocumentPrint. The printable area
                    // is set on each page because the A3 document holds two pages.
                    drawClass.PrintableRect = this.Printer.PrintableRect;

                    doc.DrawClassList.Add(drawClass);
                }
                // The job takes its name from the first page of the pair.
                doc.DocumentName = (doc.DrawClassList[0] as DrawClass).DocumentName;
                doc.Print();

                // Same return convention as DocumentPrint: -1 when aborted, 0 otherwise.
                return doc.IsAbort ? -1 : 0;
            }
            finally
            {
                doc.Dispose();
            }
        }
        #endregion

        #region OnGetTestDocument
        /// <summary>
        /// テスト印刷の為の対象帳票を取得します。
        /// </summary>
        protected override PrintDocument OnGetTestDocument()
        {
            // A3 test prints always use pages 0 and 1, and other modes always use page 0, whatever
            // page is selected. The returned document is not disposed here; the caller owns it.
            if (Printer.PrintMode == PrintMode.OCRCompress_A3)
            {
                // No finally disposes this document, because it is returned to the caller.
                A3Document doc = new A3Document();
                try
                {
                    doc.PrinterSettings.PrinterName = Printer.PrinterName;
                    doc.PrinterSettings = Printer.PrinterSettings;
                    for (int i = 0; i < 2; i++)
                    {
                        // In A3 mode GetDrawClass has already added 二頁 or 四頁, so page 0 named N
                        // becomes "テスト印刷・N二頁" after the next lines.
                        DrawClass drawClass = GetDrawClass(i);
                        drawClass.PrintableRect = this.Printer.PrintableRect;
                        // Only the A3 test branch sets IsTest on its pages here.
                        drawClass.IsTest = true;
                        drawClass.DocumentName = "テスト印刷・" + drawClass.DocumentName;

                        doc.DrawClassList.Add(drawClass);
                    }
                    doc.DocumentName = (doc.DrawClassList[0] as DrawClass).DocumentName;
                }
                catch (Exception)
                {
                    throw;
                }
                return doc;
            }
            else
            {
                // The print mode is copied from Printer.PrintMode rather than fixed, so the test
                // follows whatever mode the constructor chose.
                HandDocument doc = new HandDocument();
                try
                {
                    doc.PrintMode = Printer.PrintMode;
                    doc.PrinterSettings.PrinterName = Printer.PrinterName;
                    doc.PrinterSettings = Printer.PrinterSettings;
                    doc.PrintableRect = Printer.PrintableRect;
                    // If the form has no OCR page, GetDrawClass returns null and the next line
                    // throws. The catch below passes that exception on to the caller.
                    DrawClass drawClass = GetDrawClass(0);
                    drawClass.DocumentName = "テスト印刷・" + drawClass.DocumentName;

                    // Unlike the A3 branch, the name is set on the document before the draw class
                    // is added. Both orders give the same name.
                    doc.DocumentName = drawClass.DocumentName;
                    doc.DrawClassList.Add(drawClass);
                }
                catch (Exception)
                {
                    throw;
                }
                return doc;
            }
        }
        #endregion

        #region GetDrawClass
        /// <summary>
        /// PageNo_ counts only draw classes whose Target.OCR is set; non-OCR classes are skipped
        /// and do not advance the index.
        /// </summary>
        private DrawClass GetDrawClass(int PageNo_)
        {
            // Counts only OCR draw classes, so it is compared with PageNo_ before it is
            // incremented.
            int i = 0;
            // Loads the whole form on every call, using the current combo text through GetID.
            // Changing the combo between calls therefore changes the form.
            PrintClass printClass = PrintShotoku.Load(GetID(), DataManager);

            // Example: for classes [OCR, non-OCR, OCR] and PageNo_ 1, the first OCR class moves i
            // to 1, the non-OCR class is skipped, and the third class in the list is returned.
            foreach (DrawClass drawClass in printClass.DrawClasses)
            {
                if (drawClass.Target.OCR)
                {
                    if (i == PageNo_)
                    {
                        // タイトルにページ数を付ける。
                        if (Printer.PrintMode == PrintMode.OCRCompress_A3)
                        {
                            // Only index 0 gets "二頁"; every other index gets "四頁". So an A3 job
                            // started at index 0 is named "…二頁", and one started at index 2 is
                            // named "…四頁".
                            drawClass.DocumentName += (i == 0) ? "二頁" : "四頁";
                        }
                        // The renamed class is returned right away, so later classes in the form
                        // are never visited.
                        return drawClass;
                    }
                    i++;
                }
            }
            // Reached when PageNo_ is negative or not less than the number of OCR classes. Callers
            // then get null.
            return null;
        }
        #endregion

        #region GetID
        /// <summary>
        /// The ID passed to PrintShotoku.Load depends on the caption, and for the A3, A4 and 収支
        /// captions also on the combo's current text.
        /// </summary>
        private string GetID()
        {
            switch (OcrType)
            {
                case "申告書印刷":
                    return "KOA011";
                case "A3印刷":
                case "A4印刷":
                    // "農業" is tested before "不動産", so a title containing both maps to KOA240.
                    if (comboBoxTitle.Text.IndexOf("農業") != -1)
                    {
                        return "KOA240";
                    }
                    else if (comboBoxTitle.Text.IndexOf("不動産") != -1)
                    {
                        return "KOA220";
                    }
                    else
                    {
                        return "KOA210";
                    }
                case "収支内訳書印刷":
                    // The same order as above: 農業 is tested before 不動産, so a title containing both
                    // gives KOA120.
                    if (comboBoxTitle.Text.IndexOf("農業") != -1)
                    {
                        return "KOA120";
                    }
                    else if (comboBoxTitle.Text.IndexOf("不動産") != -1)
                    {
                        return "KOA130";
                    }
                    else
                    {
                        return "KOA110";
                    }
                case "国外財産調書合計表印刷":
                    // The two 調書 captions each have their own ID, and the combo plays no part for
                    // them.
                    return "HSZ900";
                case "財産債務調書合計表印刷":
                    return "HSZ910";
                // The housing-loan caption and any unknown caption land here.
                default:
                    return "KOB131";

            }
        }
        #endregion

        #region GetPageNo
        /// <summary>
        /// Starts at 0, so the housing-loan and 調書 captions, which have no case here, always get
        /// page 0.
        /// </summary>
        private int GetPageNo()
        {
            int page = 0;
            switch (OcrType)
            {
                // Worked mapping for the Ｂ layout. With value 4, buttons 1, 2, 4, 5, 7, 8 and 6
                // give pages 0 to 6 in that order. With 3, 第五表 gives 4. With 2, 第三表 gives 2 and
                // 第五表 gives 3. Any other value gives 第五表 the index 2.
                case "申告書印刷":
                    // radioButton1, or no matching selection, leaves page 0.
                    if (radioButton2.Checked) page = 1;
                    else if (radioButton3.Checked || radioButton4.Checked) page = 2;
                    else if (radioButton5.Checked) page = 3;
                    else if (radioButton6.Checked) page = (DataManager["X_KKIHON_T_1_22_1"].I == 2) ? 3 :
                                                          (DataManager["X_KKIHON_T_1_22_1"].I == 3) ? 4 :
                                                          (DataManager["X_KKIHON_T_1_22_1"].I == 4) ? 6 : 2;
                    else if (radioButton7.Checked && DataManager["X_KKIHON_T_1_22_1"].I == 4) page = 4;
                    else if (radioButton8.Checked && DataManager["X_KKIHON_T_1_22_1"].I == 4) page = 5;
                    break;
                // radioButton1 to radioButton4 map to 0 to 3. 収支内訳書 hides radioButton3 and
                // radioButton4, so it can yield only 0 or 1.
                case "A4印刷":
                case "収支内訳書印刷":
                    if (radioButton2.Checked) page = 1;
                    else if (radioButton3.Checked) page = 2;
                    else if (radioButton4.Checked) page = 3;
                    break;
                case "A3印刷":
                    // Returns the first index of the selected pair. DocumentPrintA3 adds 0 and 1
                    // to it.
                    if (radioButton1.Checked) page = 0;
                    else page = 2;
                    break;
            }

            // Passed to GetDrawClass as an index among OCR pages only.
            return page;
        }
        #endregion

        #region GetTargetFlags
        /// <summary>
        /// Only DocumentPrint reads this result. The A3 and test paths do not set TargetFlags.
        /// </summary>
        private int GetTargetFlags()
        {
            switch (OcrType)
            {
                // For this case radioButtonAll and radioButtonExcept are relabelled 一枚目 and 二枚目,
                // so the flag chooses which sheet is drawn.
                case "住宅借入金計算書印刷":
                    if (radioButtonAll.Checked)
                    {
                        return 8;
                    }
                    else
                    {
                        return 16;
                    }
                default:
                    // Every other caption gets 8, the same value as 一枚目 in the housing-loan case.
                    return 8;
            }
        }
        #endregion

        #region PrintOCRDialog_KeyDown
        private void PrintOCRDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F1 is handled, and every other key falls through unchanged.
            switch (e.KeyCode)
            {
                case Keys.F1: //ヘルプ
                    // The handler ignores its EventArgs, so null is passed.
                    buttonHelp_Click_1(sender, null);
                    break;
            }
        }
        #endregion

        #region buttonHelp_Click_1
        private void buttonHelp_Click_1(object sender, EventArgs e)
        {

            // The page number depends only on the caption. A caption with no case here opens no
            // help.
            switch (OcrType)
            {
                case "申告書印刷":
                    ShowHelp.ShowPDFHelp(88);
                    break;
                case "A3印刷":
                    ShowHelp.ShowPDFHelp(93);
                    break;
                // A4 and 収支内訳書 share the same help page. An unlisted caption shows no help.
                case "A4印刷":
                    ShowHelp.ShowPDFHelp(98);
                    break;
                case "収支内訳書印刷":
                    ShowHelp.ShowPDFHelp(98);
                    break;
                case "住宅借入金計算書印刷":
                    ShowHelp.ShowPDFHelp(102);
                    break;
                case "国外財産調書合計表印刷":
                    ShowHelp.ShowPDFHelp(107);
                    break;
                case "財産債務調書合計表印刷":
                    ShowHelp.ShowPDFHelp(112);
                    break;
            }
        }
        #endregion

        #region buttonClose_Click
        /// <summary>
        /// Saves the adjustment panel on close as well as on print, so adjustments are kept without
        /// printing.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Uses the same panel choice as OnPrintOut. For an unknown caption nothing is saved
            // here, while OnPrintOut saves the 決算 panel.
            switch (OcrType)
            {
                case "申告書印刷":
                case "住宅借入金計算書印刷":
                    // 申告画面で入力された情報を保存
                    inji_Shinkoku1.MainForm = _mainForm;
                    inji_Shinkoku1.SaveSettings(DataManager);
                    break;
                case "A3印刷":
                case "A4印刷":
                case "収支内訳書印刷":
                    // 決算画面で入力された情報を保存
                    inji_Kessan1.SaveSettings(DataManager);
                    break;
                case "国外財産調書合計表印刷":
                case "財産債務調書合計表印刷":
                    // 決算画面で入力された情報を保存
                    inji_Keisan1.SaveSettings(DataManager);
                    break;
            }
        }
        #endregion


        /// <summary>
        /// Needed only by the 申告書 and housing-loan cases. If it is not set, inji_Shinkoku1 receives
        /// null when settings are saved.
        /// </summary>
        public FormMain MainForm
        {
            // Write-only, so callers can supply the main form but not read it back. It is stored
            // for the save calls on print and close.
            set { _mainForm = value; }
        }


        #region radioButtonAll_CheckedChanged
        /// <summary>
        /// This handler fires on both check and uncheck. The box is enabled only while
        /// radioButtonExcept is chosen, and it is cleared on every switch. As a result IsNenbun in
        /// DocumentPrint can be true only with 税務署印字項目を除く chosen and the box ticked afterwards.
        /// </summary>
        private void radioButtonAll_CheckedChanged(object sender, EventArgs e)
        {
            // Only the two 調書 captions react. For other captions the check box stays hidden and
            // unchecked from the designer.
            switch (OcrType)
            {
                case "国外財産調書合計表印刷":
                case "財産債務調書合計表印刷":
                    // Equivalent to the negation of radioButtonAll.Checked, so the box is enabled
                    // only after switching to radioButtonExcept.
                    checkBoxNotPrint.Enabled = radioButtonAll.Checked ? false : true;
                    // Clearing the box on both directions of the switch means a new choice always
                    // starts with the box unticked.
                    checkBoxNotPrint.Checked = false;
                    break;
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Releases the components container when disposing, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。コード エディタでこのメソッドの内容を変更しないで
        /// ください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo13 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.inji_Keisan1 = new JalvaTia.Shotoku27.Inji_Keisan();
            this.inji_Kessan1 = new JalvaTia.Shotoku27.Inji_Kessan();
            this.inji_Shinkoku1 = new JalvaTia.Shotoku27.Inji_Shinkoku();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBoxFormID = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.comboBoxTitle = new System.Windows.Forms.ComboBox();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.groupBoxTarget = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxNotPrint = new System.Windows.Forms.CheckBox();
            this.radioButtonExcept = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.labelTarget = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).BeginInit();
            this.groupBoxFormID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).BeginInit();
            this.groupBoxTarget.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.ultraTabPageControl1);
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            appearance7.BackColor = System.Drawing.Color.Navy;
            appearance7.FontData.BoldAsString = "True";
            appearance7.ForeColor = System.Drawing.Color.White;
            ultraTab1.ActiveAppearance = appearance7;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "印字設定";
            this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tabPrint.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.tabPrint.Controls.SetChildIndex(this.tabPagePrint, 0);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBoxTarget);
            this.panel3.Controls.Add(this.groupBoxFormID);
            // 
            // buttonClose
            // 
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // ultraToolTipManagerBase
            // 
            ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
            ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Visible = false;
            // 
            // buttonHikaeSelect
            // 
            ultraToolTipInfo7.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo7.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo7.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo7);
            // 
            // buttonTeishutsuSelect
            // 
            ultraToolTipInfo8.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo8.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo8.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo8);
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Size = new System.Drawing.Size(337, 28);
            ultraToolTipInfo9.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo9.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo9.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo9);
            // 
            // buttonAdjust
            // 
            ultraToolTipInfo13.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo13.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo13.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo13);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.inji_Keisan1);
            this.ultraTabPageControl1.Controls.Add(this.inji_Kessan1);
            this.ultraTabPageControl1.Controls.Add(this.inji_Shinkoku1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(622, 491);
            // 
            // inji_Keisan1
            // 
            this.inji_Keisan1.BackColor = System.Drawing.Color.Transparent;
            this.inji_Keisan1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inji_Keisan1.Location = new System.Drawing.Point(255, 294);
            this.inji_Keisan1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.inji_Keisan1.Name = "inji_Keisan1";
            this.inji_Keisan1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.inji_Keisan1.Size = new System.Drawing.Size(360, 190);
            this.inji_Keisan1.TabIndex = 7;
            this.inji_Keisan1.Visible = false;
            // 
            // inji_Kessan1
            // 
            this.inji_Kessan1.BackColor = System.Drawing.Color.Transparent;
            this.inji_Kessan1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inji_Kessan1.Location = new System.Drawing.Point(2, 299);
            this.inji_Kessan1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.inji_Kessan1.Name = "inji_Kessan1";
            this.inji_Kessan1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.inji_Kessan1.Size = new System.Drawing.Size(618, 190);
            this.inji_Kessan1.TabIndex = 5;
            // 
            // inji_Shinkoku1
            // 
            this.inji_Shinkoku1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.inji_Shinkoku1.BackColor = System.Drawing.Color.Transparent;
            this.inji_Shinkoku1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inji_Shinkoku1.Location = new System.Drawing.Point(2, 40);
            this.inji_Shinkoku1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.inji_Shinkoku1.Name = "inji_Shinkoku1";
            this.inji_Shinkoku1.Padding = new System.Windows.Forms.Padding(2);
            this.inji_Shinkoku1.Size = new System.Drawing.Size(618, 389);
            this.inji_Shinkoku1.TabIndex = 6;
            // 
            // ultraLabel1
            // 
            appearance69.BackColor = System.Drawing.Color.Navy;
            appearance69.BackColor2 = System.Drawing.Color.White;
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance69.FontData.BoldAsString = "True";
            appearance69.ForeColor = System.Drawing.Color.White;
            appearance69.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance69;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(2, 0);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Padding = new System.Drawing.Size(4, 0);
            this.ultraLabel1.Size = new System.Drawing.Size(618, 40);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "印字する項目を選択します";
            this.ultraLabel1.UseAppStyling = false;
            // 
            // groupBoxFormID
            // 
            this.groupBoxFormID.Controls.Add(this.radioButton8);
            this.groupBoxFormID.Controls.Add(this.radioButton7);
            this.groupBoxFormID.Controls.Add(this.radioButton6);
            this.groupBoxFormID.Controls.Add(this.radioButton5);
            this.groupBoxFormID.Controls.Add(this.radioButton4);
            this.groupBoxFormID.Controls.Add(this.radioButton3);
            this.groupBoxFormID.Controls.Add(this.radioButton2);
            this.groupBoxFormID.Controls.Add(this.radioButton1);
            this.groupBoxFormID.Controls.Add(this.comboBoxTitle);
            this.groupBoxFormID.Controls.Add(this.labelTitle);
            this.groupBoxFormID.Dock = System.Windows.Forms.DockStyle.Top;
            appearance27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.groupBoxFormID.HeaderAppearance = appearance27;
            this.groupBoxFormID.Location = new System.Drawing.Point(0, 0);
            this.groupBoxFormID.Name = "groupBoxFormID";
            this.groupBoxFormID.Size = new System.Drawing.Size(618, 144);
            this.groupBoxFormID.TabIndex = 0;
            this.groupBoxFormID.Text = "印刷帳票";
            this.groupBoxFormID.UseAppStyling = false;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(341, 106);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(131, 24);
            this.radioButton8.TabIndex = 8;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "第四表付表（二）";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.Visible = false;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(341, 68);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(131, 24);
            this.radioButton7.TabIndex = 7;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "第四表付表（一）";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.Visible = false;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(507, 69);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(66, 24);
            this.radioButton6.TabIndex = 9;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "第五表";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.Visible = false;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(341, 30);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(105, 24);
            this.radioButton5.TabIndex = 6;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "第四表（二）";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Visible = false;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(448, 98);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(53, 24);
            this.radioButton4.TabIndex = 5;
            this.radioButton4.Text = "四頁";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(302, 98);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(53, 24);
            this.radioButton3.TabIndex = 4;
            this.radioButton3.Text = "三頁";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(156, 98);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(53, 24);
            this.radioButton2.TabIndex = 3;
            this.radioButton2.Text = "二頁";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(10, 98);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(53, 24);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "一頁";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // comboBoxTitle
            // 
            this.comboBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTitle.FormattingEnabled = true;
            this.comboBoxTitle.Location = new System.Drawing.Point(10, 44);
            this.comboBoxTitle.Name = "comboBoxTitle";
            this.comboBoxTitle.Size = new System.Drawing.Size(491, 28);
            this.comboBoxTitle.TabIndex = 1;
            // 
            // labelTitle
            // 
            appearance29.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance29;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitle.Location = new System.Drawing.Point(3, 24);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Drawing.Size(6, 10);
            this.labelTitle.Size = new System.Drawing.Size(612, 117);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "住宅借入金特別控除額の計算明細書一面";
            this.labelTitle.UseAppStyling = false;
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.checkBoxNotPrint);
            this.groupBoxTarget.Controls.Add(this.radioButtonExcept);
            this.groupBoxTarget.Controls.Add(this.radioButtonAll);
            this.groupBoxTarget.Controls.Add(this.labelTarget);
            this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Top;
            appearance31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.groupBoxTarget.HeaderAppearance = appearance31;
            this.groupBoxTarget.Location = new System.Drawing.Point(0, 144);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new System.Drawing.Size(618, 105);
            this.groupBoxTarget.TabIndex = 1;
            this.groupBoxTarget.Text = "印刷対象";
            this.groupBoxTarget.UseAppStyling = false;
            // 
            // checkBoxNotPrint
            // 
            this.checkBoxNotPrint.AutoSize = true;
            this.checkBoxNotPrint.Enabled = false;
            this.checkBoxNotPrint.Location = new System.Drawing.Point(264, 74);
            this.checkBoxNotPrint.Name = "checkBoxNotPrint";
            this.checkBoxNotPrint.Size = new System.Drawing.Size(132, 24);
            this.checkBoxNotPrint.TabIndex = 3;
            this.checkBoxNotPrint.Text = "年分も印刷しない";
            this.checkBoxNotPrint.UseVisualStyleBackColor = true;
            this.checkBoxNotPrint.Visible = false;
            // 
            // radioButtonExcept
            // 
            this.radioButtonExcept.AutoSize = true;
            this.radioButtonExcept.Location = new System.Drawing.Point(264, 44);
            this.radioButtonExcept.Name = "radioButtonExcept";
            this.radioButtonExcept.Size = new System.Drawing.Size(157, 24);
            this.radioButtonExcept.TabIndex = 2;
            this.radioButtonExcept.Text = "税務署印字項目を除く";
            this.radioButtonExcept.UseVisualStyleBackColor = true;
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Checked = true;
            this.radioButtonAll.Location = new System.Drawing.Point(10, 44);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(79, 24);
            this.radioButtonAll.TabIndex = 1;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "全部印刷";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.CheckedChanged += new System.EventHandler(this.radioButtonAll_CheckedChanged);
            // 
            // labelTarget
            // 
            appearance14.TextVAlignAsString = "Middle";
            this.labelTarget.Appearance = appearance14;
            this.labelTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTarget.Location = new System.Drawing.Point(3, 24);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.Padding = new System.Drawing.Size(6, 0);
            this.labelTarget.Size = new System.Drawing.Size(612, 78);
            this.labelTarget.TabIndex = 0;
            this.labelTarget.Text = "一枚目（OCR用紙）";
            this.labelTarget.UseAppStyling = false;
            // 
            // PrintOCRDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size(780, 545);
            this.Name = "PrintOCRDialog";
            this.Text = "OCR印刷";
            this.Load += new System.EventHandler(this.PrintOCRDialog_Load);
            this.Shown += new System.EventHandler(this.PrintOCRDialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintOCRDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).EndInit();
            this.groupBoxFormID.ResumeLayout(false);
            this.groupBoxFormID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).EndInit();
            this.groupBoxTarget.ResumeLayout(false);
            this.groupBoxTarget.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Holds the page radio buttons, the title combo and labelTitle. Load shows a different
        /// subset of them for each caption.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox groupBoxFormID;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxTarget;
        /// <summary>
        /// Its Checked value becomes IsZeimu when printing. In the housing-loan case it is
        /// relabelled 二枚目 and also selects flag 16.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonExcept;
        private System.Windows.Forms.RadioButton radioButtonAll;
        private System.Windows.Forms.RadioButton radioButton2;
        /// <summary>
        /// Checked from the designer, so GetPageNo starts at index 0 for every caption.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton1;
        /// <summary>
        /// A drop-down list, so its Text is always one of the entries filled in Load, and GetID
        /// reads it to choose the form ID.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxTitle;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private Infragistics.Win.Misc.UltraLabel labelTarget;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Serves the A3, A4 and 収支内訳書 captions, and OnPrintOut also saves it for any unknown
        /// caption.
        /// </summary>
        private Inji_Kessan inji_Kessan1;
        /// <summary>
        /// Serves the 申告書 and housing-loan captions, and it needs MainForm before SaveSettings is
        /// called.
        /// </summary>
        private Inji_Shinkoku inji_Shinkoku1;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton7;
        /// <summary>
        /// Serves only the two 調書 captions, and the designer keeps it hidden otherwise.
        /// </summary>
        private Inji_Keisan inji_Keisan1;
        /// <summary>
        /// Combined with radioButtonExcept to set IsNenbun on DrawClassNenbun pages in
        /// DocumentPrint.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxNotPrint;
    }
}
