/*
 * Picks the printer and page setup for one PrintMode and makes them available to printing code and
 * a settings screen. The constructor reads the saved PrinterConfig and switches to its printer
 * only when IsValid finds it installed. It then matches the saved paper and feed names against
 * that printer's lists and applies the saved orientation. ShowProperty lets the user change the
 * page setup, and Save writes the current printer, paper, feed and orientation back under the same
 * mode. Status, model and device come from libcups; where that library cannot be loaded, model and
 * device are empty and status falls back to IsValid.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// The printer chosen for one print mode and its settings: the printer saved for the mode
    /// (PrinterConfig) when it is still installed, else the system default, with the saved paper,
    /// orientation and feed.
    /// </summary>
    public class PrinterManager
    {
        private PrintMode pmPrintMode;
        /// <summary>
        /// Starts on the system default printer; the constructor and ShowProperty switch it by
        /// name, and every size, status and setting read here follows its current PrinterName.
        /// </summary>
        private PrinterSettings printerSettings = new PrinterSettings();

        public PrinterManager(PrintMode pm_)
        {
            this.pmPrintMode = pm_;
            PrinterConfig config = new PrinterConfig(pm_);
            // The name is set before the paper and feed lookups so they search this printer's
            // lists; an unknown or empty saved name leaves the default printer in place.
            if (this.IsValid(config.PrinterName))
            {
                this.PrinterName = config.PrinterName;
            }
            PageSettings page = this.printerSettings.DefaultPageSettings;
            foreach (PaperSize ps in this.printerSettings.PaperSizes)
            {
                // Matched by exact name; when none matches, the printer's own default paper stays.
                // The feed below works the same way.
                if (ps.PaperName == config.PaperSize) { page.PaperSize = ps; break; }
            }
            foreach (PaperSource src in this.printerSettings.PaperSources)
            {
                if (src.SourceName == config.PaperFeed) { page.PaperSource = src; break; }
            }
            // An empty saved value keeps the printer's default orientation; any value other than 横
            // means portrait, which matches what Save writes.
            if (config.Orientation != "")
            {
                page.Landscape = config.Orientation == "横";
            }
        }

        public PrintMode PrintMode
        {
            get { return this.pmPrintMode; }
        }

        public PrinterSettings PrinterSettings
        {
            get { return this.printerSettings; }
        }

        public string PrinterName
        {
            get { return this.printerSettings.PrinterName; }
            set { this.printerSettings.PrinterName = value; }
        }

        /// <summary>印刷部数</summary>
        public int Copies
        {
            get { return this.printerSettings.Copies; }
            set { this.printerSettings.Copies = (short)value; }
        }

        /// <summary>用紙外形（縦向き、1/100インチ）</summary>
        public Rectangle PaperRect
        {
            get
            {
                PaperSize ps = this.printerSettings.DefaultPageSettings.PaperSize;
                return new Rectangle(0, 0, ps.Width, ps.Height);
            }
        }

        /// <summary>印刷可能範囲（縦向き、1/100インチ）: the sheet less the printer's hard margins.</summary>
        public Rectangle PrintableRect
        {
            get
            {
                PageSettings page = this.printerSettings.DefaultPageSettings;
                // Hard margins are taken as equal on both sides. Example: an 850 x 1100 sheet with
                // margins 25 and 18 gives (25, 18, 800, 1064).
                int x = (int)page.HardMarginX, y = (int)page.HardMarginY;
                return new Rectangle(x, y, page.PaperSize.Width - 2 * x, page.PaperSize.Height - 2 * y);
            }
        }

        /// <summary>状態</summary>
        public string PrinterStatus
        {
            get
            {
                // The codes are the IPP printer-state values idle, processing and stopped; an
                // empty or other answer, as when libcups is absent, falls back to whether the
                // settings are valid.
                switch (CupsOption(this.PrinterName, "printer-state"))
                {
                    case "3": return "準備完了";
                    case "4": return "印刷中";
                    case "5": return "停止";
                    default: return this.printerSettings.IsValid ? "準備完了" : "使用できません";
                }
            }
        }

        /// <summary>種類</summary>
        public string PrinterDriver
        {
            get { return CupsOption(this.PrinterName, "printer-make-and-model"); }
        }

        /// <summary>場所</summary>
        public string PrinterPort
        {
            get { return CupsOption(this.PrinterName, "device-uri"); }
        }

        /// <summary>
        /// True when the printer is installed and usable. The name is looked up in the installed
        /// printers first, because PrinterSettings does not take an unknown name.
        /// </summary>
        public bool IsValid(string printerName_)
        {
            if (string.IsNullOrEmpty(printerName_)) return false;
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                if (name == printerName_)
                {
                    // A separate PrinterSettings is used so that checking a name never changes
                    // this manager's printer.
                    PrinterSettings ps = new PrinterSettings();
                    ps.PrinterName = name;
                    return ps.IsValid;
                }
            }
            return false;
        }

        /// <summary>Saves the printer and its paper, orientation and feed for this print mode.</summary>
        public void Save(string printerName_)
        {
            PrinterConfig config = new PrinterConfig(this.pmPrintMode);
            PageSettings page = this.printerSettings.DefaultPageSettings;
            config.PrinterName = printerName_;
            config.PaperSize = page.PaperSize.PaperName;
            config.PaperFeed = page.PaperSource.SourceName;
            config.Orientation = page.Landscape ? "横" : "縦";
            config.Save();
        }

        /// <summary>
        /// Shows the printer's page properties (paper, orientation, feed); true when they were
        /// accepted with OK.
        /// </summary>
        public bool ShowProperty(IntPtr hWnd_, string printerName_)
        {
            // The printer is switched before the dialog opens so it offers that printer's papers
            // and feeds; the switch stays even when the dialog is cancelled.
            if (this.PrinterName != printerName_) this.PrinterName = printerName_;
            using (PageSetupDialog dlg = new PageSetupDialog())
            {
                dlg.PrinterSettings = this.printerSettings;
                dlg.PageSettings = this.printerSettings.DefaultPageSettings;
                // Margins are neither shown nor saved, so only paper, orientation and feed can be
                // changed.
                dlg.AllowMargins = false;
                return dlg.ShowDialog(Control.FromHandle(hWnd_)) == DialogResult.OK;
            }
        }

        #region CUPS
        // The printer's state, model and device come from the print system (CUPS), which
        // System.Drawing.Printing uses but does not show.
        [StructLayout(LayoutKind.Sequential)]
        private struct CupsDest { public IntPtr Name, Instance; public int IsDefault, NumOptions; public IntPtr Options; }

        [DllImport("libcups.so.2")]
        private static extern IntPtr cupsGetNamedDest(IntPtr http, string name, string instance);
        [DllImport("libcups.so.2")]
        private static extern IntPtr cupsGetOption(string name, int numOptions, IntPtr options);
        [DllImport("libcups.so.2")]
        private static extern void cupsFreeDests(int numDests, IntPtr dests);

        private static string CupsOption(string printer_, string option_)
        {
            try
            {
                // A null http handle uses the default CUPS connection, and a null instance asks
                // for the printer's primary instance.
                IntPtr dest = cupsGetNamedDest(IntPtr.Zero, printer_, null);
                if (dest == IntPtr.Zero) return string.Empty;
                CupsDest d = (CupsDest)Marshal.PtrToStructure(dest, typeof(CupsDest));
                // The text is copied into a managed string before cupsFreeDests releases the
                // destination, so the result does not point into freed memory; an unknown option
                // gives an empty string.
                string value = Marshal.PtrToStringAnsi(cupsGetOption(option_, d.NumOptions, d.Options)) ?? string.Empty;
                cupsFreeDests(1, dest);
                return value;
            }
            catch (DllNotFoundException)
            {
                return string.Empty;
            }
        }
        #endregion
    }
}
