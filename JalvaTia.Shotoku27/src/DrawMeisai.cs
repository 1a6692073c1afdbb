using System;
using System.Collections.Generic;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// A form with detail rows: the detail tables of the form (ID + 1, ID + 2, ...) in display order
    /// feed its row fields (ID_D_n_Cm), and each loop of the form (#LS, tagged with its table) holds
    /// a page's rows, so the form prints as many pages as its fullest table needs. A loop's table n
    /// past a gap in the numbers, or of another form (FORM + n), feeds the row fields FORM_D_n_Cm.
    /// </summary>
    class DrawMeisai : DrawClass
    {
        public DrawMeisai(string id_, string printdll_, DataManager dm_)
            : base(id_, printdll_, dm_)
        {
            string tag = id_.Substring(0, 6);
            List<DataRow[]> rows = new List<DataRow[]>();
            for (int n = 1; dm_.T.Tables.Contains(tag + n); n++)
            {
                rows.Add(dm_.T.Tables[tag + n].Select(string.Empty, "VIEWIDX"));
            }
            foreach (string item in this.DrawItems)
            {
                if (!item.StartsWith("#LS,")) continue;
                string table = new OutRecClass(item).FieldName.タグ名;
                int n = table[table.Length - 1] - '0';
                while (rows.Count < n) rows.Add(new DataRow[0]);
                if (dm_.T.Tables.Contains(table)) rows[n - 1] = dm_.T.Tables[table].Select(string.Empty, "VIEWIDX");
            }
            this.DataRows = rows.ToArray();
            this.MaxPageNo = PageCount(this, table_ => dm_.T.Tables.Contains(table_) ? PrintUtility.RecordCount(dm_.T.Tables[table_], string.Empty) : 0);
        }

        /// <summary>Pages needed: for each loop, its table's rows over the loop's rows per page.</summary>
        public static int PageCount(DrawClass dc_, Func<string, int> rowCount_)
        {
            int pages = 1;
            foreach (string item in dc_.DrawItems)
            {
                if (!item.StartsWith("#LS,")) continue;
                OutRecClass loop = new OutRecClass(item);
                int start, count = rowCount_(loop.FieldName.タグ名);
                int.TryParse(loop.FieldName.要素１, out start);
                if (loop.Repeat > 0) pages = Math.Max(pages, (count - Math.Max(start - 1, 0) + loop.Repeat - 1) / loop.Repeat);
            }
            return pages;
        }
    }

    /// <summary>A list printed from a data set (the table named as the form): one row per line.</summary>
    class DrawList : DrawClass
    {
        public DrawList(string id_, string printdll_, DataSet ds_)
            : base(id_, printdll_, ds_)
        {
            this.DataRows = new DataRow[][] { ds_.Tables[id_].Select() };
            this.MaxPageNo = DrawMeisai.PageCount(this, table_ => this.DataRows[0].Length);
        }
    }
}
