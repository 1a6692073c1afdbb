// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinMaskedEdit), written from the calling code, not from the vendor's library.
namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth, IncludeLiteralsWithPadding }
}
