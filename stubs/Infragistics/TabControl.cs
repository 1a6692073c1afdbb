// Stands in for the Infragistics WinForms suite (namespaces Infragistics.Win.UltraWinTabControl and .UltraWinTabs), written from the calling code, not from the vendor's library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabCloseButtonLocation { None, Tab, HeaderArea }
    public enum TabOrientation { Default, TopLeft, TopRight, BottomLeft, BottomRight, LeftTop, LeftBottom, RightTop, RightBottom }
    public enum TabStyle { Default, Flat, PropertyPage, Wizard, StateButtons, VisualStudio, Office2003, VisualStudio2005, Excel, Office2007, Office2007Ribbon, VisualStudio2008 }
    public enum TextOrientation { Default, Horizontal, Vertical }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Flat, PropertyPage, Wizard, StateButtons, VisualStudio, Office2003, VisualStudio2005, Excel, Office2007Ribbon }
    public enum ViewStyle { Default, Standard, Office2003, Office2007, VisualStudio2005 }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        internal SelectedTabChangedEventArgs(UltraTab previous, UltraTab tab) { PreviousSelectedTab = previous; Tab = tab; }
        /// <summary>
        /// PreviousSelectedTab and Tab are internal in this stub, so handlers outside this assembly
        /// cannot read them; the suite's event arguments expose both publicly.
        /// </summary>
        internal UltraTab PreviousSelectedTab { get; }
        internal UltraTab Tab { get; }
    }
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    /// <summary>The panel holding one tab's controls.</summary>
    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>A panel for controls shared by all tabs (kept under the pages).</summary>
    public class UltraTabSharedControlsPage : Panel { }

    /// <summary>A tab: its key, text, page, visibility and selection; its button sits in the control's tab strip.</summary>
    public class UltraTab : KeyedSubObjectBase
    {
        UltraTabPageControl page;
        bool visible = true;
        internal readonly ToolStripButton Button = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.Text };
        public UltraTab() { Button.Click += (s, e) => { if (Control != null) Control.SelectedTab = this; }; }
        /// <summary>
        /// The argument is ignored and no page is made here; in the suite, true gives the new tab a
        /// page of its own.
        /// </summary>
        public UltraTab(bool createTabPage) : this() { }
        internal UltraTabControl Control { get; set; }
        public string Text { get { return Button.Text; } set { Button.Text = value; } }
        public Appearance ActiveAppearance { get; set; }
        public int Index { get { return Control?.Tabs.IndexOf(this) ?? -1; } }
        public UltraTabPageControl TabPage
        {
            get { return page; }
            set { page = value; if (value != null) value.Tab = this; Control?.AttachPage(this); }
        }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; Button.Visible = value; Control?.TabVisibilityChanged(this); }
        }
        public bool Selected { get { return Control != null && Control.SelectedTab == this; } set { if (value && Control != null) Control.SelectedTab = this; } }
        public bool Active { get { return Selected; } set { Selected = value; } }
        public bool Enabled { get { return Button.Enabled; } set { Button.Enabled = value; if (page != null) page.Enabled = value; } }
    }

    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        readonly List<UltraTab> list = new List<UltraTab>();
        readonly UltraTabControl owner;
        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public UltraTab this[int index] { get { return list[index]; } }
        public UltraTab this[string key]
        {
            get { var t = list.FirstOrDefault(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)); if (t == null) throw new ArgumentException("Key not found: " + key, nameof(key)); return t; }
        }
        internal int IndexOf(UltraTab tab) { return list.IndexOf(tab); }

        /// <summary>Adds a tab with a new, empty page.</summary>
        public UltraTab Add(string key, string text)
        {
            var t = new UltraTab { Key = key, Text = text };
            Add(t);
            t.TabPage = new UltraTabPageControl();
            return t;
        }
        public void AddRange(UltraTab[] tabs) { foreach (var t in tabs) Add(t); }
        void Add(UltraTab t) { list.Add(t); owner.TabAdded(t); }
        public void Clear() { var old = list.ToList(); list.Clear(); owner.TabsCleared(old); }
        public IEnumerator<UltraTab> GetEnumerator() { return list.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Tabbed pages: a strip of tab buttons (on top, or on the left for a left orientation) and the selected tab's page below or beside it.</summary>
    public class UltraTabControl : Panel, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = true, CanOverflow = false };
        UltraTab selected;
        Appearance appearance, activeAppearance;
        TabOrientation orientation;
        UltraTabSharedControlsPage shared;

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
            Controls.Add(strip);
        }

        public UltraTabsCollection Tabs { get; }
        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set { appearance = value; if (value != null) { value.Changed += (s, e) => ApplyColors(); ApplyColors(); } }
        }
        public Appearance ActiveTabAppearance
        {
            get { return activeAppearance ?? (ActiveTabAppearance = new Appearance()); }
            set { activeAppearance = value; if (value != null) { value.Changed += (s, e) => ApplyColors(); ApplyColors(); } }
        }
        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return shared; }
            set { shared = value; if (value != null && value.Parent != this) Controls.Add(value); PerformLayout(); }
        }
        /// <summary>
        /// Style, TabPadding, TextOrientation, UseAppStyling and ViewStyle are only stored and
        /// change nothing in this stub, while the suite draws its tabs by them.
        /// </summary>
        public UltraTabControlStyle Style { get; set; }
        public TabOrientation TabOrientation
        {
            get { return orientation; }
            set { orientation = value; strip.LayoutStyle = IsVertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow; PerformLayout(); }
        }
        /// <summary>
        /// Only the Left orientations count as vertical, and the strip is placed only on the top or
        /// the left, so Bottom and Right orientations still show the tabs on the top or left here,
        /// unlike the suite, which puts them on the named side.
        /// </summary>
        bool IsVertical { get { return orientation >= TabOrientation.LeftTop; } }
        public Size TabPadding { get; set; }
        public Margins TabPageMargins { get; } = new Margins();
        public TextOrientation TextOrientation { get; set; }
        public bool UseAppStyling { get; set; }
        public ViewStyle ViewStyle { get; set; }

        public UltraTab SelectedTab
        {
            get { return selected; }
            set
            {
                if (value == selected || (value != null && value.Control != this)) return;
                UltraTab previous = selected;
                selected = value;
                foreach (var t in Tabs)
                {
                    t.Button.Checked = t == value;
                    if (t.TabPage != null) t.TabPage.Visible = t == value;
                }
                value?.TabPage?.BringToFront();
                ApplyColors();
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(previous, value));
            }
        }

        internal void TabAdded(UltraTab t)
        {
            t.Control = this;
            strip.Items.Add(t.Button);
            AttachPage(t);
            if (selected == null && t.Visible) SelectedTab = t;
            else if (t.TabPage != null) t.TabPage.Visible = false;
        }
        internal void TabsCleared(List<UltraTab> old)
        {
            selected = null;
            foreach (var t in old)
            {
                strip.Items.Remove(t.Button);
                if (t.TabPage != null) { Controls.Remove(t.TabPage); t.TabPage.Dispose(); }
                t.Control = null;
            }
        }
        internal void AttachPage(UltraTab t)
        {
            if (t.Control != this || t.TabPage == null) return;
            if (t.TabPage.Parent != this) Controls.Add(t.TabPage);
            t.TabPage.Visible = t == selected;
            PerformLayout();
        }
        /// <summary>A hidden selected tab hands the selection to the first visible tab.</summary>
        internal void TabVisibilityChanged(UltraTab t)
        {
            if (t == selected && !t.Visible) SelectedTab = Tabs.FirstOrDefault(x => x.Visible);
            else if (selected == null && t.Visible) SelectedTab = t;
        }

        void ApplyColors()
        {
            foreach (var t in Tabs)
            {
                Appearance a = t == selected ? (t.ActiveAppearance ?? activeAppearance) : appearance;
                t.Button.BackColor = a != null && !a.BackColor.IsEmpty ? a.BackColor : Color.Empty;
                t.Button.ForeColor = a != null && !a.ForeColor.IsEmpty ? a.ForeColor : Color.Empty;
                Font f = a?.FontData.ToFont(Font);
                t.Button.Font = f ?? Font;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Rectangle r = DisplayRectangle;
            Size s = strip.GetPreferredSize(Size.Empty);
            if (IsVertical) { strip.Bounds = new Rectangle(r.X, r.Y, s.Width, r.Height); r = new Rectangle(r.X + s.Width, r.Y, Math.Max(0, r.Width - s.Width), r.Height); }
            else { strip.Bounds = new Rectangle(r.X, r.Y, r.Width, s.Height); r = new Rectangle(r.X, r.Y + s.Height, r.Width, Math.Max(0, r.Height - s.Height)); }
            // The shared page gets the same bounds as the tab pages, and the selected page is
            // brought in front of it, so here its controls stay under any visible page, unlike the
            // suite, which shows shared controls on every tab.
            foreach (Control c in Controls) if (c is UltraTabPageControl || c is UltraTabSharedControlsPage) c.Bounds = r;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
