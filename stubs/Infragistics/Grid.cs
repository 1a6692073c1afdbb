// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinGrid: the grid control), written from the calling code, not from the vendor's library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Imitates the Infragistics grid on a hosted DataGridView. The grid keeps its own rows, active
    /// cell and selection, copies them into the view on a rebuild posted to the message loop, and
    /// turns the view's edits, moves and clicks back into grid events. PerformAction handles only
    /// the six actions of this enum. The column chooser shows or hides columns through a checked
    /// list.
    /// </summary>
    public enum UltraGridAction { AboveCell, BelowCell, EnterEditMode, ExitEditMode, NextCellByTab, PrevCellByTab }

    /// <summary>The grid: binds a data source (DataTable, DataSet + member, UltraDataSource, BindingSource, lists) into
    /// band 0 and its rows, and shows them in a DataGridView it hosts. The rows, cells, active cell and selection live
    /// here; the hosted view mirrors them (rebuilt when the layout or the list changes) and reports the user's edits,
    /// clicks and moves back as the grid's events.</summary>
    public abstract class UltraGridBase : Control, ISupportInitialize
    {
        readonly DataGridView view;
        readonly Label caption;
        readonly UltraGridLayout layout;
        object dataSource; string dataMember;
        IList list; IBindingList notifying;
        List<UltraGridRow> rows = new List<UltraGridRow>();
        Dictionary<object, UltraGridRow> rowMap = new Dictionary<object, UltraGridRow>(RefEq.Instance);
        bool rowsDirty, viewColsDirty = true, viewRowsDirty = true, syncPosted, syncing, settingView;
        int initCount, updateCount, eventDepth;
        UltraGridCell activeCell; UltraGridRow activeRow, enteredRow;
        readonly HashSet<Control> hookedEditors = new HashSet<Control>();
        internal readonly EmbeddableEditorBase DefaultEditor = new EmbeddableEditorBase();

        protected UltraGridBase()
        {
            layout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
            Selected = new Selected(this);
            view = new View(this)
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.FixedSingle, MultiSelect = true
            };
            caption = new Label { Dock = DockStyle.Top, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
            Controls.Add(view); Controls.Add(caption);
            Size = new Size(300, 200);
            HookView();
        }

        #region public surface
        public UltraGridLayout DisplayLayout { get { return layout; } }
        public RowsCollection Rows { get; }
        public Selected Selected { get; }
        public LayoutsCollection Layouts { get; } = new LayoutsCollection();
        public object DataSource { get { return dataSource; } set { dataSource = value; if (initCount == 0) Bind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value; if (initCount == 0 && dataSource != null) Bind(); } }
        public void DataBind() { Bind(); }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) Bind(); }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) SyncView(); }

        public UltraGridRow ActiveRow
        {
            get { EnsureRows(); return activeRow; }
            set { if (value != null) value.Activate(); else { activeRow = null; activeCell = null; PushCurrent(); } }
        }
        public UltraGridCell ActiveCell
        {
            get { EnsureRows(); return activeCell; }
            set { if (value != null) value.Activate(); else { activeCell = null; PushCurrent(); } }
        }

        public event EventHandler AfterCellActivate, AfterExitEditMode, AfterRowActivate;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event CancelEventHandler BeforeEnterEditMode;
        public event BeforeExitEditModeEventHandler BeforeExitEditMode;
        public event CellEventHandler CellChange, AfterCellUpdate;
        public event CellDataErrorEventHandler CellDataError;
        public event UIElementEventHandler MouseEnterElement;
        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event ClickCellEventHandler ClickCell;
        public event DoubleClickRowEventHandler DoubleClickRow;

        public bool PerformAction(UltraGridAction action) { return PerformAction(action, false, false); }
        public bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            // Inside a view event handled through Guarded, the action is posted to run later, and
            // true is returned before its outcome is known; the real grid performs the action at
            // once.
            if (eventDepth > 0 && IsHandleCreated) { BeginInvoke((Action)(() => PerformAction(action, shift, control))); return true; }
            SyncView();
            switch (action)
            {
                case UltraGridAction.EnterEditMode:
                    if (activeCell == null || view.CurrentCell == null) return false;
                    return view.IsCurrentCellInEditMode || view.BeginEdit(layout.Override.CellClickAction == CellClickAction.EditAndSelectText);
                case UltraGridAction.ExitEditMode:
                    return !view.IsCurrentCellInEditMode || view.EndEdit();
                case UltraGridAction.AboveCell:
                case UltraGridAction.BelowCell:
                    {
                        if (activeRow == null) return false;
                        int step = action == UltraGridAction.AboveCell ? -1 : 1;
                        for (int i = activeRow.Index + step; i >= 0 && i < rows.Count; i += step)
                            if (!rows[i].Hidden)
                            {
                                if (activeCell != null) rows[i].Cells[activeCell.Column].Activate(); else rows[i].Activate();
                                return true;
                            }
                        return false;
                    }
                default:
                    {
                        var cells = rows.Where(r => !r.Hidden).SelectMany(r => Band0.Columns.Order.Where(c => !c.Hidden && c.CellActivation != Activation.Disabled).Select(c => r.Cells[c])).ToList();
                        int at = activeCell == null ? -1 : cells.IndexOf(activeCell);
                        int next = action == UltraGridAction.NextCellByTab ? at + 1 : (at < 0 ? cells.Count - 1 : at - 1);
                        if (next < 0 || next >= cells.Count) return false;
                        cells[next].Activate();
                        return true;
                    }
            }
        }
        #endregion

        #region binding and rows
        internal UltraGridBand Band0 { get { return layout.Bands.Count > 0 ? layout.Bands[0] : null; } }

        void Bind()
        {
            if (notifying != null) notifying.ListChanged -= OnListChanged;
            list = null;
            try
            {
                if (dataSource is UltraDataSource uds) list = uds.Rows;
                else if (dataSource != null) list = ListBindingHelper.GetList(dataSource, dataMember ?? "") as IList;
            }
            catch (ArgumentException) { }
            notifying = list as IBindingList;
            if (notifying != null) notifying.ListChanged += OnListChanged;
            ReadSchema();
            rowMap.Clear(); rows = new List<UltraGridRow>(); rowsDirty = true;
            activeCell = null; activeRow = null;
            InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(layout));
            InvalidateView(true);
        }

        /// <summary>Matches the fields of the list's items to band 0's columns by key; settings of existing columns stay.</summary>
        void ReadSchema()
        {
            if (Band0 == null)
            {
                string key = dataSource is UltraDataSource uds ? uds.Band.Key : !string.IsNullOrEmpty(dataMember) ? dataMember
                    : (list as ITypedList)?.GetListName(null) ?? "Band 0";
                layout.Bands.Add(new UltraGridBand(string.IsNullOrEmpty(key) ? "Band 0" : key, -1));
            }
            UltraGridBand band = Band0;
            foreach (UltraGridColumn c in band.Columns.List) c.Descriptor = null;
            if (list == null) return;
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(list))
            {
                // Properties that hold lists are skipped, so no child band is ever made, and only
                // band 0 gets columns and rows. The real grid shows such lists, and related tables
                // of a DataSet, as child bands nested under each row.
                if (pd.PropertyType != typeof(string) && pd.PropertyType != typeof(byte[]) && typeof(IEnumerable).IsAssignableFrom(pd.PropertyType)) continue;
                UltraGridColumn c = band.Columns.Exists(pd.Name) ? band.Columns[pd.Name] : null;
                if (c == null) band.Columns.Attach(c = new UltraGridColumn(pd.Name));
                c.Descriptor = pd;
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    UltraGridRow r;
                    if (!rowsDirty && e.NewIndex >= 0 && e.NewIndex < list.Count && list[e.NewIndex] != null && rowMap.TryGetValue(list[e.NewIndex], out r))
                    {
                        RefreshViewRow(r);
                        InitializeRow?.Invoke(this, new InitializeRowEventArgs(r, true));
                    }
                    else { rowsDirty = true; InvalidateView(false); }
                    break;
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorChanged:
                case ListChangedType.PropertyDescriptorDeleted:
                    ReadSchema(); rowsDirty = true; InvalidateView(true); break;
                default:
                    rowsDirty = true; InvalidateView(false); break;
            }
        }

        internal List<UltraGridRow> RowList { get { EnsureRows(); return rows; } }

        /// <summary>Re-reads the list after a change: rows keep their state by item; sorted by the band's sorted columns.</summary>
        internal void EnsureRows()
        {
            if (!rowsDirty) return;
            rowsDirty = false;
            var old = rowMap; rowMap = new Dictionary<object, UltraGridRow>(RefEq.Instance);
            var l = new List<UltraGridRow>(); var fresh = new List<UltraGridRow>();
            if (list != null)
                for (int i = 0; i < list.Count; i++)
                {
                    object item = list[i]; UltraGridRow r;
                    // A null item gets no row here. An item that occurs twice in the list gets a
                    // single row, at its first index, whereas the real grid shows one row per list
                    // position.
                    if (item == null || rowMap.ContainsKey(item)) continue;
                    if (!old.TryGetValue(item, out r)) fresh.Add(r = new UltraGridRow(this, item));
                    r.listIndex = i; rowMap[item] = r; l.Add(r);
                }
            UltraGridBand band = Band0;
            if (band != null && band.SortedColumns.Count > 0)
            {
                IOrderedEnumerable<UltraGridRow> q = null;
                foreach (UltraGridColumn c in band.SortedColumns.List)
                {
                    var cmp = Comparer<UltraGridRow>.Create((a, b) => CompareCells(a.Cells[c], b.Cells[c]));
                    bool desc = c.SortIndicator == SortIndicator.Descending;
                    q = q == null ? (desc ? l.OrderByDescending(r => r, cmp) : l.OrderBy(r => r, cmp))
                                  : (desc ? q.ThenByDescending(r => r, cmp) : q.ThenBy(r => r, cmp));
                }
                l = q.ToList();
            }
            for (int i = 0; i < l.Count; i++) l[i].index = i;
            rows = l;
            if (activeRow != null && !rowMap.ContainsKey(activeRow.Item)) { activeRow = null; activeCell = null; }
            foreach (UltraGridRow r in fresh) InitializeRow?.Invoke(this, new InitializeRowEventArgs(r, false));
        }

        static int CompareCells(UltraGridCell a, UltraGridCell b)
        {
            if (a.Column.SortComparer != null) return a.Column.SortComparer.Compare(a, b);
            object x = a.Value, y = b.Value;
            bool nx = x == null || x is DBNull, ny = y == null || y is DBNull;
            if (nx || ny) return nx == ny ? 0 : nx ? -1 : 1;
            if (x.GetType() == y.GetType() && x is IComparable cx) return cx.CompareTo(y);
            return string.Compare(a.Text, b.Text, StringComparison.CurrentCulture);
        }

        internal UltraGridRow AddNewRow()
        {
            var bl = list as IBindingList;
            if (bl == null || !bl.AllowNew) return null;
            object item = bl.AddNew();
            (item as IEditableObject)?.EndEdit();
            EnsureRows();
            UltraGridRow r;
            if (rowMap.TryGetValue(item, out r)) return r;
            DataRow dr = (item as DataRowView)?.Row;
            return rows.FirstOrDefault(x => dr != null && (x.Item as DataRowView)?.Row == dr);
        }

        internal void SortChanged() { rowsDirty = true; InvalidateView(true); }

        internal void CellValueChanged(UltraGridCell cell, bool toEditor)
        {
            if (!fromView)
            {
                TextBoxBase box = EditBoxOf(cell);
                if (box != null) { if (toEditor) box.Text = FormatText(cell); }
                else SetViewCell(cell);
            }
            AfterCellUpdate?.Invoke(this, new CellEventArgs(cell));
        }
        bool fromView;

        static string FormatText(UltraGridCell cell)
        {
            object v = cell.Value;
            if (v == null || v is DBNull) return "";
            return !string.IsNullOrEmpty(cell.Column.Format) && v is IFormattable f ? f.ToString(cell.Column.Format, null) : v.ToString();
        }
        #endregion

        #region activation and selection (model side)
        internal void ActivateCell(UltraGridCell cell)
        {
            var e = new CancelableCellEventArgs(cell);
            BeforeCellActivate?.Invoke(this, e);
            if (e.Cancel) return;
            bool rowChanged = activeRow != cell.Row;
            activeCell = cell; activeRow = cell.Row;
            PushCurrent();
            AfterCellActivate?.Invoke(this, EventArgs.Empty);
            if (rowChanged) RowActivated();
        }

        internal void ActivateRow(UltraGridRow row)
        {
            bool rowChanged = activeRow != row;
            activeRow = row;
            if (activeCell != null && activeCell.Row != row) activeCell = null;
            PushCurrent();
            if (rowChanged) RowActivated();
        }

        /// <summary>Moves the bound list's position (the form's BindingContext) to the active row, so controls bound to the
        /// same list show it, then raises AfterRowActivate.</summary>
        void RowActivated()
        {
            CurrencyManager cm = null;
            try { if (activeRow != null && dataSource != null) cm = BindingContext?[dataSource, dataMember ?? ""] as CurrencyManager; }
            catch (ArgumentException) { }
            DataRow dr = (activeRow?.Item as DataRowView)?.Row;
            for (int i = 0; cm != null && i < cm.Count; i++)
                if (cm.List[i] == activeRow.Item || (dr != null && (cm.List[i] as DataRowView)?.Row == dr)) { cm.Position = i; break; }
            AfterRowActivate?.Invoke(this, EventArgs.Empty);
        }

        void PushCurrent()
        {
            if (!IsHandleCreated || viewColsDirty || viewRowsDirty) return;
            if (eventDepth > 0) BeginInvoke((Action)ShowCurrent); else ShowCurrent();
        }

        internal void RowHiddenChanged(UltraGridRow r)
        {
            DataGridViewRow vr = ViewRow(r);
            if (vr == null) return;
            try { settingView = true; if (r.Hidden && view.CurrentCell?.OwningRow == vr) view.CurrentCell = null; vr.Visible = !r.Hidden; }
            catch (InvalidOperationException) { InvalidateView(false); }
            finally { settingView = false; }
        }

        /// <summary>A selection set by code shows in the view and raises AfterSelectChange, as the user's does.</summary>
        internal void RowSelectedChanged(UltraGridRow r)
        {
            DataGridViewRow vr = ViewRow(r);
            if (vr != null)
            {
                settingView = true;
                try { vr.Selected = r.selected; } finally { settingView = false; }
            }
            AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs());
        }
        #endregion

        #region view
        /// <summary>Marks the hosted view stale (columns too when asked) and rebuilds it once the current work is done.</summary>
        internal void InvalidateView(bool columns)
        {
            if (columns) viewColsDirty = true;
            viewRowsDirty = true;
            if (syncPosted || !IsHandleCreated || updateCount > 0) return;
            syncPosted = true;
            BeginInvoke((Action)(() => { syncPosted = false; SyncView(); }));
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); SyncView(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); UpdateCaption(); }
        protected override void OnContextMenuChanged(EventArgs e) { base.OnContextMenuChanged(e); view.ContextMenu = ContextMenu; }
        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); view.ContextMenuStrip = ContextMenuStrip; }
        internal void UpdateCaption() { caption.Text = Text; caption.Visible = layout.CaptionVisible != DefaultableBoolean.False && !string.IsNullOrEmpty(Text); }

        bool forwardingFocus;
        protected override void OnGotFocus(EventArgs e)
        {
            if (!forwardingFocus && view.CanFocus) { view.Focus(); return; }
            base.OnGotFocus(e);
        }

        void SyncView()
        {
            if (updateCount > 0 || syncing || eventDepth > 0 || !IsHandleCreated || (!viewColsDirty && !viewRowsDirty)) return;
            if (view.IsCurrentCellInEditMode && !view.EndEdit()) return;
            syncing = true;
            try
            {
                EnsureRows();
                ApplySettings();
                if (viewColsDirty && !UpdateColumnsInPlace()) RebuildColumns();
                viewColsDirty = false;
                if (viewRowsDirty) RebuildRows();
                viewRowsDirty = false;
            }
            finally { syncing = false; }
            ShowCurrent();
        }

        void ApplySettings()
        {
            UltraGridOverride o = layout.Override;
            view.RowHeadersVisible = o.RowSelectors != DefaultableBoolean.False;
            view.SelectionMode = o.CellClickAction == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect
                : o.SelectTypeRow == SelectType.None ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.RowHeaderSelect;
            view.MultiSelect = o.SelectTypeRow == SelectType.Default || o.SelectTypeRow == SelectType.Extended;
            view.EditMode = o.CellClickAction == CellClickAction.RowSelect ? DataGridViewEditMode.EditProgrammatically : DataGridViewEditMode.EditOnKeystrokeOrF2;
            view.ReadOnly = o.AllowUpdate == DefaultableBoolean.False;
            view.AllowUserToOrderColumns = o.AllowColMoving != AllowColMoving.NotAllowed;
            view.ColumnHeadersVisible = Band0?.ColHeadersVisible ?? true;
            view.StandardTab = layout.TabNavigation != TabNavigation.NextCell;
            if (!layout.Appearance.BackColor.IsEmpty) view.BackgroundColor = layout.Appearance.BackColor;
            Style(view.DefaultCellStyle, o.RowAppearance); Style(view.DefaultCellStyle, o.CellAppearance);
            Style(view.AlternatingRowsDefaultCellStyle, o.RowAlternateAppearance);
            if (!o.SelectedRowAppearance.BackColor.IsEmpty) view.DefaultCellStyle.SelectionBackColor = o.SelectedRowAppearance.BackColor;
            if (!o.SelectedRowAppearance.ForeColor.IsEmpty) view.DefaultCellStyle.SelectionForeColor = o.SelectedRowAppearance.ForeColor;
            if (!o.HeaderAppearance.BackColor.IsEmpty) view.EnableHeadersVisualStyles = false;
            Style(view.ColumnHeadersDefaultCellStyle, o.HeaderAppearance);
        }

        static void Style(DataGridViewCellStyle s, Appearance a)
        {
            if (a == null) return;
            if (!a.BackColor.IsEmpty) s.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) s.ForeColor = a.ForeColor;
            if (a.TextHAlign != HAlign.Default || a.TextVAlign != VAlign.Default)
            {
                int col = a.TextHAlign == HAlign.Center ? 1 : a.TextHAlign == HAlign.Right ? 2 : 0;
                int row = a.TextVAlign == VAlign.Top ? 0 : a.TextVAlign == VAlign.Bottom ? 2 : 1;
                s.Alignment = (DataGridViewContentAlignment)(1 << (row * 4 + col));
            }
        }

        void UpdateColumn(DataGridViewColumn dc, UltraGridColumn c)
        {
            dc.HeaderText = c.Header.Caption;
            dc.Visible = !c.Hidden;
            if (c.StoredWidth > 0) dc.Width = Math.Max(dc.MinimumWidth, c.StoredWidth);
            dc.ReadOnly = c.CellActivation != Activation.AllowEdit || c.IsReadOnly;
            dc.HeaderCell.SortGlyphDirection = c.SortIndicator == SortIndicator.Ascending ? SortOrder.Ascending
                : c.SortIndicator == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
            Style(dc.DefaultCellStyle, c.CellAppearance);
            Style(dc.HeaderCell.Style, c.Header.Appearance);
            dc.DefaultCellStyle.Format = c.Format ?? "";
            if (c.CellMultiLine == DefaultableBoolean.True) dc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            if (dc is DataGridViewTextBoxColumn tc) { tc.MaxInputLength = c.MaxLength > 0 ? c.MaxLength : 32767; dc.DefaultCellStyle.NullValue = c.NullText ?? ""; }
        }

        bool UpdateColumnsInPlace()
        {
            var order = Band0?.Columns.Order ?? new List<UltraGridColumn>();
            if (view.Columns.Count != order.Count || view.Columns.Cast<DataGridViewColumn>().Any(dc => !order.Contains(dc.Tag))) return false;
            for (int i = 0; i < order.Count; i++)
            {
                DataGridViewColumn dc = view.Columns.Cast<DataGridViewColumn>().First(x => x.Tag == order[i]);
                UpdateColumn(dc, order[i]);
                dc.DisplayIndex = i;
            }
            ExtendLast();
            return true;
        }

        void RebuildColumns()
        {
            view.Rows.Clear(); view.Columns.Clear();
            if (Band0 == null) return;
            foreach (UltraGridColumn c in Band0.Columns.Order)
            {
                Type t = System.Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
                // Only bool columns get check boxes. Every other type, dates included, is edited
                // as plain text here, whereas the real grid gives date columns a drop-down
                // calendar editor.
                DataGridViewColumn dc = t == typeof(bool) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.Name = c.Key; dc.Tag = c; dc.ValueType = t; dc.SortMode = DataGridViewColumnSortMode.Programmatic; dc.MinimumWidth = 2;
                UpdateColumn(dc, c);
                view.Columns.Add(dc);
            }
            ExtendLast();
        }

        void ExtendLast()
        {
            DataGridViewColumn last = view.Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None);
            foreach (DataGridViewColumn dc in view.Columns)
                dc.AutoSizeMode = dc == last && layout.AutoFitStyle == AutoFitStyle.ExtendLastColumn ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
        }

        void RebuildRows()
        {
            view.Rows.Clear();
            if (view.Columns.Count == 0) return;
            var vrs = new DataGridViewRow[rows.Count];
            for (int i = 0; i < rows.Count; i++)
            {
                var vr = new DataGridViewRow(); vr.CreateCells(view); vr.Tag = rows[i];
                foreach (DataGridViewColumn dc in view.Columns) vr.Cells[dc.Index].Value = ViewValue(rows[i].Cells[(UltraGridColumn)dc.Tag]);
                vr.Visible = !rows[i].Hidden;
                vrs[i] = vr;
            }
            view.Rows.AddRange(vrs);
            view.ClearSelection();
            foreach (DataGridViewRow vr in view.Rows) if (((UltraGridRow)vr.Tag).selected) vr.Selected = true;
        }

        static object ViewValue(UltraGridCell cell) { object v = cell.Value; return v is DBNull ? null : v; }

        DataGridViewRow ViewRow(UltraGridRow r)
        {
            if (viewRowsDirty || !IsHandleCreated) return null;
            int i = r.index;
            if (i >= 0 && i < view.Rows.Count && view.Rows[i].Tag == r) return view.Rows[i];
            return view.Rows.Cast<DataGridViewRow>().FirstOrDefault(x => x.Tag == r);
        }
        DataGridViewColumn ViewColumn(UltraGridColumn c) { return viewColsDirty ? null : view.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Tag == c); }

        void SetViewCell(UltraGridCell cell)
        {
            DataGridViewRow vr = ViewRow(cell.Row); DataGridViewColumn dc = ViewColumn(cell.Column);
            if (vr == null || dc == null) return;
            settingView = true;
            try { vr.Cells[dc.Index].Value = ViewValue(cell); } finally { settingView = false; }
        }

        void RefreshViewRow(UltraGridRow r)
        {
            if (ViewRow(r) == null) return;
            foreach (UltraGridColumn c in Band0.Columns.List) if (EditBoxOf(r.Cells[c]) == null) SetViewCell(r.Cells[c]);
        }

        /// <summary>Puts the view's current cell where the model's active cell (or row) is.</summary>
        void ShowCurrent()
        {
            if (viewColsDirty || viewRowsDirty || syncing) return;
            DataGridViewRow vr = activeRow == null ? null : ViewRow(activeRow);
            DataGridViewCell target = null;
            if (vr != null && vr.Visible)
            {
                DataGridViewColumn dc = activeCell != null ? ViewColumn(activeCell.Column) : null;
                if (dc == null || !dc.Visible) dc = view.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                if (dc != null) target = vr.Cells[dc.Index];
            }
            if (view.CurrentCell == target) return;
            settingView = true;
            try { view.CurrentCell = target; if (target == null) view.ClearSelection(); }
            catch (InvalidOperationException) { }
            finally { settingView = false; }
        }

        internal int ViewColumnWidth(UltraGridColumn c) { DataGridViewColumn dc = ViewColumn(c); return dc == null ? 0 : dc.Width; }
        internal void SetViewColumnWidth(UltraGridColumn c, int w)
        {
            DataGridViewColumn dc = ViewColumn(c);
            if (dc == null) return;
            settingView = true;
            try { dc.Width = Math.Max(dc.MinimumWidth, w); } finally { settingView = false; }
        }

        internal TextBoxBase EditBoxOf(UltraGridCell cell)
        {
            if (!view.IsCurrentCellInEditMode || view.CurrentCell == null) return null;
            return view.CurrentCell.OwningRow.Tag == cell.Row && view.CurrentCell.OwningColumn.Tag == cell.Column ? view.EditingControl as TextBoxBase : null;
        }

        UltraGridCell CellAt(int row, int col)
        {
            if (row < 0 || col < 0 || row >= view.Rows.Count) return null;
            return ((UltraGridRow)view.Rows[row].Tag).Cells[(UltraGridColumn)view.Columns[col].Tag];
        }

        internal Rectangle HeaderRect(UltraGridColumn c)
        {
            DataGridViewColumn dc = ViewColumn(c);
            if (dc == null || !IsHandleCreated) return Rectangle.Empty;
            Rectangle r = view.GetCellDisplayRectangle(dc.Index, -1, false); r.Offset(view.Location); return r;
        }

        /// <summary>The element at a point of the grid: a column header, a row (selector) or a cell in its row, else the grid's own.</summary>
        internal UIElement ElementAt(Point p)
        {
            SyncView();
            UltraGridUIElement ge = layout.UIElement;
            if (viewColsDirty || viewRowsDirty) return ge;
            DataGridView.HitTestInfo ht = view.HitTest(p.X - view.Left, p.Y - view.Top);
            if (ht.Type == DataGridViewHitTestType.ColumnHeader && ht.ColumnIndex >= 0) return ((UltraGridColumn)view.Columns[ht.ColumnIndex].Tag).Header.GetUIElement();
            if (ht.RowIndex < 0 || (ht.Type != DataGridViewHitTestType.Cell && ht.Type != DataGridViewHitTestType.RowHeader)) return ge;
            UltraGridRow r = (UltraGridRow)view.Rows[ht.RowIndex].Tag;
            RowUIElement re = r.UIElement;
            Rectangle rr = view.GetRowDisplayRectangle(ht.RowIndex, false); rr.Offset(view.Location); re.Rect = rr;
            if (ht.Type != DataGridViewHitTestType.Cell) return re;
            Rectangle cr = view.GetCellDisplayRectangle(ht.ColumnIndex, ht.RowIndex, false); cr.Offset(view.Location);
            return new UIElement(re, null, cr, CellAt(ht.RowIndex, ht.ColumnIndex));
        }
        #endregion

        #region view events
        void Guarded(Action a) { eventDepth++; try { a(); } finally { eventDepth--; } }
        bool Quiet { get { return syncing || settingView; } }
        bool ByUser { get { return view.ContainsFocus || view.Capture; } }

        void HookView()
        {
            // Only the user (who has the focus in the view, or presses the mouse on it) moves and selects; the view's own
            // moves (while it binds or is created) are put back to the grid's state.
            view.CurrentCellChanged += (s, e) => { if (!Quiet) { if (ByUser) Guarded(ViewCurrentChanged); else Revert(); } };
            view.SelectionChanged += (s, e) =>
            {
                if (Quiet) return;
                if (!ByUser) { Revert(); return; }
                foreach (DataGridViewRow vr in view.Rows) ((UltraGridRow)vr.Tag).selected = vr.Selected;
                AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs());
            };
            view.CellBeginEdit += (s, e) =>
            {
                if (activeCell == null || CellAt(e.RowIndex, e.ColumnIndex) != activeCell) { e.Cancel = true; return; }
                Guarded(() => { var a = new CancelEventArgs(); BeforeEnterEditMode?.Invoke(this, a); e.Cancel = a.Cancel; });
            };
            view.CellValidating += (s, e) =>
            {
                if (Quiet || !view.IsCurrentCellInEditMode) return;
                Guarded(() => { var a = new BeforeExitEditModeEventArgs(); BeforeExitEditMode?.Invoke(this, a); e.Cancel = a.Cancel; });
            };
            view.CellEndEdit += (s, e) =>
            {
                Guarded(() => AfterExitEditMode?.Invoke(this, EventArgs.Empty));
                if (viewColsDirty || viewRowsDirty) InvalidateView(false);
            };
            view.CellValueChanged += (s, e) =>
            {
                UltraGridCell cell = Quiet ? null : CellAt(e.RowIndex, e.ColumnIndex);
                object v = cell == null ? null : view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                if (cell == null || Equals(v ?? DBNull.Value, cell.Value)) return;
                fromView = true;
                try { cell.SetValue(v, false); } finally { fromView = false; }
            };
            view.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (view.IsCurrentCellDirty && view.CurrentCell is DataGridViewCheckBoxCell) view.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            view.DataError += (s, e) => { e.ThrowException = false; CellDataError?.Invoke(this, new CellDataErrorEventArgs()); };
            view.EditingControlShowing += (s, e) =>
            {
                // Mono passes a column's MaxInputLength on to neither its cells nor the edit box (32767)
                if (e.Control is TextBox limited && view.CurrentCell?.OwningColumn is DataGridViewTextBoxColumn tc) limited.MaxLength = tc.MaxInputLength;
                if (!(e.Control is TextBoxBase box) || !hookedEditors.Add(box)) return;
                box.TextChanged += (s2, e2) => { UltraGridCell c = view.CurrentCell == null ? null : CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex); if (c != null && EditBoxOf(c) == box) CellChange?.Invoke(this, new CellEventArgs(c)); };
                box.KeyDown += (s2, e2) => OnKeyDown(e2);
                box.KeyPress += (s2, e2) => OnKeyPress(e2);
                box.KeyUp += (s2, e2) => OnKeyUp(e2);
            };
            view.CellClick += (s, e) =>
            {
                UltraGridCell c = CellAt(e.RowIndex, e.ColumnIndex);
                if (c == null) return;
                ClickCell?.Invoke(this, new ClickCellEventArgs(c));
                CellClickAction a = layout.Override.CellClickAction;
                if (c == activeCell && (a == CellClickAction.Default || a == CellClickAction.Edit || a == CellClickAction.EditAndSelectText) && !view.IsCurrentCellInEditMode)
                    view.BeginEdit(a == CellClickAction.EditAndSelectText);
            };
            view.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && e.RowIndex < view.Rows.Count) DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs((UltraGridRow)view.Rows[e.RowIndex].Tag)); };
            view.ColumnHeaderMouseClick += (s, e) =>
            {
                HeaderClickAction hca = layout.Override.HeaderClickAction;
                if (e.Button != MouseButtons.Left || e.ColumnIndex < 0 || hca == HeaderClickAction.Select) return;
                var c = (UltraGridColumn)view.Columns[e.ColumnIndex].Tag;
                SortIndicator next = c.SortIndicator == SortIndicator.Ascending ? SortIndicator.Descending : SortIndicator.Ascending;
                if (hca != HeaderClickAction.SortMulti || (ModifierKeys & Keys.Control) == 0) c.Band.SortedColumns.Clear();
                c.SortIndicator = next;
            };
            view.ColumnWidthChanged += (s, e) => { if (!Quiet && e.Column.Tag is UltraGridColumn c) c.StoredWidth = e.Column.Width; };
            view.ColumnDisplayIndexChanged += (s, e) =>
            {
                if (Quiet || Band0 == null) return;
                var o = Band0.Columns.Order;
                var sorted = view.Columns.Cast<DataGridViewColumn>().OrderBy(x => x.DisplayIndex).Select(x => (UltraGridColumn)x.Tag).ToList();
                if (sorted.Count == o.Count) { o.Clear(); o.AddRange(sorted); }
            };
            view.CellMouseEnter += (s, e) =>
            {
                if (MouseEnterElement == null) return;
                if (e.RowIndex < 0) { if (e.ColumnIndex >= 0) MouseEnterElement(this, new UIElementEventArgs(((UltraGridColumn)view.Columns[e.ColumnIndex].Tag).Header.GetUIElement())); enteredRow = null; return; }
                var r = (UltraGridRow)view.Rows[e.RowIndex].Tag;
                if (r != enteredRow) { enteredRow = r; MouseEnterElement(this, new UIElementEventArgs(r.UIElement)); }
                if (e.ColumnIndex >= 0) MouseEnterElement(this, new UIElementEventArgs(new UIElement(r.UIElement, null, Rectangle.Empty, CellAt(e.RowIndex, e.ColumnIndex))));
            };
            view.CellPainting += PaintEditorControl;
            view.MouseDown += (s, e) => { layout.UIElement.ElementWithMouseCapture = ElementAt(Offset(e.Location)); OnMouseDown(Shift(e)); };
            view.MouseUp += (s, e) => { OnMouseUp(Shift(e)); layout.UIElement.ElementWithMouseCapture = null; };
            view.MouseClick += (s, e) => OnMouseClick(Shift(e));
            view.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Shift(e));
            view.MouseMove += (s, e) => OnMouseMove(Shift(e));
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.MouseEnter += (s, e) => OnMouseEnter(e);
            view.MouseLeave += (s, e) => { enteredRow = null; OnMouseLeave(e); };
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.GotFocus += (s, e) => { forwardingFocus = true; try { OnGotFocus(e); } finally { forwardingFocus = false; } };
            view.LostFocus += (s, e) => OnLostFocus(e);
        }

        bool revertPosted;
        void Revert()
        {
            if (revertPosted || !IsHandleCreated) return;
            revertPosted = true;
            BeginInvoke((Action)(() =>
            {
                revertPosted = false;
                if (viewRowsDirty || viewColsDirty) return;
                settingView = true;
                try { foreach (DataGridViewRow vr in view.Rows) if (vr.Selected != ((UltraGridRow)vr.Tag).selected) vr.Selected = !vr.Selected; }
                finally { settingView = false; }
                ShowCurrent();
            }));
        }

        Point Offset(Point p) { p.Offset(view.Location); return p; }
        MouseEventArgs Shift(MouseEventArgs e) { Point p = Offset(e.Location); return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta); }

        void ViewCurrentChanged()
        {
            DataGridViewCell vc = view.CurrentCell;
            UltraGridRow row = vc == null ? null : (UltraGridRow)vc.OwningRow.Tag;
            UltraGridCell cell = vc == null || view.SelectionMode == DataGridViewSelectionMode.FullRowSelect ? null : CellAt(vc.RowIndex, vc.ColumnIndex);
            if (cell == activeCell && row == activeRow) return;
            if (cell != null)
            {
                var a = new CancelableCellEventArgs(cell);
                BeforeCellActivate?.Invoke(this, a);
                if (a.Cancel) { BeginInvoke((Action)ShowCurrent); return; }
            }
            bool rowChanged = row != activeRow;
            activeCell = cell; activeRow = row;
            if (cell != null) AfterCellActivate?.Invoke(this, EventArgs.Empty);
            if (rowChanged) RowActivated();
        }

        /// <summary>Draws the value of a column shown through a progress bar control as a bar (0 to 100).</summary>
        void PaintEditorControl(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Any column with an EditorControl is drawn as a percentage bar, whatever that control
            // is, and only when the value parses as a number. The real grid draws such cells with
            // the attached control's own editor.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(view.Columns[e.ColumnIndex].Tag is UltraGridColumn c) || c.EditorControl == null) return;
            double v;
            if (e.Value == null || !double.TryParse(e.Value.ToString(), out v)) return;
            e.PaintBackground(e.ClipBounds, true);
            Rectangle r = e.CellBounds; r.Inflate(-2, -3);
            int w = (int)(r.Width * Math.Max(0, Math.Min(100, v)) / 100);
            e.Graphics.FillRectangle(SystemBrushes.Highlight, r.X, r.Y, w, r.Height);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
            TextRenderer.DrawText(e.Graphics, v + "%", e.CellStyle.Font, r, e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            e.Handled = true;
        }
        #endregion

        /// <summary>The hosted view. A key the view takes from the cell's edit box (Return, the arrows at the text's ends, Tab,
        /// Escape …) goes to the grid's KeyDown first, as the grid's own editor hands its keys on; the view acts on it only
        /// when no handler took it.</summary>
        sealed class View : DataGridView
        {
            readonly UltraGridBase grid;
            public View(UltraGridBase grid) { this.grid = grid; }
            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (IsCurrentCellInEditMode) { grid.OnKeyDown(e); if (e.Handled) return true; }
                return base.ProcessDataGridViewKey(e);
            }
        }

        sealed class RefEq : IEqualityComparer<object>
        {
            public static readonly RefEq Instance = new RefEq();
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object o) { return RuntimeHelpers.GetHashCode(o); }
        }
    }

    /// <summary>The grid control the forms place (see UltraGridBase for how it works).</summary>
    public class UltraGrid : UltraGridBase { }

    /// <summary>Lists a grid's columns with a check box each; checking shows the column, unchecking hides it.</summary>
    public class UltraGridColumnChooser : UserControl
    {
        readonly CheckedListBox box = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        UltraGridBase grid;
        bool filling;
        public UltraGridColumnChooser()
        {
            Controls.Add(box);
            box.ItemCheck += (s, e) => { if (!filling) ((Choice)box.Items[e.Index]).Column.Hidden = e.NewValue != CheckState.Checked; };
        }
        public UltraGridBase SourceGrid { get { return grid; } set { grid = value; Fill(); } }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible) Fill(); }
        void Fill()
        {
            filling = true;
            box.Items.Clear();
            if (grid?.Band0 != null)
                foreach (UltraGridColumn c in grid.Band0.Columns.Order.Where(c => c.ExcludeFromColumnChooser != ExcludeFromColumnChooser.True))
                    box.Items.Add(new Choice { Column = c }, !c.Hidden);
            filling = false;
        }
        class Choice { public UltraGridColumn Column; public override string ToString() { return Column.Header.Caption; } }
    }
}
