/*
 * Converts a loaded DataManager for the file actions: recalculation on open, carry-forward to the
 * new year, reading preparation data, building an amended return, and building preparation data.
 * Kurikoshi and JunbiSakusei share NextYear, which zeroes the amounts of every form listed in
 * MainMenu except KIHON and MYNUM, then resets the submission date, return kind and status.
 * Kurikoshi and Henkan also check the three municipality code fields against the master list
 * through CheckCityCodes, which clears unmatched values. Kurikoshi, Henkan and JunbiSakusei stamp
 * the edition and version fields through SetVersion before any recalculation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using JalvaTia.Obmelor.DenshiMaster2;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 所得税データの変換処理。読込後の処理（afterLoadProc）と、データ繰越・準備入力データ読込・
    /// 修正申告データ作成・準備データ作成の各変換（DataManager.ConvertProc）を持つ。
    /// 変換は FormMainBase が元のデータを読み込んだ DataManager に対して行い、その後で新しい
    /// ファイルとして保存される。
    /// </summary>
    public static class ConvertMain
    {
        /// <summary> 準備データの印（X_JUNBI） </summary>
        private const string JUNBI = "準備";

        /// <summary> 地方公共団体コードの欄（都道府県名は同じ行の _2、コードは _4 に計算される） </summary>
        private static readonly string[] cityCodeFields = { "KKIHON_T_1_5_3", "KKIHON_T_1_9_3", "KKIHON_T_1_12_3" };

        /// <summary>
        /// 減価償却の明細テーブル（一般・不動産・農業）。翌年へは資産を残し、期末の未償却残高を
        /// 期首の未償却残高にする。
        /// </summary>
        private static readonly string[] genkaTables = { "KOA2131", "KOA2231", "KOA2431" };

        /// <summary>
        /// 読込後の処理。この版の別のバージョンで保存されたデータは、このバージョンの計算で
        /// 計算し直す。
        /// </summary>
        public static void Open(DataManager D)
        {
            try
            {
                // An empty FileVersion never triggers recalculation; only a non-empty version that
                // differs from D.Version does.
                if (D.FileVersion != "" && D.FileVersion != D.Version)
                {
                    CalculateMain.AllExecute(D, new EventArgs());
                }
            }
            catch (Exception e)
            {
                throw new LambdaException("データ変換エラー <ConvertMain.Open>", e);
            }
        }

        /// <summary>
        /// データ繰越：前年分のデータを本年分の新しいデータにする。
        /// 本年の金額を消し（NextYear）、準備データの印を外し、地方公共団体コードを確かめて
        /// 計算し直す。
        /// </summary>
        public static void Kurikoshi(DataManager D)
        {
            try
            {
                // Amounts are cleared first, so the recalculation at the end works from the zeroed
                // carried-forward data.
                NextYear(D);
                D["X_JUNBI"].SS = "";
                SetVersion(D);
                // Codes are checked before AllExecute, so the recalculation sees any field that
                // was cleared here.
                CheckCityCodes(D);
                CalculateMain.AllExecute(D, new EventArgs());
            }
            catch (Exception e)
            {
                throw new LambdaException("データ変換エラー <ConvertMain.Kurikoshi>", e);
            }
        }

        /// <summary>
        /// 準備入力データ読込：前年度版で作成した準備データを本年分のデータにする。
        /// 金額は準備データ作成の時に消してあるので、準備の印を外して ConvertYomikomi を行う。
        /// </summary>
        public static void Henkan(DataManager D)
        {
            try
            {
                D["X_JUNBI"].SS = "";
                SetVersion(D);
                CheckCityCodes(D);
            }
            catch (Exception e)
            {
                throw new LambdaException("データ変換エラー <ConvertMain.Henkan>", e);
            }
            // 計算まで ConvertYomikomi が行い、失敗はそこで変換エラーになる
            ConvertYomikomi.Execute(D);
        }

        /// <summary>
        /// 修正申告データ作成：申告済みのデータから修正（訂正）申告のデータを作る。
        /// 内容の移し替えと計算は ConvertSyusei が行う。
        /// </summary>
        public static void Syusei(DataManager D)
        {
            // Unlike the other entry points, this one does not wrap failures, so an exception from
            // SetVersion or ConvertSyusei reaches the caller unchanged.
            SetVersion(D);
            ConvertSyusei.Execute(D);
        }

        /// <summary>
        /// 準備データ作成：本年分のデータから、翌年分を前もって入力するための準備データを作る。
        /// 金額を消し（NextYear）、準備データの印を付けて計算し直す。
        /// </summary>
        public static void JunbiSakusei(DataManager D)
        {
            try
            {
                NextYear(D);
                // The mark is written after NextYear and before AllExecute, so the recalculation
                // already sees the data as preparation data.
                D["X_JUNBI"].SS = JUNBI;
                SetVersion(D);
                CalculateMain.AllExecute(D, new EventArgs());
            }
            catch (Exception e)
            {
                throw new LambdaException("データ変換エラー <ConvertMain.JunbiSakusei>", e);
            }
        }

        /// <summary>
        /// 地方公共団体コード欄（"コード：名称"）の値が、同じ行の都道府県のマスター一覧にあるかを
        /// 確かめる。無い値はクリアして false を返す。空欄、またはマスターを読み込んでいない時は
        /// 確かめようがないので true。
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="fieldNo_">地方公共団体コードの項目（KKIHON_T_1_5_3 など）</param>
        public static bool CheckCityCodeAndName(DataManager D, string fieldNo_)
        {
            string value = D[fieldNo_].S;
            if (value == "" || MasterFileLibrary.GetMasterFileVersion() == "")
            {
                return true;
            }
            // The prefecture field is the same key with its last segment replaced by 2; for
            // example, KKIHON_T_1_5_3 becomes KKIHON_T_1_5_2.
            string prefField = fieldNo_.Substring(0, fieldNo_.LastIndexOf('_') + 1) + "2";
            string[,] list = new MasterFileLibrary().GetCityCodeList(D[prefField].S);
            // Only column 0 of each master row is compared with the whole stored value, and the
            // first match ends the search.
            for (int i = 0; i < list.GetLength(0); i++)
            {
                if (list[i, 0] == value)
                {
                    return true;
                }
            }
            D[fieldNo_].SS = "";
            return false;
        }

        /// <summary> 3 つのコード欄を確かめ、1 つでもクリアしたら SHOTOKU008 で知らせる </summary>
        private static void CheckCityCodes(DataManager D)
        {
            bool ok = true;
            foreach (string field in cityCodeFields)
            {
                // The compound &= always calls CheckCityCodeAndName, so every field is checked and
                // cleared even after an earlier one fails.
                ok &= CheckCityCodeAndName(D, field);
            }
            // Without a MessageManKobetu the fields are still cleared, but no message is shown.
            if (!ok && D.MessageManKobetu != null)
            {
                D.MessageManKobetu.MessageShow("SHOTOKU008");
            }
        }

        /// <summary> 版・バージョンの情報をこのプログラムのものにする（一覧の絞り込みに使われる） </summary>
        private static void SetVersion(DataManager D)
        {
            D["X_Nendo"].SS = D.Edition.ToString();
            D["X_Ban"].SS = D.Ban;
            D["X_Version"].SS = D.Version;
        }

        /// <summary>
        /// 翌年分のデータにする。
        /// ・基本情報（KIHON）とマイナンバー（MYNUM）の帳票、X_ の項目（氏名・住所・税理士など）は残す
        /// ・それ以外の帳票は金額（数値の項目と明細の数値の列）を消し、名称などの文字は残す
        /// ・減価償却の明細は期末の未償却残高を期首に移し、本年の償却の金額を消す
        /// ・提出日は消し、申告区分は確定申告、ステータスは作成中にする
        /// </summary>
        private static void NextYear(DataManager D)
        {
            // 年の金額を持つ帳票
            List<string> forms = new List<string>();
            // If there is no MainMenu table, the list stays empty and only the year fields at the
            // end are reset.
            DataTable menu = D.T.Tables["MainMenu"];
            if (menu != null)
            {
                foreach (DataRow row in menu.Rows)
                {
                    string kubun = row["KUBUN"].ToString();
                    string id = row["ID"].ToString();
                    if (kubun != "KIHON" && kubun != "MYNUM" && id != "" && !forms.Contains(id))
                    {
                        forms.Add(id);
                    }
                }
            }

            // 項目：数値の値を持つものは消す（属性も既定に戻す）
            List<string> deleteFields = new List<string>();
            // Keys are collected first and deleted only after enumeration ends, so the item set
            // does not change while it is being enumerated.
            D.EnumDataItemProc(delegate(string key_, DataItem item_)
            {
                int sep = key_.IndexOf('_');
                decimal number;
                // A key qualifies when the part before its first underscore is a listed form and
                // its string value parses as a decimal; for example, KOA011_T_2_1_6 is checked
                // under KOA011. Keys with no underscore, or that start with one, are kept.
                if (sep > 0 && forms.Contains(key_.Substring(0, sep)) && decimal.TryParse(item_.S, out number))
                {
                    deleteFields.Add(key_);
                }
            });
            foreach (string key in deleteFields)
            {
                D.DeleteField(key);
            }

            // 明細テーブル
            foreach (DataTable table in D.T.Tables)
            {
                // The form ID is the first six characters of the table name, so a table whose
                // prefix is not in the list keeps its values.
                if (table.TableName == "MainMenu" || !forms.Contains(FormIdOf(table.TableName)))
                {
                    continue;
                }
                bool isGenka = Array.IndexOf(genkaTables, table.TableName) >= 0;
                foreach (DataRow row in table.Rows)
                {
                    // Rows already marked deleted are skipped, because reading their current
                    // values would throw.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    if (isGenka)
                    {
                        GenkaNextYear(row);
                    }
                    else
                    {
                        foreach (DataColumn column in table.Columns)
                        {
                            if (IsAmountColumn(column))
                            {
                                ClearCell(row, column.ColumnName);
                            }
                        }
                    }
                }
            }

            // 年ごとの情報
            D.DeleteField("X_TEISYUTSUDAYyy");
            D.DeleteField("X_TEISYUTSUDAYmm");
            D.DeleteField("X_TEISYUTSUDAYdd");
            // The return becomes 確定 and the status becomes 作成中, whatever they were in the source
            // data.
            D["KKIHON_T_1_21_1"].SS = "確定";
            D["X_SHINKOKUKBNkubunCD"].SS = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.確定).ToString();
            D["X_STATUS"].SS = DataStatusType.作成中.ToString();
        }

        /// <summary>
        /// 減価償却の明細 1 行を翌年にする：期首未償却残高（C10）＝期末未償却残高（C23）、
        /// 償却期間は 12 か月、本年の償却費・必要経費算入額・期末残高（C18～C20・C22・C23）と
        /// 計算で決まる列（C8・C11）は消して計算し直させる。
        /// </summary>
        private static void GenkaNextYear(DataRow row_)
        {
            object kimatsu = row_["C23"];
            // C23 is read before the loop below clears it; reversing the order would always carry
            // 0. A DBNull closing balance also becomes 0.
            row_["C10"] = kimatsu == DBNull.Value ? 0m : kimatsu;
            row_["C15"] = 12;
            foreach (string column in new string[] { "C8", "C11", "C18", "C19", "C20", "C22", "C23" })
            {
                ClearCell(row_, column);
            }
        }

        /// <summary> 数値の列を 0 にし、その入力属性（A_ 列）を既定に戻す </summary>
        private static void ClearCell(DataRow row_, string column_)
        {
            // The int 0 is converted to the column's own type, for example 0m for a decimal
            // column, so the assignment matches the column type.
            row_[column_] = System.Convert.ChangeType(0, row_.Table.Columns[column_].DataType);
            if (row_.Table.Columns.Contains("A_" + column_))
            {
                row_["A_" + column_] = DBNull.Value;
            }
        }

        /// <summary> 金額などの数値の列（行番号 VIEWIDX と属性の A_ 列は除く） </summary>
        private static bool IsAmountColumn(DataColumn column_)
        {
            if (column_.ColumnName == "VIEWIDX" || column_.ColumnName.StartsWith("A_"))
            {
                return false;
            }
            Type t = column_.DataType;
            // Only these five numeric types count as amounts; string, bool, date and float columns
            // are never cleared.
            return t == typeof(decimal) || t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(double);
        }

        /// <summary> テーブル名（6 文字の帳票ID + 番号、例 KOA2131・HSZ90013）から帳票ID を取り出す </summary>
        private static string FormIdOf(string tableName_)
        {
            // A name of six characters or fewer is returned unchanged.
            return tableName_.Length > 6 ? tableName_.Substring(0, 6) : tableName_;
        }
    }
}
