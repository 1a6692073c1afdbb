/*
 * Reconciles an old menu table with a new one, changing only oldTable_. DeleteMenuData removes old
 * rows whose ID and KUBUN pair is missing from the new table and closes the SORT gap each one
 * leaves. AddMenuData appends new pairs after the highest SORT of their KUBUN and LEVEL group.
 * UpdateMenuData copies descriptive columns onto pairs found in both tables. newTable_ is only
 * read.
 */
using System;
using System.Data;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// メニュー構成を管理するクラス
    /// </summary>
    public static class MenuManager
    {
        /// <summary>
        /// 旧メニュー情報に対して削除処理を行います
        /// </summary>
        /// <param name="newTable_">新メニュー情報</param>
        /// <param name="oldTable_">旧メニュー情報</param>
        public static void DeleteMenuData(DataTable newTable_, DataTable oldTable_)
        {
            try
            {
                Boolean f1 = false;
                Boolean f2 = false;
                Int32 w = 0;
                newTable_.Select("", "SORT");
                // Old rows are taken once, in SORT order, so the inner loop walks each group from
                // the lowest SORT upward. Select leaves out rows already marked deleted.
                DataRow[] oldRow = oldTable_.Select("", "SORT");
                Int32 temp;
                foreach (DataRow o in oldRow)
                {
                    f1 = false;
                    f2 = false;
                    // An old row survives only if the new table has a row with the same ID and
                    // KUBUN.
                    if (newTable_.Select("ID = '" + (String)o["ID"] + "' AND KUBUN = '" + (String)o["KUBUN"] + "'").Length > 0)
                    {
                        f1 = true;
                    }
                    if (!f1)
                    {
                        // Closes the gap before o is deleted: within o's KUBUN and LEVEL, from o
                        // onward each row takes the SORT of the row before it. With A=1, B=2, C=3
                        // and B removed, B keeps 2 and C moves from 3 to 2.
                        foreach (DataRow wr in oldRow)
                        {
                            // Reading a row deleted on an earlier pass throws. The empty catch
                            // skips that row, as well as any row whose casts fail.
                            try
                            {
                                if ((String)wr["KUBUN"] == (String)o["KUBUN"] && (Int32)wr["LEVEL"] == (Int32)o["LEVEL"])
                                {
                                    if ((String)wr["ID"] == (String)o["ID"])
                                    {
                                        f2 = true;
                                        w = (Int32)o["SORT"];
                                    }
                                    if (f2)
                                    {
                                        temp = (Int32)wr["SORT"];
                                        wr["SORT"] = w;
                                        w = temp;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // o is only marked deleted, so later passes still meet it in oldRow.
                        o.Delete();
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 旧メニュー情報に対して追加処理を行います
        /// </summary>
        /// <param name="newTable_">新メニュー情報</param>
        /// <param name="oldTable_">旧メニュー情報</param>

        public static void AddMenuData(DataTable newTable_, DataTable oldTable_)
        {
            try
            {
                Boolean f = false;
                Int32 s = 0;
                DataRow[] newRow = newTable_.Select("", "SORT");
                DataRow[] oldRow = oldTable_.Select("", "SORT");
                foreach (DataRow n in newRow)
                {
                    f = false;
                    // Only ID and KUBUN pairs missing from the old table are added.
                    if (oldTable_.Select("ID = '" + (String)n["ID"] + "' AND KUBUN = '" + (String)n["KUBUN"] + "'").Length > 0)
                    {
                        f = true;
                    }
                    if (!f)
                    {
                        // The row goes after the highest SORT in its KUBUN and LEVEL group, or
                        // gets 1 when the group is empty. Each added row joins oldTable_ at once,
                        // so two new rows in a group holding SORT 1 to 3 get 4 and 5.
                        DataRow[] wks = oldTable_.Select("KUBUN = '" + (String)n["KUBUN"] + "' AND LEVEL = " + (Int32)n["LEVEL"], "SORT DESC");
                        if (wks.Length > 0)
                        {
                            s = (Int32)wks[0]["SORT"] + 1;
                        }
                        else
                        {
                            s = 1;
                        }
                        // Values are passed by position, so oldTable_ needs its columns in this
                        // order: ID, KUBUN, MEI, SORT, VISIBLE, ENABLED, CANDEL, GROUP, PARENT_ID,
                        // PARENT_KUBUN, LEVEL. VISIBLE and ENABLED come from the new row.
                        oldTable_.Rows.Add(n["ID"], n["KUBUN"], n["MEI"], s, n["VISIBLE"], n["ENABLED"], n["CANDEL"], n["GROUP"], n["PARENT_ID"], n["PARENT_KUBUN"], n["LEVEL"]);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 旧メニュー情報に対して更新処理を行います
        /// </summary>
        /// <param name="newTable_">新メニュー情報</param>
        /// <param name="oldTable_">旧メニュー情報</param>

        public static void UpdateMenuData(DataTable newTable_, DataTable oldTable_)
        {
            try
            {
                DataRow[] newRow = newTable_.Select("", "SORT");
                DataRow[] oldRow;
                foreach (DataRow n in newRow)
                {
                    // Only the first old row with the same ID and KUBUN is updated. Its SORT,
                    // VISIBLE and ENABLED keep their old values, while the six columns below
                    // follow the new row.
                    oldRow = oldTable_.Select("ID = '" + (String)n["ID"] + "' AND KUBUN = '" + (String)n["KUBUN"] + "'");
                    if (oldRow.Length > 0)
                    {
                        oldRow[0]["MEI"] = n["MEI"];
                        oldRow[0]["CANDEL"] = n["CANDEL"];
                        oldRow[0]["GROUP"] = n["GROUP"];
                        oldRow[0]["PARENT_ID"] = n["PARENT_ID"];
                        oldRow[0]["PARENT_KUBUN"] = n["PARENT_KUBUN"];
                        oldRow[0]["LEVEL"] = n["LEVEL"];
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

        }

    }
}
