using System;
using System.Data;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// Helpers for printing the detail (row) tables, whose rows exist up to the form's row count
    /// whether filled or not.
    /// </summary>
    public static class PrintUtility
    {
        /// <summary>
        /// The number of rows to print: up to and including the last filled row in display order
        /// (VIEWIDX), so empty rows between filled ones keep their place.
        /// </summary>
        public static int RecordCount(DataTable table_, string filter_)
        {
            DataRow[] rows = table_.Select(filter_, "VIEWIDX");
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                if (!IsEmptyRow(rows[i], table_)) return i + 1;
            }
            return 0;
        }

        /// <summary>
        /// True when none of the row's data columns (C1, C2, ...) of the table holds a value: empty
        /// text, zero and null count as no value.
        /// </summary>
        public static bool IsEmptyRow(DataRow row_, DataTable table_)
        {
            foreach (DataColumn col in table_.Columns)
            {
                int no;
                if (col.ColumnName.Length < 2 || col.ColumnName[0] != 'C' || !int.TryParse(col.ColumnName.Substring(1), out no)) continue;
                if (!row_.Table.Columns.Contains(col.ColumnName)) continue;
                object v = row_[col.ColumnName];
                if (v == null || v is DBNull) continue;
                decimal d;
                string s = v.ToString().Trim();
                if (s.Length == 0 || (decimal.TryParse(s, out d) && d == 0)) continue;
                if (v is bool && !(bool)v) continue;
                return false;
            }
            return true;
        }
    }
}
