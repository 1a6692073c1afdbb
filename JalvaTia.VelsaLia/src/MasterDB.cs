/*
 * Typed DataSet with one table, VERSION_TABLE, holding a single string column MASTER.
 */
using System;
using System.Data;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 電子申告マスター（Master.xml）の型付きデータセット。使うのはバージョン表だけ。
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class MasterDB : DataSet
    {
        public MasterDB()
        {
            DataSetName = "MasterDB";
            // Assigning inside Add keeps the property and the Tables entry the same table object.
            Tables.Add(VERSION_TABLE = new VERSION_TABLEDataTable());
        }

        public VERSION_TABLEDataTable VERSION_TABLE { get; private set; }

        /// <summary>
        /// マスターのバージョン（MASTER に "3.2" のような数値文字列）
        /// </summary>
        public class VERSION_TABLEDataTable : DataTable
        {
            public VERSION_TABLEDataTable() : base("VERSION_TABLE")
            {
                // Keeping the returned column lets callers read rows through MASTERColumn instead
                // of looking it up by name.
                MASTERColumn = Columns.Add("MASTER", typeof(string));
            }

            public DataColumn MASTERColumn { get; private set; }
        }
    }
}
