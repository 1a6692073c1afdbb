/*
 * For each row of MyNumberTable_ one record is built: a copy of Details_, then every column value
 * in column order with its elements filled from the same-numbered row of uds_ and passed through
 * FendevioLogCommon.MyNumberReplece with false. All records share the log type OVERWRITE_SAVE and
 * DataID_, and are handed to WriteLogData together in one call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Infragistics.Win.UltraWinDataSource;

namespace JalvaTia.FendevioLog
{
    public partial class FendevioLogControl
    {
        /// <summary>
        /// ログデータ出力（マイナンバー入力時）
        /// MyNumberTable_ の行ごとに 1 件のログを作り、各フィールド値の %列名% を uds_ の同じ行の値に置き換えて
        /// 共通の出力項目の後ろに付け加える。
        /// </summary>
        /// <param name="MyNumberTable_">% 識別子で囲んだ要素を含むフィールド値を含むDataTable</param>
        /// <param name="uds_">UltraDataSourceのインスタンス</param>
        /// <param name="TableName_">ログに記載するテーブルの名称</param>
        /// <param name="DataID_">対象データＩＤ</param>
        /// <param name="Details_">出力項目</param>
        public void ExecWriteMyNumberInputLog(DataTable MyNumberTable_, UltraDataSource uds_, string TableName_, string DataID_, string[] Details_)
        {
            List<CsvLogMyNumberObjctClass> lstCsvLogMyNumberObjctClass = new List<CsvLogMyNumberObjctClass>();
            // Group 1 is the name between the percent signs and must have at least one character,
            // so "%%" is left as it is; in "番号%Col%" the name is "Col".
            Regex element = new Regex("%([^%]+)%");
            try
            {
                for (int i = 0; i < MyNumberTable_.Rows.Count; i++)
                {
                    // The replacement lambda reads this index, so each element takes its value
                    // from the uds_ row with the same index as the table row.
                    int row = i;
                    // A new list for every record, so each one starts with the common items; a
                    // null Details_ gives no common items.
                    List<string> details = new List<string>(Details_ ?? new string[0]);
                    foreach (DataColumn column in MyNumberTable_.Columns)
                    {
                        object value = MyNumberTable_.Rows[i][column];
                        // A DBNull value becomes empty text, which has no elements to replace.
                        string text = (value is DBNull) ? string.Empty : value.ToString();
                        // 対応する行がない要素は空文字にする
                        details.Add(element.Replace(text, m => (row < uds_.Rows.Count)
                            ? FendevioLogCommon.MyNumberReplece(MojiHantei(uds_, row, m.Groups[1].Value), false) : string.Empty));
                    }

                    CsvLogMyNumberObjctClass csv_MyNumber = new CsvLogMyNumberObjctClass();
                    csv_MyNumber.camelFendevioMyNumberLogType = (int)FendevioMyNumberLogType.OVERWRITE_SAVE;
                    // Each record takes the time at which it was built.
                    csv_MyNumber.camelExecDateTime = System.DateTime.Now;
                    csv_MyNumber.camelDataID = DataID_;
                    csv_MyNumber.camelDatails = details.ToArray();
                    lstCsvLogMyNumberObjctClass.Add(csv_MyNumber);
                }

                // An empty table writes nothing.
                if (lstCsvLogMyNumberObjctClass.Count != 0)
                {
                    // All records go to WriteLogData in one call, with false as its second
                    // argument.
                    WriteLogData(lstCsvLogMyNumberObjctClass, false);
                }
            }
            catch
            {
            }
        }
    }
}
