// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinListView), written from the calling code, not from the vendor's library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ListSorting = Infragistics.Win.UltraWinListView.Sorting;

namespace Infragistics.Win.UltraWinListView
{
    public enum ColumnAutoSizeMode { None, Header, VisibleItems, AllItems, VisibleItemsAndHeader, AllItemsAndHeader }
    public enum SelectionType { Default, None, Single, Multiple }
    public enum Sorting { None, Ascending, Descending }
    public enum UltraListViewStyle { Details, List, Icons, Tiles, Thumbnails }

    public class ColumnResizedEventArgs : CancelEventArgs
    {
        internal ColumnResizedEventArgs(UltraListViewColumnBase column) { Column = column; }
        public UltraListViewColumnBase Column { get; }
    }
    public class ItemActivatedEventArgs : EventArgs
    {
        internal ItemActivatedEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }
    public class ItemEnteringEditModeEventArgs : CancelEventArgs
    {
        internal ItemEnteringEditModeEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }
    public class ItemExitingEditModeEventArgs : CancelEventArgs
    {
        internal ItemExitingEditModeEventArgs(UltraListViewItem item, EmbeddableEditorBase editor) { Item = item; Editor = editor; }
        public UltraListViewItem Item { get; }
        public EmbeddableEditorBase Editor { get; }
    }
    public class ItemExitedEditModeEventArgs : EventArgs
    {
        internal ItemExitedEditModeEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }
    public class ItemSelectionChangedEventArgs : EventArgs
    {
        internal ItemSelectionChangedEventArgs(UltraListViewSelectedItemsCollection selected) { SelectedItems = selected; }
        public UltraListViewSelectedItemsCollection SelectedItems { get; }
    }
    public delegate void ColumnResizedEventHandler(object sender, ColumnResizedEventArgs e);
    public delegate void ItemActivatedEventHandler(object sender, ItemActivatedEventArgs e);
    public delegate void ItemEnteringEditModeEventHandler(object sender, ItemEnteringEditModeEventArgs e);
    public delegate void ItemExitingEditModeEventHandler(object sender, ItemExitingEditModeEventArgs e);
    public delegate void ItemExitedEditModeEventHandler(object sender, ItemExitedEditModeEventArgs e);
    public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);

    /// <summary>A column of the details view, on a ColumnHeader; clicking the header cycles its sorting.</summary>
    public class UltraListViewColumnBase
    {
        Sorting sorting;
        internal readonly ColumnHeader Header = new ColumnHeader { Width = 100 };
        internal UltraListView Owner { get; set; }
        public string Text { get { return Header.Text; } set { Header.Text = value; } }
        public int Width { get { return Header.Width; } set { Owner?.SetColumnWidth(Header, value); if (Owner == null) Header.Width = value; } }
        public int VisiblePositionInDetailsView { get { return Header.DisplayIndex; } set { Header.DisplayIndex = value; } }
        public Sorting Sorting { get { return sorting; } set { sorting = value; Owner?.SortBy(this); } }
        public override string ToString() { return Text; }
    }
    public class UltraListViewMainColumn : UltraListViewColumnBase { }
    public class UltraListViewSubItemColumn : UltraListViewColumnBase
    {
        public UltraListViewSubItemColumn(string key) { Key = key; }
        public string Key { get { return Header.Name; } set { Header.Name = value; } }
        /// <summary>
        /// Every mode, None included, first fits the column to its content, and visible items and
        /// all items are not told apart. The header modes then fit the header, and they keep the
        /// wider content width unless the mode is Header alone. In the library, None leaves the
        /// width alone.
        /// </summary>
        public void PerformAutoResize(ColumnAutoSizeMode mode)
        {
            if (Owner == null || Header.ListView == null) return;
            Header.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            int content = Header.Width;
            if (mode == ColumnAutoSizeMode.AllItemsAndHeader || mode == ColumnAutoSizeMode.VisibleItemsAndHeader || mode == ColumnAutoSizeMode.Header)
            {
                Header.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                if (mode != ColumnAutoSizeMode.Header && content > Header.Width) Header.Width = content;
            }
        }
    }

    public class UltraListViewSubItemColumnsCollection : IEnumerable<UltraListViewSubItemColumn>
    {
        readonly List<UltraListViewSubItemColumn> list = new List<UltraListViewSubItemColumn>();
        readonly UltraListView owner;
        internal UltraListViewSubItemColumnsCollection(UltraListView owner) { this.owner = owner; }
        public UltraListViewSubItemColumn this[int index] { get { return list[index]; } }
        public UltraListViewSubItemColumn this[string key] { get { return list.First(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public void AddRange(UltraListViewSubItemColumn[] columns)
        {
            foreach (var c in columns) { c.Owner = owner; list.Add(c); owner.Columns.Add(c.Header); }
        }
        internal int IndexOf(UltraListViewColumnBase c) { return list.IndexOf(c as UltraListViewSubItemColumn); }
        public IEnumerator<UltraListViewSubItemColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraListViewSubItem
    {
        public object Value { get; set; }
    }

    public class UltraListViewGroup
    {
        internal readonly ListViewGroup Group = new ListViewGroup();
        public string Key { get { return Group.Name; } set { Group.Name = value; } }
        public string Text { get { return Group.Header; } set { Group.Header = value; } }
        /// <summary>
        /// Stored only, and never applied to the group header in this stub, unlike the library,
        /// which uses it to lay out the header.
        /// </summary>
        public Margins HeaderMargins { get; } = new Margins();
    }

    public class UltraListViewGroupsCollection
    {
        readonly List<UltraListViewGroup> list = new List<UltraListViewGroup>();
        readonly UltraListView owner;
        internal UltraListViewGroupsCollection(UltraListView owner) { this.owner = owner; }
        public void AddRange(UltraListViewGroup[] groups) { foreach (var g in groups) { list.Add(g); ((ListView)owner).Groups.Add(g.Group); } }
        public UltraListViewGroup this[string key] { get { return list.First(g => string.Equals(g.Key, key, StringComparison.OrdinalIgnoreCase)); } }
    }

    /// <summary>An item: its Value is the text shown, with sub-item values in the further columns.</summary>
    public class UltraListViewItem : ListViewItem
    {
        object value;
        Appearance appearance;
        UltraListViewGroup group;
        public UltraListViewItem() { }
        public UltraListViewItem(string key) { Key = key; Value = key; }
        public UltraListViewItem(object value, UltraListViewSubItem[] subItems)
        {
            Value = value;
            foreach (var s in subItems) SubItems.Add(s.Value?.ToString() ?? "");
        }
        internal UltraListView List { get { return ListView as UltraListView; } }
        public string Key { get { return Name; } set { Name = value; } }
        public object Value { get { return value; } set { this.value = value; base.Text = value?.ToString() ?? ""; } }
        public new string Text { get { return base.Text; } }
        public new UltraListViewGroup Group { get { return group; } set { group = value; base.Group = value?.Group; } }
        /// <summary>
        /// Only the BackColor and ForeColor of this appearance reach the item in this stub, and a
        /// color set back to empty leaves the last color in place. The library applies the other
        /// appearance settings as well.
        /// </summary>
        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                {
                    appearance = new Appearance();
                    appearance.Changed += (s, e) =>
                    {
                        if (!appearance.BackColor.IsEmpty) BackColor = appearance.BackColor;
                        if (!appearance.ForeColor.IsEmpty) ForeColor = appearance.ForeColor;
                    };
                }
                return appearance;
            }
        }
        public bool IsActive { get { return List != null && List.ActiveItem == this; } }
        public bool IsInEditMode { get { return List != null && List.EditItem == this; } }
        public void Activate() { List?.ActivateItem(this); }
        public new void BeginEdit() { List?.BeginEditItem(this); }
        public void EndEdit(bool cancel) { if (IsInEditMode) List.EndEditItem(cancel); }
    }

    public class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>
    {
        readonly UltraListView owner;
        internal UltraListViewItemsCollection(UltraListView owner) { this.owner = owner; }
        ListView.ListViewItemCollection Base { get { return ((ListView)owner).Items; } }
        public int Count { get { return Base.Count; } }
        public UltraListViewItem this[int index] { get { return (UltraListViewItem)Base[index]; } }
        public UltraListViewItem this[string key] { get { int i = IndexOf(key); if (i < 0) throw new ArgumentException("Key not found: " + key, nameof(key)); return this[i]; } }
        public UltraListViewItem Add(UltraListViewItem item) { Base.Add(item); return item; }
        public void Clear() { owner.EndEditItem(true); Base.Clear(); owner.ItemsCleared(); }
        public int IndexOf(string key)
        {
            for (int i = 0; i < Base.Count; i++) if (string.Equals(this[i].Key, key, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }
        public void RemoveAt(int index) { Base.RemoveAt(index); }
        public IEnumerator<UltraListViewItem> GetEnumerator() { return Base.Cast<UltraListViewItem>().ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The selected items of a list view (live), or a copy passed with an event.</summary>
    public class UltraListViewSelectedItemsCollection
    {
        readonly UltraListView owner;
        readonly List<UltraListViewItem> copy;
        internal UltraListViewSelectedItemsCollection(UltraListView owner, List<UltraListViewItem> copy) { this.owner = owner; this.copy = copy; }
        IList<UltraListViewItem> Items { get { return copy ?? owner.Items.Where(i => i.Selected).ToList(); } }
        public int Count { get { return Items.Count; } }
        public UltraListViewItem this[int index] { get { return Items[index]; } }
        public void Add(UltraListViewItem item) { item.Selected = true; }
        public void Clear() { foreach (var i in Items) i.Selected = false; }
    }

    public class UltraListViewItemSettings
    {
        readonly ListView owner;
        internal UltraListViewItemSettings(ListView owner) { this.owner = owner; }
        /// <summary>
        /// ActiveAppearance, SelectedAppearance, HotTrackingAppearance and HotTracking are only
        /// stored in this stub and change nothing on screen, unlike the library, which draws items
        /// with them.
        /// </summary>
        public Appearance ActiveAppearance { get; } = new Appearance();
        public Appearance SelectedAppearance { get; } = new Appearance();
        public Appearance HotTrackingAppearance { get; set; }
        public DefaultableBoolean AllowEdit { get; set; }
        public bool HideSelection { get { return owner.HideSelection; } set { owner.HideSelection = value; } }
        public bool HotTracking { get; set; }
        /// <summary>
        /// Any value but Multiple gives single selection, and the getter reads back only Single or
        /// Multiple, unlike the library, where None turns selection off.
        /// </summary>
        public SelectionType SelectionType { get { return owner.MultiSelect ? SelectionType.Multiple : SelectionType.Single; } set { owner.MultiSelect = value == SelectionType.Multiple; } }
    }
    public class UltraListViewDetailsViewSettings
    {
        readonly ListView owner;
        internal UltraListViewDetailsViewSettings(ListView owner) { this.owner = owner; }
        public bool FullRowSelect { get { return owner.FullRowSelect; } set { owner.FullRowSelect = value; } }
    }
    public class UltraListViewListViewSettings
    {
        /// <summary>
        /// ImageSize and MultiColumn are only stored in this stub and have no effect on the list's
        /// layout, unlike the library's list view settings.
        /// </summary>
        public Size ImageSize { get; set; }
        public bool MultiColumn { get; set; }
    }

    /// <summary>A list of items on a Windows Forms ListView: details columns, groups, selection, an active
    /// item, and in-place editing of the item text through a text box.</summary>
    public class UltraListView : ListView, ISupportInitialize
    {
        Appearance appearance;
        UltraListViewItem active;
        TextBox editBox;
        bool ending, settingWidth, clickOnActive;

        public UltraListView()
        {
            base.View = System.Windows.Forms.View.Details;
            HideSelection = false;
            Items = new UltraListViewItemsCollection(this);
            SelectedItems = new UltraListViewSelectedItemsCollection(this, null);
            Groups = new UltraListViewGroupsCollection(this);
            SubItemColumns = new UltraListViewSubItemColumnsCollection(this);
            ItemSettings = new UltraListViewItemSettings(this);
            ViewSettingsDetails = new UltraListViewDetailsViewSettings(this);
            MainColumn.Owner = this;
            Columns.Add(MainColumn.Header);
        }

        public new UltraListViewItemsCollection Items { get; }
        public new UltraListViewSelectedItemsCollection SelectedItems { get; }
        public new UltraListViewGroupsCollection Groups { get; }
        public UltraListViewMainColumn MainColumn { get; } = new UltraListViewMainColumn();
        public UltraListViewSubItemColumnsCollection SubItemColumns { get; }
        public UltraListViewItemSettings ItemSettings { get; }
        public UltraListViewDetailsViewSettings ViewSettingsDetails { get; }
        public UltraListViewListViewSettings ViewSettingsList { get; } = new UltraListViewListViewSettings();
        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set { appearance = Appearance.Bind(this, appearance, value); }
        }
        public new UIElementBorderStyle BorderStyle
        {
            // Only None is kept. Any other border style draws a single fixed line and reads back
            // as Solid, unlike the library, which draws each style as set.
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? UIElementBorderStyle.None : UIElementBorderStyle.Solid; }
            set { base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public new UltraListViewStyle View
        {
            // Icons, Tiles and Thumbnails fall back to the details view and read back as Details
            // in this stub, unlike the library, which has those views.
            get { return base.View == System.Windows.Forms.View.List ? UltraListViewStyle.List : UltraListViewStyle.Details; }
            set { base.View = value == UltraListViewStyle.List ? System.Windows.Forms.View.List : System.Windows.Forms.View.Details; }
        }

        public event ColumnResizedEventHandler ColumnResized;
        public event ItemActivatedEventHandler ItemActivated;
        public event ItemEnteringEditModeEventHandler ItemEnteringEditMode;
        public event ItemExitingEditModeEventHandler ItemExitingEditMode;
        public event ItemExitedEditModeEventHandler ItemExitedEditMode;
        public new event ItemSelectionChangedEventHandler ItemSelectionChanged;

        public UltraListViewItem ActiveItem
        {
            get { return active != null && active.ListView == this ? active : null; }
            set { if (value != null) ActivateItem(value); else active = null; }
        }
        internal UltraListViewItem EditItem { get; private set; }

        internal void ActivateItem(UltraListViewItem item)
        {
            if (ActiveItem == item) return;
            active = item;
            FocusedItem = item;
            item.EnsureVisible();
            ItemActivated?.Invoke(this, new ItemActivatedEventArgs(item));
        }
        internal void ItemsCleared() { active = null; }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var sel = Items.Where(i => i.Selected).ToList();
            ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(new UltraListViewSelectedItemsCollection(this, sel)));
            if (FocusedItem is UltraListViewItem f && f.Selected && f != ActiveItem) ActivateItem(f);
        }

        internal void SetColumnWidth(ColumnHeader header, int width)
        {
            settingWidth = true;
            try { header.Width = width; } finally { settingWidth = false; }
        }
        protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (settingWidth || ColumnResized == null) return;
            UltraListViewColumnBase col = e.ColumnIndex == 0 ? (UltraListViewColumnBase)MainColumn : SubItemColumns.FirstOrDefault(c => c.Header.Index == e.ColumnIndex);
            if (col != null) ColumnResized(this, new ColumnResizedEventArgs(col));
        }

        /// <summary>Sorts the items by the column's text in its Sorting direction.</summary>
        internal void SortBy(UltraListViewColumnBase column)
        {
            if (column.Sorting == ListSorting.None) { ListViewItemSorter = null; return; }
            int index = column == MainColumn ? 0 : SubItemColumns.IndexOf(column) + 1;
            int dir = column.Sorting == ListSorting.Descending ? -1 : 1;
            ListViewItemSorter = Comparer<object>.Create((a, b) =>
            {
                var x = (ListViewItem)a; var y = (ListViewItem)b;
                string tx = index < x.SubItems.Count ? x.SubItems[index].Text : "", ty = index < y.SubItems.Count ? y.SubItems[index].Text : "";
                return dir * string.Compare(tx, ty, StringComparison.CurrentCulture);
            }) as IComparer;
            Sort();
        }
        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            UltraListViewColumnBase col = e.Column == 0 ? (UltraListViewColumnBase)MainColumn : SubItemColumns.FirstOrDefault(c => c.Header.Index == e.Column);
            if (col == null) return;
            foreach (var c in SubItemColumns.Cast<UltraListViewColumnBase>().Concat(new[] { MainColumn })) if (c != col && c.Sorting != ListSorting.None) c.Sorting = ListSorting.None;
            col.Sorting = col.Sorting == ListSorting.Ascending ? ListSorting.Descending : ListSorting.Ascending;
        }

        /// <summary>Opens a text box over the item for editing its text, unless ItemEnteringEditMode cancels.</summary>
        internal void BeginEditItem(UltraListViewItem item)
        {
            if (EditItem != null) EndEditItem(false);
            if (EditItem != null || item.ListView != this) return;
            var e = new ItemEnteringEditModeEventArgs(item);
            ItemEnteringEditMode?.Invoke(this, e);
            if (e.Cancel) return;
            EditItem = item;
            item.EnsureVisible();
            Rectangle r = item.GetBounds(ItemBoundsPortion.Label);
            editBox = new TextBox { Text = item.Text, Font = Font, Bounds = new Rectangle(r.X, r.Y, Math.Max(r.Width, MainColumn.Width), r.Height), ImeMode = ImeMode };
            editBox.KeyDown += (s, k) =>
            {
                if (k.KeyCode == Keys.Enter) { EndEditItem(false); k.SuppressKeyPress = true; }
                else if (k.KeyCode == Keys.Escape) { EndEditItem(true); k.SuppressKeyPress = true; }
            };
            editBox.LostFocus += (s, a) => EndEditItem(false);
            Controls.Add(editBox);
            editBox.Focus();
            editBox.SelectAll();
        }

        /// <summary>Ends editing: ItemExitingEditMode may refuse the text (editing then goes on); otherwise the text becomes the item's value.</summary>
        internal void EndEditItem(bool cancel)
        {
            if (EditItem == null || ending) return;
            ending = true;
            try
            {
                UltraListViewItem item = EditItem;
                if (!cancel)
                {
                    var editor = new EmbeddableEditorBase { EditControl = editBox };
                    var e = new ItemExitingEditModeEventArgs(item, editor);
                    ItemExitingEditMode?.Invoke(this, e);
                    if (e.Cancel) { editBox.Focus(); return; }
                    item.Value = editBox.Text;
                }
                TextBox box = editBox;
                EditItem = null;
                editBox = null;
                Controls.Remove(box);
                box.Dispose();
                Focus();
                ItemExitedEditMode?.Invoke(this, new ItemExitedEditModeEventArgs(item));
            }
            finally { ending = false; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && ItemSettings.AllowEdit == DefaultableBoolean.True && ActiveItem != null) ActiveItem.BeginEdit();
            base.OnKeyDown(e);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            var item = GetItemAt(e.X, e.Y);
            clickOnActive = e.Button == MouseButtons.Left && e.Clicks == 1 && item != null && item == ActiveItem && item.Selected;
            base.OnMouseDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A second click on the active item starts editing its text.
            base.OnMouseUp(e);
            if (clickOnActive && ItemSettings.AllowEdit == DefaultableBoolean.True && GetItemAt(e.X, e.Y) == ActiveItem) ActiveItem.BeginEdit();
            clickOnActive = false;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
