/*
 * Static helpers that query and reorder rows of the MainMenu table, or a named table, reached
 * through a DataManager. Rows are keyed by ID and KUBUN, and SORT gives their order within a KUBUN
 * and LEVEL. The IsFormSelected overloads test for visible rows, while the SortOrder and
 * RebuildingMenuSort methods rewrite SORT values in place. GetDeleteFormList and
 * CheckPairIDsFromDelList build a list of IDs that became hidden, keeping paired IDs together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// メニュー関連の便利関数群のクラス
    /// </summary>
    public class MenuUtility
    {
        /// <summary>
        /// 呼ばれているフォームが他で開かれているかチェック（ダブルクリック状態チェック用）
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        /// <param name="ID_">ID</param>
        /// <param name="kubun_">区分</param>
        public static Boolean IsFormSelected(DataManager dataManager_, String ID_, String kubun_)
        {
            // True when MainMenu holds at least one visible row for this ID and KUBUN.
            DataRow[] d = dataManager_.T.Tables["MainMenu"].Select("ID = '" + ID_ + "' AND KUBUN = '" + kubun_ + "' AND VISIBLE = true");
            return d.Length > 0;

        }

        /// <summary>
        /// 呼ばれているフォームが他で開かれているかチェック（ダブルクリック状態チェック用）
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        /// <param name="kubun_">区分</param>
        public static Boolean IsFormSelected(DataManager dataManager_, String kubun_)
        {
            // True when any row of this KUBUN is visible, whatever its ID.
            DataRow[] d = dataManager_.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND VISIBLE = true");
            return d.Length > 0;

        }

        /// <summary>
        /// 削除などで新しく作成された順序情報を残っている順序情報と
        /// 入れ替える
        /// </summary>
        /// <param name="d_">データマネージャ</param>
        /// <param name="newID_">新しいID</param>
        /// <param name="oldID_">古いID</param>
        /// <param name="kubun_">区分</param>
        /// <param name="table_">テーブル名</param>
        public static void SortOrderSynchro(DataManager d_, String newID_, String oldID_, String kubun_, String table_)
        {
            DataRow[] nR = d_.T.Tables[table_].Select("ID = '" + newID_ + "' AND KUBUN = '" + kubun_ + "'");
            DataRow[] oR = d_.T.Tables[table_].Select("ID = '" + oldID_ + "' AND KUBUN = '" + kubun_ + "'");
            // SORT is copied only when each ID matches exactly one row of that KUBUN; otherwise
            // nothing changes. The old row keeps its value, so both rows then share it.
            if (nR.Length == 1 && oR.Length == 1)
            {
                nR[0]["SORT"] = (Int32)oR[0]["SORT"];
            }
        }

        public static void SortOrderInsert(DataManager d_, String insertID_, String targetID_, String kubun_, String table_)
        {
            // Moves insertID_ to just after targetID_ within one KUBUN. The first pass closes the
            // gap at insertID_'s old place; the second gives it the target's SORT + 1 and pushes
            // every later row up by one. With A=1, B=2, C=3, D=4, moving B after D gives C=2, D=3,
            // B=4. Moving D after A gives D=2, B=3, C=4.
            DataRow[] r = d_.T.Tables[table_].Select("KUBUN = '" + kubun_ + "'", "SORT");
            if (r.Length > 0)
            {
                Boolean f = false;
                DataRow wk = null;
                foreach (DataRow d in r)
                {
                    if (f)
                    {
                        d["SORT"] = (Int32)d["SORT"] - 1;
                    }
                    else if (d["ID"].ToString() == insertID_)
                    {
                        wk = d;
                        f = true;
                    }
                }
                f = false;
                // r keeps its order from before the first pass, but the target's SORT is read
                // after that pass has adjusted it.
                foreach (DataRow d in r)
                {
                    if (f)
                    {
                        if (d["ID"].ToString() != insertID_)
                        {
                            d["SORT"] = (Int32)d["SORT"] + 1;
                        }
                    }
                    else if (d["ID"].ToString() == targetID_)
                    {
                        wk["SORT"] = (Int32)d["SORT"] + 1;
                        f = true;
                    }
                }
            }
        }

        public static void RebuildingMenuSort(DataManager d_, MainMenuDataSet mainMenuDataSet_, String kubun_, Int32 level_)
        {
            String i = level_.ToString();
            // Visible rows at this level are renumbered 1, 2, 3 and so on, in their current SORT
            // order.
            DataRow[] r = d_.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND VISIBLE = 'true' AND LEVEL = " + i, "SORT");
            Int32 n = 1; ;
            foreach (DataRow d in r)
            {
                d["SORT"] = n;
                n++;
            }
            r = d_.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND VISIBLE = 'false' AND LEVEL = " + i, "SORT");
            {
                // Hidden rows get back the SORT stored for the same ID and KUBUN in
                // mainMenuDataSet_. Rows without a match keep their current value.
                DataRow[] rr = mainMenuDataSet_.Tables["MainMenu"].Select();
                foreach (DataRow d in r)
                {
                    foreach (DataRow sr in rr)
                    {
                        if (d["ID"].ToString() == sr["ID"].ToString() && d["KUBUN"].ToString() == sr["KUBUN"].ToString())
                        {
                            d["SORT"] = sr["SORT"];
                            break;
                        }
                    }
                }
            }
            // The hidden rows are selected again so they follow the restored values, then numbered
            // after the visible ones. With three visible rows and hidden rows restored to 7 and 5,
            // the one at 5 becomes 4 and the one at 7 becomes 5.
            r = d_.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND VISIBLE = 'false' AND LEVEL = " + i, "SORT");
            foreach (DataRow d in r)
            {
                d["SORT"] = n;
                n++;
            }
        }

        public static void RebuildingMenuSort(DataManager d_, MainMenuDataSet mainMenuDataSet_, String kubun_)
        {
            // Uses level 1.
            RebuildingMenuSort(d_, mainMenuDataSet_, kubun_, 1);
        }

        public static void GetDeleteFormList(DataManager dataManager_, DataTable oldMenuTable_, List<String> delFormList_)
        {
            // Collects the IDs of rows now hidden in MainMenu that were visible in oldMenuTable_.
            DataRow[] r = dataManager_.T.Tables["MainMenu"].Select("VISIBLE = false");
            if (r != null && r.Length > 0)
            {
                DataRow[] rr;
                foreach (DataRow w in r)
                {
                    // Only the first match is checked, so each hidden row needs a row with the
                    // same ID and KUBUN in oldMenuTable_. A missing match throws.
                    rr = oldMenuTable_.Select("ID = '" + w["ID"] + "' AND KUBUN = '" + w["KUBUN"] + "'");
                    if ((Boolean)rr[0]["VISIBLE"])
                    {
                        delFormList_.Add(w["ID"].ToString());
                    }
                }
            }
        }

        public static void CheckPairIDsFromDelList(DataManager d_, List<String> delFormList_, String a_, String b_)
        {
            // Keeps two IDs together in the delete list. Nothing changes when the list is null or
            // empty, when either ID is empty, or when both are already listed.
            if (delFormList_ != null && delFormList_.Count > 0 && !String.IsNullOrEmpty(a_) && !String.IsNullOrEmpty(b_))
            {
                if (delFormList_.Contains(a_) && delFormList_.Contains(b_))
                {
                    return;
                }
                // If only one ID is listed, it comes off the list when the other ID is still
                // visible in any KUBUN; otherwise the other ID is added too. Starting from {A}, a
                // visible B gives {} and a hidden B gives {A, B}.
                if (delFormList_.Contains(a_))
                {
                    DataRow[] dr = d_.T.Tables["MainMenu"].Select("ID = '" + b_ + "' AND VISIBLE = true");
                    if (dr != null && dr.Length > 0)
                    {
                        delFormList_.Remove(a_);
                    }
                    else
                    {
                        delFormList_.Add(b_);
                    }
                }
                else if (delFormList_.Contains(b_))
                {
                    DataRow[] dr = d_.T.Tables["MainMenu"].Select("ID = '" + a_ + "' AND VISIBLE = true");
                    if (dr != null && dr.Length > 0)
                    {
                        delFormList_.Remove(b_);
                    }
                    else
                    {
                        delFormList_.Add(a_);
                    }
                }
            }
        }
    }
}
