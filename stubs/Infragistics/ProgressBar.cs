// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinProgressBar), written from the calling code, not from the vendor's library.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    public class UltraProgressBar : ProgressBar, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
