/*
 * Converts depreciation assets of one income category into detail rows of a depreciation form
 * inside the same DataManager. GetData maps the form ID to its category. It finds or creates the
 * detail table, optionally clears it, then appends one row per matching asset in VIEWIDX order.
 * QuotedWords pulls the quoted words out of the Tekiyo1 setting, and Dec turns DBNull into zero
 * for every amount copied.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 減価償却データ（JalvaTia.GenkaData24.DB）から所得税の減価償却明細（KOA213・KOA243・KOA223）
    /// の形のデータを作る。結果は減価償却データ用 DataManager の中に、帳票の明細テーブル
    /// （帳票ID + "1"、列 VIEWIDX・C1～C27）と項目 帳票ID_T_1_2_2 として置く。FormGenkaImport が
    /// そこから申告データへ写す。
    /// </summary>
    public static class Make_Syotok
    {
        /// <summary>
        /// 明細の列と型。C8・C11・C14・C16～C18・C20・C22・C23・C25～C27 は所得税側の計算
        /// （CalculateKOA213D1 など）が作り直す。
        /// </summary>
        private static readonly Type[] columnTypes = {
            typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string),   // C1～C6
            typeof(decimal), typeof(decimal), typeof(decimal), typeof(decimal), typeof(decimal),              // C7～C11
            typeof(string), typeof(int), typeof(decimal), typeof(int), typeof(decimal), typeof(decimal),       // C12～C17
            typeof(decimal), typeof(decimal), typeof(decimal), typeof(decimal), typeof(decimal), typeof(decimal), // C18～C23
            typeof(string), typeof(decimal), typeof(string), typeof(string) };                                 // C24～C27

        /// <summary>
        /// 帳票（KOA213 一般・KOA243 農業・KOA223 不動産）の所得区分の資産を明細にする。
        /// 少額減価償却資産は明細に並べず、その必要経費算入額の合計を 帳票ID_T_1_2_2 に置く。
        /// 本年に取得・除売却した資産の摘要には、設定の摘要１に“”で挙げた語（既定は
        /// “新規取得”“除売却”）のうち異動に当たるものを前に付ける。
        /// </summary>
        /// <param name="genkaDM_">減価償却データを読み込んだ DataManager</param>
        /// <param name="setting_">所得税の設定（摘要）</param>
        /// <param name="formID_">明細の帳票ID</param>
        /// <param name="isClear_">true なら明細テーブルの既存行を消してから作る</param>
        public static void GetData(DataManager genkaDM_, SyotokSettingClass setting_, string formID_, bool isClear_)
        {
            // Any other ID throws before the DataManager is touched.
            string shotoku;
            switch (formID_)
            {
                case "KOA213": shotoku = "一般"; break;
                case "KOA243": shotoku = "農業"; break;
                case "KOA223": shotoku = "不動産"; break;
                default: throw new LambdaException("減価償却データ連動：対象外の帳票です（" + formID_ + "）", null);
            }

            // An existing table is used with whatever columns it already has; columns are added
            // only when the table is missing.
            DataTable meisai = genkaDM_.T.Tables[formID_ + "1"];
            if (meisai == null)
            {
                meisai = genkaDM_.T.Tables.Add(formID_ + "1");
                meisai.Columns.Add("VIEWIDX", typeof(int));
                // Entry i of columnTypes becomes column C(i+1), so index 12 is C13, typed int.
                for (int i = 0; i < columnTypes.Length; i++)
                {
                    meisai.Columns.Add("C" + (i + 1), columnTypes[i]);
                }
            }
            if (isClear_)
            {
                meisai.Rows.Clear();
            }

            // A null setting gives no words, so no change type is put before the remarks.
            List<string> idoWords = QuotedWords(setting_ == null ? "" : setting_.Tekiyo1);
            decimal shogaku = 0m;
            // Numbering continues after the kept rows: with 3 rows left (isClear_ false), the
            // first new row gets VIEWIDX 4.
            int viewIdx = meisai.Rows.Count;
            // 減価償却データの版がこのデータセットと違う時、テーブルは OldT に読み込まれている
            DataTable shisan = genkaDM_.T.Tables["SHISAN"];
            // The OldT table is used only when the T table is missing or has no rows.
            if ((shisan == null || shisan.Rows.Count == 0) && genkaDM_.OldT.Tables.Contains("SHISAN"))
            {
                shisan = genkaDM_.OldT.Tables["SHISAN"];
            }
            // Rows come back sorted by VIEWIDX, ascending.
            foreach (DataRow s in shisan.Select("SHOTOKU = '" + shotoku + "'", "VIEWIDX"))
            {
                // The total uses KEIHI; e.g. two such assets with 100000 and 50000 give the item
                // "150000" when the amounts are whole.
                if (s["HOHO"].ToString() == "少額")
                {
                    shogaku += Dec(s["KEIHI"]);
                    continue;
                }
                string tekiyo = s["TEKIYO"].ToString();
                string ido = s["IDO"].ToString();
                // With “新規取得” in Tekiyo1, IDO 新規取得 and TEKIYO 店舗用, C24 becomes "新規取得 店舗用"; an
                // empty TEKIYO gives just "新規取得".
                if (ido != "" && idoWords.Contains(ido))
                {
                    tekiyo = tekiyo == "" ? ido : ido + " " + tekiyo;
                }

                DataRow r = meisai.NewRow();
                r["VIEWIDX"] = ++viewIdx;
                r["C1"] = s["MEISHO"].ToString();
                r["C2"] = s["SURYO"].ToString();
                r["C3"] = s["TANI"].ToString();
                r["C4"] = s["SHUTOKU_ERA"].ToString();
                // DBNull.ToString gives an empty string, so a missing year or month leaves C5 or
                // C6 blank rather than "0".
                r["C5"] = s["SHUTOKU_YY"].ToString();
                r["C6"] = s["SHUTOKU_MM"].ToString();
                r["C7"] = Dec(s["KAGAKU"]);
                r["C8"] = Dec(s["HOSYO"]);
                r["C9"] = Dec(s["KAITEI"]);
                r["C10"] = Dec(s["KISHU"]);
                r["C11"] = Dec(s["KISO"]);
                r["C12"] = s["HOHO"].ToString();
                // The int cast needs the source column to be int, as the DB dataset defines it.
                r["C13"] = s["TAIYO"] == DBNull.Value ? 0 : (int)s["TAIYO"];
                r["C15"] = s["TSUKISU"] == DBNull.Value ? 0 : (int)s["TSUKISU"];
                r["C18"] = Dec(s["FUTSU"]);
                r["C19"] = Dec(s["TOKUBETSU"]);
                // For example, an ordinary charge of 80000 plus a special charge of 20000 gives
                // 100000.
                r["C20"] = Dec(s["FUTSU"]) + Dec(s["TOKUBETSU"]);
                r["C21"] = Dec(s["WARIAI"]);
                r["C22"] = Dec(s["KEIHI"]);
                r["C23"] = Dec(s["KIMATSU"]);
                r["C24"] = tekiyo;
                // Columns not set above, such as C14, C16, C17 and C25 to C27, stay DBNull unless
                // the table gives them defaults.
                meisai.Rows.Add(r);
            }

            // The item is overwritten on each call, and becomes "0" when no such assets were
            // found.
            genkaDM_[formID_ + "_T_1_2_2"].SS = shogaku.ToString();
        }

        /// <summary> “…” で囲まれた語を順に取り出す </summary>
        private static List<string> QuotedWords(string text_)
        {
            List<string> words = new List<string>();
            // The quotes are full-width; “新規取得”“除売却” gives the list 新規取得, 除売却, and text outside
            // the quotes is ignored.
            int start = text_.IndexOf('“');
            while (start >= 0)
            {
                int end = text_.IndexOf('”', start + 1);
                if (end < 0)
                {
                    // An opening quote with no closing quote ends the scan, so any words before it
                    // are still returned.
                    break;
                }
                words.Add(text_.Substring(start + 1, end - start - 1));
                start = text_.IndexOf('“', end + 1);
            }
            return words;
        }

        private static decimal Dec(object value_)
        {
            // Convert.ToDecimal also accepts ints and numeric strings, so the int and decimal
            // columns of the source both pass through here.
            return value_ == DBNull.Value ? 0m : Convert.ToDecimal(value_);
        }
    }
}
