// Stands in for the Infragistics WinForms suite (Infragistics.Shared), written from the calling code, not from the vendor's library.
namespace Infragistics.Shared
{
    /// <summary>Base of the suite's keyed sub-objects (panes, panels, tabs, columns): a key and a tag.</summary>
    public class KeyedSubObjectBase
    {
        public virtual string Key { get; set; }
        public object Tag { get; set; }
    }
}
