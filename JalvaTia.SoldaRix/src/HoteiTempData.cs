/*
 * Three static checks each scan a fixed set of keys in a DataManager and report whether any of
 * them holds a value other than "0" or the empty string. Each key is built by string.Format from a
 * prefix, the caller's Field_ text, a section digit, a row and a column, so one Field_ selects one
 * parallel group of entries. The checks share no state and can be called in any order. Each
 * returns true at the first filled key, and returns false when every listed key is "0" or empty,
 * or when any lookup throws.
 */
namespace JalvaTia.SoldaRix
{
    using JalvaTia.VelsaLia;
    using JalvaTia.Lambda;

    /// <summary>
    /// Holds only static methods, so nothing needs to be constructed or set up before calling them.
    /// </summary>
    public class HoteiTempData
    {
        /// <summary>
        /// Returns true as soon as one GHOTEI_T_ key is filled, scanning sections 1 to 7 in order,
        /// 93 keys in all. Field_ sits directly before the section digit, so Field_ "A" with
        /// section 1, row 1, column 3 gives "GHOTEI_T_A1_1_3".
        /// </summary>
        public static bool Gokei_Check(string Field_, DataManager dm_)
        {
            // Any exception from the indexer or from .S is caught below and the method falls
            // through to return false. A missing or unreadable key therefore ends the scan as
            // "nothing filled", and keys after it are never read.
            try
            {
                for (int i = 1; i <= 14; i++)
                {
                    // Column 8 is left out, so a value in GHOTEI_T_{Field_}1_1_8 never makes this
                    // method return true.
                    if (i != 8)
                        if (dm_[string.Format("GHOTEI_T_{0}1_1_{1}", Field_, i.ToString())].S != ("0"))
                            if (dm_[string.Format("GHOTEI_T_{0}1_1_{1}", Field_, i.ToString())].S != ("")) return true;
                }
                for (int i = 1; i <= 11; i++)
                {
                    // Each value is read twice through the indexer and counts only if it is
                    // neither "0" nor "". The comparison is exact text, so "00" or " " still
                    // counts as filled.
                    if (dm_[string.Format("GHOTEI_T_{0}2_1_{1}", Field_, i.ToString())].S != ("0"))
                        if (dm_[string.Format("GHOTEI_T_{0}2_1_{1}", Field_, i.ToString())].S != ("")) return true;
                }
                // Row 2 of sections 2 to 7 has a single column 1, so it is checked on its own
                // after that section's row 1 loop.
                if (dm_[string.Format("GHOTEI_T_{0}2_2_1", Field_)].S != ("0"))
                    if (dm_[string.Format("GHOTEI_T_{0}2_2_1", Field_)].S != ("")) return true;

                for (int i = 1; i <= 6; i++)
                {
                    if (dm_[string.Format("GHOTEI_T_{0}3_1_{1}", Field_, i.ToString())].S != ("0"))
                        if (dm_[string.Format("GHOTEI_T_{0}3_1_{1}", Field_, i.ToString())].S != ("")) return true;
                }
                if (dm_[string.Format("GHOTEI_T_{0}3_2_1", Field_)].S != ("0"))
                    if (dm_[string.Format("GHOTEI_T_{0}3_2_1", Field_)].S != ("")) return true;

                // Section 4 is the widest block: rows 1 to 4 with 10 columns each (40 keys), then
                // row 5 with 5 columns and row 6 with one.
                for (int i = 1; i <= 4; i++)
                {
                    for (int j = 1; j <= 10; j++)
                    {
                        if (dm_[string.Format("GHOTEI_T_{0}4_{1}_{2}", Field_, i.ToString(), j.ToString())].S != ("0"))
                            if (dm_[string.Format("GHOTEI_T_{0}4_{1}_{2}", Field_, i.ToString(), j.ToString())].S != ("")) return true;
                    }
                }
                for (int j = 1; j <= 5; j++)
                {
                    if (dm_[string.Format("GHOTEI_T_{0}4_5_{1}", Field_, j.ToString())].S != ("0"))
                        if (dm_[string.Format("GHOTEI_T_{0}4_5_{1}", Field_, j.ToString())].S != ("")) return true;
                }
                if (dm_[string.Format("GHOTEI_T_{0}4_6_1", Field_)].S != ("0"))
                    if (dm_[string.Format("GHOTEI_T_{0}4_6_1", Field_)].S != ("")) return true;

                for (int i = 1; i <= 4; i++)
                {
                    if (dm_[string.Format("GHOTEI_T_{0}5_1_{1}", Field_, i.ToString())].S != ("0"))
                        if (dm_[string.Format("GHOTEI_T_{0}5_1_{1}", Field_, i.ToString())].S != ("")) return true;
                }
                if (dm_[string.Format("GHOTEI_T_{0}5_2_1", Field_)].S != ("0"))
                    if (dm_[string.Format("GHOTEI_T_{0}5_2_1", Field_)].S != ("")) return true;

                for (int i = 1; i <= 4; i++)
                {
                    if (dm_[string.Format("GHOTEI_T_{0}6_1_{1}", Field_, i.ToString())].S != ("0"))
                        if (dm_[string.Format("GHOTEI_T_{0}6_1_{1}", Field_, i.ToString())].S != ("")) return true;
                }
                if (dm_[string.Format("GHOTEI_T_{0}6_2_1", Field_)].S != ("0"))
                    if (dm_[string.Format("GHOTEI_T_{0}6_2_1", Field_)].S != ("")) return true;

                for (int i = 1; i <= 4; i++)
                {
                    if (dm_[string.Format("GHOTEI_T_{0}7_1_{1}", Field_, i.ToString())].S != ("0"))
                        if (dm_[string.Format("GHOTEI_T_{0}7_1_{1}", Field_, i.ToString())].S != ("")) return true;
                }
                if (dm_[string.Format("GHOTEI_T_{0}7_2_1", Field_)].S != ("0"))
                    if (dm_[string.Format("GHOTEI_T_{0}7_2_1", Field_)].S != ("")) return true;
            }
            catch
            {
            }
            // Reached when every key was "0" or empty, or when a lookup threw before a filled key
            // was found.
            return false;
        }

