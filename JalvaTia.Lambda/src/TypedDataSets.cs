/*
 * Defines in code the in-memory layouts for pick-list definitions, backup and restore logs, debug
 * logs and the report menu. TypedTable turns a flat list of name and type pairs into columns and
 * makes the table create its own row class. TypedRow gives each row class typed getters that read
 * DBNull as the type's default. Each concrete table is tied to its row class through
 * NewRowFromBuilder, and each DataSet adds its tables in its constructor and fetches them back by
 * table name. MainMenuDataSet alone uses an untyped table whose defaults are set column by column.
 */
using System;
using System.Data;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// Base of the hand-written typed tables below: the columns are given as name/type pairs, text
    /// columns default to "" and flags to false, and rows are created as TRow, so Select returns
    /// TRow[] and rows cast to TRow.
    /// </summary>
    public abstract class TypedTable<TRow> : DataTable where TRow : DataRow
    {
        protected TypedTable(string tableName_, params object[] columns_) : base(tableName_)
        {
            // columns_ alternates a name and a Type, so i steps by two. Example: ("FIELDNAME",
            // typeof(string), "ATTRI", typeof(short)) adds FIELDNAME defaulting to "" and ATTRI
            // with no default, so a new row holds DBNull there.
            for (int i = 0; i < columns_.Length; i += 2)
            {
                DataColumn column = Columns.Add((string)columns_[i], (Type)columns_[i + 1]);
                // Only text and flag columns get defaults; number and date columns start as
                // DBNull, which Get reads as 0 or DateTime.MinValue.
                if (column.DataType == typeof(string)) column.DefaultValue = "";
                else if (column.DataType == typeof(bool)) column.DefaultValue = false;
            }
        }

        /// <summary>
        /// Counts every row in the collection, including rows marked deleted but not yet accepted.
        /// </summary>
        public int Count { get { return Rows.Count; } }

        /// <summary>
        /// The cast succeeds only because the concrete table's NewRowFromBuilder makes TRow
        /// instances.
        /// </summary>
        public TRow this[int index_] { get { return (TRow)Rows[index_]; } }

        public TRow NewTypedRow() { return (TRow)NewRow(); }

        /// <summary>
        /// The type given here must be the one the concrete table's NewRowFromBuilder returns.
        /// </summary>
        protected override Type GetRowType() { return typeof(TRow); }

        /// <summary>
        /// Clone and Copy create the new table through this, so they get the same derived class,
        /// built by its public parameterless constructor, which each table below has.
        /// </summary>
        protected override DataTable CreateInstance() { return (DataTable)Activator.CreateInstance(GetType()); }
    }

    /// <summary> Row of a hand-written typed table; a DBNull cell reads as the type's default. </summary>
    public abstract class TypedRow : DataRow
    {
        protected TypedRow(DataRowBuilder builder_) : base(builder_) { }

        /// <summary>
        /// Unboxing needs the column's exact type, so T must match the Type given for that column,
        /// such as short for ATTRI and DateTime for DATETIME.
        /// </summary>
        protected T Get<T>(string column_)
        {
            object value = this[column_];
            // Comparing with DBNull.Value works because DBNull has a single instance. Example: an
            // unset DATETIME reads as DateTime.MinValue, an unset ATTRI as 0.
            return value == DBNull.Value ? default(T) : (T)value;
        }
    }

    /// <summary>
    /// リスト定義（List.dat / List2.dat）: one LISTTABLE row per pick-list of a field.
    /// </summary>
    public class LISTDB : DataSet
    {
        /// <summary>
        /// The DataSet name and table name set here are the element names used when the set is
        /// written to or read from XML.
        /// </summary>
        public LISTDB()
        {
            DataSetName = "LISTDB";
            Tables.Add(new LISTTABLEDataTable());
        }

        /// <summary>
        /// Looked up by the name given to the table's base constructor, so the two strings must
        /// stay equal.
        /// </summary>
        public LISTTABLEDataTable LISTTABLE { get { return (LISTTABLEDataTable)Tables["LISTTABLE"]; } }

        public class LISTTABLEDataTable : TypedTable<LISTTABLERow>
        {
            /// <summary>
            /// ATTRI is the only number column and has no default; the five flags start false and
            /// the text columns start as "".
            /// </summary>
            public LISTTABLEDataTable() : base("LISTTABLE",
                "FIELDNAME", typeof(string), "LISTNAME", typeof(string), "ITEMS", typeof(string), "ATTRI", typeof(short),
                "CAN_ADD", typeof(bool), "CAN_DEL", typeof(bool), "CAN_SORT", typeof(bool), "HAS_EMPTY", typeof(bool),
                "IS_DEFAULT", typeof(bool), "REF_LIST", typeof(string), "REF_TABLE", typeof(string),
                "REF_COLUMN", typeof(string), "REF_SORTIDX", typeof(string))
            { }

            /// <summary>
            /// Without this override NewRow would build plain DataRows, and the casts to
            /// LISTTABLERow would fail.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder_) { return new LISTTABLERow(builder_); }
        }

        public class LISTTABLERow : TypedRow
        {
            internal LISTTABLERow(DataRowBuilder builder_) : base(builder_) { }
            /// <summary>
            /// Each property reads and writes the column of the same name; new rows start at "", so
            /// null comes back only after a DBNull has been stored or loaded.
            /// </summary>
            public string FIELDNAME { get { return Get<string>("FIELDNAME"); } set { this["FIELDNAME"] = value; } }
            public string LISTNAME { get { return Get<string>("LISTNAME"); } set { this["LISTNAME"] = value; } }
            public string ITEMS { get { return Get<string>("ITEMS"); } set { this["ITEMS"] = value; } }
            /// <summary>
            /// A row created without setting ATTRI reads as 0 here.
            /// </summary>
            public short ATTRI { get { return Get<short>("ATTRI"); } set { this["ATTRI"] = value; } }
            public bool CAN_ADD { get { return Get<bool>("CAN_ADD"); } set { this["CAN_ADD"] = value; } }
            public bool CAN_DEL { get { return Get<bool>("CAN_DEL"); } set { this["CAN_DEL"] = value; } }
            public bool CAN_SORT { get { return Get<bool>("CAN_SORT"); } set { this["CAN_SORT"] = value; } }
            public bool HAS_EMPTY { get { return Get<bool>("HAS_EMPTY"); } set { this["HAS_EMPTY"] = value; } }
            public bool IS_DEFAULT { get { return Get<bool>("IS_DEFAULT"); } set { this["IS_DEFAULT"] = value; } }
            public string REF_LIST { get { return Get<string>("REF_LIST"); } set { this["REF_LIST"] = value; } }
            public string REF_TABLE { get { return Get<string>("REF_TABLE"); } set { this["REF_TABLE"] = value; } }
            public string REF_COLUMN { get { return Get<string>("REF_COLUMN"); } set { this["REF_COLUMN"] = value; } }
            public string REF_SORTIDX { get { return Get<string>("REF_SORTIDX"); } set { this["REF_SORTIDX"] = value; } }
        }
    }

    /// <summary>
    /// バックアップ・リストアのログ（BackupLog.xml）: one LOGLST row per file copied.
    /// </summary>
    public class BackupDB : DataSet
    {
        public BackupDB()
        {
            DataSetName = "BackupDB";
            Tables.Add(new LOGLSTDataTable());
        }

        public LOGLSTDataTable LOGLST { get { return (LOGLSTDataTable)Tables["LOGLST"]; } }

        public class LOGLSTDataTable : TypedTable<LOGLSTRow>
        {
            /// <summary>
            /// DATETIME is the only non-text column; all the others default to "".
            /// </summary>
            public LOGLSTDataTable() : base("LOGLST",
                "SHUBETSU", typeof(string), "FILENAME", typeof(string), "SOURCE", typeof(string), "DESTINATION", typeof(string),
                "RESULT", typeof(string), "NO", typeof(string), "NAME", typeof(string), "KUBUN", typeof(string),
                "NENDO", typeof(string), "DATETIME", typeof(DateTime), "EXT1", typeof(string), "EXT2", typeof(string),
                "EXT3", typeof(string), "EXT4", typeof(string), "EXT5", typeof(string), "VERSION", typeof(string))
            { }

            /// <summary>
            /// Only creates the row with its defaults; it joins the table when AddLOGLSTRow is
            /// called.
            /// </summary>
            public LOGLSTRow NewLOGLSTRow() { return NewTypedRow(); }
            public void AddLOGLSTRow(LOGLSTRow row_) { Rows.Add(row_); }
            /// <summary>
            /// Takes the row out of the table at once instead of marking it deleted, so no Deleted
            /// row is left behind.
            /// </summary>
            public void RemoveLOGLSTRow(LOGLSTRow row_) { Rows.Remove(row_); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder_) { return new LOGLSTRow(builder_); }
        }

        public class LOGLSTRow : TypedRow
        {
            internal LOGLSTRow(DataRowBuilder builder_) : base(builder_) { }
            public string SHUBETSU { get { return Get<string>("SHUBETSU"); } set { this["SHUBETSU"] = value; } }
            public string FILENAME { get { return Get<string>("FILENAME"); } set { this["FILENAME"] = value; } }
            public string SOURCE { get { return Get<string>("SOURCE"); } set { this["SOURCE"] = value; } }
            public string DESTINATION { get { return Get<string>("DESTINATION"); } set { this["DESTINATION"] = value; } }
            public string RESULT { get { return Get<string>("RESULT"); } set { this["RESULT"] = value; } }
            public string NO { get { return Get<string>("NO"); } set { this["NO"] = value; } }
            public string NAME { get { return Get<string>("NAME"); } set { this["NAME"] = value; } }
            public string KUBUN { get { return Get<string>("KUBUN"); } set { this["KUBUN"] = value; } }
            public string NENDO { get { return Get<string>("NENDO"); } set { this["NENDO"] = value; } }
            /// <summary>
            /// Has no default, so an unset time reads as DateTime.MinValue.
            /// </summary>
            public DateTime DATETIME { get { return Get<DateTime>("DATETIME"); } set { this["DATETIME"] = value; } }
            public string EXT1 { get { return Get<string>("EXT1"); } set { this["EXT1"] = value; } }
            public string EXT2 { get { return Get<string>("EXT2"); } set { this["EXT2"] = value; } }
            public string EXT3 { get { return Get<string>("EXT3"); } set { this["EXT3"] = value; } }
            public string EXT4 { get { return Get<string>("EXT4"); } set { this["EXT4"] = value; } }
            public string EXT5 { get { return Get<string>("EXT5"); } set { this["EXT5"] = value; } }
            public string VERSION { get { return Get<string>("VERSION"); } set { this["VERSION"] = value; } }
        }
    }

    /// <summary>
    /// デバッグ用ログ: SYSTEMLOG holds one row per operation (source and destination data),
    /// DATALOG one row per data change.
    /// </summary>
    public class DebugLog : DataSet
    {
        /// <summary>
        /// The two tables have no relation between them; each is filled on its own.
        /// </summary>
        public DebugLog()
        {
            DataSetName = "DebugLog";
            Tables.Add(new SYSTEMLOGDataTable());
            Tables.Add(new DATALOGDataTable());
        }

        /// <summary>
        /// Both accessors look tables up by the names given in their constructors.
        /// </summary>
        public SYSTEMLOGDataTable SYSTEMLOG { get { return (SYSTEMLOGDataTable)Tables["SYSTEMLOG"]; } }
        public DATALOGDataTable DATALOG { get { return (DATALOGDataTable)Tables["DATALOG"]; } }

        public class SYSTEMLOGDataTable : TypedTable<SYSTEMLOGRow>
        {
            public SYSTEMLOGDataTable() : base("SYSTEMLOG",
                "DATETIME", typeof(DateTime), "USER", typeof(string), "OPERATION", typeof(string), "RESULT", typeof(string),
                "SRC_FILENAME", typeof(string), "SRC_NO", typeof(string), "SRC_NAME", typeof(string), "SRC_NENDO", typeof(string),
                "SRC_KUBUN", typeof(string), "SRC_VERSION", typeof(string),
                "DST_FILENAME", typeof(string), "DST_NO", typeof(string), "DST_NAME", typeof(string), "DST_NENDO", typeof(string),
                "DST_KUBUN", typeof(string), "DST_VERSION", typeof(string))
            { }

            public SYSTEMLOGRow NewSYSTEMLOGRow() { return NewTypedRow(); }
            /// <summary>
            /// Adding a row that already belongs to a table throws, so each row from
            /// NewSYSTEMLOGRow is added only once.
            /// </summary>
            public void AddSYSTEMLOGRow(SYSTEMLOGRow row_) { Rows.Add(row_); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder_) { return new SYSTEMLOGRow(builder_); }
        }

        public class SYSTEMLOGRow : TypedRow
        {
            internal SYSTEMLOGRow(DataRowBuilder builder_) : base(builder_) { }
            public DateTime DATETIME { get { return Get<DateTime>("DATETIME"); } set { this["DATETIME"] = value; } }
            public string USER { get { return Get<string>("USER"); } set { this["USER"] = value; } }
            public string OPERATION { get { return Get<string>("OPERATION"); } set { this["OPERATION"] = value; } }
            public string RESULT { get { return Get<string>("RESULT"); } set { this["RESULT"] = value; } }
            public string SRC_FILENAME { get { return Get<string>("SRC_FILENAME"); } set { this["SRC_FILENAME"] = value; } }
            public string SRC_NO { get { return Get<string>("SRC_NO"); } set { this["SRC_NO"] = value; } }
            public string SRC_NAME { get { return Get<string>("SRC_NAME"); } set { this["SRC_NAME"] = value; } }
            public string SRC_NENDO { get { return Get<string>("SRC_NENDO"); } set { this["SRC_NENDO"] = value; } }
            public string SRC_KUBUN { get { return Get<string>("SRC_KUBUN"); } set { this["SRC_KUBUN"] = value; } }
            public string SRC_VERSION { get { return Get<string>("SRC_VERSION"); } set { this["SRC_VERSION"] = value; } }
            public string DST_FILENAME { get { return Get<string>("DST_FILENAME"); } set { this["DST_FILENAME"] = value; } }
            public string DST_NO { get { return Get<string>("DST_NO"); } set { this["DST_NO"] = value; } }
            public string DST_NAME { get { return Get<string>("DST_NAME"); } set { this["DST_NAME"] = value; } }
            public string DST_NENDO { get { return Get<string>("DST_NENDO"); } set { this["DST_NENDO"] = value; } }
            public string DST_KUBUN { get { return Get<string>("DST_KUBUN"); } set { this["DST_KUBUN"] = value; } }
            public string DST_VERSION { get { return Get<string>("DST_VERSION"); } set { this["DST_VERSION"] = value; } }
        }

        public class DATALOGDataTable : TypedTable<DATALOGRow>
        {
            /// <summary>
            /// Keeps only time, user, operation and version per change; it has none of SYSTEMLOG's
            /// source and destination columns.
            /// </summary>
            public DATALOGDataTable() : base("DATALOG",
                "DATETIME", typeof(DateTime), "USER", typeof(string), "OPERATION", typeof(string), "VERSION", typeof(string))
            { }

            public DATALOGRow NewDATALOGRow() { return NewTypedRow(); }
            public void AddDATALOGRow(DATALOGRow row_) { Rows.Add(row_); }
            /// <summary>
            /// Same row-class wiring as the other tables, needed for the casts in NewDATALOGRow and
            /// the row accessor.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder_) { return new DATALOGRow(builder_); }
        }

        public class DATALOGRow : TypedRow
        {
            internal DATALOGRow(DataRowBuilder builder_) : base(builder_) { }
            public DateTime DATETIME { get { return Get<DateTime>("DATETIME"); } set { this["DATETIME"] = value; } }
            public string USER { get { return Get<string>("USER"); } set { this["USER"] = value; } }
            public string OPERATION { get { return Get<string>("OPERATION"); } set { this["OPERATION"] = value; } }
            public string VERSION { get { return Get<string>("VERSION"); } set { this["VERSION"] = value; } }
        }
    }

    /// <summary>
    /// 帳票メニュー（MenuData.xml）: one MainMenu row per menu item of a group (KUBUN). The column
    /// order is the one MenuManager.AddMenuData adds rows in.
    /// </summary>
    public class MainMenuDataSet : DataSet
    {
        public MainMenuDataSet()
        {
            DataSetName = "MainMenuDataSet";
            // This table is untyped, so its rows are plain DataRows and values are read through
            // the indexer.
            DataTable table = Tables.Add("MainMenu");
            // Columns without a default (ID, KUBUN, MEI, SORT, GROUP and the parent columns) start
            // as DBNull in a new row.
            table.Columns.Add("ID", typeof(string));
            table.Columns.Add("KUBUN", typeof(string));
            table.Columns.Add("MEI", typeof(string));
            table.Columns.Add("SORT", typeof(int));
            // Adding a row from a value array fills columns by position, so reordering these calls
            // would shift every value into another column.
            table.Columns.Add("VISIBLE", typeof(bool)).DefaultValue = true;
            table.Columns.Add("ENABLED", typeof(bool)).DefaultValue = true;
            table.Columns.Add("CANDEL", typeof(bool)).DefaultValue = false;
            table.Columns.Add("GROUP", typeof(string));
            table.Columns.Add("PARENT_ID", typeof(string));
            table.Columns.Add("PARENT_KUBUN", typeof(string));
            // New items start at level 1, visible and enabled, and not deletable.
            table.Columns.Add("LEVEL", typeof(int)).DefaultValue = 1;
        }
    }
}
