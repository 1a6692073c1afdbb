// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinToolbars: tools, toolbars, settings), written from the calling code, not from the vendor's library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right }
    public enum DropDownArrowStyle { Default, None, Standard, Segmented }
    public enum MdiWindowListCommandDisplayStyle { Default, Show, Hide }
    public enum MenuAnimationStyle { Default, None, Slide, Fade, Draw }
    public enum RuntimeCustomizationOptions { Default, None, All }
    public enum StateButtonMenuDisplayStyle { DisplayCheckmark, DisplayToolImage }
    public enum ToolDisplayStyle { DefaultForToolType, ImageOnlyOnToolbars, TextOnlyInMenus, TextOnlyAlways, ImageAndText, ImageAndTextOnRight }
    public enum ToolTipDisplayStyle { Default, Never, ToolsWithToolTipsText, All }
    public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007, WindowsXP }

    public class AppearancesSmall { internal ToolBase Owner; Appearance a; public Appearance Appearance { get { return a; } set { a = value; Owner?.SharedChanged(); } } }
    public class AppearancesLarge { internal ToolBase Owner; Appearance a; public Appearance Appearance { get { return a; } set { a = value; Owner?.SharedChanged(); } } }

    /// <summary>The properties all instances of a tool (same key) share; a change updates every place the tool shows.</summary>
    public class SharedProps
    {
        readonly ToolBase owner;
        string caption, toolTipText; bool enabled = true, visible = true; Shortcut shortcut; ToolDisplayStyle displayStyle; int width;
        internal SharedProps(ToolBase owner)
        {
            this.owner = owner;
            AppearancesSmall = new AppearancesSmall { Owner = owner }; AppearancesLarge = new AppearancesLarge { Owner = owner };
        }
        public AppearancesSmall AppearancesSmall { get; }
        public AppearancesLarge AppearancesLarge { get; }
        public string Caption { get { return caption; } set { caption = value; owner.SharedChanged(); } }
        public string Category { get; set; }
        public ToolDisplayStyle DisplayStyle { get { return displayStyle; } set { displayStyle = value; owner.SharedChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; owner.SharedChanged(); } }
        public Shortcut Shortcut { get { return shortcut; } set { shortcut = value; owner.SharedChanged(); } }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value; owner.SharedChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; owner.SharedChanged(); } }
        public int Width { get { return width; } set { width = value; owner.SharedChanged(); } }
    }

    /// <summary>The properties of one placement of a tool (on a toolbar or in a menu).</summary>
    public class InstanceProps
    {
        readonly ToolBase owner; bool first; int width;
        internal InstanceProps(ToolBase owner) { this.owner = owner; }
        public bool IsFirstInGroup { get { return first; } set { if (first != value) { first = value; owner.Manager?.StructureChanged(); } } }
        public int Width { get { return width; } set { if (width != value) { width = value; owner.Manager?.StructureChanged(); } } }
    }

    /// <summary>A tool. The manager's Tools hold the definition of each key; toolbars and menus hold instances with the
    /// same key, which share the definition's SharedProps (and checked state, child tools, values).</summary>
    public abstract class ToolBase
    {
        Control control;
        protected ToolBase(string key) { Key = key; SharedPropsInternal = new SharedProps(this); InstanceProps = new InstanceProps(this); }
        public string Key { get; }
        public SharedProps SharedPropsInternal { get; private set; }
        public SharedProps SharedProps { get { return Root.SharedPropsInternal; } }
        public InstanceProps InstanceProps { get; private set; }
        internal ToolsCollectionBase Owner;
        internal UltraToolbarsManager Manager { get { return Owner?.Manager; } }
        /// <summary>The manager's definition of this key (this tool itself when it is one or has none).</summary>
        internal ToolBase Root { get { ToolBase r = Manager?.Tools.Find(Key); return r != null && r.GetType() == GetType() ? r : this; } }
        public int Index { get { return Owner == null ? -1 : Owner.List.IndexOf(this); } }
        /// <summary>Screen bounds of this tool where it shows (empty when it does not).</summary>
        public Rectangle Bounds { get { return Manager?.BoundsOf(this) ?? Rectangle.Empty; } }
        /// <summary>The control a container tool drops down.</summary>
        public Control Control { get { return Root.control; } set { Root.control = value; Manager?.StructureChanged(); } }
        internal void SharedChanged() { Manager?.SharedChanged(Key); }
        internal ToolBase NewInstance()
        {
            var t = (ToolBase)MemberwiseClone();
            t.InstanceProps = new InstanceProps(t); t.Owner = null;
            return t;
        }
    }

    public class ButtonTool : ToolBase { public ButtonTool(string key) : base(key) { } }
    public class LabelTool : ToolBase { public LabelTool(string key) : base(key) { } }

    public class StateButtonTool : ToolBase
    {
        bool isChecked;
        public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = optionSetKey; }
        public string OptionSetKey { get; set; }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
        /// <summary>Shared by all instances; a change (by code or click) unchecks the rest of the option set and raises ToolClick.</summary>
        public bool Checked
        {
            get { return ((StateButtonTool)Root).isChecked; }
            set
            {
                var root = (StateButtonTool)Root;
                if (root.isChecked == value) return;
                root.isChecked = value;
                UltraToolbarsManager m = Manager;
                if (m == null) return;
                if (value && !string.IsNullOrEmpty(OptionSetKey))
                    foreach (ToolBase t in m.Tools)
                        if (t != root && t is StateButtonTool s && s.OptionSetKey == OptionSetKey && s.isChecked) s.Checked = false;
                m.CheckedChanged(this);
            }
        }
    }

    public class PopupMenuSettings
    {
        public DefaultableBoolean ShowToolTips { get; set; }
        public DefaultableBoolean UseLargeImages { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        readonly ToolsCollection tools;
        readonly PopupMenuSettings settings = new PopupMenuSettings();
        public PopupMenuTool(string key) : base(key) { tools = new ToolsCollection(this); }
        public ToolsCollection Tools { get { return ((PopupMenuTool)Root).tools; } }
        public PopupMenuSettings Settings { get { return ((PopupMenuTool)Root).settings; } }
        public void ShowPopup(Point location, Control owner) { Manager?.ShowPopup(this, location, owner); }
        public void ClosePopup() { Manager?.ClosePopup(Key); }
    }

    public class ComboBoxTool : ToolBase
    {
        ValueList valueList; int selectedIndex = -1;
        public ComboBoxTool(string key) : base(key) { ValueList = new ValueList(0); }
        public ValueList ValueList
        {
            get { return ((ComboBoxTool)Root).valueList; }
            set
            {
                var r = (ComboBoxTool)Root; r.valueList = value;
                if (value != null) value.ValueListItems.Changed += (s, e) => Manager?.ComboChanged(Key);
                Manager?.ComboChanged(Key);
            }
        }
        public int SelectedIndex { get { return ((ComboBoxTool)Root).selectedIndex; } set { ((ComboBoxTool)Root).selectedIndex = value; Manager?.ComboChanged(Key); } }
        public int WidthResolved { get { return SharedProps.Width > 0 ? SharedProps.Width : 100; } }
        internal void SetIndexFromUI(int index) { ((ComboBoxTool)Root).selectedIndex = index; }
    }

    /// <summary>In a menu, lists the open MDI child windows of the form (a click activates one).</summary>
    public class MdiWindowListTool : ToolBase
    {
        public MdiWindowListTool(string key) : base(key) { }
        /// <summary>
        /// These three are only stored. The stub builds just the numbered list of visible MDI
        /// children, with no arrange, close-windows or minimize commands, which the suite's window
        /// list tool adds according to these settings.
        /// </summary>
        public MdiWindowListCommandDisplayStyle DisplayArrangeIconsCommand { get; set; }
        public MdiWindowListCommandDisplayStyle DisplayCloseWindowsCommand { get; set; }
        public MdiWindowListCommandDisplayStyle DisplayMinimizeCommand { get; set; }
    }

    /// <summary>Drops down its Control.</summary>
    public class PopupControlContainerTool : ToolBase
    {
        public PopupControlContainerTool(string key) : base(key) { }
        /// <summary>
        /// Only stored: every drop-down here gets the plain ToolStrip arrow, while the suite draws
        /// the arrow in the style set here.
        /// </summary>
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    /// <summary>Tools by key and position; a change of the set rebuilds the manager's bars and menus.</summary>
    public class ToolsCollectionBase : IEnumerable<ToolBase>
    {
        internal readonly List<ToolBase> List = new List<ToolBase>();
        readonly object parent;
        internal ToolsCollectionBase(object parent) { this.parent = parent; }
        internal UltraToolbarsManager Manager
        {
            get { return parent as UltraToolbarsManager ?? (parent as UltraToolbarBase)?.Manager ?? (parent as ToolBase)?.Manager; }
        }
        public int Count { get { return List.Count; } }
        public ToolBase this[int index] { get { return List[index]; } }
        public ToolBase this[string key] { get { return Find(key) ?? throw new KeyNotFoundException("No tool with key " + key); } }
        internal ToolBase Find(string key) { return List.Find(t => t.Key == key); }
        public bool Exists(string key) { return Find(key) != null; }
        public int IndexOf(string key) { return List.FindIndex(t => t.Key == key); }
        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase t in tools)
            {
                // the manager holds one definition per key, as the suite does
                if (this is RootToolsCollection && Exists(t.Key)) throw new ArgumentException("Key already exists: " + t.Key);
                t.Owner = this; List.Add(t);
            }
            Manager?.StructureChanged();
        }
        internal ToolBase Insert(int index, ToolBase t) { t.Owner = this; List.Insert(Math.Max(0, Math.Min(index, List.Count)), t); Manager?.StructureChanged(); return t; }
        /// <summary>Removes the tool, or the tool of its key; from the manager's Tools, also its instances on the toolbars and in the menus.</summary>
        public void Remove(ToolBase tool)
        {
            int i = List.IndexOf(tool);
            if (i < 0 && tool != null) i = IndexOf(tool.Key);
            if (i < 0) return;
            string key = List[i].Key;
            List.RemoveAt(i);
            if (this is RootToolsCollection && Manager != null)
            {
                foreach (UltraToolbar bar in Manager.Toolbars) bar.Tools.List.RemoveAll(t => t.Key == key);
                foreach (ToolBase t in List) if (t is PopupMenuTool p) p.Tools.List.RemoveAll(x => x.Key == key);
            }
            Manager?.StructureChanged();
        }
        public IEnumerator<ToolBase> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    /// <summary>The manager's tool definitions.</summary>
    public class RootToolsCollection : ToolsCollectionBase
    {
        internal RootToolsCollection(UltraToolbarsManager owner) : base(owner) { }
        public ToolBase Add(ToolBase tool) { return Insert(Count, tool); }
    }

    /// <summary>The tools of a toolbar or menu: instances of the manager's definitions.</summary>
    public class ToolsCollection : ToolsCollectionBase
    {
        internal ToolsCollection(object owner) : base(owner) { }
        public ToolBase AddTool(string key) { return InsertTool(Count, key); }
        public ToolBase InsertTool(int index, string key)
        {
            ToolBase def = Manager?.Tools.Find(key) ?? throw new KeyNotFoundException("No tool with key " + key);
            return Insert(index, def.NewInstance());
        }
    }

    /// <summary>
    /// Of this class and ToolbarSettings, only ToolDisplayStyle and the BackColor of the Appearance
    /// are read. The docking, floating, hiding, customizing, spacing, caption, tooltip and
    /// large-image settings are stored and change nothing, since every toolbar here sits fixed in
    /// the top area, unlike the suite, which acts on each of them.
    /// </summary>
    public class ToolbarSettingsBase
    {
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean ShowToolTips { get; set; }
        public ToolDisplayStyle ToolDisplayStyle { get; set; }
    }

    public class ToolbarSettings : ToolbarSettingsBase
    {
        public DefaultableBoolean AllowCustomize { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowHiding { get; set; }
        public Appearance Appearance { get; set; }
        public TextPlacement CaptionPlacement { get; set; }
        public DefaultableBoolean FillEntireRow { get; set; }
        public int ToolSpacing { get; set; }
        public DefaultableBoolean UseLargeImages { get; set; }
    }

    public class MenuSettings { public bool ForceSerialization { get; set; } }

    public class UltraToolbarBase
    {
        internal UltraToolbarBase(string key) { Key = key; Tools = new ToolsCollection(this); }
        public string Key { get; }
        public ToolsCollection Tools { get; }
        internal UltraToolbarsManager Manager;
    }

    /// <summary>A toolbar (or the main menu bar) docked in a row of the top dock area.</summary>
    public class UltraToolbar : UltraToolbarBase
    {
        int row, column; bool visible = true; string text;
        public UltraToolbar(string key) : base(key) { }
        /// <summary>
        /// Gives the same collection as Tools here, while the suite keeps it apart from the tools a
        /// toolbar inherits from a base form's manager.
        /// </summary>
        public ToolsCollection NonInheritedTools { get { return Tools; } }
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
        public int DockedRow { get { return row; } set { row = value; Manager?.StructureChanged(); } }
        public int DockedColumn { get { return column; } set { column = value; Manager?.StructureChanged(); } }
        /// <summary>
        /// Only stored: no toolbar floats or docks to another edge here, because every visible one
        /// goes into a row of the top area, while the suite floats a toolbar at this location and
        /// size.
        /// </summary>
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        public bool IsMainMenuBar { get; set; }
        /// <summary>
        /// Only stored: the stub offers no list of toolbars to pick from, which the suite shows and
        /// filters by this.
        /// </summary>
        public bool ShowInToolbarList { get; set; } = true;
        public string Text { get { return text; } set { text = value; Manager?.StructureChanged(); } }
        public bool Visible { get { return visible; } set { if (visible != value) { visible = value; Manager?.StructureChanged(); } } }
    }

    public class UltraToolbarsCollection : IEnumerable<UltraToolbar>
    {
        readonly UltraToolbarsManager owner;
        readonly List<UltraToolbar> list = new List<UltraToolbar>();
        internal UltraToolbarsCollection(UltraToolbarsManager owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public UltraToolbar this[int index] { get { return list[index]; } }
        public UltraToolbar this[string key] { get { return list.Find(t => t.Key == key) ?? throw new KeyNotFoundException("No toolbar with key " + key); } }
        public bool Exists(string key) { return list.Exists(t => t.Key == key); }
        public void AddRange(UltraToolbar[] toolbars) { foreach (UltraToolbar t in toolbars) { t.Manager = owner; list.Add(t); } owner.StructureChanged(); }
        public UltraToolbar AddToolbar(string key) { var t = new UltraToolbar(key); AddRange(new[] { t }); return t; }
        public IEnumerator<UltraToolbar> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }
    public delegate void ToolEventHandler(object sender, ToolEventArgs e);
    /// <summary>
    /// The listToolItem argument is dropped and the args expose no ListToolItem, unlike the suite's
    /// ToolClickEventArgs, which carries the clicked list item.
    /// </summary>
    public class ToolClickEventArgs : ToolEventArgs { public ToolClickEventArgs(ToolBase tool, object listToolItem) : base(tool) { } }
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public class CancelableToolEventArgs : CancelEventArgs
    {
        public CancelableToolEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }
    public delegate void CancelableToolEventHandler(object sender, CancelableToolEventArgs e);
    public class BeforeToolDropdownEventArgs : CancelableToolEventArgs { public BeforeToolDropdownEventArgs(ToolBase tool) : base(tool) { } }
    public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);
}
