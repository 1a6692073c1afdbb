using System.Data;

namespace JalvaTia.MyNumberAPI.DB
{
    /// <summary>
    /// マイナンバー連携データ（クラウドとやり取りする型付きデータセット）
    /// GetXml gives &lt;mynumberTable&gt;&lt;mynumber&gt;…&lt;/mynumber&gt;…&lt;/mynumberTable&gt;, the
    /// shape the server's reply uses for its rows too.
    /// </summary>
    public class mynumberTable : DataSet
    {
        private mynumberDataTable tableMynumber;

        public mynumberTable()
        {
            this.DataSetName = "mynumberTable";
            this.tableMynumber = new mynumberDataTable();
            this.Tables.Add(this.tableMynumber);
        }

        public mynumberDataTable mynumber
        {
            get { return this.tableMynumber; }
        }

        /// <summary>
        /// One My Number per row: the local id, the id on the cloud, the person's name, the number,
        /// its deletion date and the server's error for the row.
        /// </summary>
        public class mynumberDataTable : DataTable
        {
            public mynumberDataTable() : base("mynumber")
            {
                foreach (string name in new string[] { "mynumber_id", "mynumber_id_cloud", "name", "mynumber", "deletedate", "error" })
                {
                    this.Columns.Add(name, typeof(string));
                }
            }

            public int Count
            {
                get { return this.Rows.Count; }
            }
        }
    }
}
