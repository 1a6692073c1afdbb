// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinGrid: layout, bands, columns), written from the calling code, not from the vendor's library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Imitates the grid's layout object model. A layout owns bands, and each band owns columns,
    /// which are kept both in the order they were added and in a separate display order. A column's
    /// sort indicator keeps the band's sorted-column list in step. Many setters ask the owning
    /// grid, when there is one, to redraw through InvalidateView.
    /// </summary>
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, TemplateOnTop }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum CellClickAction { Default, Edit, EditAndSelectText, RowSelect, CellSelect, ActivateOnly }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }
    public enum ExcludeFromColumnChooser { Default, True, False }
    public enum FilterClearButtonLocation { Default, Row, Cell, RowAndCell, Hidden }
    public enum FilterOperandStyle { Default, None, Edit, Combo, DropDownList }
    public enum FilterOperatorDropDownItems { Default, None, All }
    public enum FilterOperatorLocation { Default, WithOperand, AboveOperand, Hidden }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum Nullable { Automatic, Null, EmptyString, Nothing, Disallow }
    public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }
    public enum RowFilterAction { Default, DisableFilteredOutRows, HideFilteredOutRows, AppearancesOnly }
    public enum RowSizing { Default, Fixed, Free, AutoFixed, AutoFree }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Deferred, Immediate }
    public enum SelectType { Default, None, Single, Extended }
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    public enum SupportDataErrorInfo { Default, None, RowsOnly, CellsOnly, RowsAndCells }
    public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }
    public enum ViewStyle { SingleBand, MultiBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }

    /// <summary>The grid's display settings and bands; saved and loaded as XML (own format: per column hidden, width,
    /// position, caption and sort).</summary>
    public class UltraGridLayout
    {
        internal readonly UltraGridBase Grid;
        UltraGridUIElement element;
        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid; Bands = new BandsCollection(this); BandsSerializer = new BandsSerializer(this); Override = new UltraGridOverride(grid);
        }
        public Appearance Appearance { get; set; } = new Appearance();
        public AutoFitStyle AutoFitStyle { get; set; }
        public BandsCollection Bands { get; }
        public BandsSerializer BandsSerializer { get; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get { return captionVisible; } set { captionVisible = value; Grid?.UpdateCaption(); } }
        DefaultableBoolean captionVisible;
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UltraGridOverride Override { get; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public UltraGridUIElement UIElement { get { return element ?? (element = new UltraGridUIElement(Grid)); } }

        public void SaveAsXml(string fileName)
        {
            var root = new XElement("GridLayout");
            foreach (UltraGridBand b in Bands)
                root.Add(new XElement("Band", new XAttribute("Key", b.Key ?? ""), b.Columns.Select(c => new XElement("Column",
                    new XAttribute("Key", c.Key), new XAttribute("Hidden", c.Hidden), new XAttribute("Width", c.Width),
                    new XAttribute("Position", c.Header.VisiblePosition), new XAttribute("Caption", c.Header.Caption ?? ""),
                    new XAttribute("Sort", c.SortIndicator)))));
            root.Save(fileName);
        }

        /// <summary>Applies a saved layout to the columns of the same keys; other files and unknown keys are ignored.</summary>
        public void LoadFromXml(string fileName)
        {
            XElement root;
            try { root = XElement.Load(fileName); } catch (Exception) { return; }
            if (root.Name != "GridLayout") return;
            int bi = 0;
            foreach (var be in root.Elements("Band"))
            {
                if (bi >= Bands.Count) break;
                UltraGridBand b = Bands[bi++];
                var cols = be.Elements("Column").Where(e => b.Columns.Exists((string)e.Attribute("Key") ?? "")).ToList();
                foreach (var ce in cols)
                {
                    UltraGridColumn c = b.Columns[(string)ce.Attribute("Key")];
                    c.Hidden = (bool?)ce.Attribute("Hidden") ?? c.Hidden;
                    c.Width = (int?)ce.Attribute("Width") ?? c.Width;
                    c.Header.Caption = (string)ce.Attribute("Caption") ?? c.Header.Caption;
                    SortIndicator s;
                    if (Enum.TryParse((string)ce.Attribute("Sort"), out s)) c.SortIndicator = s;
                }
                foreach (var ce in cols.OrderBy(e => (int?)e.Attribute("Position") ?? 0))
                {
                    int p = (int?)ce.Attribute("Position") ?? -1;
                    if (p >= 0) b.Columns[(string)ce.Attribute("Key")].Header.VisiblePosition = p;
                }
            }
        }
    }

    /// <summary>Defaults of the bands: editing, selection and click behaviour and the appearances the view maps onto its cell styles.</summary>
    public class UltraGridOverride
    {
        readonly UltraGridBase grid;
        internal UltraGridOverride(UltraGridBase grid) { this.grid = grid; }
        T Set<T>(T value) { grid?.InvalidateView(true); return value; }
        CellClickAction cellClickAction; SelectType selRow, selCell; DefaultableBoolean allowUpdate, rowSelectors; AllowColMoving colMoving;
        public Appearance ActiveCellAppearance { get; set; } = new Appearance();
        public Appearance ActiveRowAppearance { get; set; } = new Appearance();
        public AllowAddNew AllowAddNew { get; set; }
        public AllowColMoving AllowColMoving { get { return colMoving; } set { colMoving = Set(value); } }
        public AllowColSwapping AllowColSwapping { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowUpdate { get { return allowUpdate; } set { allowUpdate = Set(value); } }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleHeader { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public Appearance CardAreaAppearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = Set(value); } }
        public int CellPadding { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public FilterClearButtonLocation FilterClearButtonLocation { get; set; }
        public FilterOperandStyle FilterOperandStyle { get; set; }
        public FilterOperatorDropDownItems FilterOperatorDropDownItems { get; set; }
        public FilterOperatorLocation FilterOperatorLocation { get; set; }
        public Appearance GroupByRowAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public Appearance HotTrackRowAppearance { get; set; } = new Appearance();
        public Appearance RowAlternateAppearance { get; set; } = new Appearance();
        public Appearance RowAppearance { get; set; } = new Appearance();
        public RowFilterAction RowFilterAction { get; set; }
        public Appearance RowSelectorAppearance { get; set; } = new Appearance();
        public DefaultableBoolean RowSelectors { get { return rowSelectors; } set { rowSelectors = Set(value); } }
        public RowSizing RowSizing { get; set; }
        public SelectType SelectTypeCell { get { return selCell; } set { selCell = Set(value); } }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get { return selRow; } set { selRow = Set(value); } }
        public Appearance SelectedRowAppearance { get; set; } = new Appearance();
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; } = new Appearance();
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance BandLabelAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance PromptAppearance { get; set; } = new Appearance();
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        readonly UltraGridLayout layout;
        internal readonly List<UltraGridBand> List = new List<UltraGridBand>();
        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }
        public int Count { get { return List.Count; } }
        public UltraGridBand this[int index] { get { return List[index]; } }
        internal void Add(UltraGridBand b) { b.Layout = layout; List.Add(b); }
        public IEnumerator<UltraGridBand> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    /// <summary>Takes the bands the designer describes; their column settings are kept when the data source is bound.</summary>
    public class BandsSerializer
    {
        readonly UltraGridLayout layout;
        internal BandsSerializer(UltraGridLayout layout) { this.layout = layout; }
        /// <summary>
        /// A band passed in when the layout already has one is dropped, so only the first band is
        /// kept; the suite keeps each band the designer serializes here. The grid is asked to
        /// redraw either way.
        /// </summary>
        public void Add(UltraGridBand band) { if (layout.Bands.Count == 0) layout.Bands.Add(band); layout.Grid?.InvalidateView(true); }
    }

    public class LayoutsCollection : List<UltraGridLayout> { }

    public class BandHeader
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public string ToolTipText { get; set; }
    }

    /// <summary>A band: its columns (in visible order), sorted columns and header.</summary>
    public class UltraGridBand : KeyedSubObjectBase
    {
        bool colHeadersVisible = true;
        /// <summary>
        /// parentIndex is ignored in this stub, so every band stands on its own; in the suite it
        /// names the parent band of a child band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex) { Key = key; Columns = new ColumnsCollection(this); SortedColumns = new SortedColumnsCollection(this); }
        internal UltraGridLayout Layout;
        internal UltraGridBase Grid { get { return Layout?.Grid; } }
        public ColumnsCollection Columns { get; }
        public SortedColumnsCollection SortedColumns { get; }
        public BandHeader Header { get; } = new BandHeader();
        public bool ColHeadersVisible { get { return colHeadersVisible; } set { colHeadersVisible = value; Grid?.InvalidateView(true); } }
        /// <summary>Adds a row to the bound list and returns it.</summary>
        public UltraGridRow AddNew() { return Grid?.AddNewRow(); }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        readonly UltraGridBand band;
        internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();
        /// <summary>The columns in display order.</summary>
        internal readonly List<UltraGridColumn> Order = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }
        public int Count { get { return List.Count; } }
        public UltraGridColumn this[int index] { get { return List[index]; } }
        /// <summary>Keys match whatever their case, as in the suite.</summary>
        public UltraGridColumn this[string key] { get { return List.Find(c => Same(c.Key, key)) ?? throw new ArgumentException("No column with key " + key); } }
        public bool Exists(string key) { return List.Exists(c => Same(c.Key, key)); }
        public int IndexOf(string key) { return List.FindIndex(c => Same(c.Key, key)); }
        static bool Same(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }
        public UltraGridColumn Add(string key) { var c = new UltraGridColumn(key); Attach(c); band.Grid?.InvalidateView(true); return c; }
        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn c in columns) Attach(c);
            var ordered = Order.OrderBy(c => c.Header.PendingPosition < 0 ? int.MaxValue : c.Header.PendingPosition).ToList();
            Order.Clear(); Order.AddRange(ordered);
            band.Grid?.InvalidateView(true);
        }
        internal void Attach(UltraGridColumn c)
        {
            c.Band = band; List.Add(c); Order.Add(c);
            if (c.SortIndicator == SortIndicator.Ascending || c.SortIndicator == SortIndicator.Descending) band.SortedColumns.List.Add(c);
        }
        /// <summary>Removes the columns that no field of the data source backs.</summary>
        public void ClearUnbound()
        {
            foreach (var c in List.Where(c => c.Descriptor == null).ToList()) { List.Remove(c); Order.Remove(c); band.SortedColumns.List.Remove(c); }
            band.Grid?.InvalidateView(true);
        }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    /// <summary>The columns the rows are sorted by, in order.</summary>
    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        readonly UltraGridBand band;
        internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();
        internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }
        public int Count { get { return List.Count; } }
        public void Add(string key, bool descending) { band.Columns[key].SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending; }
        public void Clear() { foreach (var c in List.ToList()) c.SortIndicator = SortIndicator.None; }
        public int IndexOf(object column)
        {
            return List.FindIndex(c => c == column || c.Key == column as string);
        }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    public class ColumnHeader
    {
        readonly UltraGridColumn column;
        string caption;
        HeaderUIElement element;
        internal int PendingPosition = -1;
        internal ColumnHeader(UltraGridColumn column) { this.column = column; }
        public Appearance Appearance { get; set; } = new Appearance();
        public string Caption { get { return caption ?? column.Key; } set { caption = value; column.Changed(); } }
        /// <summary>The column's place among the band's columns; setting it moves the column there.</summary>
        public int VisiblePosition
        {
            get { return column.Band == null ? PendingPosition : column.Band.Columns.Order.IndexOf(column); }
            set
            {
                if (column.Band == null) { PendingPosition = value; return; }
                var order = column.Band.Columns.Order;
                if (value < 0) return;
                order.Remove(column); order.Insert(Math.Min(value, order.Count), column);
                column.Changed();
            }
        }
        /// <summary>The element of this header on the grid's surface (the same object for the same header).</summary>
        public UIElement GetUIElement()
        {
            UltraGridBase g = column.Band?.Grid;
            if (g == null) return null;
            if (element == null) element = new HeaderUIElement(g.DisplayLayout.UIElement, column);
            element.Rect = g.HeaderRect(column);
            return element;
        }
    }

    public class RowLayoutColumnInfo
    {
        internal RowLayoutColumnInfo(UltraGridColumn column) { Column = column; }
        public UltraGridColumn Column { get; }
    }

    /// <summary>A column of a band: bound to a field of the data source (Descriptor) or unbound.</summary>
    public class UltraGridColumn : KeyedSubObjectBase
    {
        Activation activation; bool hidden; int width; SortIndicator sort; Type dataType; string format, nullText;
        public UltraGridColumn(string key)
        {
            Key = key; Header = new ColumnHeader(this); RowLayoutColumnInfo = new RowLayoutColumnInfo(this);
            CellAppearance.Changed += (s, e) => Changed();
        }
        /// <summary>
        /// groupByIndex, valueList and sortedIndex are ignored in this stub, so the column is
        /// neither grouped nor given a value list, and its place among the sorted columns follows
        /// the order in which columns are attached. The suite applies all three.
        /// </summary>
        public UltraGridColumn(string key, int groupByIndex, object valueList, int sortedIndex, SortIndicator sortIndicator, bool hidden) : this(key)
        { sort = sortIndicator; this.hidden = hidden; }
        public UltraGridColumn(string key, int visiblePosition) : this(key) { Header.PendingPosition = visiblePosition; }

        internal UltraGridBand Band;
        internal PropertyDescriptor Descriptor;
        internal void Changed() { Band?.Grid?.InvalidateView(true); }
        internal int StoredWidth { get { return width; } set { width = value; } }

        public ColumnHeader Header { get; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; }
        public Appearance CellAppearance { get; } = new Appearance();
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public Activation CellActivation { get { return activation; } set { activation = value; Changed(); } }
        public DefaultableBoolean CellMultiLine { get; set; }
        public Type DataType { get { return dataType ?? Descriptor?.PropertyType ?? typeof(string); } set { dataType = value; Changed(); } }
        public string DefaultCellValue { get; set; }
        public EditorWithMask Editor { get; set; }
        /// <summary>A control drawn in the cells (a progress bar shows the value as a bar).</summary>
        public Control EditorControl { get; set; }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public string Format { get { return format; } set { format = value; Changed(); } }
        public bool Hidden { get { return hidden; } set { if (hidden != value) { hidden = value; Changed(); } } }
        public DefaultableBoolean HiddenWhenGroupBy { get; set; }
        public bool IsReadOnly { get { return Descriptor != null && Descriptor.IsReadOnly; } }
        public int MaxLength { get; set; }
        public string NullText { get { return nullText; } set { nullText = value; Changed(); } }
        public Nullable Nullable { get; set; }
        public IComparer SortComparer { get; set; }
        public int Width
        {
            get { int w = Band?.Grid?.ViewColumnWidth(this) ?? 0; return w > 0 ? w : width > 0 ? width : 100; }
            set { width = value; Band?.Grid?.SetViewColumnWidth(this, value); }
        }
        /// <summary>Ascending/Descending puts the column into the band's sorted columns (rows are re-sorted); None takes it out.</summary>
        public SortIndicator SortIndicator
        {
            get { return sort; }
            set
            {
                sort = value;
                if (Band == null) return;
                var l = Band.SortedColumns.List;
                if (value == SortIndicator.Ascending || value == SortIndicator.Descending) { if (!l.Contains(this)) l.Add(this); }
                else l.Remove(this);
                Band.Grid?.SortChanged();
            }
        }
        /// <summary>The width the column's text needs: the widest cell of the (visible) rows, and the header when asked.</summary>
        public int CalculateAutoResizeWidth(PerformAutoSizeType type, bool includeHeader)
        {
            UltraGridBase g = Band?.Grid;
            if (g == null) return Width;
            Font f = g.Font;
            int w = includeHeader ? TextRenderer.MeasureText(Header.Caption, f).Width + 16 : 0;
            foreach (UltraGridRow r in g.Rows)
                if (type != PerformAutoSizeType.VisibleRows || !r.Hidden)
                    w = Math.Max(w, TextRenderer.MeasureText(r.Cells[this].Text, f).Width + 6);
            return w;
        }
    }
}
