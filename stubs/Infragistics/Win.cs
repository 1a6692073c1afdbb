// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win), written from the calling code, not from the vendor's library.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
    public enum ButtonDisplayStyle { Never, Always, OnMouseEnter, OnMouseEnterOrFocus }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2003, VisualStudio2005, Office2007 }
    public enum GradientAlignment { Default, Element, Client, Container, Form }
    public enum GradientStyle
    {
        Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular,
        VerticalBump, HorizontalBump, VerticalBumpReverse, GlassTop20, GlassTop25, GlassTop37, GlassTop37Bright, GlassTop50,
        GlassBottom, HorizontalWithGlassLeft50, HorizontalWithGlassTop50, VerticalWithGlassTop50, VerticalWrapEast
    }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed }
    public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }
    public enum SaveSettingsFormat { Binary, Xml, XML = Xml }
    public enum SpinButtonDisplayStyle { None, OnLeft, OnRight }
    public enum TextPlacement { Default, Left, Right, Above, Below }
    public enum TextRenderingMode { Default, GDI, GDIPlus }
    public enum TextTrimming { Default, None, Character, EllipsisCharacter, EllipsisWord, EllipsisPath, Word }
    public enum ToolTipImage { Default, None, Error, Info, Warning, Question }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Inset, Raised, InsetSoft, RaisedSoft, Etched, Rounded1, Rounded4, RoundedSolid, TwoColor, WindowsVista }
    public enum UIElementButtonStyle
    {
        Default, Button, Button3D, Flat, Borderless, FlatBorderless, PopupBorderless, PopupSoft, ButtonSoft, ButtonSoftExtended,
        WindowsVistaButton, Office2007RibbonButton, Office2013QuickAccessButton
    }

    /// <summary>Font settings of an appearance; unset parts keep the control's own font.</summary>
    public class FontData
    {
        DefaultableBoolean bold, underline; string name; float size;
        internal event EventHandler Changed;
        void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
        public DefaultableBoolean Bold { get { return bold; } set { bold = value; Raise(); } }
        public string BoldAsString { get { return bold.ToString(); } set { Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); } }
        public string UnderlineAsString { get { return underline.ToString(); } set { underline = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); Raise(); } }
        public string Name { get { return name; } set { name = value; Raise(); } }
        public float SizeInPoints { get { return size; } set { size = value; Raise(); } }

        /// <summary>The font these settings make of a base font, or null when nothing is set.</summary>
        internal Font ToFont(Font baseFont)
        {
            if (bold == DefaultableBoolean.Default && underline == DefaultableBoolean.Default && string.IsNullOrEmpty(name) && size <= 0) return null;
            FontStyle st = baseFont.Style;
            if (bold != DefaultableBoolean.Default) st = bold == DefaultableBoolean.True ? st | FontStyle.Bold : st & ~FontStyle.Bold;
            if (underline != DefaultableBoolean.Default) st = underline == DefaultableBoolean.True ? st | FontStyle.Underline : st & ~FontStyle.Underline;
            return new Font(string.IsNullOrEmpty(name) ? baseFont.FontFamily.Name : name, size > 0 ? size : baseFont.SizeInPoints, st, GraphicsUnit.Point);
        }
    }

    /// <summary>Colours, font, image and alignment of an element. Controls that show one map it onto the
    /// Windows Forms control (see Apply); the rest of the values are kept.</summary>
    public class Appearance
    {
        Color backColor, foreColor; object image; Image imageBackground; HAlign textHAlign; VAlign textVAlign;
        FontData fontData;
        internal event EventHandler Changed;
        void Raise() { Changed?.Invoke(this, EventArgs.Empty); }

        public short AlphaLevel { get; set; }
        public Color BackColor { get { return backColor; } set { backColor = value; Raise(); } }
        public Color BackColor2 { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public FontData FontData
        {
            get { if (fontData == null) { fontData = new FontData(); fontData.Changed += (s, e) => Raise(); } return fontData; }
        }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Raise(); } }
        /// <summary>An Image, or an index or key into the owning control's image list.</summary>
        public object Image { get { return image; } set { image = value; Raise(); } }
        public Alpha ImageAlpha { get; set; }
        public Image ImageBackground { get { return imageBackground; } set { imageBackground = value; Raise(); } }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public HAlign TextHAlign { get { return textHAlign; } set { textHAlign = value; Raise(); } }
        public string TextHAlignAsString { get { return textHAlign.ToString(); } set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); } }
        public VAlign TextVAlign { get { return textVAlign; } set { textVAlign = value; Raise(); } }
        public string TextVAlignAsString { get { return textVAlign.ToString(); } set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); } }
        public TextTrimming TextTrimming { get; set; }
        public Alpha ThemedElementAlpha { get; set; }

        /// <summary>The text alignment as a ContentAlignment, or null when neither direction is set.</summary>
        internal ContentAlignment? TextAlign
        {
            get
            {
                if (textHAlign == HAlign.Default && textVAlign == VAlign.Default) return null;
                int col = textHAlign == HAlign.Center ? 1 : textHAlign == HAlign.Right ? 2 : 0;
                int row = textVAlign == VAlign.Middle ? 1 : textVAlign == VAlign.Bottom ? 2 : 0;
                return (ContentAlignment)(1 << (row * 4 + col));
            }
        }

        /// <summary>The image as an Image, resolving an index or key through the image list.</summary>
        internal Image ResolveImage(ImageList list)
        {
            if (image is Image img) return img;
            if (list != null && image is int i && i >= 0 && i < list.Images.Count) return list.Images[i];
            if (list != null && image is string k && list.Images.ContainsKey(k)) return list.Images[k];
            return null;
        }

        /// <summary>Puts the set colours, font, background image and text alignment onto a control.</summary>
        internal void Apply(Control c, ImageList list = null)
        {
            if (!backColor.IsEmpty && (backColor.A == 255 || c is Label || c is ButtonBase || c is GroupBox || c is Panel)) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (fontData != null) { Font f = fontData.ToFont(c.Font); if (f != null) c.Font = f; }
            if (imageBackground != null) c.BackgroundImage = imageBackground;
            ContentAlignment? al = TextAlign;
            Image im = ResolveImage(list);
            if (c is Label l) { if (al.HasValue) l.TextAlign = al.Value; if (im != null) l.Image = im; }
            else if (c is ButtonBase b) { if (al.HasValue) b.TextAlign = al.Value; if (im != null) b.Image = im; }
            else if (c is PictureBox p && im != null) p.Image = im;
        }

        /// <summary>Swaps the appearance a control shows: follows the new one's changes and applies it.</summary>
        internal static Appearance Bind(Control c, Appearance old, Appearance value, Func<ImageList> list = null)
        {
            if (old == value) return value;
            EventHandler h;
            if (old != null && old.bound.TryGetValue(c, out h)) { old.Changed -= h; old.bound.Remove(c); }
            if (value != null)
            {
                value.bound[c] = h = (s, e) => value.Apply(c, list?.Invoke());
                value.Changed += h;
                value.Apply(c, list?.Invoke());
            }
            return value;
        }
        readonly System.Collections.Generic.Dictionary<Control, EventHandler> bound = new System.Collections.Generic.Dictionary<Control, EventHandler>();
    }

    /// <summary>Margins around an area (kept; styling only).</summary>
    public class Margins
    {
        public int Top { get; set; }
        public bool ForceSerialization { get; set; }
    }

    /// <summary>A part of a control's surface: its rectangle, control and the object it shows (a row, a cell, a node …).</summary>
    public class UIElement
    {
        public UIElement(UIElement parent, Control control, Rectangle rect, object context)
        {
            Parent = parent; this.control = control; Rect = rect; Context = context;
        }
        readonly Control control;
        public UIElement Parent { get; }
        public Rectangle Rect { get; set; }
        internal object Context { get; set; }
        public Control Control { get { return control ?? Parent?.Control; } }
        public ControlUIElementBase ControlElement
        {
            get { UIElement e = this; while (e != null && !(e is ControlUIElementBase)) e = e.Parent; return (ControlUIElementBase)e; }
        }
        /// <summary>The nearest object of the type among this element's and its parents' contexts.</summary>
        public object GetContext(Type type)
        {
            for (UIElement e = this; e != null; e = e.Parent)
                if (e.Context != null && type.IsInstanceOfType(e.Context)) return e.Context;
            return null;
        }
    }

    /// <summary>The element that covers a whole control.</summary>
    public class ControlUIElementBase : UIElement
    {
        public ControlUIElementBase(Control control, object context) : base(null, control, control.ClientRectangle, context) { }
        /// <summary>The element the mouse went down on while the button is held (set by the owning control).</summary>
        public UIElement ElementWithMouseCapture { get; internal set; }
    }

    public class ScrollbarIntersectionUIElement : UIElement
    {
        public ScrollbarIntersectionUIElement(UIElement parent, Rectangle rect) : base(parent, null, rect, null) { }
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element) { Element = element; }
        public UIElement Element { get; }
    }
    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    /// <summary>An editor used inside another control (list view item, grid cell); it edits through a text box.</summary>
    public class EmbeddableEditorBase
    {
        /// <summary>The text box the editor currently edits in (set by the control hosting the edit).</summary>
        internal TextBoxBase EditControl { get; set; }
        public int SelectionStart { get { return EditControl?.SelectionStart ?? 0; } }
        public int SelectionLength { get { return EditControl?.SelectionLength ?? 0; } }
        public int TextLength { get { return EditControl?.TextLength ?? 0; } }
        public object Value { get { return EditControl?.Text; } }
    }

    /// <summary>A masked text editor for grid cells.</summary>
    public class EditorWithMask : EmbeddableEditorBase
    {
        public SpinButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
    }

    public class ValueListItem
    {
        public ValueListItem() { }
        internal ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public Appearance Appearance { get; set; }
        public object DataValue { get; set; }
        string displayText;
        public string DisplayText { get { return displayText ?? DataValue?.ToString() ?? ""; } set { displayText = value; } }
        public override string ToString() { return DisplayText; }
    }

    /// <summary>Items of a value list; raises Changed so the showing control can refill itself.</summary>
    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        internal event EventHandler Changed;
        public ValueListItem Add(object dataValue) { return Add(dataValue, null); }
        internal ValueListItem Add(object dataValue, string displayText) { var i = new ValueListItem(dataValue, displayText); base.Add(i); return i; }
        public void AddRange(ValueListItem[] items) { foreach (var i in items) Items.Add(i); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, ValueListItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, ValueListItem item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A list of values offered in a drop-down.</summary>
    public class ValueList
    {
        public ValueList(int contextID) { }
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
        public int DropDownListWidth { get; set; }
        public Size PreferredDropDownSize { get; set; }
    }
}
