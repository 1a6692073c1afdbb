/*
 * Holds one print mode's printer, paper and layout settings, copied from the shared ConfigManager
 * settings and written back to them. The constructor fixes the mode and reads that mode's group of
 * settings, and Save writes the same group back before calling cm.Save. Callers change the
 * properties between these two steps, and nothing reaches the shared settings until Save runs.
 * Each mode has its own group, with a few exceptions: OCR and OCR_A4H share one printer-name
 * setting, only OCR_A3 has a second adjustment rectangle, and only the inheritance-division and
 * white-paper groups carry header and footer values.
 */
using System.Drawing;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// プリントモードによる設定の一括管理
    /// </summary>
    public class PrinterConfig
    {
        /// <summary>
        /// Printed-area scale as a percentage, matching the field comment; the default of 100.0
        /// stands until the constructor overwrites it with the mode's stored scale.
        /// </summary>
        public decimal PageScale
        {
            get { return pageScale; }
            set { pageScale = value; }
        }

        /// <summary>
        /// Print-position offset in millimetres, per the field comment; it is replaced with the
        /// mode's stored location at construction.
        /// </summary>
        public PointF PageLocation
        {
            get { return pageLocation; }
            set { pageLocation = value; }
        }

        /// <summary>
        /// Set once in the constructor and never changed, so Save always writes to the same
        /// settings group the constructor read from.
        /// </summary>
        private PrintMode pmPrintMode;

        /// <summary>
        /// Loaded and saved only for the 遺産分割 and white-paper/default modes; every other mode keeps
        /// false here, and Save does not persist it for them.
        /// </summary>
        private bool isHeader;
       
        public bool IsHeader
        {
            get { return isHeader; }
            set { isHeader = value; }
        }
      
        /// <summary>
        /// For modes without header settings, this stays at the enum's default value because the
        /// constructor never assigns it.
        /// </summary>
        private StringAlignment headerAlign;
     
        public StringAlignment HeaderAlign
        {
            get { return headerAlign; }
            set { headerAlign = value; }
        }

        /// <summary>
        /// Backed by a field that starts as an empty string, so it is not null for modes that never
        /// load a header text.
        /// </summary>
        public string HeaderText
        {
            get { return headerText; }
            set { headerText = value; }
        }

        private bool isFooter;

        public bool IsFooter
        {
            get { return isFooter; }
            set { isFooter = value; }
        }

        private StringAlignment footerAlign;

        public StringAlignment FooterAlign
        {
            get { return footerAlign; }
            set { footerAlign = value; }
        }

        public string FooterText
        {
            get { return footerText; }
            set { footerText = value; }
        }

        /// <summary>
        /// Comes from the settings group selected by the mode; the OCR and OCR_A4H modes read and
        /// write the same PrinterNameOcr setting.
        /// </summary>
        public string PrinterName
        {
            get { return printerName; }
            set { printerName = value; }
        }

        public string PaperFeed
        {
            get { return paperFeed; }
            set { paperFeed = value; }
        }

        public string PaperSize
        {
            get { return paperSize; }
            set { paperSize = value; }
        }

        public string Orientation
        {
            get { return orientation; }
            set { orientation = value; }
        }

        /// <summary>
        /// Offsets for this mode as stored in the settings.
        /// </summary>
        public RectangleF PrinterAdjust
        {
            get { return printerAdjsut; }
            set { printerAdjsut = value; }
        }

        /// <summary>
        /// Second adjustment rectangle, used only by OCR_A3; other modes leave it as an all-zero
        /// rectangle, and Save does not store it for them.
        /// </summary>
        public RectangleF PrinterAdjust2
        {
            get { return printerAdjust2; }
            set { printerAdjust2 = value; }
        }

        /// <summary>
        /// Neither the constructor nor Save touches this flag, so it holds only what a caller sets
        /// on this instance.
        /// </summary>
        private bool isColorPrinter;

        public bool IsColorPrinter
        {
            get { return isColorPrinter; }
            set { isColorPrinter = value; }
        }

        /// <summary>
        /// Shared across all modes: the constructor reads it and Save writes it back for every
        /// mode, whichever one this instance uses.
        /// </summary>
        public string OcrFontName
        {
            get { return ocrFontName; }
            set { ocrFontName = value; }
        }
        public string OcrMinusSign
        {
            get { return ocrMinusSign; }
            set { ocrMinusSign = value; }
        }

        /// <summary>
        /// The initial values below apply only until the constructor assigns the stored values for
        /// the mode.
        /// </summary>
        private decimal pageScale = 100.0M; //％。印画面積の調整
        private PointF pageLocation = new PointF(0, 0); //mm。印画位置の調整

        private string headerText = "";
        private string footerText = "";

        private string printerName = "";
        private string paperFeed = "";
        private string paperSize = "";
        private string orientation = "";
        /// <summary>
        /// Backs PrinterAdjust; each mode overwrites it in the constructor.
        /// </summary>
        private RectangleF printerAdjsut = new RectangleF(0, 0, 0, 0);
        /// <summary>
        /// Stays all-zero unless the mode is OCR_A3 or a caller assigns PrinterAdjust2.
        /// </summary>
        private RectangleF printerAdjust2 = new RectangleF(0, 0, 0, 0);

        /// <summary>
        /// Initial value that the constructor always replaces with cm.Setting.OcrFontName.
        /// </summary>
        private string ocrFontName = "OCR-B 申告書【＋,－】"; //OCR用のフォント名
        private string ocrMinusSign = "△"; //マイナスサイン

        #region ■ コンストラクタ
        /// <summary>
        /// Reads the given mode's settings from the ConfigManager singleton into this instance,
        /// then the mode-independent OCR font and minus sign.
        /// </summary>
        public PrinterConfig(PrintMode pm_)
        {
            this.pmPrintMode = pm_;

            // All modes read from the same singleton instance, so values that another
            // PrinterConfig saved there are visible here.
            ConfigManager cm = ConfigManager.GetInstance();

            // Each case copies one settings group; a PrintMode value without its own case falls to
            // default and gets the white-paper settings.
            switch (this.pmPrintMode)
            {
                case PrintMode.OCR:

                    this.PrinterName = cm.Setting.PrinterNameOcr;
                    this.PaperFeed = cm.Setting.OcrPaperFeed;
                    this.Orientation = cm.Setting.OcrOrientation;
                    this.PaperSize = cm.Setting.OcrPaperSize;
                    this.PrinterAdjust = cm.Setting.PrinterAdjustOcr;
                    this.PageScale = cm.Setting.PageScaleOcr;
                    this.PageLocation = cm.Setting.PageLocationOcr;
                    break;
                // Uses the same printer name as OCR but its own feed, orientation, size,
                // adjustment, scale and location.
                case PrintMode.OCR_A4H: 
                    //申告書プリンタ・A4上1/2

                    this.PrinterName = cm.Setting.PrinterNameOcr;
                    this.PaperFeed = cm.Setting.OcrA4HPaperFeed;
                    this.Orientation = cm.Setting.OcrA4HOrientation;
                    this.PaperSize = cm.Setting.OcrA4HPaperSize;
                    this.PrinterAdjust = cm.Setting.PrinterAdjustOcrA4H;
                    this.PageScale = cm.Setting.PageScaleOcrA4H;
                    this.PageLocation = cm.Setting.PageLocationOcrA4H;
                    break;
                case PrintMode.OCR_A3: 
                    //A3OCRプリンタ
                  
                    this.PrinterName = cm.Setting.PrinterNameOcrA3;
                    // Only this case loads PrinterAdjust2 as well as PrinterAdjust.
                    this.PaperFeed = cm.Setting.OcrA3PaperFeed;
                    this.Orientation = cm.Setting.OcrA3Orientation;
                    this.PaperSize = cm.Setting.OcrA3PaperSize;
                    this.PrinterAdjust = cm.Setting.PrinterAdjustOcrA3;
                    this.PrinterAdjust2 = cm.Setting.PrinterAdjustOcrA3_2;
                    this.PageScale = cm.Setting.PageScaleOcrA3;
                    this.PageLocation = cm.Setting.PageLocationOcrA3;
                    break;
                case PrintMode.OCR贈与: 
                    //申告書プリンタ・贈与用

                    this.PrinterName = cm.Setting.PrinterNameOcr贈与;
                    this.PaperFeed = cm.Setting.OcrPaperFeed贈与;
                    this.Orientation = cm.Setting.OcrOrientation贈与;
                    this.PaperSize = cm.Setting.OcrPaperSize贈与;
                    this.PrinterAdjust = cm.Setting.PrinterAdjustOcr贈与;
                    this.PageScale = cm.Setting.PageScaleOcr贈与;
                    this.PageLocation = cm.Setting.PageLocationOcr贈与;
                    break;
                case PrintMode.遺産分割:
                    //通常のプリンタ

                    this.PrinterName = cm.Setting.PrinterName遺産;
                    this.PaperFeed = cm.Setting.OcrPaperFeed遺産;
                    this.Orientation = cm.Setting.OcrOrientation遺産;
                    this.PaperSize = cm.Setting.OcrPaperSize遺産;
                    this.PrinterAdjust = cm.Setting.PrinterAdjust遺産;
                    this.PageScale = cm.Setting.PageScale遺産;
                    this.PageLocation = cm.Setting.PageLocation遺産;
                    
                    // Header and footer values are loaded only here and in the white-paper/default
                    // case.
                    this.IsHeader = cm.Setting.IsHeader遺産;
                    this.HeaderAlign = cm.Setting.HeaderAlign遺産;
                    this.HeaderText = cm.Setting.HeaderText遺産;
                    this.IsFooter = cm.Setting.IsFooter遺産;
                    this.FooterAlign = cm.Setting.FooterAlign遺産;
                    this.FooterText = cm.Setting.FooterText遺産;
                    break;
                // The offsets are read from the saved address-label settings.
                case PrintMode.あて名:
                    //ラベルプリンタ
                 
                    this.PrinterName = cm.Setting.PrinterNameAddress;
                    this.PaperFeed = cm.Setting.AddressPaperFeed;
                    this.Orientation = cm.Setting.AddressOrientation;
                    this.PaperSize = cm.Setting.AddressPaperSize;
                    this.PrinterAdjust = cm.Setting.PrinterAdjustAddr;
                    this.PageScale = cm.Setting.PageScaleAddr;
                    this.PageLocation = cm.Setting.PageLocationAddr;
                    break;
                // 白紙 and any unlisted mode share this branch, which reads the white-paper group,
                // including the header and footer settings.
                case PrintMode.白紙:
                default:

                    this.PrinterName = cm.Setting.PrinterNameWhite;
                    this.PaperFeed = cm.Setting.PaperFeed;
                    this.Orientation = cm.Setting.WhiteOrientation;
                    this.PaperSize = cm.Setting.WhitePaperSize;
                    this.PrinterAdjust = cm.Setting.PrinterAdjustWhite;
                    this.PageScale = cm.Setting.PageScale;
                    this.PageLocation = cm.Setting.PageLocation;
                    
                    // These header and footer properties use the unsuffixed settings, separate
                    // from the 遺産分割 values read above.
                    this.IsHeader = cm.Setting.IsHeader;
                    this.HeaderAlign = cm.Setting.HeaderAlign;
                    this.HeaderText = cm.Setting.HeaderText;
                    this.IsFooter = cm.Setting.IsFooter;
                    this.FooterAlign = cm.Setting.FooterAlign;
                    this.FooterText = cm.Setting.FooterText;
                    break;
            }

            // Runs after the switch for every mode, so these two values do not depend on the mode.
            this.OcrFontName = cm.Setting.OcrFontName;
            this.OcrMinusSign = cm.Setting.OcrMinusSign;
        }
        #endregion

        /// <summary>
        /// Copies this instance's values back into the settings group chosen by the mode given to
        /// the constructor, then the shared OCR values, and finally calls cm.Save. If the mode is
        /// OCR_A4H, the printer name is written to PrinterNameOcr, which also changes the printer
        /// used by OCR mode.
        /// </summary>
        public void Save()
        {
            ConfigManager cm = ConfigManager.GetInstance();
            // Mirrors the constructor's switch case by case, so a field read for a mode is the
            // same field written back for it.
            switch (this.pmPrintMode)
            {
                case PrintMode.OCR:
                    cm.Setting.PrinterNameOcr = this.PrinterName;
                    cm.Setting.OcrPaperFeed = this.PaperFeed;
                    cm.Setting.OcrOrientation = this.Orientation;
                    cm.Setting.OcrPaperSize = this.PaperSize;
                    cm.Setting.PrinterAdjustOcr = this.PrinterAdjust;
                    cm.Setting.PageScaleOcr = this.PageScale;
                    cm.Setting.PageLocationOcr = this.PageLocation;
                    break;
                case PrintMode.OCR_A4H:
                    // Shared with the OCR case: the last saved OCR or OCR_A4H instance decides the
                    // printer name for both modes.
                    cm.Setting.PrinterNameOcr = this.PrinterName;
                    cm.Setting.OcrA4HPaperFeed = this.PaperFeed;
                    cm.Setting.OcrA4HOrientation = this.Orientation;
                    cm.Setting.OcrA4HPaperSize = this.PaperSize;
                    cm.Setting.PrinterAdjustOcrA4H = this.PrinterAdjust;
                    cm.Setting.PageScaleOcrA4H = this.PageScale;
                    cm.Setting.PageLocationOcrA4H = this.PageLocation;
                    break;
                case PrintMode.OCR_A3:
                    cm.Setting.PrinterNameOcrA3 = this.PrinterName;
                    cm.Setting.OcrA3PaperFeed = this.PaperFeed;
                    cm.Setting.OcrA3Orientation = this.Orientation;
                    cm.Setting.OcrA3PaperSize = this.PaperSize;
                    cm.Setting.PrinterAdjustOcrA3 = this.PrinterAdjust;
                    // The only case that writes PrinterAdjust2; changes to it on other modes are
                    // dropped.
                    cm.Setting.PrinterAdjustOcrA3_2 = this.PrinterAdjust2;
                    cm.Setting.PageScaleOcrA3 = this.PageScale;
                    cm.Setting.PageLocationOcrA3 = this.PageLocation;
                    break;
                case PrintMode.OCR贈与:
                    cm.Setting.PrinterNameOcr贈与 = this.PrinterName;
                    cm.Setting.OcrPaperFeed贈与 = this.PaperFeed;
                    cm.Setting.OcrOrientation贈与 = this.Orientation;
                    cm.Setting.OcrPaperSize贈与 = this.PaperSize;
                    cm.Setting.PrinterAdjustOcr贈与 = this.PrinterAdjust;
                    cm.Setting.PageScaleOcr贈与 = this.PageScale;
                    cm.Setting.PageLocationOcr贈与 = this.PageLocation;
                    break;
                case PrintMode.遺産分割:
                    cm.Setting.PrinterName遺産 = this.PrinterName;
                    cm.Setting.OcrPaperFeed遺産 = this.PaperFeed;
                    cm.Setting.OcrOrientation遺産 = this.Orientation;
                    cm.Setting.OcrPaperSize遺産 = this.PaperSize;
                    cm.Setting.PrinterAdjust遺産 = this.PrinterAdjust;
                    cm.Setting.PageScale遺産 = this.PageScale;
                    cm.Setting.PageLocation遺産 = this.PageLocation;

                    // Header and footer values are written back only here and in the
                    // white-paper/default case, matching what the constructor loaded.
                    cm.Setting.IsHeader遺産 = this.IsHeader;
                    cm.Setting.HeaderAlign遺産 = this.HeaderAlign;
                    cm.Setting.HeaderText遺産 = this.HeaderText;
                    cm.Setting.IsFooter遺産 = this.IsFooter;
                    cm.Setting.FooterAlign遺産 = this.FooterAlign;
                    cm.Setting.FooterText遺産 = this.FooterText;
                    break;
                case PrintMode.あて名:
                    cm.Setting.PrinterNameAddress = this.PrinterName;
                    cm.Setting.AddressPaperFeed = this.PaperFeed;
                    cm.Setting.AddressOrientation = this.Orientation;
                    cm.Setting.AddressPaperSize = this.PaperSize;
                    cm.Setting.PrinterAdjustAddr = this.PrinterAdjust;
                    cm.Setting.PageScaleAddr = this.PageScale;
                    cm.Setting.PageLocationAddr = this.PageLocation;
                    break;
                // An unlisted mode writes into the white-paper settings, just as it read from
                // them.
                case PrintMode.白紙:
                default:
                    cm.Setting.PrinterNameWhite = this.PrinterName;
                    cm.Setting.PaperFeed = this.PaperFeed;
                    cm.Setting.WhiteOrientation = this.Orientation;
                    cm.Setting.WhitePaperSize = this.PaperSize;
                    cm.Setting.PrinterAdjustWhite = this.PrinterAdjust;
                    cm.Setting.PageScale = this.PageScale;
                    cm.Setting.PageLocation = this.PageLocation;

                    cm.Setting.IsHeader = this.IsHeader;
                    cm.Setting.HeaderAlign = this.HeaderAlign;
                    cm.Setting.HeaderText = this.HeaderText;
                    cm.Setting.IsFooter = this.IsFooter;
                    cm.Setting.FooterAlign = this.FooterAlign;
                    cm.Setting.FooterText = this.FooterText;
                    break;
            }

            // Written for every mode, so saving any PrinterConfig overwrites these two shared
            // values.
            cm.Setting.OcrFontName = this.OcrFontName;
            cm.Setting.OcrMinusSign = this.OcrMinusSign;

            // Called last, after the mode's group and the shared OCR values have been copied into
            // cm.Setting, so the call sees all of this instance's changes.
            cm.Save();
        }
    }
}
