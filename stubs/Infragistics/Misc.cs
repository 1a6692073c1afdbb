// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.Misc), written from the calling code, not from the vendor's library.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle
    {
        Default, None, Control, Custom, DottedSoft, Etched, HeaderDoubleSolid, RaisedInner, RectangularDoubleSolid, RectangularEtched,
        RectangularSolid, Rounded4, RoundedSoft, RoundedSoftRectangle, RoundedSolid
    }
    public enum GroupBoxCaptionAlignment { Default, Near, Center, Far }
    public enum GroupBoxExpansionIndicator { Default, None, Near, Far, CheckBox }
    public enum GroupBoxHeaderPosition { Default, TopInsideBorder, TopOnBorder, LeftInsideBorder, LeftOnBorder }
    public enum GroupBoxViewStyle { Default, Office2003, Office2007, XP, VisualStudio2005 }

    /// <summary>A push button; its Appearance maps onto the button's colours, font, image and alignment.</summary>
    public class UltraButton : Button
    {
        Appearance appearance;
        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set { appearance = Appearance.Bind(this, appearance, value, () => ImageList); }
        }
        /// <summary>The images an appearance's image index or key refers to.</summary>
        public new ImageList ImageList { get { return base.ImageList; } set { base.ImageList = value; appearance?.Apply(this, value); } }
        /// <summary>Space between the border and the content, the same on both sides of each axis.</summary>
        public new Size Padding { get { return new Size(base.Padding.Left, base.Padding.Top); } set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); } }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Appearance HotTrackAppearance { get; set; }
        public Size ImageSize { get; set; }
        public Image ShapeImage { get; set; }
        public bool ShowFocusRect { get; set; }
        public bool ShowOutline { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool WrapText { get; set; }

        /// <summary>
        /// As on Windows, the form holds the button's DialogResult while the Click handlers run and a modal form closes
        /// only after them, so a handler that sets it back to None keeps the form open. Mono's Button closes the form the
        /// moment it sets the result, before the handlers; so the result is stored without closing, and the form is
        /// closed after the handlers with whatever result they left.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            DialogResult result = DialogResult;
            if (form == null || !form.Modal || result == DialogResult.None) { base.OnClick(e); return; }
            FormResult.SetValue(form, result);
            DialogResult = DialogResult.None;
            try { base.OnClick(e); }
            finally { DialogResult = result; }
            if (form.DialogResult != DialogResult.None) form.DialogResult = form.DialogResult;
        }
        /// <summary>Mono's field behind Form.DialogResult, set without the closing its setter starts on a modal form.</summary>
        static readonly System.Reflection.FieldInfo FormResult = typeof(Form).GetField("dialog_result",
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
    }

    /// <summary>A text label.</summary>
    public class UltraLabel : Label
    {
        Appearance appearance;
        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set { appearance = Appearance.Bind(this, appearance, value); }
        }
        /// <summary>Space between the border and the text, the same on both sides of each axis.</summary>
        public new Size Padding { get { return new Size(base.Padding.Left, base.Padding.Top); } set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); } }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public UIElementBorderStyle BorderStyleOuter { get; set; }
        public TextRenderingMode TextRenderingMode { get { return UseCompatibleTextRendering ? TextRenderingMode.GDIPlus : TextRenderingMode.GDI; } set { UseCompatibleTextRendering = value == TextRenderingMode.GDIPlus; } }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool WrapText { get; set; }
    }

    /// <summary>Padding inside a group box's content area.</summary>
    public class GroupBoxContentPadding
    {
        readonly Control owner;
        internal GroupBoxContentPadding(Control owner) { this.owner = owner; }
        public int Left { get { return owner.Padding.Left; } set { var p = owner.Padding; p.Left = value; owner.Padding = p; } }
        public int Top { get { return owner.Padding.Top; } set { var p = owner.Padding; p.Top = value; owner.Padding = p; } }
        public int Right { get { return owner.Padding.Right; } set { var p = owner.Padding; p.Right = value; owner.Padding = p; } }
        public int Bottom { get { return owner.Padding.Bottom; } set { var p = owner.Padding; p.Bottom = value; owner.Padding = p; } }
    }

    /// <summary>A captioned frame around child controls.</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        Appearance appearance, content, header;
        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set { appearance = Appearance.Bind(this, appearance, value); }
        }
        public Appearance ContentAreaAppearance
        {
            get { return content ?? (ContentAreaAppearance = new Appearance()); }
            set { content = value; if (value != null && !value.BackColor.IsEmpty) BackColor = value.BackColor; }
        }
        public Appearance HeaderAppearance { get { return header ?? (header = new Appearance()); } set { header = value; } }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public GroupBoxCaptionAlignment CaptionAlignment { get; set; }
        GroupBoxContentPadding contentPadding;
        public GroupBoxContentPadding ContentPadding { get { return contentPadding ?? (contentPadding = new GroupBoxContentPadding(this)); } }
        public UIElementBorderStyle HeaderBorderStyle { get; set; }
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public bool UseAppStyling { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
        /// <summary>Without header text there is no caption strip: the content starts at the top.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                return string.IsNullOrEmpty(Text) ? Rectangle.FromLTRB(r.Left, Padding.Top, r.Right, r.Bottom) : r;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A group box whose contents sit on an UltraExpandableGroupBoxPanel.</summary>
    public class UltraExpandableGroupBox : GroupBox, ISupportInitialize
    {
        Appearance appearance;
        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set { appearance = Appearance.Bind(this, appearance, value); }
        }
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public Size ExpandedSize { get; set; }
        public GroupBoxExpansionIndicator ExpansionIndicator { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public UIElementBorderStyle HeaderBorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraExpandableGroupBoxPanel : Panel { }

    /// <summary>Shows a control in a drop-down at a screen point until closed.</summary>
    public class UltraPopupControlContainer : Component
    {
        ToolStripDropDown dropDown;
        public UltraPopupControlContainer() { }
        public UltraPopupControlContainer(IContainer container) { container.Add(this); }
        public Control PopupControl { get; set; }
        public Size PreferredDropDownSize { get; set; }
        public bool IsDisplayed { get { return dropDown != null && dropDown.Visible; } }

        public void Show(Point location) { Show(null, location); }

        /// <summary>Opens the popup control at a screen location (the drop-down is kept and reused, so the control is never disposed with it).</summary>
        public void Show(Control owner, Point location)
        {
            if (PopupControl == null) return;
            if (dropDown == null) dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            var host = dropDown.Items.Count > 0 ? (ToolStripControlHost)dropDown.Items[0] : null;
            if (host == null || host.Control != PopupControl)
            {
                dropDown.Items.Clear();
                host = new ToolStripControlHost(PopupControl) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false };
                dropDown.Items.Add(host);
            }
            host.Size = PreferredDropDownSize.Width > 0 && PreferredDropDownSize.Height > 0 ? PreferredDropDownSize : PopupControl.Size;
            PopupControl.Visible = true;
            dropDown.Show(location);
        }

        public void Close() { if (dropDown != null) dropDown.Close(); }
    }
}
