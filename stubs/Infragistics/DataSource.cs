// Stands in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinDataSource), written from the calling code, not from the vendor's library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>An in-memory table (one band of typed columns and its rows) that grids and bindings read as a list.
    /// As an IListSource it offers the band under its key (e.g. "Band 0.Key" in a binding), the way a DataSet offers tables.</summary>
    public class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        public UltraDataSource() { Band = new UltraDataBand(this); Rows = new UltraDataRowsCollection(this); }
        public UltraDataSource(IContainer container) : this() { container?.Add(this); }
        public UltraDataBand Band { get; }
        public UltraDataRowsCollection Rows { get; }
        public void BeginInit() { }
        public void EndInit() { }
        bool IListSource.ContainsListCollection { get { return true; } }
        IList IListSource.GetList() { return new BandList(this); }

        /// <summary>The one-item list whose item has the band as a list-valued property.</summary>
        class BandList : ArrayList, ITypedList
        {
            readonly UltraDataSource uds;
            public BandList(UltraDataSource uds) { this.uds = uds; Add(uds); }
            public string GetListName(PropertyDescriptor[] accessors) { return ""; }
            public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] accessors)
            {
                if (accessors != null && accessors.Length > 0) return ((ITypedList)uds.Rows).GetItemProperties(null);
                return new PropertyDescriptorCollection(new PropertyDescriptor[] { new BandDescriptor(uds) });
            }
        }

        class BandDescriptor : PropertyDescriptor
        {
            readonly UltraDataSource uds;
            public BandDescriptor(UltraDataSource uds) : base(uds.Band.Key, null) { this.uds = uds; }
            public override Type ComponentType { get { return typeof(UltraDataSource); } }
            public override Type PropertyType { get { return typeof(UltraDataRowsCollection); } }
            public override bool IsReadOnly { get { return true; } }
            public override object GetValue(object component) { return uds.Rows; }
            public override void SetValue(object component, object value) { }
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) { return false; }
        }
    }

    public class UltraDataBand
    {
        internal UltraDataBand(UltraDataSource owner) { Columns = new UltraDataColumnsCollection(owner); }
        public string Key { get; set; } = "Band 0";
        public UltraDataColumnsCollection Columns { get; }
    }

    public class UltraDataColumn : KeyedSubObjectBase
    {
        public UltraDataColumn(string key) { Key = key; }
        public Type DataType { get; set; } = typeof(string);
        public DefaultableBoolean ReadOnly { get; set; }
    }

    /// <summary>The band's columns; a change of the set resets the rows list so bound grids re-read the schema.</summary>
    public class UltraDataColumnsCollection : IEnumerable<UltraDataColumn>
    {
        readonly UltraDataSource owner;
        readonly List<UltraDataColumn> list = new List<UltraDataColumn>();
        internal UltraDataColumnsCollection(UltraDataSource owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public UltraDataColumn this[int index] { get { return list[index]; } }
        public UltraDataColumn this[string key]
        {
            get { return list.Find(c => c.Key == key) ?? throw new ArgumentException("No column with key " + key); }
        }
        public bool Exists(string key) { return list.Exists(c => c.Key == key); }
        public UltraDataColumn Add(string key, Type dataType)
        {
            var c = new UltraDataColumn(key) { DataType = dataType ?? typeof(string) };
            list.Add(c); owner.Rows.SchemaChanged(); return c;
        }
        public UltraDataColumn Add(string key) { return Add(key, typeof(string)); }
        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn c in columns) list.Add(c);
            owner.Rows.SchemaChanged();
        }
        public void Clear() { list.Clear(); owner.Rows.SchemaChanged(); }
        public IEnumerator<UltraDataColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>One row: a value per column key (DBNull until set, and where set to null).</summary>
    public class UltraDataRow
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        internal UltraDataRowsCollection Owner;
        internal UltraDataRow(UltraDataRowsCollection owner) { Owner = owner; }
        public object this[string key]
        {
            get { object v; return values.TryGetValue(key, out v) ? v : DBNull.Value; }
            set { values[key] = value ?? DBNull.Value; Owner?.RowChanged(this); }
        }
        public object GetCellValue(string key) { return this[key]; }
        public void SetCellValue(string key, object value) { this[key] = value; }
    }

    /// <summary>The rows as a bindable list: its item properties are the band's columns.</summary>
    public class UltraDataRowsCollection : BindingList<UltraDataRow>, ITypedList
    {
        readonly UltraDataSource owner;
        internal UltraDataRowsCollection(UltraDataSource owner) { this.owner = owner; AllowNew = true; }
        public UltraDataRow Add() { return AddNew(); }
        protected override object AddNewCore() { var r = new UltraDataRow(this); Add(r); return r; }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); }
        internal void RowChanged(UltraDataRow row) { int i = IndexOf(row); if (i >= 0) ResetItem(i); }
        internal void SchemaChanged() { OnListChanged(new ListChangedEventArgs(ListChangedType.PropertyDescriptorChanged, null)); }

        public string GetListName(PropertyDescriptor[] accessors) { return owner.Band.Key; }
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] accessors)
        {
            var l = new List<PropertyDescriptor>();
            foreach (UltraDataColumn c in owner.Band.Columns) l.Add(new ColumnDescriptor(c));
            return new PropertyDescriptorCollection(l.ToArray());
        }

        class ColumnDescriptor : PropertyDescriptor
        {
            readonly UltraDataColumn col;
            public ColumnDescriptor(UltraDataColumn col) : base(col.Key, null) { this.col = col; }
            public override Type ComponentType { get { return typeof(UltraDataRow); } }
            public override Type PropertyType { get { return col.DataType; } }
            public override bool IsReadOnly { get { return col.ReadOnly == DefaultableBoolean.True; } }
            public override object GetValue(object component) { return ((UltraDataRow)component)[col.Key]; }
            public override void SetValue(object component, object value) { ((UltraDataRow)component)[col.Key] = value ?? DBNull.Value; }
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) { return false; }
        }
    }
}
