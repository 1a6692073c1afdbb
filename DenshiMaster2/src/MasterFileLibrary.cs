using System;
using System.Collections.Generic;
using System.Data;

namespace JalvaTia.Obmelor.DenshiMaster2
{
    /// <summary>
    /// 電子申告マスター（Master.xml）の読込と参照
    /// The file is a DataSet XML: VERSION_TABLE/MASTER holds the master version and each
    /// CITY_TABLE row holds a city (PREF prefecture name, CODE local-government code, NAME).
    /// </summary>
    public class MasterFileLibrary
    {
        /// <summary>
        /// Separator between code and name in a list entry, e.g. "131016：千代田区". The calculation
        /// takes the text before it as the code.
        /// </summary>
        public const string CODE_SEPARATOR = "：";

        private static DataSet master;

        /// <summary>
        /// マスターファイルの読込
        /// </summary>
        /// <param name="fileName_">Master.xml のパス</param>
        public static void Load(string fileName_)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(fileName_);
            master = ds;
        }

        /// <summary>
        /// マスターファイルのバージョン（読込前は ""）
        /// </summary>
        public static string GetMasterFileVersion()
        {
            DataTable version = master == null ? null : master.Tables["VERSION_TABLE"];
            if (version == null || version.Rows.Count == 0)
            {
                return "";
            }
            return Convert.ToString(version.Rows[0]["MASTER"]);
        }

        /// <summary>
        /// 都道府県の市区町村コード一覧
        /// Returns the framework's two-column list: row 0 stays empty for the current value, then
        /// one row per city of the prefecture, in file order, with "code：name" to show and the code.
        /// </summary>
        /// <param name="pref_">都道府県名（例：東京都）</param>
        public string[,] GetCityCodeList(string pref_)
        {
            List<DataRow> rows = new List<DataRow>();
            DataTable city = master == null ? null : master.Tables["CITY_TABLE"];
            if (city != null)
            {
                foreach (DataRow row in city.Rows)
                {
                    if (Convert.ToString(row["PREF"]) == pref_) { rows.Add(row); }
                }
            }
            string[,] ret = new string[rows.Count + 1, 2];
            ret[0, 0] = string.Empty;
            ret[0, 1] = string.Empty;
            for (int i = 0; i < rows.Count; i++)
            {
                ret[i + 1, 0] = rows[i]["CODE"] + CODE_SEPARATOR + rows[i]["NAME"];
                ret[i + 1, 1] = Convert.ToString(rows[i]["CODE"]);
            }
            return ret;
        }
    }
}
