// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinToolbars: the manager and its dock areas), written from the calling code, not from the vendor's library.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>A strip along one edge of the form that holds the manager's toolbars docked there.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        DockedPosition position; UltraToolbarsManager manager;
        public UltraToolbarsDockArea() { Dock = DockStyle.Top; Height = 0; }
        public DockedPosition DockedPosition
        {
            get { return position; }
            set
            {
                position = value;
                Dock = value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.Top;
            }
        }
        public UltraToolbarsManager ToolbarsManager { get { return manager; } set { manager?.Areas.Remove(this); manager = value; manager?.Areas.Add(this); manager?.StructureChanged(); } }
    }

    /// <summary>Builds the form's menu bar (MenuStrip), toolbars (ToolStrips in rows of the top dock area) and popup menus
    /// from its Tools and Toolbars, keeps them in step with the tools' shared properties, and raises ToolClick with the
    /// clicked tool. Tool shortcuts work while the form is active. LoadFromXml/SaveAsXml keep which toolbars show and
    /// where (own format); LoadComponentSettings goes back to the state the designer code set up.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        enum Place { Toolbar, MenuBar, Menu }
        sealed class Entry { public ToolBase Tool; public Place Place; public UltraToolbar Bar; }

        Control container;
        internal readonly List<UltraToolbarsDockArea> Areas = new List<UltraToolbarsDockArea>();
        readonly Dictionary<string, List<ToolStripItem>> items = new Dictionary<string, List<ToolStripItem>>();
        readonly List<KeyValuePair<ContextMenuStrip, string>> contextMenus = new List<KeyValuePair<ContextMenuStrip, string>>();
        readonly ShortcutFilter filter;
        int initCount, updateCount;
        bool dirty = true, posted, filling;
        XElement designerState;

        public UltraToolbarsManager(IContainer container)
        {
            container?.Add(this);
            Tools = new RootToolsCollection(this);
            Toolbars = new UltraToolbarsCollection(this);
            filter = new ShortcutFilter(this);
            Application.AddMessageFilter(filter);
        }

        public RootToolsCollection Tools { get; }
        public UltraToolbarsCollection Toolbars { get; }
        public ToolbarSettingsBase ToolbarSettings { get; } = new ToolbarSettingsBase();
        public MenuSettings MenuSettings { get; } = new MenuSettings();
        public Control DockWithinContainer
        {
            get { return container; }
            set { if (container != null) container.HandleCreated -= OnContainerHandle; container = value; if (value != null) value.HandleCreated += OnContainerHandle; StructureChanged(); }
        }
        /// <summary>
        /// This is only stored, as are ShowShortcutsInToolTips and the properties from
        /// AlwaysShowMenusExpanded through Style. Nothing here reads them, so menus open and draw
        /// as plain ToolStrip menus, with no animation, shadows, style, settings key or runtime
        /// customizing, while the suite acts on each.
        /// </summary>
        public Type DockWithinContainerBaseType { get; set; }
        public ImageList ImageListSmall { get; set; }
        public ImageList ImageListLarge { get; set; }
        public bool UseLargeImagesOnToolbar { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public ToolTipDisplayStyle ToolTipDisplayStyle { get; set; }
        public bool ShowShortcutsInToolTips { get; set; }
        public DefaultableBoolean AlwaysShowMenusExpanded { get; set; }
        public DefaultableBoolean ShowMenuShadows { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public int DesignerFlags { get; set; }
        public MenuAnimationStyle MenuAnimationStyle { get; set; }
        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
        public SaveSettingsFormat SaveSettingsFormat { get; set; }
        public string SettingsKey { get; set; }
        public ToolbarStyle Style { get; set; }
        public bool Visible { get { return visible; } set { visible = value; foreach (var a in Areas) a.Visible = value; } }
        bool visible = true;

        public event ToolClickEventHandler ToolClick;
        public event ToolEventHandler ToolValueChanged, AfterToolActivate, AfterToolDeactivate;
        public event CancelableToolEventHandler BeforeToolActivate;
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;

        public void BeginInit() { initCount++; }
        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount > 0) return;
            if (designerState == null) designerState = State();
            StructureChanged();
        }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0 && dirty) StructureChanged(); }

        /// <summary>The depth of the dock area at the edge (the height of the top one).</summary>
        public int GetDockHeight(DockedPosition position)
        {
            if (dirty && container != null && container.IsHandleCreated) Build();
            UltraToolbarsDockArea a = Areas.FirstOrDefault(x => x.DockedPosition == position);
            return a == null ? 0 : position == DockedPosition.Left || position == DockedPosition.Right ? a.Width : a.Height;
        }

        /// <summary>Gives the control a context menu made of the popup menu tool's tools.</summary>
        public void SetContextMenuUltra(Control control, string popupKey)
        {
            var cms = new ContextMenuStrip();
            cms.Opening += (s, e) => { FillContext(cms, popupKey); e.Cancel = cms.Items.Count == 0; };
            contextMenus.Add(new KeyValuePair<ContextMenuStrip, string>(cms, popupKey));
            FillContext(cms, popupKey);
            control.ContextMenuStrip = cms;
        }

        void FillContext(ContextMenuStrip cms, string key)
        {
            Unregister(cms.Items);
            DisposeItems(cms.Items);
            if (Tools.Find(key) is PopupMenuTool p) cms.Items.AddRange(MakeItems(p.Tools, Place.Menu, null, 1).ToArray());
        }

        readonly Dictionary<string, ContextMenuStrip> shownPopups = new Dictionary<string, ContextMenuStrip>();
        internal void ShowPopup(PopupMenuTool tool, Point screen, Control owner)
        {
            ClosePopup(tool.Key);
            var cms = new ContextMenuStrip();
            cms.Items.AddRange(MakeItems(tool.Tools, Place.Menu, null, 1).ToArray());
            cms.Closed += (s, e) => { Unregister(cms.Items); shownPopups.Remove(tool.Key); };
            shownPopups[tool.Key] = cms;
            cms.Show(screen);
        }
        internal void ClosePopup(string key)
        {
            ContextMenuStrip cms;
            if (shownPopups.TryGetValue(key, out cms)) cms.Close();
            foreach (ToolStripItem it in ItemsOf(key)) (it as ToolStripDropDownItem)?.HideDropDown();
        }

        #region settings files
        XElement State()
        {
            return new XElement("ToolbarsManagerSettings", Toolbars.Select(t => new XElement("Toolbar", new XAttribute("Key", t.Key),
                new XAttribute("Visible", t.Visible), new XAttribute("DockedRow", t.DockedRow), new XAttribute("DockedColumn", t.DockedColumn))));
        }
        void Apply(XElement root)
        {
            if (root == null || root.Name != "ToolbarsManagerSettings") return;
            BeginUpdate();
            try
            {
                foreach (XElement e in root.Elements("Toolbar"))
                {
                    string key = (string)e.Attribute("Key");
                    if (key == null || !Toolbars.Exists(key)) continue;
                    UltraToolbar t = Toolbars[key];
                    t.Visible = (bool?)e.Attribute("Visible") ?? t.Visible;
                    t.DockedRow = (int?)e.Attribute("DockedRow") ?? t.DockedRow;
                    t.DockedColumn = (int?)e.Attribute("DockedColumn") ?? t.DockedColumn;
                }
            }
            finally { EndUpdate(); }
        }
        /// <summary>
        /// Ignores saveUserCustomizations and writes only each toolbar's key, visibility, docked
        /// row and column, in this stub's own element format, which only LoadFromXml here reads
        /// back. The suite's SaveAsXml writes its full layout of toolbars and tools.
        /// </summary>
        public void SaveAsXml(string fileName, bool saveUserCustomizations) { State().Save(fileName); }
        /// <summary>Restores which toolbars show and where from a file SaveAsXml wrote; a file of another kind changes nothing.</summary>
        public void LoadFromXml(string fileName)
        {
            XElement root = null;
            try { root = XElement.Load(fileName); } catch (Exception) { }
            Apply(root);
        }
        public void LoadComponentSettings() { Apply(designerState); }
        #endregion

        #region building the bars and menus
        internal void StructureChanged()
        {
            dirty = true;
            if (initCount > 0 || updateCount > 0 || posted || container == null || !container.IsHandleCreated) return;
            posted = true;
            container.BeginInvoke((Action)Build);
        }

        void OnContainerHandle(object sender, EventArgs e) { if (dirty && initCount == 0) Build(); }

        void Build()
        {
            posted = false;
            if (container == null || initCount > 0) return;
            dirty = false;
            items.Clear();
            container.SuspendLayout();   // the window is laid out once, for the bars as built, not for each step
            if (Areas.Count == 0)
                foreach (DockedPosition p in new[] { DockedPosition.Left, DockedPosition.Right, DockedPosition.Top, DockedPosition.Bottom })
                    container.Controls.Add(new UltraToolbarsDockArea { DockedPosition = p, ToolbarsManager = this });
            UltraToolbarsDockArea top = Areas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top) ?? Areas[0];
            List<Control> dropped = Areas.SelectMany(a => a.Controls.Cast<Control>()).ToList();
            foreach (var a in Areas) { a.SuspendLayout(); a.Controls.Clear(); if (a != top) { if (a.Dock == DockStyle.Left || a.Dock == DockStyle.Right) a.Width = 0; else a.Height = 0; } }
            int height = 0;
            // Each DockedRow becomes one ToolStrip in the top area, with the row's toolbars joined
            // by separators in DockedColumn order and no grip. Toolbars therefore cannot be
            // dragged, floated or docked to another edge, and the other three areas stay at zero
            // depth, while the suite shows each toolbar as its own movable band.
            var rows = Toolbars.Where(t => t.Visible).GroupBy(t => t.DockedRow).OrderByDescending(g => g.Key);
            foreach (var row in rows)
            {
                Control rowControl;
                UltraToolbar menuBar = row.FirstOrDefault(t => t.IsMainMenuBar);
                if (menuBar != null)
                {
                    // When a row holds the main menu bar, only that bar is built, and any other
                    // toolbar given the same DockedRow is not shown, unlike the suite, which
                    // places them side by side.
                    var ms = new BarMenuStrip { Dock = DockStyle.Top, Text = menuBar.Text, ShowItemToolTips = ShowToolTips, LayoutStyle = ToolStripLayoutStyle.Flow };
                    Fill(ms, menuBar, Place.MenuBar);
                    if (container is Form f) f.MainMenuStrip = ms;
                    if (top.Dock == DockStyle.Top) ms.SizeChanged += (s, e) => top.Height = top.Controls.Cast<Control>().Sum(c => c.Height);   // the bar wraps to the width
                    rowControl = ms;
                }
                else
                {
                    var ts = new BarStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, ShowItemToolTips = ShowToolTips };
                    foreach (UltraToolbar bar in row.OrderBy(t => t.DockedColumn))
                    {
                        if (ts.Items.Count > 0) ts.Items.Add(new ToolStripSeparator());
                        ts.Text = bar.Text;
                        ts.Items.AddRange(MakeItems(bar.Tools, Place.Toolbar, bar, 0).ToArray());
                    }
                    rowControl = ts;
                }
                Appearance ap = row.First().Settings.Appearance;
                if (ap != null && !ap.BackColor.IsEmpty) rowControl.BackColor = ap.BackColor;
                top.Controls.Add(rowControl);
                height += rowControl.PreferredSize.Height;
            }
            if (top.Dock == DockStyle.Left || top.Dock == DockStyle.Right) top.Width = height; else top.Height = height;
            foreach (var a in Areas) { a.ResumeLayout(); a.Visible = visible; }
            foreach (var kv in contextMenus) FillContext(kv.Key, kv.Value);
            container.ResumeLayout();
            // the bars built before are disposed here, with their menus, not left to finalizers: a combo box's would dispose the
            // box off the UI thread, and its strip, laid out again, measures a font that may be gone by then (a fatal exception)
            foreach (Control c in dropped) { if (c is ToolStrip ts) DisposeItems(ts.Items); c.Dispose(); }
        }

        /// <summary>Disposes the items with the menus they drop down (which Mono's ToolStrip.Dispose leaves to their finalizers).</summary>
        static void DisposeItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem it in items.Cast<ToolStripItem>().ToList())
            {
                if (it is ToolStripDropDownItem di && di.HasDropDownItems) { DisposeItems(di.DropDownItems); di.DropDown.Dispose(); }
                it.Dispose();
            }
        }

        void Fill(ToolStrip strip, UltraToolbar bar, Place place) { strip.Items.AddRange(MakeItems(bar.Tools, place, bar, 0).ToArray()); }

        List<ToolStripItem> MakeItems(ToolsCollectionBase tools, Place place, UltraToolbar bar, int depth)
        {
            var result = new List<ToolStripItem>();
            if (depth > 8) return result;
            foreach (ToolBase inst in tools.ToList())
            {
                ToolBase root = inst.Root;
                if (root is MdiWindowListTool)
                {
                    if (place == Place.Toolbar) continue;
                    if (inst.InstanceProps.IsFirstInGroup && result.Count > 0) result.Add(new ToolStripSeparator());
                    result.AddRange(MdiItems());
                    continue;
                }
                if (inst.InstanceProps.IsFirstInGroup && result.Count > 0) result.Add(Register(new ToolStripSeparator(), inst, place, bar));
                ToolStripItem it = MakeItem(inst, root, place, bar, depth);
                result.Add(Register(it, inst, place, bar));
            }
            return result;
        }

        ToolStripItem MakeItem(ToolBase inst, ToolBase root, Place place, UltraToolbar bar, int depth)
        {
            ToolStripItem it;
            if (root is PopupMenuTool || root is PopupControlContainerTool)
            {
                var di = place == Place.Toolbar ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
                if (root is PopupMenuTool p)
                {
                    di.DropDownItems.AddRange(MakeItems(p.Tools, Place.Menu, null, depth + 1).ToArray());
                    di.DropDown.ShowItemToolTips = ShowToolTips && p.Settings.ShowToolTips != DefaultableBoolean.False;
                    if (p.Tools.Any(t => t is MdiWindowListTool))
                        di.DropDown.Opening += (s, e) => { Unregister(di.DropDownItems); di.DropDownItems.Clear(); di.DropDownItems.AddRange(MakeItems(p.Tools, Place.Menu, null, depth + 1).ToArray()); };
                }
                else if (root.Control != null)
                {
                    // the suite drops the control down, shown, in a window of the control's size that a docked control fills
                    var holder = new Panel { Size = root.Control.Size };
                    holder.Controls.Add(root.Control);
                    di.DropDown = new ToolStripDropDown { Padding = Padding.Empty };
                    di.DropDownItems.Add(new ToolStripControlHost(holder) { AutoSize = false, Size = holder.Size, Margin = Padding.Empty });
                    // it closes, with the menus it hangs from, when a screen of the form takes the focus (as one a pick in it opened)
                    Form form = container?.FindForm();
                    EventHandler closeMenus = (s, e) =>
                    {
                        ToolStripItem topItem = di;
                        while ((topItem.Owner as ToolStripDropDown)?.OwnerItem != null) topItem = ((ToolStripDropDown)topItem.Owner).OwnerItem;
                        ((ToolStripDropDownItem)topItem).HideDropDown();
                    };
                    di.DropDown.Opened += (s, e) => { if (form != null) form.MdiChildActivate += closeMenus; };
                    di.DropDown.Closed += (s, e) => { if (form != null) form.MdiChildActivate -= closeMenus; };
                }
                di.DropDown.Opening += (s, e) =>
                {
                    var h = di.DropDownItems.Count > 0 ? di.DropDownItems[0] as ToolStripControlHost : null;
                    h?.Control.SuspendLayout();   // the size the handler gives a docked control holds until the window takes it
                    var a = new BeforeToolDropdownEventArgs(inst);
                    BeforeToolDropdown?.Invoke(this, a);
                    if (h != null)
                    {
                        h.Size = h.Control.Size = root.Control.Size;
                        root.Control.Visible = true;
                        h.Control.ResumeLayout();
                        di.DropDown.PerformLayout();
                        h.Control.Location = Point.Empty;
                        // placed before it took its size: kept on the screen
                        Rectangle wa = Screen.FromPoint(di.DropDown.Location).WorkingArea;
                        di.DropDown.Location = new Point(Math.Max(wa.Left, Math.Min(di.DropDown.Left, wa.Right - di.DropDown.Width)), Math.Max(wa.Top, Math.Min(di.DropDown.Top, wa.Bottom - di.DropDown.Height)));
                    }
                    e.Cancel = a.Cancel;
                };
                it = di;
            }
            else if (root is LabelTool) it = new ToolStripLabel();
            else if (root is ComboBoxTool cbt)
            {
                var cb = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, AutoSize = false };
                cb.SelectedIndexChanged += (s, e) =>
                {
                    if (filling) return;
                    cbt.SetIndexFromUI(cb.SelectedIndex);
                    ComboChanged(cbt.Key);
                    ToolValueChanged?.Invoke(this, new ToolEventArgs(inst));
                };
                it = cb;
            }
            else
            {
                it = place == Place.Toolbar ? (ToolStripItem)new ToolStripButton() : new ToolStripMenuItem();
                it.Click += (s, e) => Clicked(inst);
            }
            if (inst.InstanceProps.Width > 0) { it.AutoSize = false; it.Width = inst.InstanceProps.Width; }
            it.MouseEnter += (s, e) =>
            {
                var a = new CancelableToolEventArgs(inst);
                BeforeToolActivate?.Invoke(this, a);
                if (!a.Cancel) AfterToolActivate?.Invoke(this, new ToolEventArgs(inst));
            };
            it.MouseLeave += (s, e) => AfterToolDeactivate?.Invoke(this, new ToolEventArgs(inst));
            return it;
        }

        IEnumerable<ToolStripItem> MdiItems()
        {
            Form f = container as Form ?? container?.FindForm();
            if (f == null || !f.IsMdiContainer) yield break;
            int n = 1;
            foreach (Form child in f.MdiChildren.Where(c => c.Visible))
            {
                Form c = child;
                var mi = new ToolStripMenuItem("&" + n++ + " " + c.Text) { Checked = c == f.ActiveMdiChild };
                mi.Click += (s, e) => c.Activate();
                yield return mi;
            }
        }

        ToolStripItem Register(ToolStripItem it, ToolBase inst, Place place, UltraToolbar bar)
        {
            it.Tag = new Entry { Tool = inst, Place = place, Bar = bar };
            List<ToolStripItem> l;
            if (!items.TryGetValue(inst.Key, out l)) items[inst.Key] = l = new List<ToolStripItem>();
            l.Add(it);
            ApplyShared(it);
            return it;
        }

        void Unregister(ToolStripItemCollection col)
        {
            foreach (ToolStripItem it in col)
            {
                List<ToolStripItem> l;
                if (it.Tag is Entry en && items.TryGetValue(en.Tool.Key, out l)) l.Remove(it);
                if (it is ToolStripDropDownItem di) Unregister(di.DropDownItems);
            }
        }

        IEnumerable<ToolStripItem> ItemsOf(string key)
        {
            List<ToolStripItem> l;
            return items.TryGetValue(key, out l) ? l.ToList() : Enumerable.Empty<ToolStripItem>();
        }

        /// <summary>Shows a tool's shared properties (caption, tooltip, enabled, visible, image, shortcut, checked) on one of its items.</summary>
        void ApplyShared(ToolStripItem it)
        {
            var en = (Entry)it.Tag;
            ToolBase root = en.Tool.Root;
            SharedProps sp = root.SharedPropsInternal;
            it.Available = sp.Visible;
            if (it is ToolStripSeparator) return;
            it.Text = sp.Caption ?? root.Key;
            // Only Never is told apart here. Default, ToolsWithToolTipsText and All all show just
            // the ToolTipText, and no shortcut is added, while the suite's All also gives the
            // caption as tooltip to tools without tooltip text.
            it.ToolTipText = ShowToolTips && ToolTipDisplayStyle != ToolTipDisplayStyle.Never ? sp.ToolTipText : null;
            it.Enabled = sp.Enabled;
            bool large = en.Place == Place.Toolbar && UseLargeImagesOnToolbar && ImageListLarge != null;
            Image img = (large ? sp.AppearancesLarge.Appearance?.ResolveImage(ImageListLarge) : null) ?? sp.AppearancesSmall.Appearance?.ResolveImage(ImageListSmall);
            if (img != null) it.Image = img;
            if (en.Place == Place.Toolbar)
            {
                ToolDisplayStyle ds = sp.DisplayStyle != ToolDisplayStyle.DefaultForToolType ? sp.DisplayStyle
                    : en.Bar != null && en.Bar.Settings.ToolDisplayStyle != ToolDisplayStyle.DefaultForToolType ? en.Bar.Settings.ToolDisplayStyle : ToolbarSettings.ToolDisplayStyle;
                it.DisplayStyle = img == null || ds == ToolDisplayStyle.TextOnlyAlways ? ToolStripItemDisplayStyle.Text
                    : ds == ToolDisplayStyle.ImageAndText || ds == ToolDisplayStyle.ImageAndTextOnRight ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
            }
            if (it is ToolStripMenuItem mi)
            {
                mi.ShortcutKeyDisplayString = sp.Shortcut == Shortcut.None ? null : TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)sp.Shortcut);
                if (root is StateButtonTool sb) mi.Checked = sb.Checked;
            }
            else if (it is ToolStripButton b && root is StateButtonTool sb2) b.Checked = sb2.Checked;
            else if (it is ToolStripComboBox cb && root is ComboBoxTool ct)
            {
                cb.Width = ct.WidthResolved;
                filling = true;
                try
                {
                    cb.Items.Clear();
                    if (ct.ValueList != null) foreach (ValueListItem v in ct.ValueList.ValueListItems) cb.Items.Add(v.DisplayText);
                    cb.SelectedIndex = ct.SelectedIndex < cb.Items.Count ? ct.SelectedIndex : -1;
                }
                finally { filling = false; }
            }
        }

        internal void SharedChanged(string key) { foreach (ToolStripItem it in ItemsOf(key)) ApplyShared(it); }
        internal void ComboChanged(string key) { SharedChanged(key); }
        internal void CheckedChanged(ToolBase tool)
        {
            SharedChanged(tool.Key);
            ToolClick?.Invoke(this, new ToolClickEventArgs(tool, null));
        }

        void Clicked(ToolBase inst)
        {
            if (inst is StateButtonTool sb) { sb.Checked = !sb.Checked; return; }
            ToolClick?.Invoke(this, new ToolClickEventArgs(inst, null));
        }

        internal Rectangle BoundsOf(ToolBase tool)
        {
            ToolStripItem it = ItemsOf(tool.Key).FirstOrDefault(i => ((Entry)i.Tag).Tool == tool && !(i is ToolStripSeparator))
                ?? ItemsOf(tool.Key).FirstOrDefault(i => !(i is ToolStripSeparator) && i.Owner != null && i.Owner.Visible);
            if (it?.Owner == null || !it.Owner.IsHandleCreated) return Rectangle.Empty;
            return new Rectangle(it.Owner.PointToScreen(it.Bounds.Location), it.Bounds.Size);
        }

        /// <summary>Runs the tool whose shortcut the keys are, when they go to the manager's form (or one of its MDI children).</summary>
        bool ProcessShortcut(IntPtr target, Keys keys)
        {
            Form f = container?.FindForm();
            Form tf = Control.FromChildHandle(target)?.FindForm();
            while (tf?.MdiParent != null) tf = tf.MdiParent;
            if (f == null || tf != f || !container.Visible) return false;
            ToolBase t = Tools.FirstOrDefault(x => x.SharedPropsInternal.Shortcut != Shortcut.None && (Keys)x.SharedPropsInternal.Shortcut == keys
                && x.SharedPropsInternal.Enabled && x.SharedPropsInternal.Visible);
            if (t == null) return false;
            Clicked(t);
            return true;
        }

        /// <summary>Accelerators ('&amp;' in the captions) act only with Alt or while the bar is entered (an item selected),
        /// as the suite's do; a plain letter typed into the form runs nothing.</summary>
        static bool TakesMnemonic(ToolStrip strip) { return (Control.ModifierKeys & Keys.Alt) != 0 || strip.Items.Cast<ToolStripItem>().Any(i => i.Selected); }
        sealed class BarMenuStrip : MenuStrip { protected override bool ProcessMnemonic(char charCode) { return TakesMnemonic(this) && base.ProcessMnemonic(charCode); } }
        sealed class BarStrip : ToolStrip { protected override bool ProcessMnemonic(char charCode) { return TakesMnemonic(this) && base.ProcessMnemonic(charCode); } }

        sealed class ShortcutFilter : IMessageFilter
        {
            readonly UltraToolbarsManager m;
            public ShortcutFilter(UltraToolbarsManager m) { this.m = m; }
            public bool PreFilterMessage(ref Message msg)
            {
                if (msg.Msg != 0x100 && msg.Msg != 0x104) return false;
                Keys k = (Keys)(msg.WParam.ToInt64() & 0xFFFF);
                if (k == Keys.ControlKey || k == Keys.ShiftKey || k == Keys.Menu) return false;
                return m.ProcessShortcut(msg.HWnd, k | Control.ModifierKeys);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing) Application.RemoveMessageFilter(filter);
            base.Dispose(disposing);
        }
    }
}
