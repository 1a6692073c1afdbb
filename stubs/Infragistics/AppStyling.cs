// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.AppStyling), written from the calling code, not from the vendor's library.
using System.IO;

namespace Infragistics.Win.AppStyling
{
    /// <summary>Application style libraries: the stand-in draws with the plain Windows Forms look, so a loaded style is accepted and not applied.</summary>
    public static class StyleManager
    {
        public static void Load(Stream stream) { }
    }
}
