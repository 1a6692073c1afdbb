// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinGrid: rows, cells, elements, events), written from the calling code, not from the vendor's library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The rows of band 0 in display (sorted) order.</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGridBase grid;
        internal RowsCollection(UltraGridBase grid) { this.grid = grid; }
        public UltraGridBand Band { get { return grid.Band0; } }
        public int Count { get { return grid.RowList.Count; } }
        public UltraGridRow this[int index] { get { return grid.RowList[index]; } }
        public IEnumerator<UltraGridRow> GetEnumerator() { return grid.RowList.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A row: the list item of the data source it shows, with its hidden and selected state.</summary>
    public class UltraGridRow
    {
        internal readonly UltraGridBase Grid;
        internal readonly object Item;
        internal readonly Dictionary<UltraGridColumn, object> Unbound = new Dictionary<UltraGridColumn, object>();
        internal int index, listIndex;
        internal bool selected;
        bool hidden;
        RowUIElement element;
        internal UltraGridRow(UltraGridBase grid, object item) { Grid = grid; Item = item; Cells = new CellsCollection(this); }
        public CellsCollection Cells { get; }
        public UltraGridBand Band { get { return Grid.Band0; } }
        public int Index { get { Grid.EnsureRows(); return index; } }
        public int ListIndex { get { Grid.EnsureRows(); return listIndex; } }
        public int VisibleIndex { get { Grid.EnsureRows(); return hidden ? -1 : Grid.RowList.Take(index).Count(r => !r.Hidden); } }
        public bool Hidden { get { return hidden; } set { if (hidden != value) { hidden = value; Grid.RowHiddenChanged(this); } } }
        public bool Selected { get { return selected; } set { if (selected != value) { selected = value; Grid.RowSelectedChanged(this); } } }
        public bool Activated { get { return Grid.ActiveRow == this; } set { if (value) Activate(); } }
        public void Activate() { Grid.ActivateRow(this); }
        public object GetCellValue(UltraGridColumn column) { return Cells[column].Value; }
        public object GetCellValue(string key) { return Cells[key].Value; }
        internal RowUIElement UIElement { get { return element ?? (element = new RowUIElement(Grid.DisplayLayout.UIElement, this)); } }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        readonly UltraGridRow row;
        readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        public bool Exists(string key) { return row.Band != null && row.Band.Columns.Exists(key); }
        public UltraGridCell this[string key] { get { return this[row.Band.Columns[key]]; } }
        public UltraGridCell this[int index] { get { return this[row.Band.Columns[index]]; } }
        public UltraGridCell this[UltraGridColumn column]
        {
            get { UltraGridCell c; if (!cells.TryGetValue(column, out c)) cells[column] = c = new UltraGridCell(row, column); return c; }
        }
        public IEnumerator<UltraGridCell> GetEnumerator() { return row.Band.Columns.Select(c => this[c]).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A cell: reads and writes its value through the data source's field; while it is edited, its text,
    /// selection and editor are those of the edit box.</summary>
    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        /// <summary>
        /// Read-only in this stub and taken from the column alone, unlike the library, where a
        /// cell's Activation can also be set on the cell itself.
        /// </summary>
        public Activation Activation { get { return Column.CellActivation; } }
        TextBoxBase EditBox { get { return Row.Grid.EditBoxOf(this); } }

        public object Value
        {
            get
            {
                if (Column.Descriptor != null && Row.Item != null) return Column.Descriptor.GetValue(Row.Item) ?? DBNull.Value;
                object v; if (Row.Unbound.TryGetValue(Column, out v)) return v;
                // An unset cell of an unbound column holds the column's DefaultCellValue, else its type's empty value (false for a check box).
                Type t = Column.DataType;
                return Column.DefaultCellValue ?? (t.IsValueType && System.Nullable.GetUnderlyingType(t) == null ? Activator.CreateInstance(t) : null);
            }
            set { SetValue(value, true); }
        }

        internal void SetValue(object value, bool toEditor)
        {
            object v = Convert(value);
            if (Column.Descriptor != null && Row.Item != null && !Column.Descriptor.IsReadOnly)
            {
                Column.Descriptor.SetValue(Row.Item, v);
                (Row.Item as IEditableObject)?.EndEdit();
            }
            else Row.Unbound[Column] = v;
            Row.Grid.CellValueChanged(this, toEditor);
        }

        object Convert(object value)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            Type t = System.Nullable.GetUnderlyingType(Column.DataType) ?? Column.DataType;
            if (t == typeof(object) || t.IsInstanceOfType(value)) return value;
            if (value is string s && s.Length == 0 && t != typeof(string)) return DBNull.Value;
            try { return System.Convert.ChangeType(value, t, CultureInfo.CurrentCulture); } catch (Exception) { return value; }
        }

        /// <summary>The shown text: the edit box's text while edited, else the formatted value.</summary>
        public string Text
        {
            get
            {
                TextBoxBase box = EditBox;
                if (box != null) return box.Text;
                object v = Value;
                if (v == null || v is DBNull) return Column.NullText ?? "";
                if (!string.IsNullOrEmpty(Column.Format) && v is IFormattable f) return f.ToString(Column.Format, CultureInfo.CurrentCulture);
                return v.ToString();
            }
        }
        public int SelStart { get { return EditBox?.SelectionStart ?? 0; } set { if (EditBox != null) EditBox.SelectionStart = value; } }
        /// <summary>
        /// Read-only in this stub, unlike the library, where SelLength can be set to change the
        /// length of the edit box's selection.
        /// </summary>
        public int SelLength { get { return EditBox?.SelectionLength ?? 0; } }
        public string SelText { get { return EditBox?.SelectedText ?? ""; } }
        public void SelectAll() { EditBox?.SelectAll(); }
        public void Activate() { Row.Grid.ActivateCell(this); }
        /// <summary>The column's editor (or the default one), edited through the edit box while this cell is in edit mode.</summary>
        public EmbeddableEditorBase EditorResolved
        {
            get { EmbeddableEditorBase ed = Column.Editor ?? Row.Grid.DefaultEditor; ed.EditControl = EditBox; return ed; }
        }
    }

    public class Selected
    {
        internal Selected(UltraGridBase grid) { Rows = new SelectedRowsCollection(grid); }
        public SelectedRowsCollection Rows { get; }
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGridBase grid;
        internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }
        List<UltraGridRow> List { get { return grid.RowList.Where(r => r.selected).ToList(); } }
        public int Count { get { return List.Count; } }
        public UltraGridRow this[int index] { get { return List[index]; } }
        public void Clear() { foreach (UltraGridRow r in List) r.Selected = false; }
        public IEnumerator<UltraGridRow> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The element covering the whole grid; finds the header, row or cell element at a point.</summary>
    public class UltraGridUIElement : ControlUIElementBase
    {
        readonly UltraGridBase grid;
        internal UltraGridUIElement(UltraGridBase grid) : base(grid, grid) { this.grid = grid; }
        public UIElement ElementFromPoint(Point point) { return grid.ElementAt(point); }
    }
    public class HeaderUIElement : UIElement
    {
        /// <summary>
        /// The Rect of a header or row element is always empty in this stub, so a hit test on one
        /// of them never succeeds; in the library an element's Rect is the area it covers.
        /// </summary>
        internal HeaderUIElement(UIElement parent, UltraGridColumn column) : base(parent, null, Rectangle.Empty, column) { }
    }
    public class RowUIElement : UIElement
    {
        internal RowUIElement(UIElement parent, UltraGridRow row) : base(parent, null, Rectangle.Empty, row) { }
    }

    /// <summary>
    /// Carries no members in this stub, unlike the library's, whose Type tells which kind of
    /// object's selection changed.
    /// </summary>
    public class AfterSelectChangeEventArgs : EventArgs { }
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public class BeforeExitEditModeEventArgs : CancelEventArgs { }
    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);
    public class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
    /// <summary>
    /// Empty in this stub, unlike the library's, which has settings such as StayInEditMode and
    /// RaiseErrorEvent.
    /// </summary>
    public class CellDataErrorEventArgs : EventArgs { }
    public delegate void CellDataErrorEventHandler(object sender, CellDataErrorEventArgs e);
    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public class ClickCellEventArgs : CellEventArgs { public ClickCellEventArgs(UltraGridCell cell) : base(cell) { } }
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; }
        public bool ReInitialize { get; }
    }
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
}

namespace Infragistics.Win
{
    /// <summary>Hit testing on an element reached as a plain UIElement (the grid's element finds its header, row or cell).</summary>
    public static class UIElementHitTest
    {
        public static UIElement ElementFromPoint(this UIElement element, Point point)
        {
            if (element is UltraWinGrid.UltraGridUIElement g) return g.ElementFromPoint(point);
            // This returns the element itself or null, without looking through its child elements.
            // The library's UIElement.ElementFromPoint returns the innermost element at the point.
            return element.Rect.Contains(point) ? element : null;
        }
    }
}
