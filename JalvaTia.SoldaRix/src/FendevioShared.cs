/*
 * Decides, one form ID at a time, whether a tax or report form counts as selected, and also builds
 * and inspects rows of DataTable detail tables. IsSelect picks a per-product method from
 * DataManager.Product. Each of those methods is a switch over form IDs that reads field values
 * through the DataManager indexer (.C, .I, .S), asks DataManager whether hash or table data
 * exists, filters tables held in dm_.T, or reads menu state through MenuUtility and the MainMenu
 * table. An ID with no case yields false. Flag values split related forms into groups, and some
 * forms follow another form's menu state. The row helpers treat only columns whose names start
 * with "C" as data and use VIEWIDX for order, and GetKei and GetRowEmpty return NewRow rows that
 * they never add to the table.
 */
using System;
using System.Collections.Generic;
using System.Data;

using JalvaTia.VelsaLia;
using JalvaTia.Lambda;


namespace JalvaTia.SoldaRix {
    /// <summary>
    /// The class holds no fields besides constants, so calls share nothing except what they read
    /// through the DataManager and MenuUtility.
    /// </summary>
    public class FendevioShared {
        #region フィールド

        /// <summary>
        /// The total codes from Subtotal1 to EMPTYKEI are all negative and distinct, so none of
        /// them can equal the VIEWIDX that GetRowEmpty assigns, which is Rows.Count + 1 and so at
        /// least 1.
        /// </summary>
        public const int MEISAI = 1;
        public const int EMPTY = 0;
        public const int Subtotal1 = -1;
        public const int Subtotal2 = -2;
        public const int Subtotal3 = -3;
        public const int PAGEKEI = -10;
        public const int SOKEI = -20;
        public const int EMPTYKEI = -99;

        public const int FIX_20DAY = 20;
        public const int FIX_MONTHLY = 30;
        public const int FIX_MONTHLY2 = 32;
        public const int EVERYDAY = 99;
        public const int DATE_NONE = 0;

        #endregion

        #region 選択状況判定メソッド

