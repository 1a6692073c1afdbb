/*
 * Defines an untyped DataSet named DB with two tables, JIGYOSHA and SHISAN, whose columns come
 * from name and type pairs. NewTable walks the pair list two entries at a time. It gives every
 * string column an empty-string default and every numeric column a zero of its own type, so rows
 * made with NewRow start with no DBNull. The JIGYOSHA and SHISAN properties look the tables up by
 * name on each call.
 */
using System;
using System.Data;

namespace JalvaTia.GenkaData24
{
    /// <summary>
    /// 減価償却データ（減価償却システム 平成24年版以降のデータファイル）の DB 部のデータセット。
    /// FormGenkaImport が減価償却データ用の DataManager の T に設定して読み込む。
    /// JIGYOSHA に事業者、SHISAN に資産ごとの本年分の償却計算（1 資産 1 行）を持つ。
    /// </summary>
    public class DB : DataSet
    {
        public DB()
        {
            DataSetName = "DB";
            Tables.Add(NewTable("JIGYOSHA",
                "NUMBER", typeof(string),       // 事業者番号
                "NAME", typeof(string),         // 氏名
                "NENBUN", typeof(string)));     // 年分
            // SHUTOKU_YY and SHUTOKU_MM are ints here, but Make_Syotok writes them into string
            // columns C5 and C6 with ToString.
            Tables.Add(NewTable("SHISAN",
                "VIEWIDX", typeof(int),         // 台帳の順
                "SHOTOKU", typeof(string),      // 所得の区分（一般・農業・不動産）
                "IDO", typeof(string),          // 本年の異動（新規取得・除売却、なければ空）
                "MEISHO", typeof(string),       // 名称
                "SURYO", typeof(string),        // 面積又は数量
                "TANI", typeof(string),         // 単位
                "SHUTOKU_ERA", typeof(string),  // 取得年月（元号・年・月）
                "SHUTOKU_YY", typeof(int),
                "SHUTOKU_MM", typeof(int),
                "KAGAKU", typeof(decimal),      // 取得価額
                "HOSYO", typeof(decimal),       // 償却保証額
                "KAITEI", typeof(decimal),      // 改定取得価額
                "KISHU", typeof(decimal),       // 期首未償却残高
                "KISO", typeof(decimal),        // 償却の基礎になる金額
                "HOHO", typeof(string),         // 償却方法（定額法・200%定率… 少額 は少額減価償却資産）
                "TAIYO", typeof(int),           // 耐用年数
                "TSUKISU", typeof(int),         // 本年中の償却期間（月数）
                "FUTSU", typeof(decimal),       // 本年分の普通償却費
                "TOKUBETSU", typeof(decimal),   // 特別償却費
                "WARIAI", typeof(decimal),      // 事業専用割合（%）
                "KEIHI", typeof(decimal),       // 本年分の必要経費算入額
                "KIMATSU", typeof(decimal),     // 期末未償却残高
                "TEKIYO", typeof(string)));     // 摘要
        }

        public DataTable JIGYOSHA { get { return Tables["JIGYOSHA"]; } }

        public DataTable SHISAN { get { return Tables["SHISAN"]; } }

        /// <summary> 文字列の列は ""、数値の列は 0 を既定値にする </summary>
        private static DataTable NewTable(string name_, params object[] columns_)
        {
            DataTable table = new DataTable(name_);
            // The step is two because columns_[i] is a name and columns_[i + 1] its Type; the list
            // must hold an even number of entries, or the last index read is out of range.
            for (int i = 0; i < columns_.Length; i += 2)
            {
                DataColumn column = table.Columns.Add((string)columns_[i], (Type)columns_[i + 1]);
                // Convert.ChangeType(0, typeof(decimal)) gives 0m and gives 0 for int; the cast to
                // object lets both branches share one type.
                column.DefaultValue = column.DataType == typeof(string) ? (object)"" : Convert.ChangeType(0, column.DataType);
            }
            return table;
        }
    }
}
