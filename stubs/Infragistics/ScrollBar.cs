// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinScrollBar), written from the calling code, not from the vendor's library.
using System.Drawing;

namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarDisplayStyle { Default, Never, Always, Automatic }
    public enum ScrollMode { Default, Deferred, Immediate, ItemBased }

    /// <summary>Parts of a scroll bar, as a control reports them under the mouse.</summary>
    public class ScrollArrowUIElement : UIElement { public ScrollArrowUIElement(UIElement parent, Rectangle rect) : base(parent, null, rect, null) { } }
    public class ScrollThumbUIElement : UIElement { public ScrollThumbUIElement(UIElement parent, Rectangle rect) : base(parent, null, rect, null) { } }
    public class ScrollTrackSubAreaUIElement : UIElement { public ScrollTrackSubAreaUIElement(UIElement parent, Rectangle rect) : base(parent, null, rect, null) { } }
}
