/*
 * Defines a typed DataSet with one table, ZeirishiTable, whose rows come out as ZeirishiTableRow
 * objects. The table's constructor builds every column in code: an auto-numbered int id, an int
 * ViewIndex and sixteen string columns. The schema therefore exists before any data is loaded.
 */
using System;
using System.Data;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 税理士情報（Zeirishi1.xml）の型付きデータセット。
    /// id は自動採番、ViewIndex は表示順、IsDefault は既定の税理士の印（※）、Kubun は 0:税理士 1:税理士法人。
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class ZeirishiDB : DataSet
    {
        public ZeirishiDB()
        {
            DataSetName = "ZeirishiDB";
            // Assigning the property inside Add makes the same table reachable both by name in
            // Tables and through ZeirishiTable.
            Tables.Add(ZeirishiTable = new ZeirishiTableDataTable());
        }

        public ZeirishiTableDataTable ZeirishiTable { get; private set; }

        public class ZeirishiTableDataTable : DataTable
        {
            private static readonly string[] TEXT_COLUMNS =
            {
                "IsDefault", "Kubun", "KubunString", "Name", "CorpName", "Katagaki", "Address",
                "Tel", "Tel1", "Tel2", "Tel3", "ZeirishiNo", "HojinNo", "Syozoku", "Shibu", "Fuki"
            };

            public ZeirishiTableDataTable() : base("ZeirishiTable")
            {
                DataColumn id = Columns.Add("id", typeof(int));
                // New rows get ids 1, 2, 3 and so on, using the default step of 1. Unique makes
                // adding a row with a duplicate id throw a ConstraintException.
                id.AutoIncrement = true;
                id.AutoIncrementSeed = 1;
                id.Unique = true;
                Columns.Add("ViewIndex", typeof(int));
                // IsDefault and Kubun are text columns, so their flag values are stored and
                // compared as strings such as "0" or "1".
                foreach (string name in TEXT_COLUMNS) Columns.Add(name, typeof(string));
            }

            public ZeirishiTableRow NewZeirishiTableRow()
            {
                // The cast succeeds because NewRowFromBuilder below builds every row of this table
                // as a ZeirishiTableRow.
                return (ZeirishiTableRow)NewRow();
            }

            protected override Type GetRowType()
            {
                return typeof(ZeirishiTableRow);
            }

            /// <summary>
            /// Every row the table creates, whether through NewRow or while loading data, is built
            /// here. This is what gives rows their typed properties.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ZeirishiTableRow(builder);
            }
        }

        public class ZeirishiTableRow : DataRow
        {
            internal ZeirishiTableRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int id
            {
                get { return (int)this["id"]; }
                set { this["id"] = value; }
            }
        }
    }
}