        /// <summary>
        /// Applies the same rule to GHKYJU_T_ keys, 58 in all. The rows of section 2 differ in
        /// width, so each width range gets its own loop.
        /// </summary>
        public static bool Hikju_Check(string Field_, DataManager dm_)
        {
            try
            {
                for (int i = 1; i <= 9; i++)
                {
                    // Column 8 of section 1 is skipped here too, leaving columns 1 to 7 and 9.
                    if (i != 8)
                        if (dm_[string.Format("GHKYJU_T_{0}1_1_{1}", Field_, i.ToString())].S != ("0"))
                            if (dm_[string.Format("GHKYJU_T_{0}1_1_{1}", Field_, i.ToString())].S != ("")) return true;
                }

                // Rows 1 to 3 of section 2 have 10 columns each. For example, Field_ "B" with i 2
                // and j 10 gives "GHKYJU_T_B2_2_10".
                for (int i = 1; i <= 3; i++)
                {
                    for (int j = 1; j <= 10; j++)
                    {
                        if (dm_[string.Format("GHKYJU_T_{0}2_{1}_{2}", Field_, i.ToString(), j.ToString())].S != ("0"))
                            if (dm_[string.Format("GHKYJU_T_{0}2_{1}_{2}", Field_, i.ToString(), j.ToString())].S != ("")) return true;
                    }
                }

                // Rows 4 and 5 have only 5 columns each.
                for (int i = 4; i <= 5; i++)
                {
                    for (int j = 1; j <= 5; j++)
                    {
                        if (dm_[string.Format("GHKYJU_T_{0}2_{1}_{2}", Field_, i.ToString(), j.ToString())].S != ("0"))
                            if (dm_[string.Format("GHKYJU_T_{0}2_{1}_{2}", Field_, i.ToString(), j.ToString())].S != ("")) return true;
                    }
                }

                // Row 11 is read before rows 6 to 10. The order matters only when a lookup throws,
                // because keys after a throwing lookup are never reached.
                if (dm_[string.Format("GHKYJU_T_{0}2_11_1", Field_)].S != ("0"))
                    if (dm_[string.Format("GHKYJU_T_{0}2_11_1", Field_)].S != ("")) return true;

                // Rows 6 to 8 have 2 columns each, and rows 9 and 10 follow with one column each.
                for (int i = 6; i <= 8; i++)
                {
                    for (int j = 1; j <= 2; j++)
                    {
                        if (dm_[string.Format("GHKYJU_T_{0}2_{1}_{2}", Field_, i.ToString(), j.ToString())].S != ("0"))
                            if (dm_[string.Format("GHKYJU_T_{0}2_{1}_{2}", Field_, i.ToString(), j.ToString())].S != ("")) return true;
                    }
                }

                if (dm_[string.Format("GHKYJU_T_{0}2_9_1", Field_)].S != ("0"))
                    if (dm_[string.Format("GHKYJU_T_{0}2_9_1", Field_)].S != ("")) return true;

                if (dm_[string.Format("GHKYJU_T_{0}2_10_1", Field_)].S != ("0"))
                    if (dm_[string.Format("GHKYJU_T_{0}2_10_1", Field_)].S != ("")) return true;

                // Section 3 contributes a single key, row 1 column 1.
                if (dm_[string.Format("GHKYJU_T_{0}3_1_1", Field_)].S != ("0"))
                    if (dm_[string.Format("GHKYJU_T_{0}3_1_1", Field_)].S != ("")) return true;
            }
            catch
            {
            }
            return false;
        }