        /// <summary>
        /// Dispatches on the product of the data manager. A null manager, or a product with no case
        /// here, is never selected.
        /// </summary>
        public static bool IsSelect(DataManager dm_, string ID_) {
            // Only this entry point checks for null. The per-product methods are public and have
            // no such check, so a caller that goes to them directly must not pass null for cases
            // that read dm_.
            if (dm_ == null) {
                return false;
            }

            // Genka and Sozoku go to methods that return false for every ID, so those products
            // behave exactly like a product with no case here.
            switch (dm_.Product) {
                case ProductType.Hojin:
                    return IsSelectHojin(dm_, ID_);
                case ProductType.Uchiwake:
                    return IsSelectUchiwake(dm_, ID_);
                case ProductType.Shotoku:
                    return IsSelectShotoku(dm_, ID_);
                case ProductType.Shohi:
                    return IsSelectShohi(dm_, ID_);
                case ProductType.Hotei:
                    return IsSelectHotei(dm_, ID_);
                case ProductType.Genka:
                    return IsSelectGenka(dm_, ID_);
                case ProductType.Sozoku:
                    return IsSelectSozoku(dm_, ID_);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Decides whether a corporate-tax form ID is printed or filed. An ID with no case returns
        /// false.
        /// </summary>
        public static bool IsSelectHojin(DataManager dm_, string ID_) {
            // Both collections are created fresh on each call, and only the case that runs adds to
            // them. Keys added for one ID therefore never carry into another, and cases that add
            // nothing pass them empty.
            Dictionary<string, string> hash = new Dictionary<string, string>();
            List<string> notSpaceKeyList = new List<string>();

            try {
                // This is read once for ID_ itself. The H06262 case replaces it with the state of
                // H06261.
                bool bYusenLocked = MenuUtility.IsFormSelected(dm_, ID_, "HOJIN");

                // MenuUtility.IsFormSelected for ID_ has already run at this point, even for cases
                // whose expressions never use bYusenLocked.
                switch (ID_) {
                    case "KZDAIS":
                        // notSpaceKeyList names keys that must be non-blank, while hash holds the
                        // key and value pairs that must match.
                        notSpaceKeyList.Add("KZDAIR_T_2_1_13");
                        hash.Add("KZDAIR_T_5_2_1", "1");
                        return dm_.IsExistHashData("KZDAIR", hash, notSpaceKeyList);
                    // This uses the same KZDAIR flag as KZDAIS, but notSpaceKeyList is passed
                    // empty, so KZDAIR_T_2_1_13 does not have to be filled. Both cases read the
                    // KZDAIR data rather than data stored under their own ID.
                    case "KZDAIN":
                        hash.Add("KZDAIR_T_5_2_1", "1");
                        return dm_.IsExistHashData("KZDAIR", hash, notSpaceKeyList);
                    // Only a non-blank requirement on the form's own T_1_1_29 key is given here,
                    // with no value to match. The consumption-tax switch instead requires an exact
                    // text in that key.
                    case "KZTMP1":
                        notSpaceKeyList.Add("KZTMP1_T_1_1_29");
                        return dm_.IsExistHashData(ID_, hash, notSpaceKeyList);
                    case "KZTMP2":
                        notSpaceKeyList.Add("KZTMP2_T_1_1_29");
                        return dm_.IsExistHashData(ID_, hash, notSpaceKeyList);
                    case "H01010":
                        // H01010 and H01020 split on the same K01000_T_1_1_19, 42 and 43
                        // condition. H01011 and H01012 take the K01000_T_2_1_12 = 1 side of the
                        // same split.
                        return (dm_["K01000_T_2_1_12"].I == 0 && (dm_["K01000_T_1_1_19"].I == 0 || dm_["K01000_T_1_1_42"].I == 1 || dm_["K01000_T_1_1_43"].I == 1));
                    case "H01011":
                        return (dm_["K01000_T_2_1_12"].I == 1 && (dm_["K01000_T_1_1_19"].I == 0 || dm_["K01000_T_1_1_42"].I == 1 || dm_["K01000_T_1_1_43"].I == 1));
                    // This is the same expression as H01011, so H01011 and H01012 are always
                    // selected or unselected together.
                    case "H01012":
                        return (dm_["K01000_T_2_1_12"].I == 1 && (dm_["K01000_T_1_1_19"].I == 0 || dm_["K01000_T_1_1_42"].I == 1 || dm_["K01000_T_1_1_43"].I == 1));
                    case "H01020":
                        // This is the complement of the condition above when 19 is 0, 1 or 2, so
                        // at most one of each pair is selected.
                        return (dm_["K01000_T_2_1_12"].I == 0 && ((dm_["K01000_T_1_1_19"].I == 1 || dm_["K01000_T_1_1_19"].I == 2) && dm_["K01000_T_1_1_42"].I == 0 && dm_["K01000_T_1_1_43"].I == 0));
                    // H01021 and H01022 share one expression, the T_2_1_12 = 1 side of H01020. For
                    // example, T_2_1_12 = 1, T_1_1_19 = 2 and both 42 and 43 at 0 select H01021
                    // and H01022. H01011 and H01012 fail, because 19 is non-zero and neither 42
                    // nor 43 is 1.
                    case "H01021":
                        return (dm_["K01000_T_2_1_12"].I == 1 && ((dm_["K01000_T_1_1_19"].I == 1 || dm_["K01000_T_1_1_19"].I == 2) && dm_["K01000_T_1_1_42"].I == 0 && dm_["K01000_T_1_1_43"].I == 0));
                    case "H01022":
                        return (dm_["K01000_T_2_1_12"].I == 1 && ((dm_["K01000_T_1_1_19"].I == 1 || dm_["K01000_T_1_1_19"].I == 2) && dm_["K01000_T_1_1_42"].I == 0 && dm_["K01000_T_1_1_43"].I == 0));
                    case "HUKKO1":
                        // X_SHINKOKUKBNkubunCD is compared through .C here and through .I in
                        // HUKKO2 and HUKKO3.
                        return (dm_["X_SHINKOKUKBNkubunCD"].C != 2 && dm_["HUKKO1_T_4_1_2"].C == 1);
                    case "H02000":
                        return dm_["K01000_T_1_1_19"].C == 0 && dm_["K01000_T_1_1_20"].C == 0 && dm_["K01000_T_1_1_41"].C == 0;
                    // Trim removes surrounding spaces before the exact comparison. Padding in
                    // H02000_T_1_2_8 is ignored, but any other difference in the text leaves the
                    // form unselected.
                    case "H03011":
                        return dm_["H03010_T_3_1_1"].C == 0 && dm_["X_SHINKOKUKBNkubunCD"].C != 2 && dm_["H02000_T_1_2_8"].S.Trim().Equals("特定同族会社");
                    // These three IDs are selected whatever the data holds, as are LITRAN and
                    // C07001 further down.
                    case "H04000":
                    case "H05010":
                    case "H05020":
                        return true;
                    // HUKKO2 and HUKKO3 also need HUKKO1_T_4_1_2 to be 1, the flag HUKKO1 needs.
                    // Neither is selected when that flag is off, however their own amounts are
                    // filled.
                    case "HUKKO2":
                        return (dm_["X_SHINKOKUKBNkubunCD"].I != 2 && dm_["HUKKO2_T_1_3_6"].C != 0 && dm_["HUKKO1_T_4_1_2"].C == 1);
                    // K01000_T_2_1_18 splits this form from H06012 and H06013. A value of 0 tests
                    // item 7 of H06010_T_1_3 and a value of 1 tests item 14, so for any one flag
                    // value at most one side can be selected.
                    case "H06010":
                        return dm_["K01000_T_2_1_18"].C == 0 && dm_["H06010_T_1_3_7"].C != 0;
                    case "H06012":
                    case "H06013":
                        return dm_["K01000_T_2_1_18"].C == 1 && dm_["H06010_T_1_3_14"].C != 0;
                    // H06021 is decided by fields of H06020, and H06032 below by fields of H06030,
                    // not by data stored under their own IDs.
                    case "H06021":
                        return dm_["H06020_T_1_1_3"].C != 0 || dm_["H06020_T_1_1_23"].C != 0;
                    case "H06022":
                        return dm_["H06022_T_2_2_13"].C != 0 || dm_["H06022_T_2_2_14"].C != 0;
                    case "H06032":
                        return (dm_["H06030_T_1_2_4"].C != 0 || dm_["H06030_T_1_2_5"].C != 0 || dm_["H06030_T_2_2_22"].C != 0 || dm_["H06030_T_2_5_7"].C != 0);
                    case "H06031":
                        return dm_["H06031_T_1_2_2"].C != 0 || dm_["H06031_T_1_2_3"].C != 0;
                    case "H06040":
                        return dm_["H06040_T_1_1_1"].C != 0 || dm_["H06040_T_1_1_2"].C != 0 || dm_["H06040_T_1_1_3"].C != 0 || dm_["H06040_T_1_1_4"].C != 0;
                    case "H06042":
                        return dm_["H06042_T_1_1_1"].C != 0 || dm_["H06042_T_1_1_2"].C != 0;
                    case "HUKKO3":
                        return (dm_["X_SHINKOKUKBNkubunCD"].I != 2 && dm_["HUKKO3_T_1_2_1"].C != 0 && dm_["HUKKO1_T_4_1_2"].C == 1);
                    // K01000_T_2_1_21 splits H06260 (0) from H06261 and H06262 (1). For example,
                    // take T_2_1_21 = 0, H06260 chosen on the menu, H06200 not chosen and
                    // H06260_T_1_2_1 = 500: the mark check yields true and the form is selected.
                    // An unchosen H06260 returns false before any field is read.
                    case "H06260":
                        if (bYusenLocked) {
                            // When H06200 is also selected on the menu, this form needs the "選択"
                            // mark in H06260_T_3_1_1. Otherwise the mark is not required.
                            return dm_["K01000_T_2_1_21"].I == 0 && (MenuUtility.IsFormSelected(dm_, "H06200", "HOJIN")
                                                                        ? dm_["H06260_T_3_1_1"].S.Trim().Equals("選択")
                                                                        : true) && (dm_["H06260_T_1_2_1"].C != 0 || dm_["H06260_T_1_4_6"].C != 0);
                        } else {
                            return false;
                        }
                    // This has the same shape as H06260 for the T_2_1_21 = 1 side, with
                    // H06260_T_7_1_1 in place of T_1_4_6 as the second amount. The fields read are
                    // still those of H06260.
                    case "H06261":
                        if (bYusenLocked) {
                            return dm_["K01000_T_2_1_21"].I == 1 && (MenuUtility.IsFormSelected(dm_, "H06200", "HOJIN")
                                                                        ? dm_["H06260_T_3_1_1"].S.Trim().Equals("選択")
                                                                        : true) && (dm_["H06260_T_1_2_1"].C != 0 || dm_["H06260_T_7_1_1"].C != 0);
                        } else {
                            return false;
                        }
                    case "H06262":
                        // H06262 follows the menu state of H06261, not its own.
                        bYusenLocked = MenuUtility.IsFormSelected(dm_, "H06261", "HOJIN");
                        if (bYusenLocked) {
                            // The expression copies H06261's, and the menu state read is H06261's
                            // as well, so H06262 gives the same result as H06261 for the same
                            // data.
                            return dm_["K01000_T_2_1_21"].I == 1 && (MenuUtility.IsFormSelected(dm_, "H06200", "HOJIN")
                                                                        ? dm_["H06260_T_3_1_1"].S.Trim().Equals("選択")
                                                                        : true) && (dm_["H06260_T_1_2_1"].C != 0 || dm_["H06260_T_7_1_1"].C != 0);
                        } else {
                            return false;
                        }
                    // && short-circuits, so when the form is not chosen on the menu the field is
                    // never read. Every later case that starts with bYusenLocked works the same
                    // way.
                    case "H06480":
                        return bYusenLocked && (dm_["H06480_T_3_1_2"].C != 0);
                    case "H06490":
                        return bYusenLocked && (dm_["H06490_T_1_1_1"].C != 0 || dm_["H06490_T_1_1_9"].C != 0);
                    // H06200 checks the sibling form chosen by K01000_T_2_1_21 (0 gives H06260,
                    // anything else gives H06261), which mirrors the H06260 and H06261 cases.
                    case "H06200":
                        // The conditional operator binds looser than &&, so this reads as
                        // !bYusenLocked ? false : (mark test && amount test). The amount test
                        // belongs to the second branch and runs only when the form is chosen on
                        // the menu.
                        return (!bYusenLocked)
                            ? false
                            : (MenuUtility.IsFormSelected(dm_, (dm_["K01000_T_2_1_21"].I == 0) ? "H06260" : "H06261", "HOJIN")
                                ? dm_["H06200_T_5_1_1"].S.Trim().Equals("選択")
                                : true) && (dm_["H06200_T_1_2_1"].C != 0 || dm_["H06200_T_1_4_6"].C != 0);
                    case "H06500":
                        return bYusenLocked && (dm_["H06500_T_1_1_1"].C != 0);
                    case "H06350":
                        // H06350 and H06370 each need their own "選択" mark only when the other form
                        // is also selected.
                        return bYusenLocked
                               && (MenuUtility.IsFormSelected(dm_, "H06370", "HOJIN")
                                   ? dm_["H06310_T_5_1_1"].S.Trim().Equals("選択")
                                   : true)
                               && (dm_["H06310_T_1_1_1"].C != 0 || dm_["H06310_T_1_1_15"].C != 0 || dm_["H06310_T_2_2_3"].C != 0);
                    // H06370 keeps its mark in H06320 and H06350 keeps its mark in H06310. Each
                    // form reads a different table for its own "選択" while looking up the other
                    // form's menu state.
                    case "H06370":
                        return bYusenLocked
                               && (MenuUtility.IsFormSelected(dm_, "H06350", "HOJIN")
                                   ? dm_["H06320_T_4_1_1"].S.Trim().Equals("選択")
                                   : true)
                               && (dm_["H06320_T_1_1_1"].C != 0 || dm_["H06320_T_1_1_7"].C != 0);
                    case "H06510":
                        return bYusenLocked && (dm_["H06510_T_1_1_1"].C != 0 || dm_["H06510_T_1_2_5"].C != 0);
                    case "H06380":
                        return bYusenLocked && (dm_["H06330_T_2_1_1"].C != 0 || dm_["H06330_T_2_2_9"].C != 0);
                    // H06340 and H07010 ignore menu state and depend only on their amounts, unlike
                    // the neighbouring cases that begin with bYusenLocked.
                    case "H06340":
                        return (dm_["H06340_T_1_4_8"].C != 0 || dm_["H06340_T_2_4_7"].C != 0);
                    case "H06390":
                        return bYusenLocked && (dm_["H06090_T_1_1_1"].C != 0 || dm_["H06090_T_1_1_20"].C != 0 || dm_["H06090_T_1_1_27"].C != 0 || dm_["H06090_T_1_1_13"].C != 0);
                    case "H07010":
                        return (dm_["H07010_T_1_2_19"].C != 0 || dm_["H07010_T_2_1_1"].C != 0);
                    case "H07020":
                        return bYusenLocked && (dm_["H07020_T_1_2_6"].C != 0 || dm_["H07020_T_2_2_5"].C != 0);
                    case "H07030":
                        return bYusenLocked && (dm_["H07030_T_1_3_2"].C != 0);
                    // Both IDs test H08000's own fields, so H08000 and H08010 are always selected
                    // together.
                    case "H08000":
                    case "H08010":
                        return (dm_["H08000_T_1_1_12"].C != 0 || dm_["H08000_T_1_2_12"].C != 0);
                    case "H08020":
                        return dm_["H08020_T_1_1_1"].C != 0;
                    case "H10070":
                        return bYusenLocked && (dm_["H10070_T_1_1_2"].C != 0 || dm_["H10070_T_2_2_3"].C != 0 || dm_["H10070_T_6_1_1"].C != 0);
                    case "H11010":
                        // 1～22
                        for (int i = 1; i <= 22; i++) {
                            // The loop returns at the first non-zero item, so later items are not
                            // read. For example, a non-zero H11010_T_1_1_3 returns true after
                            // three lookups.
                            if (dm_["H11010_T_1_1_" + Convert.ToString(i)].C != 0) {
                                return true;
                            }
                        }
                        return false;
                    case "H11012":
                        return dm_["H11012_T_1_1_1"].C != 0;
                    case "H11020":
                        return dm_["H11020_T_1_2_1"].C != 0;
                    case "H14010":
                        return dm_["H14010_T_1_1_11"].C != 0;
                    case "H14011":
                        // T_1_1_14 must be exactly 1, so any other code leaves the form off even
                        // when T_4_1_1 is 0.
                        return (dm_["H14010_T_1_1_14"].C == 1 && dm_["H14010_T_4_1_1"].C == 0);
                    case "H14020":
                        return (dm_["H14020_T_1_1_7"].C != 0 || dm_["H14020_T_1_1_22"].C != 0 || dm_["H14020_T_1_2_5"].C != 0 || dm_["H14020_T_1_2_17"].C != 0);
                    case "H14040":
                        // 1～8
                        for (int i = 1; i <= 8; i++) {
                            if (dm_["H14040_T_1_1_" + Convert.ToString(i)].C != 0) {
                                return true;
                            }
                        }
                        return false;
                    case "H15000":
                        return dm_["H15000_T_2_1_1"].C != 0;
                    // The detail table name is the ID with "1" appended, so H16010 checks H160101
                    // and H16040 checks H160401.
                    case "H16010":
                    case "H16020":
                    case "H16040":
                        return dm_.IsExistTableData(ID_ + "1");
                    // Data in either the ID plus "1" table or the ID plus "2" table is enough.
                    case "H16060":
                        return ((dm_.IsExistTableData(ID_ + "1")) ||
                                dm_.IsExistTableData(ID_ + "2"));
                    case "H16070":
                        return dm_["H16070_T_1_1_1"].C != 0;
                    // Nothing has been added to hash in this case, so the call carries no key and
                    // value conditions. H16090 and H16100 pass it the same way.
                    case "H16080":
                        return dm_.IsExistHashData(ID_, hash);
                    case "H16090":
                        return (dm_.IsExistHashData(ID_, hash) ||
                                dm_.IsExistTableData(ID_ + "1"));
                    case "H16100":
                        return dm_.IsExistHashData(ID_, hash);
                    case "HKANPU":
                        return dm_["HKANPU_T_2_1_15"].C != 0;
                    case "HTEKIY":
                        // Takes the same branch split as H01010 and H01020 and then checks the
                        // matching "有" field. When neither branch applies, the result is false.
                        if (dm_["K01000_T_1_1_19"].I == 0 || dm_["K01000_T_1_1_42"].I == 1 || dm_["K01000_T_1_1_43"].I == 1) {
                            // This comparison is exact and not trimmed, unlike most text tests in
                            // this method, so a "有" with surrounding spaces does not match.
                            if (dm_["H01010_T_5_2_2"].S == "有") {
                                return true;
                            }
                        } else
                            if ((dm_["K01000_T_1_1_19"].I == 1 && dm_["K01000_T_1_1_42"].I == 0 && dm_["K01000_T_1_1_43"].I == 0) ||
                                dm_["K01000_T_1_1_19"].I == 2) {
                            if (dm_["H01020_T_4_2_4"].S == "有") {
                                return true;
                            }
                        }
                        // This is reached when the matching "有" is missing or neither branch
                        // applies. For example, T_1_1_19 = 3 with 42 and 43 at 0 fails the first
                        // test and both parts of the second, so the form is off even if a "有" is
                        // stored.
                        return false;
                    case "HSAIEK":
                        return dm_["HSAIEK_T_1_2_1"].C != 0 || dm_["HSAIEK_T_1_2_2"].C != 0;
                    // All 32 IDs in this group share one rule. Each is selected when
                    // IsExistHashData reports data for the ID with an empty hash, or when
                    // IsExistTableData reports data for the ID plus "1".
                    case "HT0007":
                    case "HT0010":
                    case "HT0049":
                    case "HT0015":
                    case "HT0016":
                    case "HT0018":
                    case "HT0019":
                    case "HT0029":
                    case "HT0030":
                    case "HT0031":
                    case "HT0032":
                    case "HT0033":
                    case "HT0036":
                    case "HT0037":
                    case "HT0038":
                    case "HT0041":
                    case "HT0002":
                    case "HT0006":
                    case "HT0023":
                    case "HT0024":
                    case "HT0026":
                    case "HT0027":
                    case "HT0034":
                    case "HT0035":
                    case "HT0040":
                    case "HT0042":
                    case "HT0043":
                    case "HT0044":
                    case "HT0045":
                    case "HT0046":
                    case "HT0047":
                    case "HT0048":
                        return dm_.IsExistHashData(ID_, hash) ||
                            dm_.IsExistTableData(ID_ + "1");
                    case "C06004":
                        // An indexer on a table name that is absent yields null, and this line
                        // then throws. Any exception in this method is rethrown unchanged.
                        return 0 < dm_.T.Tables["C060001"].Rows.Count;
                    case "C06230":
                        return dm_["C06230_T_1_5_12"].C != 0;
                    case "C06430":
                        bool b1;
                        b1 = dm_["CKKISO_T_5_1_1"].S.Trim().Equals("有");
                        // When X_SHINKOKUKBNkubunCD is 27, the "有" check counts only if
                        // CKYOTU_T_6_1_3 is "要".
                        if (dm_["X_SHINKOKUKBNkubunCD"].I == 27) {
                            // For example, with code 27 and CKYOTU_T_6_1_3 = "不要", b1 becomes
                            // false even when CKKISO_T_5_1_1 is "有". The "要" comparison here is
                            // not trimmed.
                            b1 = ((dm_["CKYOTU_T_6_1_3"].S == "要") ? dm_["CKKISO_T_5_1_1"].S.Trim().Equals("有") : false);
                        }
                        return b1;
                    case "C06440":
                        return dm_["C06440_T_1_3_5"].C != 0;
                    case "C06500":
                        System.Data.DataRow[] rows;
                        // Visibility comes from the MainMenu row for this ID. A missing row means
                        // false, and VISIBLE must be stored as a bool for the cast to work.
                        rows = dm_.T.Tables["MainMenu"].Select(
                            string.Format("ID = '{0}'", ID_));
                        return (rows.Length > 0) ? (bool)rows[0]["VISIBLE"] : false;
                    // A C06520_T_3_1_1 of 2 turns off C06520, C06522, C06530, C06532, C06540 and
                    // C06550, while C06523, C06524, C06560 and C06570 need it to be exactly 0. The
                    // "外形標準課税法人" comparison is exact and untrimmed.
                    case "C06520":
                        return (dm_["C06520_T_3_1_1"].C != 2) ? dm_["CKYOTU_T_6_1_1"].S == "外形標準課税法人" : false;
                    case "C06522":
                        return (dm_["C06520_T_3_1_1"].C != 2) ? (dm_["C06522_T_4_1_1"].C != 0 || dm_["C06522_T_4_1_2"].C != 0 || dm_["C06522_T_4_2_1"].C != 0) : false;
                    // The third amount column depends on K01000_T_2_1_7: a value of 1 reads
                    // C06523_T_2_1_10, and any other value reads C06523_T_2_1_5. For example, with
                    // 7 = 0 and the other amounts zero, a non-zero T_2_1_10 alone leaves the form
                    // off.
                    case "C06523":
                        return dm_["C06520_T_3_1_1"].C == 0
                        && (dm_["C06523_T_1_1_8"].C != 0
                            || dm_["C06523_T_2_1_2"].C != 0
                            || dm_[((dm_["K01000_T_2_1_7"].I == 1) ? "C06523_T_2_1_10" : "C06523_T_2_1_5")].C != 0
                            || dm_["C06523_T_3_1_5"].C != 0);
                    case "C06524":
                        return (dm_["C06520_T_3_1_1"].C == 0) ? dm_["C06524_T_1_2_14"].C != 0 : false;
                    case "C06530":
                        return dm_["C06520_T_3_1_1"].C != 2 ? dm_["CKYOTU_T_6_1_1"].S == "外形標準課税法人" : false;
                    case "C06532":
                        return (dm_["C06520_T_3_1_1"].C != 2) ? (dm_["C06532_T_1_1_1"].C != 0 || dm_["C06532_T_2_1_1"].C != 0 || dm_["C06532_T_2_1_2"].C != 0) : false;
                    case "C06540":
                    case "C06550":
                        return (dm_["C06520_T_3_1_1"].C != 2) ? dm_["CKYOTU_T_6_1_1"].S == "外形標準課税法人" : false;
                    case "C06560":
                        // Because && binds tighter than ||, this accepts year 27 with month 4 or
                        // later, any month of years 28 and 29, and year 30 only before month 4.
                        return (((dm_["X_JIGYONENDOFROMyy"].I == 27) && (dm_["X_JIGYONENDOFROMmm"].I >= 4) ||
                                ((dm_["X_JIGYONENDOFROMyy"].I == 28) ||
                                 (dm_["X_JIGYONENDOFROMyy"].I == 29) ||
                                (dm_["X_JIGYONENDOFROMyy"].I == 30) && (dm_["X_JIGYONENDOFROMmm"].I < 4)))
                            && dm_["C06520_T_3_1_1"].I == 0)
                            ? (dm_["C06560_T_1_1_1"].C != 0 || dm_["C06560_T_8_1_1"].C != 0) : false;
                    // C060001 is filtered only after the period, X_SHINKOKUKBNkubunCD and
                    // C06520_T_3_1_1 tests pass. One row with a non-zero C719 or C720 is then
                    // enough, and the VIEWIDX sort does not change the count.
                    case "C06570":
                        // Here it accepts year 27 with month 4 or later, all of year 28, and year
                        // 29 only before month 4.
                        return (((dm_["X_JIGYONENDOFROMyy"].I == 27) && (dm_["X_JIGYONENDOFROMmm"].I >= 4) ||
                            ((dm_["X_JIGYONENDOFROMyy"].I == 28) || (dm_["X_JIGYONENDOFROMyy"].I == 29) && (dm_["X_JIGYONENDOFROMmm"].I < 4)))
                            && (dm_["X_SHINKOKUKBNkubunCD"].I != 2
                            && dm_["C06520_T_3_1_1"].I == 0))
                            ? dm_.T.Tables["C060001"].Select("(C719 <> 0) OR (C720 <> 0)", "VIEWIDX").Length > 0 : false;
                    case "C06900":
                        return dm_["C06900_T_1_2_12"].C != 0 || dm_["C06900_T_1_2_13"].C != 0 || dm_["C06900_T_1_4_13"].C != 0 || dm_["C06900_T_2_2_6"].C != 0;
                    // Menu state here is read under "TIHOU" rather than "HOJIN". C06100 is decided
                    // by C06110 fields, while C06110 uses other C06110 fields.
                    case "C06100":
                        return MenuUtility.IsFormSelected(dm_, "C06100", "TIHOU")
                            ? (dm_["C06110_T_1_2_4"].C != 0
                               || dm_["C06110_T_2_2_5"].C != 0)
                            : false;
                    case "C06110":
                        return MenuUtility.IsFormSelected(dm_, "C06110", "TIHOU")
                            ? (dm_["C06110_T_3_3_7"].C != 0 || dm_["C06110_T_3_3_8"].C != 0)
                            : false;
                    // The filter compares C150 with the text '1', and one matching C060001 row
                    // selects the form.
                    case "C06140":
                        return dm_.T.Tables["C060001"].Select("C150= '1'", "VIEWIDX").Length > 0;
                    case "C09200":
                        return dm_["C09200_T_1_4_24"].C != 0;
                    case "C10000":
                    case "C10001":
                        // When CKYOTU_T_3_1_2 is 0, item 6 is also checked; otherwise only items 4
                        // and 5 are.
                        return (dm_["CKYOTU_T_3_1_2"].I == 0)
                            ? (dm_["CKKISO_T_1_1_4"].S.Trim().Equals("該当")
                               || dm_["CKKISO_T_1_1_5"].S.Trim().Equals("該当")
                               || dm_["CKKISO_T_1_1_6"].S.Trim().Equals("該当"))
                            : (dm_["CKKISO_T_1_1_4"].S.Trim().Equals("該当")
                               || dm_["CKKISO_T_1_1_5"].S.Trim().Equals("該当"));
                    case "C20002":
                        return 0 < dm_.T.Tables["C200001"].Rows.Count;
                    // C20230 applies C06230's amount test only once C200001 has at least one row,
                    // so it is off whenever that table is empty.
                    case "C20230":
                        return (0 < dm_.T.Tables["C200001"].Rows.Count) ? dm_["C06230_T_1_5_12"].C != 0 : false;
                    case "C22020":
                        return dm_["CKKISO_T_1_1_7"].S.Trim().Equals("該当");
                    case "CIRYOU":
                        return MenuUtility.IsFormSelected(dm_, ID_, "TIHOU");
                    case "NFUKE1":
                        // When X_SHINKOKUKBNkubunCD is 27 this is always selected; otherwise it
                        // needs at least one C060001 row.
                        return dm_["X_SHINKOKUKBNkubunCD"].C == 27 ? true : 0 < dm_.T.Tables["C060001"].Rows.Count;
                    // NSICHO and LSICHO share one expression, as do NFUKE1 and LFUKEN. With code
                    // 27 the trimmed "要" flag decides; otherwise the row count of C200001 decides.
                    case "NSICHO":
                        return dm_["X_SHINKOKUKBNkubunCD"].C == 27 ? dm_["CKYOTU_T_6_1_3"].S.Trim().Equals("要") : 0 < dm_.T.Tables["C200001"].Rows.Count;
                    case "LITRAN":
                        return true;
                    case "LFUKEN":
                        return dm_["X_SHINKOKUKBNkubunCD"].C == 27 ? true : 0 < dm_.T.Tables["C060001"].Rows.Count;
                    case "LSICHO":
                        return dm_["X_SHINKOKUKBNkubunCD"].C == 27 ? dm_["CKYOTU_T_6_1_3"].S.Trim().Equals("要") : 0 < dm_.T.Tables["C200001"].Rows.Count;
                    case "LKURIC":
                        // Any non-zero cell in rows 1 and 2 across items 1 to 7 selects the form.
                        for (int i = 1; i <= 7; i++) {
                            if (dm_["LKURIC_T_1_1_" + Convert.ToString(i)].C != 0) {
                                return true;
                            }
                            if (dm_["LKURIC_T_1_2_" + Convert.ToString(i)].C != 0) {
                                return true;
                            }
                        }
                        return false;
                    // Only the T_1_1_5 text has to match here. The consumption-tax switch also
                    // requires DSOUFU_T_1_1_8 to be "1".
                    case "DSOUFU":
                        hash.Add("DSOUFU_T_1_1_5", "税務署長");
                        return dm_.IsExistHashData(ID_, hash);
                    case "DBSHYO":
                        // A row counts when its Value is non-empty. Select with a filter leaves
                        // out rows whose Value is DBNull.
                        return dm_.T.Tables["XBRLBS"].Select("(Value <> '')", "VIEWIDX").Length > 0;
                    // DPLSYO, DCRSYO, DSIHON and DCHUKI apply the same non-empty Value test to
                    // their own XBRL tables.
                    case "DPLSYO":
                        return dm_.T.Tables["XBRLPL"].Select("(Value <> '')", "VIEWIDX").Length > 0;
                    case "DCRSYO":
                        return dm_.T.Tables["XBRLSC"].Select("(Value <> '')", "VIEWIDX").Length > 0;
                    case "DSIHON":
                        return dm_.T.Tables["XBRLSE"].Select("(Value <> '')", "VIEWIDX").Length > 0;
                    case "DCHUKI":
                        return dm_.T.Tables["XBRLNT"].Select("(Value <> '')", "VIEWIDX").Length > 0;
                    case "H18000":
                        return dm_["H18000_T_1_1_5"].C != 0;
                    case "C07001":
                        return true;
                    // Unlike NSICHO, this needs both the trimmed "要" flag and at least one C200001
                    // row, whatever X_SHINKOKUKBNkubunCD holds.
                    case "C20300":
                        return dm_["CKYOTU_T_6_1_3"].S.Trim().Equals("要")
                            ? dm_.T.Tables["C200001"].Rows.Count > 0 : false;
                    default:
                        return false;
                }
            } catch {
                throw;
            }
        }

        /// <summary>
        /// 内訳書選択判定メソッド
        /// </summary>
        public static bool IsSelectUchiwake(DataManager dm_, string ID_) {
            // Decides selection for breakdown forms. Most of them depend on whether the detail
            // table, ID plus "1", has data.
            switch (ID_) {
                case "UHYOUS":
                    return true;
                // KKIHON is never selected itself, although the G cases below decide their forms
                // from KKIHON fields.
                case "KKIHON":
                    return false;
                // 内訳表後ろに「1」が付く内訳書
                case "UYOKIN":
                case "UUKETE":
                case "UURIKA":
                case "UTANAO":
                case "UYUUKA":
                case "UKOTEI":
                case "USITEG":
                case "UKAIKA":
                case "UKARII":
                case "UTOTIU":
                case "UURIAG":
                case "UHOKA1":
                case "UHOKA2":
                case "UHOKA3":
                case "UHOKA4":
                case "UHOKA5":
                    return dm_.IsExistTableData(ID_ + "1");
                // Paired forms share one decision, so both are selected whenever either table has
                // data.
                case "UKARIB": // 1 と 2 の OR 条件
                case "UKASIT":
                    return (dm_.IsExistTableData("UKARIB1")
                         || dm_.IsExistTableData("UKASIT1"));
                case "UKARIU": // 1 と 2 の OR 条件
                case "UGENSE":
                    return (dm_.IsExistTableData("UKARIU1")
                         || dm_.IsExistTableData("UGENSE1"));
                // The three forms share one rule, so data in USIYOU1 alone selects UYATIN and
                // UKENRI as well.
                case "UYATIN": // 1,2,3 の OR 条件
                case "UKENRI":
                case "USIYOU":
                    return (dm_.IsExistTableData("UYATIN1")
                         || dm_.IsExistTableData("UKENRI1")
                         || dm_.IsExistTableData("USIYOU1"));
                case "UZAEKI":
                case "UZASON":
                    return (dm_.IsExistTableData("UZAEKI1")
                         || dm_.IsExistTableData("UZASON1"));
                // This hash is local to the case and nothing is added to it, so the hash check
                // carries no value conditions.
                case "UHOUSY":
                    // HashかTableにデータがあれば
                    Dictionary<string, string> hash = new Dictionary<string, string>();
                    return dm_.IsExistHashData(ID_, hash)
                         || dm_.IsExistTableData(ID_ + "1");
                //個別償却
                case "GGAIKY":
                case "GGKYUR":
                    // The G forms split on KKIHON_T_1_1_13, 15 and 14 (16 for GRENKE). Form group
                    // 1 needs 15 = 1 and group 2 needs 15 = 0, so only one group can be selected.
                    return dm_["KKIHON_T_1_1_13"].I == 0;
                // For example, 13 = 1 and 15 = 1 select GSOKA1 through GKAIGA, plus GGAIKO when 14
                // = 1. GGAIKY and GGKYUR need 13 = 0, so they are off.
                case "GSOKA1":
                case "GSOKA1_1":
                case "GKOGAI":
                case "GCOMPU":
                case "GKAIGA":
                    if (dm_["KKIHON_T_1_1_13"].I == 1)
                        return dm_["KKIHON_T_1_1_15"].I == 1;
                    else
                        return false;
                case "GGAIKO":
                    if (dm_["KKIHON_T_1_1_13"].I == 1 && dm_["KKIHON_T_1_1_15"].I == 1)
                        return dm_["KKIHON_T_1_1_14"].I == 1;
                    else
                        return false;
                //個別償却２
                case "GSOKA2":
                case "GSOKA2_1":
                case "GKOGA2":
                case "GCOMP2":
                case "GKAIG2":
                    // Group 2 mirrors group 1 with 15 = 0. GGAIK2 adds the 14 = 1 test and GRENKE
                    // adds the 16 = 1 test on the same side.
                    if (dm_["KKIHON_T_1_1_13"].I == 1)
                        return dm_["KKIHON_T_1_1_15"].I == 0;
                    else
                        return false;
                case "GGAIK2":
                    if (dm_["KKIHON_T_1_1_13"].I == 1 && dm_["KKIHON_T_1_1_15"].I == 0)
                        return dm_["KKIHON_T_1_1_14"].I == 1;
                    else
                        return false;
                //別表
                case "GRENKE":
                    if (dm_["KKIHON_T_1_1_13"].I == 1 && dm_["KKIHON_T_1_1_15"].I == 0)
                        return dm_["KKIHON_T_1_1_16"].I == 1;
                    else
                        return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 所得税選択判定メソッド
        /// </summary>
        public static bool IsSelectShotoku(DataManager dm_, string ID_) {
            // Decides selection for income-tax forms. Most cases defer to whether the parent ID is
            // visible on MainMenu.
            Dictionary<string, string> hash = new Dictionary<string, string>();
            List<string> notSpaceKeyList = new List<string>();

            // Unlike the corporate and consumption-tax switches, there is no try block here. This
            // changes nothing, since those blocks only rethrow.
            switch (ID_) {
                // Both KZDAIR_T_5_1_1 = "1" and KZDAIR_T_5_1_3 = "27" go into hash, and the
                // two-argument IsExistHashData is used, so no key has to be non-blank.
                case "KZDAIN":
                    hash.Add("KZDAIR_T_5_1_1", "1");
                    hash.Add("KZDAIR_T_5_1_3", "27");
                    return dm_.IsExistHashData("KZDAIR", hash);
                case "KZTMP1":
                    notSpaceKeyList.Add("KZTMP1_T_1_1_29");
                    return dm_.IsExistHashData(ID_, hash, notSpaceKeyList);
                case "KZTMP2":
                    notSpaceKeyList.Add("KZTMP2_T_1_1_29");
                    return dm_.IsExistHashData(ID_, hash, notSpaceKeyList);
                // "確定" is compared exactly and untrimmed. KOP011 and KOP012 need X_KKIHON_T_1_22_1
                // between 1 and 4 while these need it to be 0, so the two pairs are never selected
                // together.
                case "KOP001":
                case "KOP002":
                    if (dm_["KKIHON_T_1_21_1"].S == "確定") {
                        return (dm_["X_KKIHON_T_1_22_1"].C == 0);
                    } else {
                        return (false);
                    }
                case "KOP011":
                case "KOP012":
                    // The value must be one of the codes 1 to 4. Other values, including 0, leave
                    // the form unselected.
                    return dm_["X_KKIHON_T_1_22_1"].C == 1 || dm_["X_KKIHON_T_1_22_1"].C == 2
                        || dm_["X_KKIHON_T_1_22_1"].C == 3 || dm_["X_KKIHON_T_1_22_1"].C == 4;
                // The codes build up. A value of 2 selects KOA026, 3 selects KOA027 and KOA028,
                // and 4 selects those two plus KOA027F and KOA028F, while KOP011 and KOP012 accept
                // any of 1 to 4.
                case "KOA026":
                    return dm_["X_KKIHON_T_1_22_1"].C == 2;
                case "KOA027":
                case "KOA028":
                    return dm_["X_KKIHON_T_1_22_1"].C == 3 || dm_["X_KKIHON_T_1_22_1"].C == 4;
                case "KOA027F":
                case "KOA028F":
                    return dm_["X_KKIHON_T_1_22_1"].C == 4;
                case "KOA029":
                    return dm_["KKIHON_T_1_21_1"].S == "修正";
                case "KOA080":
                    // At least two of the five KOA080 amounts must be negative. For example, -5 in
                    // T_1_1_1 and -3 in T_2_1_2 gives CountZ = 2, which selects the form.
                    int CountZ = 0;
                    if (dm_["KOA080_T_1_1_1"].C < 0) {
                        CountZ = 1;
                    }
                    CountZ = CountZ
                              + ((dm_["KOA080_T_2_1_1"].C < 0) ? 1 : 0)
                              + ((dm_["KOA080_T_2_1_2"].C < 0) ? 1 : 0)
                              + ((dm_["KOA080_T_2_1_3"].C < 0) ? 1 : 0)
                              + ((dm_["KOA080_T_3_2_6"].C < 0) ? 1 : 0);
                    // A single negative amount, however large, gives CountZ = 1 and leaves the
                    // form off.
                    return CountZ >= 2;
                // The 21x, 24x and 22x groups need X_KKIHON_T_1_23_1 = 0, while the 11x, 12x and
                // 13x groups need it to be 1, so the two families are never selected together.
                // Each group also needs its parent row visible on MainMenu.
                case "KOA211":
                case "KOA212":
                case "KOA213":
                case "KOA214":
                    return (dm_["X_KKIHON_T_1_23_1"].C == 0)
                          ? IsSelectMenu("ID = 'KOA210' AND VISIBLE = true", dm_) : false;
                case "KOA241":
                case "KOA242":
                case "KOA243":
                case "KOA244":
                    return (dm_["X_KKIHON_T_1_23_1"].C == 0)
                        ? IsSelectMenu("ID = 'KOA240' AND VISIBLE = true", dm_) : false;
                case "KOA221":
                case "KOA222":
                case "KOA223":
                case "KOA224":
                    return (dm_["X_KKIHON_T_1_23_1"].C == 0)
                        ? IsSelectMenu("ID = 'KOA220' AND VISIBLE = true", dm_) : false;
                case "KOA111":
                case "KOA112":
                    return (dm_["X_KKIHON_T_1_23_1"].C == 1)
                        ? IsSelectMenu("ID = 'KOA110' AND VISIBLE = true", dm_) : false;
                case "KOA121":
                case "KOA122":
                    return (dm_["X_KKIHON_T_1_23_1"].C == 1)
                        ? IsSelectMenu("ID = 'KOA120' AND VISIBLE = true", dm_) : false;
                case "KOA131":
                case "KOA132":
                    return (dm_["X_KKIHON_T_1_23_1"].C == 1)
                        ? IsSelectMenu("ID = 'KOA130' AND VISIBLE = true", dm_) : false;
                // Where the query names the case's own ID, the form follows its own visibility on
                // MainMenu. The grouped cases follow a parent ID's row instead.
                case "KOB060":
                    return IsSelectMenu("ID = 'KOB060' AND VISIBLE = true", dm_);
                case "KOB560":
                    return IsSelectMenu("ID = 'KOB560' AND VISIBLE = true", dm_);
                case "KOB010":
                    return IsSelectMenu("ID = 'KOB010' AND VISIBLE = true", dm_);
                case "KOB131":
                case "KOB133":
                    return IsSelectMenu("ID = 'KOB130' AND VISIBLE = true", dm_);
                case "KOB134":
                    // The sums are tested, so amounts that cancel, such as 100 and -100, read as
                    // empty.
                    if (((dm_["KOB133_T_1_6_1"].C +
                            dm_["KOB133_T_1_6_2"].C +
                            dm_["KOB133_T_1_6_3"].C +
                            dm_["KOB133_T_1_6_4"].C) != 0) ||
                        ((dm_["KOB133_T_5_1_6"].C +
                            dm_["KOB133_T_5_2_6"].C +
                            dm_["KOB133_T_5_3_6"].C +
                            dm_["KOB133_T_5_4_6"].C) != 0))
                        return IsSelectMenu("ID = 'KOB130' AND VISIBLE = true", dm_);
                    else
                        return false;
                // KOB131 and KOB133 follow KOB130's visibility alone, while KOB132 and KOB134 also
                // need data. For them, KOB130 being visible is necessary but not enough.
                case "KOB132":
                    return (dm_["KOB132_T_2_1_4"].C != 0)
                         ? IsSelectMenu("ID = 'KOB130' AND VISIBLE = true", dm_) : false;
                case "KOB240":
                case "KOB241":
                    return IsSelectMenu("ID = 'KOB240' AND VISIBLE = true", dm_);
                // Visibility is checked first, so the amount is read only when the row is visible.
                // KOB920 and KOB930 follow the same pattern with their own amount keys.
                case "KOB200":
                    return (IsSelectMenu("ID = 'KOB200' AND VISIBLE = true", dm_))
                          ? dm_["KOB200_T_3_1_7"].C != 0 : false;
                case "KOB920":
                    return (IsSelectMenu("ID = 'KOB920' AND VISIBLE = true", dm_))
                          ? dm_["KOB920_T_3_1_8"].C != 0 : false;
                case "KOB930":
                    return (IsSelectMenu("ID = 'KOB930' AND VISIBLE = true", dm_))
                          ? dm_["KOB930_T_3_1_7"].C != 0 : false;
                case "KOC081":
                case "KOC082":
                    return IsSelectMenu("ID = 'KOC080' AND VISIBLE = true", dm_);
                case "KOA090":
                case "KOA091":
                    return IsSelectMenu("ID = 'KOA090' AND VISIBLE = true", dm_);
                case "KOC111":
                case "KOC112":
                    return IsSelectMenu("ID = 'KOC110' AND VISIBLE = true", dm_);
                case "KOA070":
                case "KOA071":
                    return IsSelectMenu("ID = 'KOA070' AND VISIBLE = true", dm_);
                case "KOB550":
                    return IsSelectMenu("ID = 'KOB550' AND VISIBLE = true", dm_);
                case "KOA050":
                    return IsSelectMenu("ID = 'KOA050' AND VISIBLE = true", dm_);
                case "KOA055":
                    return IsSelectMenu("ID = 'KOA055' AND VISIBLE = true", dm_);
                case "KOC050":
                case "KOC050_1":
                case "KOC050_2":
                    return IsSelectMenu("ID = 'KOC050' AND VISIBLE = true", dm_);
                // The _3 form adds a non-zero KOC050_T_12_7_7 to the visibility test, while
                // KOC050, _1 and _2 need visibility alone. The KOC051 and KOC052 groups repeat
                // this pattern.
                case "KOC050_3":
                    return (IsSelectMenu("ID = 'KOC050' AND VISIBLE = true", dm_)
                          && dm_["KOC050_T_12_7_7"].C != 0);
                case "KOC051":
                case "KOC051_1":
                case "KOC051_2":
                    return IsSelectMenu("ID = 'KOC051' AND VISIBLE = true", dm_);
                case "KOC051_3":
                    return (IsSelectMenu("ID = 'KOC051' AND VISIBLE = true", dm_)
                          && dm_["KOC051_T_12_7_7"].C != 0);
                case "KOC052":
                case "KOC052_1":
                case "KOC052_2":
                    return IsSelectMenu("ID = 'KOC052' AND VISIBLE = true", dm_);
                case "KOC052_3":
                    return (IsSelectMenu("ID = 'KOC052' AND VISIBLE = true", dm_)
                          && dm_["KOC052_T_12_7_7"].C != 0);
                // Both IDs use KOS021's visibility, and the nested if and else amount to T_1_6_2
                // or T_1_6_8 being non-zero.
                case "KOS021":
                case "KOS022":
                    bool bret = false;
                    if (IsSelectMenu("ID = 'KOS021' AND VISIBLE = true", dm_)) {
                        if (dm_["KOS022_T_1_6_2"].C != 0)
                            bret = true;
                        else
                            if (dm_["KOS022_T_1_6_8"].C != 0)
                            bret = true;
                    }
                    return bret;
                case "KOB100":
                    return IsSelectMenu("ID = 'KOB100' AND VISIBLE = true", dm_);
                case "KOB071":
                case "KOB072":
                case "KOB073":
                    return IsSelectMenu("ID = 'KOB070' AND VISIBLE = true", dm_);
                case "KOB074":
                    bool bret1 = false;
                    // Looks for any non-zero value in items 40 to 78 of KOB072_T_2_9. The scan
                    // runs even when the menu check then fails.
                    for (int i1 = 40; i1 <= 78; i1++) {
                        if (dm_["KOB072_T_2_9_" + Convert.ToString(i1)].C != 0) {
                            bret1 = true;
                            break;
                        }
                    }
                    return (IsSelectMenu("ID = 'KOB070' AND VISIBLE = true", dm_))
                           ? bret1 : false;
                case "KOC020":
                    return IsSelectMenu("ID = 'KOC020' AND VISIBLE = true", dm_);
                case "KOC020_1":
                    return (IsSelectMenu("ID = 'KOC020' AND VISIBLE = true", dm_))
                         ? dm_["KOC020_T_5_8_7"].C != 0 : false;
                case "KOC021":
                    return IsSelectMenu("ID = 'KOC021' AND VISIBLE = true", dm_);
                case "KOC021_1":
                    return (IsSelectMenu("ID = 'KOC021' AND VISIBLE = true", dm_))
                         ? dm_["KOC021_T_5_8_7"].C != 0 : false;

                case "KOC022":
                    return IsSelectMenu("ID = 'KOC022' AND VISIBLE = true", dm_);
                case "KOC022_1":
                    return (IsSelectMenu("ID = 'KOC022' AND VISIBLE = true", dm_))
                         ? dm_["KOC022_T_5_8_7"].C != 0 : false;
                case "TEA060":
                    return true;
                case "TEA061":
                    // Any non-empty cell in rows 1 to 5 and columns 8 to 52 of TEA060_T_3 selects
                    // the form.
                    for (int colIndex = 8; colIndex <= 52; colIndex++) {
                        for (int rowIndex = 1; rowIndex <= 5; rowIndex++) {
                            // The row comes first in the key and the column second, so row 3,
                            // column 10 reads TEA060_T_3_3_10. Columns are the outer loop, which
                            // changes only the lookup order, not the result.
                            if (dm_[String.Format("TEA060_T_3_{0}_{1}", rowIndex, colIndex)].S != "") {
                                return true;
                            }
                        }
                    }

                    return false;
                // KOE010 through KOE100 each follow their own MainMenu visibility and read no
                // field data.
                case "KOE010":
                    return IsSelectMenu("ID = 'KOE010' AND VISIBLE = true", dm_);
                case "KOE020":
                    return IsSelectMenu("ID = 'KOE020' AND VISIBLE = true", dm_);
                case "KOE030":
                    return IsSelectMenu("ID = 'KOE030' AND VISIBLE = true", dm_);
                case "KOE040":
                    return IsSelectMenu("ID = 'KOE040' AND VISIBLE = true", dm_);
                case "KOE050":
                    return IsSelectMenu("ID = 'KOE050' AND VISIBLE = true", dm_);
                case "KOE060":
                    return IsSelectMenu("ID = 'KOE060' AND VISIBLE = true", dm_);
                case "KOE070":
                    return IsSelectMenu("ID = 'KOE070' AND VISIBLE = true", dm_);
                case "KOE080":
                    return IsSelectMenu("ID = 'KOE080' AND VISIBLE = true", dm_);
                case "KOE090":
                    return IsSelectMenu("ID = 'KOE090' AND VISIBLE = true", dm_);
                case "KOE100":
                    return IsSelectMenu("ID = 'KOE100' AND VISIBLE = true", dm_);
                // KOF010 is decided by the KOF020 field, so the two are always selected together.
                case "KOF020":
                case "KOF010":
                    return (dm_["KOF020_T_4_2_16"].C != 0);
                case "KOF031":
                case "KOF032":
                    // 各表がすべて空かどうかのチェックループ
                    bool bFullEmpty = true;     // 各表が空かどうか

                    // In tables 1 to 3, a value of "0" still counts as empty, while table 4 counts
                    // any non-empty text. KOF031 is printed when everything is empty, and KOF032
                    // when it is not, so exactly one of the two is selected.
                    for (int iLngCount = 1; iLngCount <= 4; iLngCount++) {
                        for (int j = 9; j <= 16; j++) {
                            if (dm_["KOF030_T_1_" + iLngCount + "_" + j].S != "") {
                                // For example, "0" in KOF030_T_1_2_9 is passed over as empty, but
                                // "0" in KOF030_T_1_4_9 sets bFullEmpty to false.
                                if (iLngCount == 4 || dm_["KOF030_T_1_" + iLngCount + "_" + j].S != "0") {
                                    bFullEmpty = false;
                                    break;
                                }
                            }
                        }
                        // The inner break leaves only the column loop, so this check ends the
                        // table loop as well once data is found.
                        if (!bFullEmpty) {
                            break;
                        }
                    }

                    if (ID_ == "KOF031") {
                        return bFullEmpty;
                    } else {
                        return (!bFullEmpty);
                    }
                case "HSZ900":
                case "HSZ901":
                    // Selected when the sum is positive, so a negative total is not selected even
                    // when it is non-zero.
                    return dm_["HSZ900_T_1_3_11"].C + dm_["HSZ901_T_1_0_1"].C > 0;
                // Only a positive amount selects HSZ910 and HSZ911, the same rule as HSZ900.
                case "HSZ910":
                case "HSZ911":
                    return dm_["HSZ910_T_1_3_11"].C > 0;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns true when the MainMenu filter matches at least one row. Any failure, such as a
        /// missing table or a bad filter, gives false instead of an exception.
        /// </summary>
        public static bool IsSelectMenu(string query_, DataManager D_) {
            bool bwork = false;

            try {
                System.Data.DataRow[] pRow;
                // The query is a DataTable filter expression. Callers in this class pass an ID
                // with VISIBLE = true, so the result says whether that row exists and is visible.
                pRow = D_.T.Tables["MainMenu"].Select(query_);
                bwork = pRow.Length > 0;
            } catch { }

            // bwork keeps its false start value when the table lookup or Select throws, so a
            // caller cannot tell a missing MainMenu table from a hidden row.
            return bwork;
        }

        /// <summary>
        /// 消費税選択判定メソッド
        /// </summary>
        public static bool IsSelectShohi(DataManager dm_, string ID_) {
            // Decides selection for consumption-tax forms. The K01000_T_1_1_26, 27, 28, 37 and 38
            // flags pick one form from each family.
            Dictionary<string, string> hash = new Dictionary<string, string>();
            List<string> notSpaceKeyList = new List<string>();

            try {

                switch (ID_) {
                    // 前回提出
                    case "KZKIHO":
                        // hash is empty at this point, so the KZKIHO check carries no value
                        // conditions.
                        return (dm_.IsExistHashData(ID_, hash));
                    case "KZDAIS":
                        notSpaceKeyList.Add("KZDAIR_T_2_1_13");
                        // The flag key here is KZDAIR_T_5_3_1, where the corporate switch uses
                        // KZDAIR_T_5_2_1 and the statutory one uses KZDAIR_T_5_4_1.
                        hash.Add("KZDAIR_T_5_3_1", "1");
                        return dm_.IsExistHashData("KZDAIR", hash, notSpaceKeyList);
                    case "KZDAIN":
                        hash.Add("KZDAIR_T_5_3_1", "1");
                        return dm_.IsExistHashData("KZDAIR", hash, notSpaceKeyList);
                    case "KZTMP1":
                        // The value includes full-width spaces, so it has to match the stored text
                        // exactly.
                        hash.Add("KZTMP1_T_1_1_29", "消　費　税");
                        return dm_.IsExistHashData(ID_, hash);
                    case "KZTMP2":
                        hash.Add("KZTMP2_T_1_1_29", "消　費　税");
                        return dm_.IsExistHashData(ID_, hash);
                    // 届出の場合
                    case "S01000":
                        // 26 = 0 takes this group and 38 splits it further. For example, 26 = 0,
                        // 28 = 1, 38 = 1 and 39 = 1 select S01002 and S01500, while S01000, which
                        // needs 38 = 0, is off.
                        return dm_["K01000_T_1_1_26"].C == 0 && dm_["K01000_T_1_1_38"].C == 0;
                    case "S01001":
                        return dm_["K01000_T_1_1_26"].C == 0 && dm_["K01000_T_1_1_28"].C == 0 && dm_["K01000_T_1_1_38"].C == 1;
                    case "S01002":
                        return dm_["K01000_T_1_1_26"].C == 0 && dm_["K01000_T_1_1_28"].C == 1 && dm_["K01000_T_1_1_38"].C == 1;
                    case "S01500":
                        return dm_["K01000_T_1_1_26"].C == 0 && dm_["K01000_T_1_1_38"].C == 1 && dm_["K01000_T_1_1_39"].C == 1;
                    // 「課～」「付～」の場合
                    case "S02000":
                        // With 26 = 1, K01000_T_1_1_37 picks S02000 for 0 and S02001 for 1. A
                        // value of 2 picks S02002 or S02003, chosen by 28.
                        return dm_["K01000_T_1_1_26"].C == 1 && dm_["K01000_T_1_1_37"].C == 0;
                    case "S02001":
                        return dm_["K01000_T_1_1_26"].C == 1 && dm_["K01000_T_1_1_37"].C == 1;
                    case "S02002":
                        return dm_["K01000_T_1_1_26"].C == 1 && dm_["K01000_T_1_1_28"].C == 0 && dm_["K01000_T_1_1_37"].C == 2;
                    case "S02003":
                        return dm_["K01000_T_1_1_26"].C == 1 && dm_["K01000_T_1_1_28"].C == 1 && dm_["K01000_T_1_1_37"].C == 2;
                    // 一般用の場合
                    case "H01000":
                    case "H02200":
                        return dm_["K01000_T_1_1_26"].C == 0 && dm_["K01000_T_1_1_27"].C == 0 && dm_["K01000_T_1_1_38"].C == 0;
                    case "H01001":
                    case "H02201":
                        return dm_["K01000_T_1_1_26"].C == 0 && dm_["K01000_T_1_1_27"].C == 0 && dm_["K01000_T_1_1_38"].C == 1;
                    // 簡易課税用の場合
                    case "H02000":
                        return dm_["K01000_T_1_1_26"].C == 0 && dm_["K01000_T_1_1_27"].C == 1 && dm_["K01000_T_1_1_38"].C == 0;
                    case "H02001":
                        return dm_["K01000_T_1_1_26"].C == 0 && dm_["K01000_T_1_1_27"].C == 1 && dm_["K01000_T_1_1_38"].C == 1;
                    // H04000 does not look at 37, so with 26 = 1 and 27 = 0 it is selected
                    // together with H05200 or H05201.
                    case "H04000":
                        return dm_["K01000_T_1_1_26"].C == 1 && dm_["K01000_T_1_1_27"].C == 0;
                    case "H05200":
                        return dm_["K01000_T_1_1_26"].C == 1 && dm_["K01000_T_1_1_27"].C == 0 && dm_["K01000_T_1_1_37"].C == 0;
                    case "H05000":  // 「２４表」
                        return dm_["K01000_T_1_1_26"].C == 1 && dm_["K01000_T_1_1_27"].C == 1 && dm_["K01000_T_1_1_37"].C == 0;
                    case "H05001": // 「２８表・２９表」
                        // K01000_T_1_1_37 selects H05000 when it is 0 and this form when it is 1
                        // or 2. These cases read .I while their neighbours read .C.
                        return dm_["K01000_T_1_1_26"].I == 1 && dm_["K01000_T_1_1_27"].I == 1 &&
                               (dm_["K01000_T_1_1_37"].I == 1 || dm_["K01000_T_1_1_37"].I == 2);
                    case "H05201": // 「３０－１表・３０－２表」
                        return dm_["K01000_T_1_1_26"].I == 1 && dm_["K01000_T_1_1_27"].I == 0 &&
                               (dm_["K01000_T_1_1_37"].I == 1 || dm_["K01000_T_1_1_37"].I == 2);
                    // K01000_T_1_1_28 splits M04001 (0) from M05001 (1), and each also needs one
                    // of its own three flags to equal 1.
                    case "M04001":
                        return dm_["K01000_T_1_1_28"].I == 0
                               && (dm_["M04001_T_1_1_1"].I == 1 || dm_["M04001_T_1_1_2"].I == 1 || dm_["M04001_T_1_1_3"].I == 1);
                    case "M05001":
                        return dm_["K01000_T_1_1_28"].I == 1
                               && (dm_["M05001_T_1_1_1"].I == 1 || dm_["M05001_T_1_1_2"].I == 1 || dm_["M05001_T_1_1_3"].I == 1);
                    // All six M forms from M06000 to M10001 need K01000_T_1_1_29 = 1, and each
                    // also needs one of two amounts to be non-zero. 27 = 1 picks M06000, M08000
                    // and M10000, and 27 = 0 picks M07000, M09000 and M10001.
                    case "M06000": // 経過措置用　個　経過１０％　売り上げ税額の計算書
                        return
                           dm_["K01000_T_1_1_29"].C == 1
                           && dm_["K01000_T_1_1_27"].C == 1
                           && (dm_["M06000_T_2_2_1"].C != 0 || dm_["M06000_T_2_2_33"].C != 0);
                    case "M07000": // 経過措置用　個　経過８％　売上げ税額の計算書
                        return dm_["K01000_T_1_1_29"].C == 1
                               && dm_["K01000_T_1_1_27"].C == 0
                               && (dm_["M07000_T_2_2_1"].C != 0 || dm_["M07000_T_2_2_33"].C != 0);
                    case "M08000": // 経過措置用　個　経過１０％　控除対象仕入税額の計算書
                        return dm_["K01000_T_1_1_29"].C == 1
                           && dm_["K01000_T_1_1_27"].C == 1
                           && (dm_["M08000_T_2_2_4"].C != 0
                            || dm_["M08000_T_2_2_15"].C != 0);
                    case "M09000": // 経過措置用　個　経過８％　控除対象仕入税額の計算書
                        return dm_["K01000_T_1_1_29"].C == 1
                        && dm_["K01000_T_1_1_27"].C == 0
                        && (dm_["M09000_T_2_2_4"].C != 0
                         || dm_["M09000_T_2_2_15"].C != 0);
                    case "M10000": // 経過措置用　個　経過１０％　課税売上割合に準ずる割合・・・の計算書
                        return dm_["K01000_T_1_1_29"].C == 1
                               && dm_["K01000_T_1_1_27"].C == 1
                               && (dm_["M10000_T_2_2_8"].C != 0 || dm_["M10000_T_2_2_37"].C != 0);
                    case "M10001": // 経過措置用　個　経過８％　課税売上割合に準ずる割合・・・の計算書
                        return dm_["K01000_T_1_1_29"].C == 1
                               && dm_["K01000_T_1_1_27"].C == 0
                               && (dm_["M10001_T_2_2_8"].C != 0 || dm_["M10001_T_2_2_37"].C != 0);
                    // The conditional is the same as requiring both flags, and these forms need no
                    // amount. With 29 = 1, a 27 of 1 selects M11000 and M13000, and a 27 of 0
                    // selects M12000 and M14000.
                    case "M11000": // (4)仕入等の事業区分別の合計金額
                    case "M13000":
                        return (dm_["K01000_T_1_1_27"].C == 1)
                                ? dm_["K01000_T_1_1_29"].C == 1 : false;
                    case "M12000": // (1)仕入等の合計金額
                    case "M14000":
                        return (dm_["K01000_T_1_1_27"].C == 0)
                               ? dm_["K01000_T_1_1_29"].C == 1 : false;
                    case "S03000":
                        // Only when X_SHINKOKUKBNkubunCD is 27. S03000 covers K01000_T_1_1_37
                        // values 0 and 1, and S03001 covers 2.
                        return dm_["X_SHINKOKUKBNkubunCD"].I == 27 ? (dm_["K01000_T_1_1_37"].I == 0 || dm_["K01000_T_1_1_37"].I == 1) : false;
                    case "S03001":
                        return dm_["X_SHINKOKUKBNkubunCD"].I == 27 ? dm_["K01000_T_1_1_37"].I == 2 : false;
                    // Both entries must match for the hash check: the T_1_1_5 text and T_1_1_8 =
                    // "1".
                    case "DSOUFU":
                        hash.Add("DSOUFU_T_1_1_5", "税務署長");
                        hash.Add("DSOUFU_T_1_1_8", "1");
                        return dm_.IsExistHashData(ID_, hash);
                    default:
                        return false;
                }
            } catch {
                throw;
            }
        }

        /// <summary>
        /// Decides selection for statutory-report forms. Several cases compare the first table row
        /// against a fresh NewRow, which holds the column defaults.
        /// </summary>
        public static bool IsSelectHotei(DataManager dm_, string ID_) {
            Dictionary<string, string> hash = new Dictionary<string, string>();
            List<string> notSpaceKeyList = new List<string>();

            switch (ID_) {
                case "KZDAIS":
                    // Every KZDAIR_T_3 cell in rows 1 to 3 and columns 1 to 12 must be non-blank,
                    // except columns 2, 4 and 8.
                    for (int i = 1; i <= 3; i++) {
                        for (int j = 1; j <= 12; j++) {
                            switch (j) {
                                case 2:
                                case 4:
                                case 8:
                                    // continue inside a switch applies to the enclosing for loop,
                                    // so columns 2, 4 and 8 add no key. Each row gives 9 keys, 27
                                    // in all, plus KZDAIR_T_4_1_1.
                                    continue;
                            }
                            notSpaceKeyList.Add(string.Format("KZDAIR_T_3_{0}_{1}", i, j));
                        }
                    }
                    notSpaceKeyList.Add("KZDAIR_T_4_1_1");
                    hash.Add("KZDAIR_T_5_4_1", "1");
                    return dm_.IsExistHashData("KZDAIR", hash, notSpaceKeyList);
                case "KGENBO_1":
                case "KGENBO_2":
                case "SHUYOU":
                case "SHUYOU_1":
                case "SHOKEN":
                case "GENHYO":
                case "GENHYO_C":
                case "GENHYO_5":
                    // SHOKEN is left out when KKIHON_T_1_1_4 is 1, and the remaining IDs share the
                    // KSYAIN1 check.
                    if (ID_ == "SHOKEN" && (dm_["KKIHON_T_1_1_4"].I == 1))
                        return false;
                    System.Data.DataTable srg66TargetTable = dm_.T.Tables["KSYAIN1"];
                    // An empty filter keeps every row, and the VIEWIDX sort puts the lowest
                    // VIEWIDX first, so index 0 is the first row in view order.
                    System.Data.DataRow[] srg66Sourcerows = srg66TargetTable.Select("", "VIEWIDX");
                    if (srg66Sourcerows.Length > 0) {
                        // Values are compared as ToString text, and DBNull gives "", so a null
                        // default and an empty stored string count as equal. For example, a
                        // default of 0 matches a stored 0, while a stored 5 returns true.
                        System.Data.DataRow dulSrg66Rows = srg66TargetTable.NewRow();

                        for (int i1 = 0; i1 < srg66TargetTable.Columns.Count; i1++) {
                            string srg66ColName = srg66TargetTable.Columns[i1].ColumnName;
                            // Only "C" columns are compared, and C1 is skipped. Only the first row
                            // in VIEWIDX order is checked, so data in later rows alone does not
                            // select the form.
                            if (srg66ColName[0] == 'C' &&
                                srg66ColName != "C1" &&
                                dulSrg66Rows[srg66ColName].ToString() != srg66Sourcerows[0][srg66ColName].ToString()) {
                                return true;
                            }
                        }
                    }
                    return false;
                // SOKATU_C is dropped when PRINT_T_0_UTIWAKE is non-zero, while SOKATU ignores
                // that field.
                case "SOKATU":
                case "SOKATU_C":
                    if (ID_ == "SOKATU_C" && dm_["PRINT_T_0_UTIWAKE"].I != 0)
                        return false;
                    System.Data.DataTable sokatuTable = dm_.T.Tables["KSITYO1"];
                    // Unlike the first-row cases, every row of KSITYO1 is scanned in table order.
                    // The first row with a non-zero C47 and an empty C18 selects the form.
                    for (int k = 0; k < sokatuTable.Rows.Count; k++) {
                        // The cast needs C47 to be an Int32. A DBNull value or a different type
                        // throws here.
                        if ((int)sokatuTable.Rows[k]["C47"] != 0 && sokatuTable.Rows[k]["C18"].ToString() == "") {
                            return true;
                        }
                    }
                    return false;
                // This is the same first-row test as the KSYAIN1 case, applied to KJUKYU1 with C1
                // skipped.
                case "HOUSYU":
                    System.Data.DataTable housyuTable = dm_.T.Tables["KJUKYU1"];
                    System.Data.DataRow[] housyuRows = housyuTable.Select("", "VIEWIDX");
                    if (housyuRows.Length > 0) {
                        System.Data.DataRow housyuEmptyRow = housyuTable.NewRow();

                        for (int i1 = 0; i1 < housyuTable.Columns.Count; i1++) {
                            string housyuColName = housyuTable.Columns[i1].ColumnName;
                            if (housyuColName[0] == 'C' &&
                                housyuColName != "C1" &&
                                housyuEmptyRow[housyuColName].ToString() != housyuRows[0][housyuColName].ToString()) {
                                return true;
                            }
                        }
                    }
                    return false;
                case "TAISYK":
                case "TAISYK_2":
                    // TAISYK and TAISYK_2 share one test on TAISYK1, so they are always selected
                    // together.
                    System.Data.DataTable taisykTable = dm_.T.Tables["TAISYK1"];
                    System.Data.DataRow[] taisykRows = taisykTable.Select("", "VIEWIDX");
                    if (taisykRows.Length > 0) {
                        System.Data.DataRow taisykEmptyRow = taisykTable.NewRow();

                        for (int i1 = 0; i1 < taisykTable.Columns.Count; i1++) {
                            string taisykColName = taisykTable.Columns[i1].ColumnName;
                            // For TAISYK the skipped column is C20, not C1.
                            if (taisykColName[0] == 'C' &&
                                taisykColName != "C20" &&
                                taisykEmptyRow[taisykColName].ToString() != taisykRows[0][taisykColName].ToString()) {
                                return true;
                            }
                        }
                    }
                    return false;
                // GHOTEI and GHOTEI_C are always selected, as are the NIPPAN and NNOTOK IDs
                // further down.
                case "GHOTEI":
                case "GHOTEI_C":
                    return true;
                // The HoteiTempData checks receive "1", "2" or "3" for the _TU, _TE and _MU IDs
                // respectively, and their answers are returned as they are.
                case "DGHOTEI_TU":
                    return HoteiTempData.Gokei_Check("1", dm_);
                case "DGHOTEI_TE":
                    return HoteiTempData.Gokei_Check("2", dm_);
                case "DGHOTEI_MU":
                    return HoteiTempData.Gokei_Check("3", dm_);
                case "DGHKYJU_TU":
                    return HoteiTempData.Hikju_Check("1", dm_);
                case "DGHKYJU_TE":
                    return HoteiTempData.Hikju_Check("2", dm_);
                case "DGHKYJU_MU":
                    return HoteiTempData.Hikju_Check("3", dm_);
                case "DGHAITO_TU":
                    return HoteiTempData.Haito_Check("1", dm_);
                case "DGHAITO_TE":
                    return HoteiTempData.Haito_Check("2", dm_);
                case "DGHAITO_MU":
                    return HoteiTempData.Haito_Check("3", dm_);
                // The table is the ID plus "1", except for GHKYJU, which reads HIKYJU1. Since the
                // decimal columns depend only on YZRIUK and ASSENN, GHKYJU and HIKYJU always give
                // the same result.
                case "SIYORY":
                case "YZRIUK":
                case "ASSENN":
                case "HIKYJU":
                case "GHKYJU":
                    DataTableCollection dataTables = dm_.T.Tables;
                    String sTableName = "";
                    // ＧＨ８月分離用
                    if (ID_ == "GHKYJU") sTableName = "HIKYJU1";
                    else sTableName = ID_ + "1";
                    DataTable TargetTable = dataTables[sTableName];
                    DataRow[] Sourcerows = TargetTable.Select("", "VIEWIDX");

                    if (Sourcerows.Length > 0) {
                        DataRow dul1Rows = TargetTable.NewRow();

                        for (int i1 = 0; i1 < TargetTable.Columns.Count; i1++) {
                            string ColName1 = TargetTable.Columns[i1].ColumnName;
                            // C16 is skipped for all of these forms.
                            if (ColName1[0] == 'C' && ColName1 != "C16") {
                                bool flgKijyun = false;
                                // Only YZRIUK's C25, C45 and C65 and ASSENN's C44 and C54 take the
                                // decimal path. Every other C column except C16 is compared as
                                // text.
                                if (ID_ == "YZRIUK" && (ColName1 == "C25" || ColName1 == "C45" || ColName1 == "C65")) flgKijyun = true;
                                if (ID_ == "ASSENN" && (ColName1 == "C44" || ColName1 == "C54")) flgKijyun = true;

                                if (flgKijyun) {
                                    // These columns are compared as decimals, so values like 0 and
                                    // 0.00 count as equal where their string forms would differ. A
                                    // DBNull value makes the cast throw.
                                    if ((decimal)dul1Rows[ColName1] != (decimal)Sourcerows[0][ColName1]) {
                                        return true;
                                    }
                                } else {
                                    if (dul1Rows[ColName1].ToString() != Sourcerows[0][ColName1].ToString()) {
                                        return true;
                                    }
                                }
                            }
                        }

                    }
                    return false;
                case "NIPPAN":
                case "NIPPAN_1":
                case "NIPPAN_2":
                case "NNOTOK":
                case "NNOTOK_1":
                case "NNOTOK_2":
                    return true;
                case "NHOSYU":
                case "NHOSYU_1":
                case "NHOSYU_2":
                    DataTable dataTableHoType = dm_.T.Tables["NHOSYU1"];
                    // Every row of NHOSYU1 is scanned in table order, and the first matching group
                    // or C153 returns true. An empty table gives false.
                    for (int rowIndex = 0; rowIndex < dataTableHoType.Rows.Count; rowIndex++) {
                        for (int i1 = 0; i1 <= 11; i1++) {
                            // Checks twelve column groups spaced 10 apart: C11 with C13, C21 with
                            // C23, up to C121 with C123. A group selects the form when its text is
                            // set and its amount is non-zero. A non-zero C153 in any row also
                            // selects it.
                            if ((dataTableHoType.Rows[rowIndex]["C" + (11 + i1 * 10)].ToString() != "") && (decimal)dataTableHoType.Rows[rowIndex]["C" + (13 + i1 * 10)] != 0) {
                                return true;
                            }
                        }
                        // C153 is tested after all twelve groups of the row, so a row with only
                        // C153 = 200 still selects the form. The decimal casts need these columns
                        // to be decimal and not DBNull.
                        if ((decimal)dataTableHoType.Rows[rowIndex]["C153"] != 0) {
                            return true;
                        }
                    }
                    return false;
                default:
                    return false;
            }
        }

        public static bool IsSelectGenka(DataManager dm_, string ID_) {
            // Always false, whatever the ID.
            return false;
        }

        /// <summary>
        /// IsSelect routes the Sozoku product here, so, as with Genka, the result is false for
        /// every ID.
        /// </summary>
        public static bool IsSelectSozoku(DataManager dm_, string ID_) {
            return false;
        }
        #endregion

        /// <summary>
        /// Returns the 1-based position, in VIEWIDX order, of the last row matching the filter that
        /// has a non-zero or non-blank "C" column, or 0 when there is none. Rows are scanned from
        /// the end, so trailing blank rows are not counted. Example: for five rows where only rows
        /// 2 and 3 hold data, the result is 3.
        /// </summary>
        public static int RecordCount(System.Data.DataTable dataTable_, string filter_) {
            // With an empty filter every row is scanned. The VIEWIDX sort makes the returned
            // position follow view order, not insertion order.
            System.Data.DataRow[] rows = dataTable_.Select(filter_, "VIEWIDX");
            // i counts down from rows.Length and is 1-based, so rows[i - 1] is the current row and
            // i itself is the position returned.
            for (int i = rows.Length; i > 0; i--) {
                // wflag is reset for each row but not for each column, so a later column of a type
                // not listed keeps the previous column's result.
                bool wflag = false;
                foreach (System.Data.DataColumn col in dataTable_.Columns) {
                    // Only columns whose names start with "C" decide, so VIEWIDX and other columns
                    // never mark a row as filled.
                    if (col.ColumnName[0] == 'C') {
                        if (col.DataType.Equals(typeof(Int16)) ||
                            col.DataType.Equals(typeof(Int32)) ||
                            col.DataType.Equals(typeof(Int64))) {
                            // Boxed Equals compares the type as well as the value, so the literal
                            // must match the column type. An Int16 or Int64 zero is not Equals to
                            // the Int32 0, so the zero is converted to the column type first.
                            wflag = !rows[i - 1][col.ColumnName].Equals(Convert.ChangeType(0, col.DataType));
                        } else if (col.DataType.Equals(typeof(decimal))) {
                            // In this branch and the integer one above, a DBNull cell is not equal
                            // to the zero it is compared with, so a null numeric cell marks the
                            // row as holding data.
                            wflag = !rows[i - 1][col.ColumnName].Equals(0m);
                        } else if (col.DataType.Equals(typeof(string))) {
                            // A DBNull value turns into an empty string here, so null string cells
                            // count as blank.
                            wflag = !string.IsNullOrEmpty(rows[i - 1][col.ColumnName].ToString());
                        } else if (col.DataType.Equals(typeof(byte))) {
                            // The zero is cast to byte for the same boxed-type reason as in the
                            // integer branch.
                            wflag = !rows[i - 1][col.ColumnName].Equals((byte)0);
                        }
                        // One filled column is enough: the first one found in a row ends the scan
                        // with that row's position.
                        if (wflag) {
                            return i;
                        }
                    }
                }
            }
            // This is also the result when the filter matches no rows or the table has no "C"
            // columns.
            return 0;
        }

        /// <summary>
        /// Builds a total row that is not added to the table. Each numeric "C" column holds the sum
        /// of the rows matching Filter_, string columns are blanked, and VIEWIDX is set to the
        /// caller's value, such as one of the PAGEKEI or SOKEI codes.
        /// </summary>
        public static System.Data.DataRow GetKei(System.Data.DataTable Table_, string Filter_, int ViewIdx_) {
            // The row comes from NewRow, so it has the table's schema but is not in Rows. Columns
            // of types not handled below keep their NewRow defaults.
            System.Data.DataRow ret = Table_.NewRow();
            // VIEWIDX is set before the loop and is not a "C" column, so the loop leaves it as
            // given. The table must have a VIEWIDX column.
            ret["VIEWIDX"] = ViewIdx_;
            foreach (System.Data.DataColumn col in Table_.Columns) {
                if (col.ColumnName[0] == 'C') {
                    if (col.DataType.Equals(typeof(Int16))) {
                        // Compute returns DBNull when no row matches the filter, and in that case
                        // the column is set to zero instead of null.
                        object dv = Table_.Compute(string.Format("Sum({0})", col.ColumnName), Filter_);
                        // Compute sums only the rows passing Filter_, and an empty filter sums
                        // every row.
                        ret[col.ColumnName] = (dv != DBNull.Value) ? Convert.ToInt16(dv) : Convert.ToInt16(0);
                    } else if (col.DataType.Equals(typeof(Int32))) {
                        object dv = Table_.Compute(string.Format("Sum({0})", col.ColumnName), Filter_);
                        // For example, an Int32 column C5 whose matching rows hold 100 and 250
                        // gets 350, and with no matching row it gets 0.
                        ret[col.ColumnName] = (dv != DBNull.Value) ? Convert.ToInt32(dv) : 0;
                    } else if (col.DataType.Equals(typeof(Int64))) {
                        object dv = Table_.Compute(string.Format("Sum({0})", col.ColumnName), Filter_);
                        // Both arms of the conditional are long, with the literal 0 widened, so
                        // the cell receives an Int64 either way. The decimal branch below works
                        // the same way with decimal.
                        ret[col.ColumnName] = (dv != DBNull.Value) ? Convert.ToInt64(dv) : 0;
                    } else if (col.DataType.Equals(typeof(decimal))) {
                        object dv = Table_.Compute(string.Format("Sum({0})", col.ColumnName), Filter_);
                        ret[col.ColumnName] = (dv != DBNull.Value) ? Convert.ToDecimal(dv) : 0;
                    } else if (col.DataType.Equals(typeof(string))) {
                        // String columns are blanked so that the total row carries no detail text
                        // from any row.
                        ret[col.ColumnName] = string.Empty;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns a detached row with every numeric "C" column zeroed and every string "C" column
        /// empty. VIEWIDX is placed after the current rows; for example, with 4 rows it becomes 5.
        /// The row is not added, so calling this twice gives the same VIEWIDX both times.
        /// </summary>
        public static System.Data.DataRow GetRowEmpty(System.Data.DataTable Table_) {
            // As in GetKei, only Int16, Int32, Int64, decimal and string "C" columns are set, and
            // the others keep their NewRow defaults.
            System.Data.DataRow ret = Table_.NewRow();
            foreach (System.Data.DataColumn col in Table_.Columns) {
                if (col.ColumnName[0] == 'C') {
                    if (col.DataType.Equals(typeof(Int16)) ||
                        col.DataType.Equals(typeof(Int32)) ||
                        col.DataType.Equals(typeof(Int64))) {
                        ret[col.ColumnName] = 0;
                    } else if (col.DataType.Equals(typeof(decimal))) {
                        ret[col.ColumnName] = 0m;
                    } else if (col.DataType.Equals(typeof(string))) {
                        ret[col.ColumnName] = string.Empty;
                    }
                }
            }
            ret["VIEWIDX"] = Table_.Rows.Count + 1;
            return ret;
        }

        /// <summary>
        /// A row is empty when every integer, decimal and string "C" column is zero or empty.
        /// Columns of other types are ignored.
        /// </summary>
        public static bool IsEmptyRow(System.Data.DataRow Data_, System.Data.DataTable Table_) {
            // Table_ supplies the column list, so it should be Data_'s own table or share its
            // schema. A column that Data_ lacks makes the indexer throw.
            foreach (System.Data.DataColumn col in Table_.Columns) {
                if (col.ColumnName[0] == 'C') {
                    if (col.DataType.Equals(typeof(Int16)) ||
                        col.DataType.Equals(typeof(Int32)) ||
                        col.DataType.Equals(typeof(Int64))) {
                        // Convert.ToInt64 handles all three integer widths alike. A DBNull value
                        // in any of these columns makes the cast or the conversion throw.
                        if (Convert.ToInt64(Data_[col.ColumnName]) != 0) {
                            return false;
                        }
                    } else if (col.DataType.Equals(typeof(decimal))) {
                        // The decimal comparison is by value, so 0.00 counts as zero.
                        if ((decimal)Data_[col.ColumnName] != 0) {
                            return false;
                        }
                    } else if (col.DataType.Equals(typeof(string))) {
                        // The direct string cast fails on DBNull, so string columns are expected
                        // to hold a value, such as the empty string GetRowEmpty sets.
                        if ((string)Data_[col.ColumnName] != string.Empty) {
                            return false;
                        }
                    }
                }
            }
            // A row from GetRowEmpty passes every test here, so a freshly built empty row is
            // reported as empty.
            return true;
        }
    }
}
