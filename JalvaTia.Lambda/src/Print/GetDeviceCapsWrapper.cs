using System;
using System.Drawing.Printing;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// A printer's device capabilities (resolution, physical size, printable size and offsets) in
    /// device pixels, worked out from its PrinterSettings: the default page's paper size and hard
    /// margins at the printer's resolution.
    /// </summary>
    public class GetDeviceCapsWrapper : IDisposable
    {
        /// <summary>The capability indices (the numbers of the device-caps query).</summary>
        public enum CommandIndex
        {
            HORZRES = 8,
            VERTRES = 10,
            LOGPIXELSX = 88,
            LOGPIXELSY = 90,
            PHYSICALWIDTH = 110,
            PHYSICALHEIGHT = 111,
            PHYSICALOFFSETX = 112,
            PHYSICALOFFSETY = 113,
        }

        private PageSettings page;

        /// <summary>Opens the printer; false when it is not installed.</summary>
        public bool Init(string printerName_)
        {
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                if (name == printerName_)
                {
                    PrinterSettings ps = new PrinterSettings();
                    ps.PrinterName = name;
                    this.page = ps.DefaultPageSettings;
                    return ps.IsValid;
                }
            }
            return false;
        }

        public int GetData(CommandIndex index_)
        {
            PrinterResolution res = this.page.PrinterResolution;
            // Resolutions given only as a quality (negative values) count as 300 dpi.
            float dpiX = res.X > 0 ? res.X : 300, dpiY = res.Y > 0 ? res.Y : 300;
            PaperSize ps = this.page.PaperSize;
            switch (index_)
            {
                case CommandIndex.LOGPIXELSX: return (int)dpiX;
                case CommandIndex.LOGPIXELSY: return (int)dpiY;
                case CommandIndex.PHYSICALWIDTH: return (int)(ps.Width * dpiX / 100);
                case CommandIndex.PHYSICALHEIGHT: return (int)(ps.Height * dpiY / 100);
                case CommandIndex.PHYSICALOFFSETX: return (int)(this.page.HardMarginX * dpiX / 100);
                case CommandIndex.PHYSICALOFFSETY: return (int)(this.page.HardMarginY * dpiY / 100);
                case CommandIndex.HORZRES: return (int)((ps.Width - 2 * this.page.HardMarginX) * dpiX / 100);
                case CommandIndex.VERTRES: return (int)((ps.Height - 2 * this.page.HardMarginY) * dpiY / 100);
            }
            return 0;
        }

        public void Dispose()
        {
            this.page = null;
        }
    }
}
