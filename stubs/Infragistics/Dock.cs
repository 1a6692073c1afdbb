// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinDock), written from the calling code, not from the vendor's library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinDock
{
    public enum CaptionStyle { Default, Standard, VisualStudio2005, VisualStudio2008, Office2007, Tabbed }
    public enum ChildPaneStyle { Default, HorizontalSplit, VerticalSplit, TabGroup, SlidingGroup }
    public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom, Floating }
    public enum DockedState { Docked, Floating }
    public enum PaneDoubleClickAction { Default, None, ToggleDockedState, Maximize }
    public enum WindowStyle { Default, Standard, VisualStudio2005, VisualStudio2008, Office2007, WindowsVista, AutoHideFlyout }

    /// <summary>
    /// Only AllowClose is read in this stub, by DockableControlPane.CanClose; the other settings
    /// are kept but change nothing, since panes here can't be dragged, docked as tabs, floated,
    /// maximized, minimized or double-clicked, unlike the Infragistics panes these settings govern.
    /// </summary>
    public class PaneSettings
    {
        public DefaultableBoolean AllowClose { get; set; }
        public DefaultableBoolean AllowDockAsTab { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowMaximize { get; set; }
        public DefaultableBoolean AllowMinimize { get; set; }
        public PaneDoubleClickAction DoubleClickAction { get; set; }
        public bool ForceSerialization { get; set; }
    }

    public class NavigatorSettings
    {
        public Appearance ItemDescriptionAreaAppearance { get; set; }
        public string MdiListCaption { get; set; }
        public Appearance SelectedItemAppearance { get; set; }
    }

    /// <summary>A pane: a dock area (DockAreaPane) or a pane showing a control (DockableControlPane).</summary>
    public abstract class DockablePaneBase : KeyedSubObjectBase
    {
        internal DockAreaPane Parent;
        internal bool closed;
        string textTab;
        internal virtual UltraDockManager Manager { get { return Parent?.Manager; } }
        public DockAreaPane DockAreaPane { get { return this as DockAreaPane ?? Parent; } }
        public PaneSettings Settings { get; } = new PaneSettings();
        public Size MaximumSize { get; set; }
        public Size MinimumSize { get; set; }
        public string Text { get { return text; } set { text = value; Manager?.UpdateLayout(); } }
        string text;
        public string TextTab { get { return textTab ?? Text ?? ""; } set { textTab = value; Manager?.UpdateLayout(); } }
    }

    /// <summary>An area docked at an edge of the host (shown by a WindowDockingArea) holding control panes.</summary>
    public class DockAreaPane : DockablePaneBase
    {
        Size size;
        internal UltraDockManager Owner;
        internal WindowDockingArea Window;
        public DockAreaPane(DockedLocation location, Guid id) { DockedLocation = location; Id = id; Panes = new DockablePanesCollection(this); }
        internal Guid Id { get; }
        internal override UltraDockManager Manager { get { return Owner; } }
        public DockedLocation DockedLocation { get; }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public Guid DockedBefore { get; set; }
        public Point FloatingLocation { get; set; }
        public DockablePanesCollection Panes { get; }
        internal IEnumerable<DockableControlPane> ControlPanes { get { return Panes.OfType<DockableControlPane>(); } }
        /// <summary>Closed by itself, or because all its panes are.</summary>
        public bool Closed
        {
            get { return closed || (Panes.Count > 0 && ControlPanes.All(p => p.Closed)); }
            set { closed = value; Manager?.UpdateLayout(); }
        }
        public bool IsVisible { get { return Manager != null && Manager.Visible && DockedLocation != DockedLocation.Floating && !closed && ControlPanes.Any(p => !p.Closed && p.Pinned); } }
        public Size Size { get { return size; } set { size = value; Manager?.UpdateLayout(); } }
        public Size ActualSize { get { return Window != null && Window.Visible ? Window.Size : size; } }
        internal bool Vertical { get { return DockedLocation == DockedLocation.DockedTop || DockedLocation == DockedLocation.DockedBottom; } }
    }

    /// <summary>A pane showing a control in a DockableWindow of its area; can be closed, shown and unpinned (then it
    /// shows as a tab on the unpinned tab area of its edge; clicking the tab pins it again).</summary>
    public class DockableControlPane : DockablePaneBase
    {
        bool pinned = true;
        internal DockableWindow Window;
        /// <summary>
        /// All five arguments are ignored in this stub, so the pane gets no id and no floating or
        /// docked parent and index from them; its parent is set only when an area's Panes.AddRange
        /// takes it, whereas the Infragistics pane records these ids and indexes.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }
        public Control Control { get; set; }
        public bool Closed { get { return closed; } set { closed = value; if (!value && Parent != null) Parent.closed = false; Manager?.UpdateLayout(); } }
        public bool Pinned { get { return pinned; } }
        public void Pin() { pinned = true; Manager?.UpdateLayout(); }
        internal void Unpin() { pinned = false; Manager?.UpdateLayout(); }
        public DockedState DockedState { get { return Parent?.DockedLocation == DockedLocation.Floating ? DockedState.Floating : DockedState.Docked; } }
        public bool IsVisible { get { return Parent != null && Parent.IsVisible && !closed && pinned; } }
        public Size FlyoutSize { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public Size Size { get; set; }
        internal bool CanClose
        {
            get
            {
                DefaultableBoolean a = Settings.AllowClose != DefaultableBoolean.Default ? Settings.AllowClose
                    : Parent != null && Parent.DefaultPaneSettings.AllowClose != DefaultableBoolean.Default ? Parent.DefaultPaneSettings.AllowClose
                    : Manager?.DefaultPaneSettings.AllowClose ?? DefaultableBoolean.Default;
                return a != DefaultableBoolean.False && Manager != null && Manager.ShowCloseButton;
            }
        }
    }

    public class DockAreasCollection : IEnumerable<DockAreaPane>
    {
        readonly UltraDockManager owner;
        readonly List<DockAreaPane> list = new List<DockAreaPane>();
        internal DockAreasCollection(UltraDockManager owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public DockAreaPane this[int index] { get { return list[index]; } }
        public void AddRange(DockAreaPane[] areas) { foreach (var a in areas) { a.Owner = owner; list.Add(a); } owner.UpdateLayout(); }
        public IEnumerator<DockAreaPane> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class DockablePanesCollection : IEnumerable<DockablePaneBase>
    {
        readonly DockAreaPane owner;
        readonly List<DockablePaneBase> list = new List<DockablePaneBase>();
        internal DockablePanesCollection(DockAreaPane owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public DockablePaneBase this[int index] { get { return list[index]; } }
        public int IndexOf(string key) { return list.FindIndex(p => p.Key == key); }
        public void AddRange(DockablePaneBase[] panes) { foreach (var p in panes) { p.Parent = owner; list.Add(p); } owner.Manager?.UpdateLayout(); }
        public IEnumerator<DockablePaneBase> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>All control panes of the manager, by key.</summary>
    public class ControlPanesCollection : IEnumerable<DockableControlPane>
    {
        readonly UltraDockManager owner;
        internal ControlPanesCollection(UltraDockManager owner) { this.owner = owner; }
        IEnumerable<DockableControlPane> All { get { return owner.DockAreas.SelectMany(a => a.ControlPanes); } }
        public bool Exists(string key) { return All.Any(p => p.Key == key); }
        public DockableControlPane this[string key] { get { return All.FirstOrDefault(p => p.Key == key) ?? throw new KeyNotFoundException("No pane with key " + key); } }
        public IEnumerator<DockableControlPane> GetEnumerator() { return All.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The panel along an edge of the host showing a docked area; its inner edge is a splitter that resizes it.</summary>
    public class WindowDockingArea : Panel
    {
        const int Grip = 5;
        internal DockAreaPane Area;
        int dragFrom = -1, sizeFrom;
        public UltraDockManager Owner { get; set; }
        bool Vertical { get { return Dock == DockStyle.Top || Dock == DockStyle.Bottom; } }
        internal void SetEdge()
        {
            Padding = Dock == DockStyle.Left ? new Padding(0, 0, Grip, 0) : Dock == DockStyle.Right ? new Padding(Grip, 0, 0, 0)
                : Dock == DockStyle.Top ? new Padding(0, 0, 0, Grip) : Dock == DockStyle.Bottom ? new Padding(0, Grip, 0, 0) : Padding.Empty;
        }
        bool OnGrip(Point p)
        {
            return Dock == DockStyle.Left ? p.X >= Width - Grip : Dock == DockStyle.Right ? p.X < Grip : Dock == DockStyle.Top ? p.Y >= Height - Grip : Dock == DockStyle.Bottom && p.Y < Grip;
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && OnGrip(e.Location)) { dragFrom = Vertical ? PointToScreen(e.Location).Y : PointToScreen(e.Location).X; sizeFrom = Vertical ? Height : Width; Capture = true; }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = dragFrom >= 0 || OnGrip(e.Location) ? (Vertical ? Cursors.HSplit : Cursors.VSplit) : Cursors.Default;
            if (dragFrom < 0 || Area == null) return;
            Point s = PointToScreen(e.Location);
            int d = (Vertical ? s.Y : s.X) - dragFrom;
            if (Dock == DockStyle.Right || Dock == DockStyle.Bottom) d = -d;
            int v = Math.Max(Grip + 20, sizeFrom + d);
            int max = Vertical ? Area.MaximumSize.Height : Area.MaximumSize.Width, min = Vertical ? Area.MinimumSize.Height : Area.MinimumSize.Width;
            if (max > 0) v = Math.Min(v, max);
            if (min > 0) v = Math.Max(v, min);
            if (Vertical) Height = v; else Width = v;
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragFrom < 0) return;
            dragFrom = -1; Capture = false;
            if (Area != null) { Area.Size = Size; Owner?.SplitterDragged(Area); }
        }
    }

    /// <summary>The window of one control pane: a caption (text, pin and close buttons) over the pane's control.</summary>
    public class DockableWindow : Panel
    {
        readonly Panel caption = new Panel { Dock = DockStyle.Top, Height = 20, BackColor = SystemColors.InactiveCaption };
        readonly Label title = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = SystemColors.InactiveCaptionText };
        readonly Button close = new Button { Dock = DockStyle.Right, Width = 20, Text = "×", FlatStyle = FlatStyle.Flat, TabStop = false };
        readonly Button pin = new Button { Dock = DockStyle.Right, Width = 20, Text = "⊥", FlatStyle = FlatStyle.Flat, TabStop = false };
        internal DockableControlPane Pane;
        public DockableWindow()
        {
            caption.Controls.Add(title); caption.Controls.Add(pin); caption.Controls.Add(close);
            close.FlatAppearance.BorderSize = 0; pin.FlatAppearance.BorderSize = 0;
            close.Click += (s, e) => { if (Pane == null) return; Pane.Closed = true; Owner?.ButtonClicked(Pane); };
            pin.Click += (s, e) => { if (Pane == null) return; Pane.Unpin(); Owner?.ButtonClicked(Pane); };
        }
        public UltraDockManager Owner { get; set; }
        internal void ShowPane(DockableControlPane pane)
        {
            Pane = pane;
            if (!Controls.Contains(caption)) Controls.Add(caption);
            if (pane.Control != null)
            {
                if (pane.Control.Parent != this) Controls.Add(pane.Control);
                pane.Control.Dock = DockStyle.Fill;
                Controls.SetChildIndex(pane.Control, 0);
            }
            title.Text = pane.Text;
            close.Visible = pane.CanClose;
        }
    }

    /// <summary>The strip along an edge that shows a tab for each unpinned pane of that edge; a click on a tab pins the pane.</summary>
    public class UnpinnedTabArea : Panel
    {
        public UltraDockManager Owner { get; set; }
        internal void ShowTabs(IList<DockableControlPane> panes)
        {
            Controls.Clear();
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            foreach (DockableControlPane p in panes)
            {
                var tab = new Button { Text = vertical ? string.Join("\n", p.TextTab.Replace("&", "").ToCharArray()) : p.TextTab.Replace("&", ""), FlatStyle = FlatStyle.Flat, TabStop = false };
                Size sz = TextRenderer.MeasureText(tab.Text, Font);
                tab.Size = vertical ? new Size(22, sz.Height + 10) : new Size(sz.Width + 16, 22);
                tab.Dock = vertical ? DockStyle.Top : DockStyle.Left;
                DockableControlPane pane = p;
                tab.Click += (s, e) => pane.Pin();
                Controls.Add(tab);
            }
            int depth = panes.Count > 0 ? 22 : 0;
            if (vertical) Width = depth; else Height = depth;
        }
    }

    /// <summary>Holds an unpinned pane while it flies out; not shown otherwise.</summary>
    public class AutoHideControl : Panel
    {
        /// <summary>
        /// Nothing in this stub puts a pane into this control, so it stays hidden and unpinned
        /// panes never fly out; in Infragistics this flyout shows an unpinned pane when its tab is
        /// hovered or clicked.
        /// </summary>
        public AutoHideControl() { Visible = false; }
        public UltraDockManager Owner { get; set; }
    }

    public class PaneEventArgs : EventArgs { public PaneEventArgs(DockablePaneBase pane) { Pane = pane; } public DockablePaneBase Pane { get; } }
    public delegate void PaneEventHandler(object sender, PaneEventArgs e);
    public class PaneDisplayedEventArgs : EventArgs { public PaneDisplayedEventArgs(DockablePaneBase pane) { Pane = pane; } public DockablePaneBase Pane { get; } }
    public delegate void PaneDisplayedEventHandler(object sender, PaneDisplayedEventArgs e);
    public class PaneButtonEventArgs : EventArgs { public PaneButtonEventArgs(DockableControlPane pane) { Pane = pane; } public DockableControlPane Pane { get; } }
    public delegate void PaneButtonEventHandler(object sender, PaneButtonEventArgs e);
    public class PanesEventArgs : EventArgs { public PanesEventArgs(DockablePaneBase[] panes) { Panes = panes; } public DockablePaneBase[] Panes { get; } }
    public delegate void PanesEventHandler(object sender, PanesEventArgs e);

    /// <summary>Shows the panes' controls docked at the edges of the host (left, right, top, bottom as the areas say), with
    /// show, close and pin; LoadFromXML/SaveAsXML keep the areas' sizes and the panes' closed and pinned state (own
    /// format); LoadComponentSettings goes back to the state the designer code set up.</summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        int initCount;
        bool visible = true;
        XElement designerState;
        readonly HashSet<DockableControlPane> shown = new HashSet<DockableControlPane>();

        public UltraDockManager(IContainer container)
        {
            container?.Add(this);
            DockAreas = new DockAreasCollection(this);
            ControlPanes = new ControlPanesCollection(this);
        }
        public DockAreasCollection DockAreas { get; }
        public ControlPanesCollection ControlPanes { get; }
        public Control HostControl { get; set; }
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public PaneSettings DefaultGroupSettings { get; } = new PaneSettings();
        public NavigatorSettings NavigatorSettings { get; } = new NavigatorSettings();
        /// <summary>
        /// CaptionStyle, WindowStyle, UnpinnedTabStyle and UseOsThemes are only stored here; the
        /// windows keep the plain Windows Forms look instead of the styled captions and tabs
        /// Infragistics draws.
        /// </summary>
        public CaptionStyle CaptionStyle { get; set; }
        public WindowStyle WindowStyle { get; set; }
        public UltraWinTabs.TabStyle UnpinnedTabStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public SaveSettingsFormat SaveSettingsFormat { get; set; }
        public string SettingsKey { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        /// <summary>
        /// These three flags are only stored in this stub: no disabled buttons, tooltips or context
        /// menus are ever shown, while Infragistics shows them when the flags are set.
        /// </summary>
        public bool ShowDisabledButtons { get; set; }
        public bool ShowToolTips { get; set; }
        public bool UseDefaultContextMenus { get; set; }
        public bool Visible { get { return visible; } set { visible = value; UpdateLayout(); } }

        /// <summary>
        /// AfterDockChange and AfterToggleDockState are never raised in this stub, which has no way
        /// to redock or float a pane; Infragistics raises them after such changes.
        /// </summary>
        public event PaneEventHandler AfterDockChange, AfterToggleDockState;
        public event PaneButtonEventHandler AfterPaneButtonClick;
        public event PanesEventHandler AfterSplitterDrag;
        public event PaneDisplayedEventHandler PaneDisplayed;

        public void BeginInit() { initCount++; }
        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount > 0) return;
            UpdateLayout();
            if (designerState == null) designerState = State();
        }
        public void SuspendLayout() { HostControl?.SuspendLayout(); }
        public void ResumeLayout() { HostControl?.ResumeLayout(); }
        public void HideAll() { foreach (DockableControlPane p in ControlPanes.ToList()) p.closed = true; UpdateLayout(); }
        public void ShowAll()
        {
            foreach (DockAreaPane a in DockAreas) { a.closed = false; foreach (DockableControlPane p in a.ControlPanes) p.closed = false; }
            UpdateLayout();
        }

        internal void ButtonClicked(DockableControlPane pane) { AfterPaneButtonClick?.Invoke(this, new PaneButtonEventArgs(pane)); }
        internal void SplitterDragged(DockAreaPane area) { AfterSplitterDrag?.Invoke(this, new PanesEventArgs(area.Panes.ToArray())); }

        /// <summary>Finds (or makes) each area's docking window and each pane's window, then shows, hides and sizes them
        /// from the areas' and panes' state.</summary>
        internal void UpdateLayout()
        {
            if (initCount > 0 || HostControl == null) return;
            HostControl.SuspendLayout();
            var newlyShown = new List<DockableControlPane>();
            try
            {
                // Floating areas are skipped here and never shown, so their panes stay hidden and
                // FloatingLocation is unused; Infragistics shows a floating area in its own
                // floating window.
                foreach (DockAreaPane area in DockAreas.Where(a => a.DockedLocation != DockedLocation.Floating))
                {
                    var panes = area.ControlPanes.ToList();
                    if (panes.Count == 0) continue;
                    foreach (DockableControlPane p in panes) Realize(area, p);
                    if (area.Window == null) continue;
                    var open = panes.Where(p => !p.Closed && p.Pinned).ToList();
                    foreach (DockableControlPane p in panes)
                    {
                        p.Window.ShowPane(p);
                        // ChildPaneStyle is not read: with more than one open pane the panes share
                        // the area side by side (each at least 40 pixels), so a TabGroup or
                        // SlidingGroup area does not show tabs as it would in Infragistics.
                        p.Window.Dock = open.Count > 1 ? (area.Vertical ? DockStyle.Left : DockStyle.Top) : DockStyle.Fill;
                        if (open.Count > 1) { if (area.Vertical) p.Window.Width = Math.Max(40, area.Size.Width / open.Count); else p.Window.Height = Math.Max(40, area.Size.Height / open.Count); }
                        p.Window.Visible = open.Contains(p);
                    }
                    bool show = visible && !area.closed && open.Count > 0;
                    if (area.Size.Width > 0 && !area.Vertical) area.Window.Width = area.Size.Width;
                    if (area.Size.Height > 0 && area.Vertical) area.Window.Height = area.Size.Height;
                    area.Window.Visible = show;
                    foreach (DockableControlPane p in panes)
                    {
                        if (p.IsVisible && shown.Add(p)) newlyShown.Add(p);
                        else if (!p.IsVisible) shown.Remove(p);
                    }
                }
                foreach (UnpinnedTabArea t in HostControl.Controls.OfType<UnpinnedTabArea>().Where(t => t.Owner == this))
                    t.ShowTabs(DockAreas.Where(a => Edge(a.DockedLocation) == t.Dock && !a.closed)
                        .SelectMany(a => a.ControlPanes).Where(p => !p.Closed && !p.Pinned).ToList());
            }
            finally { HostControl.ResumeLayout(); }
            foreach (DockableControlPane p in newlyShown) PaneDisplayed?.Invoke(this, new PaneDisplayedEventArgs(p));
        }

        static DockStyle Edge(DockedLocation l)
        {
            return l == DockedLocation.DockedLeft ? DockStyle.Left : l == DockedLocation.DockedRight ? DockStyle.Right
                : l == DockedLocation.DockedTop ? DockStyle.Top : l == DockedLocation.DockedBottom ? DockStyle.Bottom : DockStyle.None;
        }

        /// <summary>Takes the windows the designer code placed the pane's control in, or makes them.</summary>
        void Realize(DockAreaPane area, DockableControlPane pane)
        {
            if (pane.Window == null)
            {
                pane.Window = pane.Control?.Parent as DockableWindow ?? new DockableWindow();
                pane.Window.Owner = this;
            }
            if (area.Window == null)
            {
                area.Window = pane.Window.Parent as WindowDockingArea;
                if (area.Window == null)
                {
                    area.Window = new WindowDockingArea { Dock = Edge(area.DockedLocation) };
                    HostControl.Controls.Add(area.Window);
                    HostControl.Controls.SetChildIndex(area.Window, Math.Min(1, HostControl.Controls.Count - 1));
                }
                area.Window.Owner = this; area.Window.Area = area; area.Window.SetEdge();
                if (area.Size.IsEmpty) area.Size = area.Window.Size;
            }
            if (pane.Window.Parent != area.Window) area.Window.Controls.Add(pane.Window);
        }

        #region settings files
        XElement State()
        {
            return new XElement("DockManagerSettings",
                DockAreas.Select(a => new XElement("Area", new XAttribute("Id", a.Id), new XAttribute("Closed", a.closed),
                    new XAttribute("Width", a.Size.Width), new XAttribute("Height", a.Size.Height))),
                ControlPanes.Select(p => new XElement("Pane", new XAttribute("Key", p.Key ?? ""), new XAttribute("Closed", p.closed), new XAttribute("Pinned", p.Pinned))));
        }
        void Apply(XElement root)
        {
            if (root == null || root.Name != "DockManagerSettings") return;
            initCount++;
            try
            {
                foreach (XElement e in root.Elements("Area"))
                {
                    DockAreaPane a = DockAreas.FirstOrDefault(x => x.Id.ToString() == (string)e.Attribute("Id"));
                    if (a == null) continue;
                    a.closed = (bool?)e.Attribute("Closed") ?? a.closed;
                    a.Size = new Size((int?)e.Attribute("Width") ?? a.Size.Width, (int?)e.Attribute("Height") ?? a.Size.Height);
                }
                foreach (XElement e in root.Elements("Pane"))
                {
                    DockableControlPane p = ControlPanes.FirstOrDefault(x => x.Key == (string)e.Attribute("Key"));
                    if (p == null) continue;
                    p.closed = (bool?)e.Attribute("Closed") ?? p.closed;
                    if ((bool?)e.Attribute("Pinned") == false) p.Unpin(); else p.Pin();
                }
            }
            finally { initCount--; }
            UpdateLayout();
        }
        public void SaveAsXML(string fileName) { State().Save(fileName); }
        /// <summary>Restores a layout SaveAsXML wrote; a file of another kind changes nothing.</summary>
        public void LoadFromXML(string fileName)
        {
            XElement root = null;
            try { root = XElement.Load(fileName); } catch (Exception) { }
            Apply(root);
        }
        public void LoadComponentSettings() { Apply(designerState); }
        #endregion
    }
}