        /// <summary>
        /// Applies the same rule to GHAITO_T_ keys, 45 in all: part of section 1 row 1, eight rows
        /// of section 2 and one key of section 3.
        /// </summary>
        public static bool Haito_Check(string Field_, DataManager dm_)
        {
            try
            {
                for (int i = 1; i <= 18; i++)
                {
                    // Columns 4 to 12 and column 17 are skipped, so only columns 1, 2, 3, 13, 14,
                    // 15, 16 and 18 of section 1 row 1 are read.
                    if ((i >= 4 && i <= 12) || i == 17) continue;
                    if (dm_[string.Format("GHAITO_T_{0}1_1_{1}", Field_, i.ToString())].S != ("0"))
                        if (dm_[string.Format("GHAITO_T_{0}1_1_{1}", Field_, i.ToString())].S != ("")) return true;
                }
                // Section 2 rows alternate in width: rows 1, 3, 5 and 7 have 6 columns, rows 2 and
                // 6 have 2, and rows 4 and 8 have 4.
                for (int i = 1; i <= 6; i++)
                {  
                    if (dm_[string.Format("GHAITO_T_{0}2_1_{1}", Field_, i.ToString())].S != ("0"))
                        if (dm_[string.Format("GHAITO_T_{0}2_1_{1}", Field_, i.ToString())].S != ("")) return true;
                }

                for (int i = 1; i <= 2; i++)
                {
                    if (dm_[string.Format("GHAITO_T_{0}2_2_{1}", Field_, i.ToString())].S != ("0"))
                        if (dm_[string.Format("GHAITO_T_{0}2_2_{1}", Field_, i.ToString())].S != ("")) return true;
                }

                for (int i = 1; i <= 6; i++)
                {
                    if (dm_[string.Format("GHAITO_T_{0}2_3_{1}", Field_, i.ToString())].S != ("0"))
                        if (dm_[string.Format("GHAITO_T_{0}2_3_{1}", Field_, i.ToString())].S != ("")) return true;
                }

                for (int i = 1; i <= 4; i++)
                {
                    if (dm_[string.Format("GHAITO_T_{0}2_4_{1}", Field_, i.ToString())].S != ("0"))
                        if (dm_[string.Format("GHAITO_T_{0}2_4_{1}", Field_, i.ToString())].S != ("")) return true;
                }

                for (int i = 1; i <= 6; i++)
                {
                    if (dm_[string.Format("GHAITO_T_{0}2_5_{1}", Field_, i.ToString())].S != ("0"))
                        if (dm_[string.Format("GHAITO_T_{0}2_5_{1}", Field_, i.ToString())].S != ("")) return true;
                }

                for (int i = 1; i <= 2; i++)
                {
                    if (dm_[string.Format("GHAITO_T_{0}2_6_{1}", Field_, i.ToString())].S != ("0"))
                        if (dm_[string.Format("GHAITO_T_{0}2_6_{1}", Field_, i.ToString())].S != ("")) return true;
                }

                for (int i = 1; i <= 6; i++)
                {
                    if (dm_[string.Format("GHAITO_T_{0}2_7_{1}", Field_, i.ToString())].S != ("0"))
                        if (dm_[string.Format("GHAITO_T_{0}2_7_{1}", Field_, i.ToString())].S != ("")) return true;
                }

                for (int i = 1; i <= 4; i++)
                {
                    if (dm_[string.Format("GHAITO_T_{0}2_8_{1}", Field_, i.ToString())].S != ("0"))
                        if (dm_[string.Format("GHAITO_T_{0}2_8_{1}", Field_, i.ToString())].S != ("")) return true;
                }

                // Only row 2 of section 3 is read; no key in row 1 of section 3 is checked.
                if (dm_[string.Format("GHAITO_T_{0}3_2_1", Field_)].S != ("0"))
                    if (dm_[string.Format("GHAITO_T_{0}3_2_1", Field_)].S != ("")) return true;
            }
            catch
            {
            }
            // A false result here means no key read so far was filled, either because all 45 were
            // "0" or empty or because a lookup threw.
            return false;
        }
    }
}
