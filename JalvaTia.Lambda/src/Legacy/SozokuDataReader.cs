/*
 * Builds the field-length layout for one legacy table name as a map from each field's position
 * index to its length. A single switch picks the table, and each case fills a fresh sorted
 * dictionary. Runs of equal lengths are written as simple for loops, and repeated groups of fields
 * use an outer loop over group start indexes with fixed offsets inside each group. Because the
 * dictionary is sorted, enumeration yields fields in ascending index order whatever order the
 * entries were added in. Index ranges are often not contiguous, so a missing key is part of a
 * layout, and a name that matches no case yields an empty dictionary.
 */
using System.Collections.Generic;

namespace JalvaTia.Lambda.Legacy
{
    /// <summary>
    /// 総則レイアウト定義済みの旧データを次世代システムへの移行データに変換する機能を提供します。
    /// </summary>
    public static partial class SozokuDataReader
    {
        /// <summary>
        /// 指定されたテーブルの各フィールドの長さを既定値として取得します。
        /// </summary>
        /// <param name="tableName_">テーブル名を指定します。(SKIHONなど)</param>
        /// <returns>指定したテーブルの各フィールドの長さを格納する辞書</returns>
        private static SortedDictionary<int, byte> GetFieldLength(string tableName_)
        {
            // A new dictionary is created on every call, so no two calls share or mutate the same
            // layout object. SortedDictionary.Add throws ArgumentException when a key is already
            // present, so every index added within one case must be distinct. An edit that makes
            // two ranges overlap fails at runtime rather than silently replacing a length. Each
            // value is a byte, so a length above 255 cannot be stored.
            SortedDictionary<int, byte> dic = new SortedDictionary<int, byte>();

            // The switch compares the name with exact, case-sensitive string equality. There is no
            // default branch. A null name, a name with different casing or an unknown table falls
            // through every case, and the method returns the empty dictionary.
            switch (tableName_)
            {
                #region "SKIHON"

                // The SKIHON layout is contiguous from index 0 to 116 and then jumps to 702–704;
                // indexes 117 through 701 get no entry. The first 39 indexes are single fields,
                // followed by two identical 39-field groups produced by the loop below.
                case "SKIHON":
                    dic.Add(0, 4);
                    dic.Add(1, 12);
                    // Indexes 2, 3 and 4 each get length 2. The inclusive upper bound matters in
                    // every run loop of this method: changing <= to < would drop the last field of
                    // the run and shift nothing else, leaving a hole in the keys.
                    for (int i = 2; i <= 4; i++) dic.Add(i, 2);
                    dic.Add(5, 24);
                    dic.Add(6, 24);
                    dic.Add(7, 28);
                    dic.Add(8, 16);
                    dic.Add(9, 4);
                    for (int i = 10; i <= 15; i++) dic.Add(i, 2);
                    dic.Add(16, 3);
                    dic.Add(17, 12);
                    dic.Add(18, 12);
                    // Five one-length fields (19–23) and fifteen 16-length fields (24–38) close
                    // the single-occurrence part, so the first group can start at 39 with no gap.
                    for (int i = 19; i <= 23; i++) dic.Add(i, 1);
                    for (int i = 24; i <= 38; i++) dic.Add(i, 16);
                    // The loop runs exactly twice, with start = 39 and start = 78; the next value,
                    // 117, fails the bound. Each pass adds offsets 0 to 38, so the groups occupy
                    // 39–77 and 78–116 and the second begins right where the first ends. Raising
                    // the bound to 117 would add a third group at 117–155.
                    for (int start = 39; start <= 78; start += 39)
                    {
                        // Offsets inside a group are relative to start. With start = 78, offset 1
                        // is index 79 (length 28) and offset 15 is index 93 (length 3).
                        dic.Add(start, 2);
                        dic.Add(start + 1, 28);
                        dic.Add(start + 2, 16);
                        dic.Add(start + 3, 4);
                        for (int j = 4; j <= 6; j++) dic.Add(start + j, 2);
                        dic.Add(start + 7, 16);
                        dic.Add(start + 8, 24);
                        dic.Add(start + 9, 24);
                        dic.Add(start + 10, 12);
                        dic.Add(start + 11, 8);
                        dic.Add(start + 12, 8);
                        dic.Add(start + 13, 12);
                        dic.Add(start + 14, 12);
                        dic.Add(start + 15, 3);
                        dic.Add(start + 16, 8);
                        // The tail of each group is three runs: offsets 17–20 get 1, 21–24 get 3
                        // and 25–38 get 1. For the second group that is 95–98, 99–102 and 103–116.
                        for (int j = 17; j <= 20; j++) dic.Add(start + j, 1);
                        for (int j = 21; j <= 24; j++) dic.Add(start + j, 3);
                        for (int j = 25; j <= 38; j++) dic.Add(start + j, 1);
                    }
                    // These three keys sit far past the last group. A lookup of an index between
                    // 117 and 701 through the indexer would throw KeyNotFoundException, while
                    // TryGetValue would return false.
                    dic.Add(702, 4);
                    dic.Add(703, 1);
                    dic.Add(704, 1);
                    break;

                #endregion

                #region "HK0100"

                // HK0100 has no index 67; the keys go from 66 straight to 68. Apart from that,
                // indexes run contiguously from 0 to 267, so the dictionary holds 267 entries
                // while its highest key is also 267.
                case "HK0100":
                    dic.Add(0, 16);
                    dic.Add(1, 16);
                    dic.Add(2, 2);
                    dic.Add(3, 12);
                    // Six consecutive fields, 4 through 9, share length 24.
                    for (int i = 4; i <= 9; i++) dic.Add(i, 24);
                    dic.Add(10, 20);
                    dic.Add(11, 24);
                    dic.Add(12, 24);
                    dic.Add(13, 20);
                    for (int i = 14; i <= 16; i++) dic.Add(i, 6);
                    dic.Add(17, 13);
                    for (int i = 18; i <= 21; i++) dic.Add(i, 15);
                    dic.Add(22, 10);
                    dic.Add(23, 10);
                    dic.Add(24, 22);
                    dic.Add(25, 20);
                    dic.Add(26, 22);
                    for (int i = 27; i <= 30; i++) dic.Add(i, 20);
                    dic.Add(31, 15);
                    dic.Add(32, 4);
                    dic.Add(33, 15);
                    dic.Add(34, 10);
                    dic.Add(35, 15);
                    dic.Add(36, 15);
                    dic.Add(37, 4);
                    dic.Add(38, 4);
                    dic.Add(39, 15);
                    dic.Add(40, 10);
                    dic.Add(41, 15);
                    dic.Add(42, 15);
                    dic.Add(43, 4);
                    dic.Add(44, 4);
                    dic.Add(45, 15);
                    dic.Add(46, 10);
                    dic.Add(47, 15);
                    dic.Add(48, 15);
                    dic.Add(49, 4);
                    dic.Add(50, 4);
                    dic.Add(51, 15);
                    dic.Add(52, 15);
                    dic.Add(53, 4);
                    dic.Add(54, 4);
                    dic.Add(55, 15);
                    dic.Add(56, 4);
                    dic.Add(57, 4);
                    dic.Add(58, 15);
                    dic.Add(59, 4);
                    dic.Add(60, 15);
                    dic.Add(61, 15);
                    dic.Add(62, 13);
                    dic.Add(63, 15);
                    dic.Add(64, 4);
                    dic.Add(65, 15);
                    dic.Add(66, 15);
                    // Index 67 is not added here, so enumeration moves from 66 directly to 68.
                    dic.Add(68, 15);
                    dic.Add(69, 14);
                    dic.Add(70, 12);
                    for (int i = 71; i <= 73; i++) dic.Add(i, 15);
                    dic.Add(74, 2);
                    dic.Add(75, 15);
                    dic.Add(76, 13);
                    dic.Add(77, 10);
                    dic.Add(78, 10);
                    dic.Add(79, 15);
                    dic.Add(80, 15);
                    dic.Add(81, 5);
                    dic.Add(82, 15);
                    dic.Add(83, 13);
                    dic.Add(84, 5);
                    dic.Add(85, 14);
                    for (int i = 86; i <= 88; i++) dic.Add(i, 15);
                    dic.Add(89, 13);
                    dic.Add(90, 13);
                    dic.Add(91, 15);
                    dic.Add(92, 15);
                    dic.Add(93, 13);
                    dic.Add(94, 4);
                    dic.Add(95, 15);
                    dic.Add(96, 15);
                    dic.Add(97, 13);
                    dic.Add(98, 15);
                    dic.Add(99, 13);
                    dic.Add(100, 15);
                    dic.Add(101, 15);
                    dic.Add(102, 4);
                    dic.Add(103, 15);
                    dic.Add(104, 15);
                    dic.Add(105, 4);
                    dic.Add(106, 4);
                    dic.Add(107, 15);
                    dic.Add(108, 12);
                    dic.Add(109, 15);
                    dic.Add(110, 5);
                    dic.Add(111, 15);
                    dic.Add(112, 15);
                    dic.Add(113, 4);
                    dic.Add(114, 15);
                    // start takes 115, 119, 123 and 127, giving four passes of four fields each
                    // that cover 115–130. Index 131 then continues directly after the last group.
                    for (int start = 115; start <= 127; start += 4)
                    {
                        dic.Add(start, 2);
                        dic.Add(start + 1, 15);
                        dic.Add(start + 2, 4);
                        dic.Add(start + 3, 15);
                    }
                    dic.Add(131, 10);
                    dic.Add(132, 12);
                    dic.Add(133, 15);
                    dic.Add(134, 5);
                    dic.Add(135, 15);
                    dic.Add(136, 2);
                    dic.Add(137, 10);
                    dic.Add(138, 15);
                    dic.Add(139, 5);
                    dic.Add(140, 15);
                    dic.Add(141, 2);
                    dic.Add(142, 10);
                    dic.Add(143, 15);
                    dic.Add(144, 5);
                    dic.Add(145, 15);
                    // Five consecutive 78-length fields (146–150) are followed by twenty-two
                    // one-length fields (151–172).
                    for (int i = 146; i <= 150; i++) dic.Add(i, 78);
                    for (int i = 151; i <= 172; i++) dic.Add(i, 1);
                    dic.Add(173, 10);
                    dic.Add(174, 4);
                    dic.Add(175, 1);
                    dic.Add(176, 10);
                    dic.Add(177, 10);
                    dic.Add(178, 11);
                    dic.Add(179, 11);
                    dic.Add(180, 9);
                    dic.Add(181, 11);
                    dic.Add(182, 6);
                    dic.Add(183, 33);
                    for (int i = 184; i <= 186; i++) dic.Add(i, 13);
                    for (int i = 187; i <= 190; i++) dic.Add(i, 4);
                    dic.Add(191, 15);
                    dic.Add(192, 13);
                    dic.Add(193, 15);
                    dic.Add(194, 5);
                    dic.Add(195, 15);
                    for (int i = 196; i <= 201; i++) dic.Add(i, 6);
                    dic.Add(202, 1);
                    dic.Add(203, 40);
                    for (int i = 204; i <= 206; i++) dic.Add(i, 78);
                    dic.Add(207, 15);
                    dic.Add(208, 24);
                    dic.Add(209, 24);
                    dic.Add(210, 20);
                    dic.Add(211, 6);
                    dic.Add(212, 14);
                    dic.Add(213, 13);
                    dic.Add(214, 13);
                    dic.Add(215, 7);
                    dic.Add(216, 15);
                    dic.Add(217, 13);
                    dic.Add(218, 7);
                    dic.Add(219, 15);
                    dic.Add(220, 13);
                    dic.Add(221, 7);
                    dic.Add(222, 15);
                    dic.Add(223, 13);
                    dic.Add(224, 6);
                    dic.Add(225, 15);
                    dic.Add(226, 15);
                    dic.Add(227, 7);
                    dic.Add(228, 15);
                    dic.Add(229, 13);
                    dic.Add(230, 6);
                    dic.Add(231, 15);
                    dic.Add(232, 15);
                    dic.Add(233, 7);
                    for (int i = 234; i <= 236; i++) dic.Add(i, 15);
                    dic.Add(237, 3);
                    dic.Add(238, 7);
                    dic.Add(239, 15);
                    dic.Add(240, 15);
                    dic.Add(241, 4);
                    dic.Add(242, 15);
                    for (int i = 243; i <= 245; i++) dic.Add(i, 13);
                    dic.Add(246, 15);
                    dic.Add(247, 13);
                    dic.Add(248, 13);
                    dic.Add(249, 15);
                    dic.Add(250, 33);
                    dic.Add(251, 33);
                    dic.Add(252, 10);
                    dic.Add(253, 10);
                    dic.Add(254, 1);
                    dic.Add(255, 1);
                    dic.Add(256, 13);
                    dic.Add(257, 7);
                    dic.Add(258, 15);
                    dic.Add(259, 15);
                    // Each pair is a 4-length field and a 15-length field. i takes 260, 262, 264
                    // and 266, so keys 260–267 are added and 267 is the last HK0100 index.
                    for (int i = 260; i <= 266; i += 2)
                    {
                        dic.Add(i, 4);
                        dic.Add(i + 1, 15);
                    }
                    break;

                #endregion

                #region "HK1100"

                // HK1100 is one contiguous run from 0 to 82 with no repeated groups, so each entry
                // is either written out or set by a simple run loop.
                case "HK1100":
                    dic.Add(0, 4);
                    for (int i = 1; i <= 4; i++) dic.Add(i, 24);
                    dic.Add(5, 13);
                    dic.Add(6, 10);
                    dic.Add(7, 10);
                    for (int i = 8; i <= 10; i++) dic.Add(i, 2);
                    dic.Add(11, 3);
                    for (int i = 12; i <= 15; i++) dic.Add(i, 2);
                    dic.Add(16, 3);
                    dic.Add(17, 2);
                    dic.Add(18, 20);
                    dic.Add(19, 44);
                    for (int i = 20; i <= 24; i++) dic.Add(i, 15);
                    dic.Add(25, 5);
                    dic.Add(26, 5);
                    dic.Add(27, 6);
                    dic.Add(28, 5);
                    dic.Add(29, 6);
                    for (int i = 30; i <= 32; i++) dic.Add(i, 15);
                    dic.Add(33, 5);
                    dic.Add(34, 6);
                    dic.Add(35, 6);
                    for (int i = 36; i <= 40; i++) dic.Add(i, 15);
                    dic.Add(41, 5);
                    dic.Add(42, 15);
                    dic.Add(43, 5);
                    for (int i = 44; i <= 47; i++) dic.Add(i, 15);
                    dic.Add(48, 6);
                    for (int i = 49; i <= 53; i++) dic.Add(i, 15);
                    dic.Add(54, 6);
                    dic.Add(55, 6);
                    // Blocks with lengths 8, 10, 2, 10 appear at 56–59, 66–69 and 77–80. Each
                    // block is written out by hand rather than by a shared loop, so changing the
                    // block shape means editing each block separately.
                    dic.Add(56, 8);
                    dic.Add(57, 10);
                    dic.Add(58, 2);
                    dic.Add(59, 10);
                    for (int i = 60; i <= 62; i++) dic.Add(i, 15);
                    dic.Add(63, 2);
                    dic.Add(64, 6);
                    dic.Add(65, 6);
                    dic.Add(66, 8);
                    dic.Add(67, 10);
                    dic.Add(68, 2);
                    dic.Add(69, 10);
                    for (int i = 70; i <= 74; i++) dic.Add(i, 15);
                    dic.Add(75, 2);
                    dic.Add(76, 15);
                    dic.Add(77, 8);
                    dic.Add(78, 10);
                    dic.Add(79, 2);
                    dic.Add(80, 10);
                    dic.Add(81, 15);
                    dic.Add(82, 5);
                    break;

                #endregion

                #region "HK0200"

                // HK0200 has three gaps. Indexes 28 through 33, 45 and 50 have no entry, so the
                // keys are 0–27, 34–44, 46–49 and 51–60.
                case "HK0200":
                    dic.Add(0, 4);
                    dic.Add(1, 24);
                    dic.Add(2, 24);
                    dic.Add(3, 20);
                    // Fields 4 and 5, 10–13, 15–18, 20 and 25 all have length 48, the widest in
                    // this layout.
                    dic.Add(4, 48);
                    dic.Add(5, 48);
                    dic.Add(6, 14);
                    dic.Add(7, 13);
                    dic.Add(8, 24);
                    dic.Add(9, 24);
                    for (int i = 10; i <= 13; i++) dic.Add(i, 48);
                    dic.Add(14, 15);
                    for (int i = 15; i <= 18; i++) dic.Add(i, 48);
                    dic.Add(19, 15);
                    dic.Add(20, 48);
                    dic.Add(21, 15);
                    dic.Add(22, 6);
                    dic.Add(23, 6);
                    dic.Add(24, 15);
                    dic.Add(25, 48);
                    dic.Add(26, 13);
                    dic.Add(27, 5);
                    // Index 34 follows 27 directly; the six indexes between them are not part of
                    // the map.
                    dic.Add(34, 13);
                    dic.Add(35, 7);
                    dic.Add(36, 15);
                    dic.Add(37, 13);
                    dic.Add(38, 7);
                    dic.Add(39, 15);
                    dic.Add(40, 13);
                    dic.Add(41, 7);
                    dic.Add(42, 15);
                    dic.Add(43, 13);
                    dic.Add(44, 6);
                    // 46 follows 44, so 45 is skipped; likewise 51 follows 49 below, skipping 50.
                    dic.Add(46, 7);
                    dic.Add(47, 15);
                    dic.Add(48, 13);
                    dic.Add(49, 6);
                    dic.Add(51, 7);
                    for (int i = 52; i <= 54; i++) dic.Add(i, 15);
                    dic.Add(55, 3);
                    dic.Add(56, 7);
                    dic.Add(57, 13);
                    dic.Add(58, 7);
                    dic.Add(59, 15);
                    dic.Add(60, 15);
                    break;

                #endregion

                #region "HK1000"

                // HK1000 is sparse. Its fixed part holds keys 0–10, 14, 18–20, 24–32, 34–37 and
                // 40. Three partial groups from 60 and a paired run from 200 follow.
                case "HK1000":
                    dic.Add(0, 4);
                    for (int i = 1; i <= 3; i++) dic.Add(i, 24);
                    for (int i = 4; i <= 9; i++) dic.Add(i, 12);
                    dic.Add(10, 4);
                    dic.Add(14, 4);
                    for (int i = 18; i <= 20; i++) dic.Add(i, 15);
                    for (int i = 24; i <= 26; i++) dic.Add(i, 2);
                    dic.Add(27, 4);
                    for (int i = 28; i <= 32; i++) dic.Add(i, 15);
                    dic.Add(34, 15);
                    dic.Add(35, 15);
                    dic.Add(36, 6);
                    dic.Add(37, 15);
                    dic.Add(40, 60);
                    // start takes 60, 75 and 90. Each pass adds only offsets 0–5 and offset 8. For
                    // start = 75 the keys are 75–80 and 83, while 81, 82 and 84–89 stay absent.
                    // The last group ends at 98.
                    for (int start = 60; start <= 90; start += 15)
                    {
                        dic.Add(start, 12);
                        dic.Add(start + 1, 12);
                        for (int j = 2; j <= 5; j++) dic.Add(start + j, 15);
                        dic.Add(start + 8, 15);
                    }
                    // i steps through the even numbers 200 to 250. Each pass adds a 15-length
                    // field at i + 1 and a 28-length field at i, except when i is 222. As a
                    // result, 222 is absent but 223 is still added, and the last key is 251.
                    for (int i = 200; i <= 250; i += 2)
                    {
                        if (i != 222) dic.Add(i, 28);
                        dic.Add(i + 1, 15);
                    }
                    break;

                #endregion

                #region "HK0600"

                // HK0600 is the smallest layout in the switch: five fields, 0 to 4.
                case "HK0600":
                    dic.Add(0, 4);
                    dic.Add(1, 22);
                    dic.Add(2, 22);
                    dic.Add(3, 22);
                    dic.Add(4, 16);
                    break;

                #endregion

                #region "HK0710"

                // HK0710 runs contiguously from 0 to 69 and is written without group loops. The
                // recurring 8, 3, 7 triples at 18–20, 39–41, 58–60 and 64–66 are each written out
                // separately.
                case "HK0710":
                    dic.Add(0, 4);
                    dic.Add(1, 48);
                    for (int i = 2; i <= 4; i++) dic.Add(i, 24);
                    dic.Add(5, 2);
                    dic.Add(6, 16);
                    for (int i = 7; i <= 9; i++) dic.Add(i, 2);
                    for (int i = 10; i <= 13; i++) dic.Add(i, 15);
                    for (int i = 14; i <= 16; i++) dic.Add(i, 2);
                    dic.Add(17, 15);
                    dic.Add(18, 8);
                    dic.Add(19, 3);
                    dic.Add(20, 7);
                    for (int i = 21; i <= 26; i++) dic.Add(i, 15);
                    dic.Add(27, 8);
                    for (int i = 28; i <= 32; i++) dic.Add(i, 15);
                    dic.Add(33, 4);
                    for (int i = 34; i <= 37; i++) dic.Add(i, 2);
                    dic.Add(38, 15);
                    dic.Add(39, 8);
                    dic.Add(40, 3);
                    dic.Add(41, 7);
                    dic.Add(42, 15);
                    dic.Add(43, 1);
                    dic.Add(44, 1);
                    for (int i = 45; i <= 47; i++) dic.Add(i, 15);
                    dic.Add(48, 1);
                    dic.Add(49, 1);
                    for (int i = 50; i <= 52; i++) dic.Add(i, 15);
                    dic.Add(53, 4);
                    for (int i = 54; i <= 56; i++) dic.Add(i, 2);
                    dic.Add(57, 15);
                    dic.Add(58, 8);
                    dic.Add(59, 3);
                    dic.Add(60, 7);
                    for (int i = 61; i <= 63; i++) dic.Add(i, 15);
                    dic.Add(64, 8);
                    dic.Add(65, 3);
                    dic.Add(66, 7);
                    for (int i = 67; i <= 69; i++) dic.Add(i, 15);
                    break;

                #endregion

                #region "SK2400"

                // SK2400 covers 0 to 187 without gaps: two leading fields, nine 15-length fields,
                // two looped group sections and a closing run.
                case "SK2400":
                    dic.Add(0, 2);
                    dic.Add(1, 16);
                    for (int i = 2; i <= 10; i++) dic.Add(i, 15);
                    // start takes 11, 19, …, 123. That is fifteen values, because (123 − 11) / 8 =
                    // 14 plus the first. Each pass adds eight fields, so the groups span 11–130
                    // and index 131 follows directly.
                    for (int start = 11; start <= 123; start += 8)
                    {
                        dic.Add(start, 16);
                        dic.Add(start + 1, 3);
                        dic.Add(start + 2, 3);
                        for (int j = 3; j <= 7; j++) dic.Add(start + j, 15);
                    }
                    for (int i = 131; i <= 139; i++) dic.Add(i, 15);
                    // i takes 140, 143, …, 182, fifteen passes of three fields (2, 24, 15). This
                    // fills 140–184 before the final run 185–187.
                    for (int i = 140; i <= 182; i += 3)
                    {
                        dic.Add(i, 2);
                        dic.Add(i + 1, 24);
                        dic.Add(i + 2, 15);
                    }
                    for (int i = 185; i <= 187; i++) dic.Add(i, 15);
                    break;

                #endregion

                #region "SK2500"

                // SK2500 has the same lengths at indexes 0–10 as SK2600 and SK2700; an edit to
                // those leading fields in one case is not reflected in the others.
                case "SK2500":
                    dic.Add(0, 2);
                    dic.Add(1, 16);
                    dic.Add(2, 2);
                    dic.Add(3, 28);
                    dic.Add(4, 16);
                    dic.Add(5, 12);
                    dic.Add(6, 24);
                    dic.Add(7, 15);
                    dic.Add(8, 15);
                    dic.Add(9, 7);
                    dic.Add(10, 14);
                    for (int i = 11; i <= 13; i++) dic.Add(i, 2);
                    dic.Add(14, 20);
                    dic.Add(15, 15);
                    dic.Add(16, 2);
                    // From 15 to 30 the fields alternate between length 15 and length 2, except
                    // for a run of three 15s at 21–23.
                    dic.Add(17, 15);
                    dic.Add(18, 2);
                    dic.Add(19, 15);
                    dic.Add(20, 2);
                    for (int i = 21; i <= 23; i++) dic.Add(i, 15);
                    dic.Add(24, 2);
                    dic.Add(25, 15);
                    dic.Add(26, 2);
                    dic.Add(27, 15);
                    dic.Add(28, 2);
                    dic.Add(29, 15);
                    dic.Add(30, 2);
                    // start takes 31, 46 and 61, but each pass adds only offsets 0–13. Every group
                    // therefore leaves one index unused: 45, 60 and 75 have no entry, and the
                    // groups cover 31–44, 46–59 and 61–74.
                    for (int start = 31; start <= 61; start += 15)
                    {
                        for (int j = 0; j <= 2; j++) dic.Add(start + j, 2);
                        for (int j = 3; j <= 7; j++) dic.Add(start + j, 12);
                        dic.Add(start + 8, 24);
                        dic.Add(start + 9, 24);
                        dic.Add(start + 10, 15);
                        dic.Add(start + 11, 2);
                        dic.Add(start + 12, 15);
                        dic.Add(start + 13, 24);
                    }
                    // The trailing fields resume at 76, directly after the unused index 75, and
                    // run to 87.
                    dic.Add(76, 15);
                    dic.Add(77, 15);
                    dic.Add(78, 6);
                    for (int i = 79; i <= 81; i++) dic.Add(i, 2);
                    for (int i = 82; i <= 84; i++) dic.Add(i, 24);
                    dic.Add(85, 16);
                    dic.Add(86, 1);
                    dic.Add(87, 1);
                    break;

                #endregion

                #region "SK2600"

                // After 0–23, SK2600 has four short groups, two smaller groups, paired fields, two
                // single keys, three fourteen-field groups and a closing run. Several indexes
                // between these sections are left empty.
                case "SK2600":
                    dic.Add(0, 2);
                    dic.Add(1, 16);
                    dic.Add(2, 2);
                    dic.Add(3, 28);
                    dic.Add(4, 16);
                    dic.Add(5, 12);
                    dic.Add(6, 24);
                    dic.Add(7, 15);
                    dic.Add(8, 15);
                    dic.Add(9, 7);
                    dic.Add(10, 14);
                    for (int i = 11; i <= 19; i++) dic.Add(i, 2);
                    dic.Add(20, 20);
                    dic.Add(21, 15);
                    dic.Add(22, 2);
                    dic.Add(23, 2);
                    // start takes 24, 34, 44 and 54, stepping by 10 but adding only seven fields
                    // (offsets 0–6). So 31–33, 41–43 and 51–53 are absent, and after 60 nothing is
                    // added until 114.
                    for (int start = 24; start <= 54; start += 10)
                    {
                        for (int j = 0; j <= 2; j++) dic.Add(start + j, 2);
                        dic.Add(start + 3, 11);
                        dic.Add(start + 4, 11);
                        dic.Add(start + 5, 15);
                        dic.Add(start + 6, 15);
                    }
                    // The bound 121 is inclusive, so start takes 114 and 121. Each pass adds four
                    // fields, giving 114–117 and 121–124, with 118–120 left empty.
                    for (int start = 114; start <= 121; start += 7)
                    {
                        dic.Add(start, 11);
                        dic.Add(start + 1, 11);
                        dic.Add(start + 2, 15);
                        dic.Add(start + 3, 15);
                    }
                    // i takes 125, 127 and 129, giving keys 125–130 as alternating 2- and
                    // 15-length fields.
                    for (int i = 125; i <= 129; i += 2)
                    {
                        dic.Add(i, 2);
                        dic.Add(i + 1, 15);
                    }
                    // 131 and 134 are single fields; 132, 133 and 135 get no entry.
                    dic.Add(131, 2);
                    dic.Add(134, 18);
                    // This uses the same fourteen-field group shape as SK2500, starting at 136.
                    // The groups cover 136–149, 151–164 and 166–179, leaving 150, 165 and 180
                    // empty.
                    for (int start = 136; start <= 166; start += 15)
                    {
                        for (int j = 0; j <= 2; j++) dic.Add(start + j, 2);
                        for (int j = 3; j <= 7; j++) dic.Add(start + j, 12);
                        dic.Add(start + 8, 24);
                        dic.Add(start + 9, 24);
                        dic.Add(start + 10, 15);
                        dic.Add(start + 11, 2);
                        dic.Add(start + 12, 15);
                        dic.Add(start + 13, 24);
                    }
                    dic.Add(181, 15);
                    dic.Add(182, 15);
                    dic.Add(183, 6);
                    for (int i = 184; i <= 186; i++) dic.Add(i, 2);
                    for (int i = 187; i <= 189; i++) dic.Add(i, 24);
                    // Seven 16-length fields (190–196) and two one-length fields end the record at
                    // 198.
                    for (int i = 190; i <= 196; i++) dic.Add(i, 16);
                    dic.Add(197, 1);
                    dic.Add(198, 1);
                    break;

                #endregion

                #region "SK2700"

                // SK2700 is contiguous from 0 to 35. Apart from the run loops at 11–13, 15–17
                // (length 2) and 24–26 (length 15), each field is written out by hand.
                case "SK2700":
                    dic.Add(0, 2);
                    dic.Add(1, 16);
                    dic.Add(2, 2);
                    dic.Add(3, 28);
                    dic.Add(4, 16);
                    dic.Add(5, 12);
                    dic.Add(6, 24);
                    dic.Add(7, 15);
                    dic.Add(8, 15);
                    dic.Add(9, 7);
                    dic.Add(10, 14);
                    for (int i = 11; i <= 13; i++) dic.Add(i, 2);
                    dic.Add(14, 20);
                    for (int i = 15; i <= 17; i++) dic.Add(i, 2);
                    dic.Add(18, 15);
                    dic.Add(19, 2);
                    dic.Add(20, 15);
                    dic.Add(21, 2);
                    dic.Add(22, 15);
                    dic.Add(23, 2);
                    for (int i = 24; i <= 26; i++) dic.Add(i, 15);
                    dic.Add(27, 2);
                    dic.Add(28, 15);
                    dic.Add(29, 2);
                    dic.Add(30, 15);
                    dic.Add(31, 2);
                    dic.Add(32, 15);
                    dic.Add(33, 2);
                    dic.Add(34, 1);
                    dic.Add(35, 1);
                    break;

                #endregion

                #region "SK2800"

                // SK2800 has ten fields: a 2-length field and a 16-length field, followed by eight
                // 15-length fields at 2–9.
                case "SK2800":
                    dic.Add(0, 2);
                    dic.Add(1, 16);
                    for (int i = 2; i <= 9; i++) dic.Add(i, 15);
                    break;

                #endregion

                #region "SK1500"

                // SK1500 is the largest layout in the switch. It has two hundred 11-field groups,
                // an eight-field middle section and two hundred 2-field groups on a stride of 11.
                case "SK1500":
                    dic.Add(0, 2);
                    dic.Add(1, 16);
                    // start runs from 2 to 2191 in steps of 11. Since (2191 − 2) / 11 = 199, there
                    // are 200 passes covering 2–2201, and 2202 follows directly.
                    for (int start = 2; start <= 2191; start += 11)
                    {
                        dic.Add(start, 20);
                        dic.Add(start + 1, 12);
                        dic.Add(start + 2, 12);
                        dic.Add(start + 3, 24);
                        dic.Add(start + 4, 24);
                        dic.Add(start + 5, 10);
                        dic.Add(start + 6, 9);
                        dic.Add(start + 7, 15);
                        // Only the first group differs here. With start = 2, offset 8 (index 10)
                        // gets length 4, while every later group gets 3 at that offset, for
                        // example index 21 when start = 13.
                        if (start == 2) dic.Add(start + 8, 4); else dic.Add(start + 8, 3);
                        dic.Add(start + 9, 8);
                        dic.Add(start + 10, 15);
                    }
                    // Keys 2202–2209 close the first section; 2210 through 2219 have no entry.
                    dic.Add(2202, 10);
                    for (int i = 2203; i <= 2209; i++) dic.Add(i, 15);
                    // i takes 2220, 2231, …, 4409, again 200 passes because (4409 − 2220) / 11 =
                    // 199. Each pass adds only i and i + 1, both of length 12, so within each step
                    // of 11 the nine keys i + 2 to i + 10 are absent. The last keys are 4409 and
                    // 4410.
                    for (int i = 2220; i <= 4409; i += 11)
                    {
                        dic.Add(i, 12);
                        dic.Add(i + 1, 12);
                    }
                    break;

                #endregion

                #region "OT0200"

                // OT0200 skips indexes 3 to 6 and otherwise runs contiguously from 0 to 197,
                // including the looped sections.
                case "OT0200":
                    dic.Add(0, 2);
                    dic.Add(1, 28);
                    dic.Add(2, 16);
                    dic.Add(7, 16);
                    dic.Add(8, 24);
                    dic.Add(9, 24);
                    dic.Add(10, 12);
                    dic.Add(11, 8);
                    dic.Add(12, 8);
                    for (int i = 13; i <= 15; i++) dic.Add(i, 12);
                    for (int i = 16; i <= 18; i++) dic.Add(i, 2);
                    for (int i = 19; i <= 25; i++) dic.Add(i, 15);
                    dic.Add(26, 9);
                    dic.Add(27, 15);
                    dic.Add(28, 9);
                    dic.Add(29, 15);
                    // Ten 52-length fields (30–39) are followed by two 66-length fields (40, 41).
                    for (int i = 30; i <= 39; i++) dic.Add(i, 52);
                    dic.Add(40, 66);
                    dic.Add(41, 66);
                    // i takes 42, 44, …, 52, adding a 15-length field then a 2-length field each
                    // time. This fills 42–53, with the 2-length fields on the odd indexes.
                    for (int i = 42; i <= 52; i += 2)
                    {
                        dic.Add(i, 15);
                        dic.Add(i + 1, 2);
                    }
                    // start takes 54, 60, …, 108, ten passes of six fields (three of length 2,
                    // three of length 15), covering 54–113.
                    for (int start = 54; start <= 108; start += 6)
                    {
                        for (int j = 0; j <= 2; j++) dic.Add(start + j, 2);
                        for (int j = 3; j <= 5; j++) dic.Add(start + j, 15);
                    }
                    // start takes 114, 119, …, 159, ten passes of five fields covering 114–163, so
                    // 164 follows without a gap.
                    for (int start = 114; start <= 159; start += 5)
                    {
                        for (int j = 0; j <= 2; j++) dic.Add(start + j, 2);
                        dic.Add(start + 3, 15);
                        dic.Add(start + 4, 15);
                    }
                    dic.Add(164, 15);
                    dic.Add(165, 15);
                    dic.Add(166, 8);
                    dic.Add(167, 24);
                    dic.Add(168, 24);
                    dic.Add(169, 16);
                    for (int i = 170; i <= 172; i++) dic.Add(i, 2);
                    dic.Add(173, 10);
                    for (int i = 174; i <= 179; i++) dic.Add(i, 2);
                    dic.Add(180, 15);
                    dic.Add(181, 4);
                    dic.Add(182, 15);
                    dic.Add(183, 5);
                    dic.Add(184, 15);
                    dic.Add(185, 5);
                    dic.Add(186, 15);
                    dic.Add(187, 6);
                    for (int i = 188; i <= 193; i++) dic.Add(i, 3);
                    dic.Add(194, 8);
                    for (int i = 195; i <= 197; i++) dic.Add(i, 2);
                    break;

                #endregion

                #region "OT0300"

                // OT0300 is contiguous from 0 to 63 with no groups. Its indexes 3–11 hold the same
                // lengths as OT0200's indexes 7–15, four positions earlier.
                case "OT0300":
                    dic.Add(0, 2);
                    dic.Add(1, 28);
                    dic.Add(2, 16);
                    dic.Add(3, 16);
                    dic.Add(4, 24);
                    dic.Add(5, 24);
                    dic.Add(6, 12);
                    dic.Add(7, 8);
                    dic.Add(8, 8);
                    for (int i = 9; i <= 11; i++) dic.Add(i, 12);
                    for (int i = 12; i <= 14; i++) dic.Add(i, 2);
                    for (int i = 15; i <= 19; i++) dic.Add(i, 15);
                    // Twelve 40-length fields (20–31) are followed by twelve 80-length fields
                    // (32–43).
                    for (int i = 20; i <= 31; i++) dic.Add(i, 40);
                    for (int i = 32; i <= 43; i++) dic.Add(i, 80);
                    dic.Add(44, 8);
                    dic.Add(45, 24);
                    dic.Add(46, 24);
                    dic.Add(47, 16);
                    for (int i = 48; i <= 50; i++) dic.Add(i, 2);
                    dic.Add(51, 10);
                    for (int i = 52; i <= 57; i++) dic.Add(i, 2);
                    dic.Add(58, 24);
                    dic.Add(59, 4);
                    dic.Add(60, 8);
                    for (int i = 61; i <= 63; i++) dic.Add(i, 2);
                    break;

                #endregion

                #region "OT0400"

                // OT0400 is split into many sections. Its absent indexes include 92, 110–131, 176,
                // 179, 238–244, 253–299, the spaces between the three-field groups from 300 to
                // 322, 323–329 and 331.
                case "OT0400":
                    dic.Add(0, 2);
                    dic.Add(1, 2);
                    dic.Add(2, 28);
                    dic.Add(3, 16);
                    dic.Add(4, 4);
                    for (int i = 5; i <= 7; i++) dic.Add(i, 2);
                    dic.Add(8, 16);
                    dic.Add(9, 24);
                    dic.Add(10, 24);
                    dic.Add(11, 12);
                    dic.Add(12, 8);
                    dic.Add(13, 8);
                    for (int i = 14; i <= 16; i++) dic.Add(i, 12);
                    for (int i = 17; i <= 22; i++) dic.Add(i, 2);
                    // start takes 23, 43 and 63. Each pass adds offsets 0–16, and the first two
                    // passes also add 17–19. The groups therefore cover 23–42 and 43–62 back to
                    // back, while the last stops at 79 and 80 follows directly.
                    for (int start = 23; start <= 63; start += 20)
                    {
                        dic.Add(start, 24);
                        dic.Add(start + 1, 24);
                        dic.Add(start + 2, 16);
                        dic.Add(start + 3, 6);
                        for (int j = 4; j <= 8; j++) dic.Add(start + j, 12);
                        dic.Add(start + 9, 24);
                        dic.Add(start + 10, 24);
                        dic.Add(start + 11, 15);
                        dic.Add(start + 12, 2);
                        dic.Add(start + 13, 15);
                        dic.Add(start + 14, 15);
                        dic.Add(start + 15, 7);
                        dic.Add(start + 16, 15);
                        // This guard keeps the third group (start = 63) at seventeen fields.
                        // Without it, offsets 17–19 would add 80–82, which the lines after the
                        // loop add again, and SortedDictionary.Add would throw on the duplicate
                        // key 80.
                        if (start < 63)
                        {
                            for (int j = 17; j <= 19; j++) dic.Add(start + j, 2);
                        }
                    }
                    dic.Add(80, 15);
                    dic.Add(81, 1);
                    for (int i = 82; i <= 90; i++) dic.Add(i, 15);
                    dic.Add(91, 4);
                    // 91 is followed by 93, so index 92 is not added.
                    for (int i = 93; i <= 96; i++) dic.Add(i, 1);
                    for (int i = 97; i <= 99; i++) dic.Add(i, 2);
                    dic.Add(100, 12);
                    for (int i = 101; i <= 109; i++) dic.Add(i, 15);
                    // After 109 the next key is 132; 110–131 have no entry.
                    for (int i = 132; i <= 135; i++) dic.Add(i, 1);
                    // start takes 136 and 145, since 154 exceeds the bound. Each pass adds nine
                    // fields, covering 136–153, and 154 is then added on its own.
                    for (int start = 136; start <= 145; start += 9)
                    {
                        dic.Add(start, 48);
                        dic.Add(start + 1, 48);
                        dic.Add(start + 2, 20);
                        dic.Add(start + 3, 20);
                        dic.Add(start + 4, 15);
                        dic.Add(start + 5, 16);
                        dic.Add(start + 6, 16);
                        dic.Add(start + 7, 2);
                        dic.Add(start + 8, 2);
                    }
                    dic.Add(154, 4);
                    // start takes 155, 160 and 165, five fields each, covering 155–169.
                    for (int start = 155; start <= 165; start += 5)
                    {
                        dic.Add(start, 28);
                        dic.Add(start + 1, 4);
                        for (int j = 2; j <= 4; j++) dic.Add(start + j, 2);
                    }
                    for (int i = 170; i <= 175; i++) dic.Add(i, 15);
                    // 176 and 179 are skipped: the keys run 170–175, then 177 and 178, then 180
                    // onward.
                    dic.Add(177, 16);
                    dic.Add(178, 1);
                    dic.Add(180, 24);
                    dic.Add(181, 24);
                    dic.Add(182, 28);
                    dic.Add(183, 16);
                    dic.Add(184, 6);
                    dic.Add(185, 4);
                    for (int i = 186; i <= 188; i++) dic.Add(i, 2);
                    // start takes 189, 205 and 221, sixteen fields each, covering 189–236 before
                    // the single 237.
                    for (int start = 189; start <= 221; start += 16)
                    {
                        for (int j = 0; j <= 4; j++) dic.Add(start + j, 12);
                        dic.Add(start + 5, 24);
                        dic.Add(start + 6, 24);
                        dic.Add(start + 7, 15);
                        dic.Add(start + 8, 2);
                        dic.Add(start + 9, 15);
                        dic.Add(start + 10, 15);
                        dic.Add(start + 11, 7);
                        for (int j = 12; j <= 14; j++) dic.Add(start + j, 2);
                        dic.Add(start + 15, 15);
                    }
                    dic.Add(237, 15);
                    for (int i = 245; i <= 252; i++) dic.Add(i, 15);
                    // start takes 300, 310 and 320, but only three fields are added per pass. This
                    // gives 300–302, 310–312 and 320–322, and the 64-length field at offset 2 ends
                    // each group.
                    for (int start = 300; start <= 320; start += 10)
                    {
                        dic.Add(start, 12);
                        dic.Add(start + 1, 2);
                        dic.Add(start + 2, 64);
                    }
                    dic.Add(330, 15);
                    // start takes 332 and 354, twenty-two fields each, covering 332–375. The first
                    // field of the first group has length 16 and that of the second has 15; all
                    // other offsets match.
                    for (int start = 332; start <= 354; start += 22)
                    {
                        if (start == 332) dic.Add(start, 16); else dic.Add(start, 15);
                        dic.Add(start + 1, 24);
                        dic.Add(start + 2, 24);
                        dic.Add(start + 3, 28);
                        dic.Add(start + 4, 16);
                        dic.Add(start + 5, 6);
                        dic.Add(start + 6, 4);
                        for (int j = 7; j <= 9; j++) dic.Add(start + j, 2);
                        dic.Add(start + 10, 24);
                        dic.Add(start + 11, 24);
                        for (int j = 12; j <= 14; j++) dic.Add(start + j, 2);
                        dic.Add(start + 15, 15);
                        dic.Add(start + 16, 24);
                        dic.Add(start + 17, 24);
                        for (int j = 18; j <= 20; j++) dic.Add(start + j, 2);
                        dic.Add(start + 21, 15);
                    }
                    // The last section runs contiguously from 376 to 393.
                    for (int i = 376; i <= 384; i++) dic.Add(i, 15);
                    dic.Add(385, 1);
                    for (int i = 386; i <= 388; i++) dic.Add(i, 2);
                    dic.Add(389, 12);
                    dic.Add(390, 1);
                    dic.Add(391, 12);
                    dic.Add(392, 2);
                    dic.Add(393, 64);
                    break;

                #endregion

                #region "SM0300"

                // SM0300 opens with forty identical five-field groups. start takes 0, 5, …, 195,
                // covering 0–199, after which 200–246 are added as plain runs.
                case "SM0300":
                    for (int start = 0; start <= 195; start += 5)
                    {
                        dic.Add(start, 2);
                        dic.Add(start + 1, 16);
                        dic.Add(start + 2, 2);
                        dic.Add(start + 3, 11);
                        dic.Add(start + 4, 11);
                    }
                    for (int i = 200; i <= 207; i++) dic.Add(i, 11);
                    dic.Add(208, 8);
                    for (int i = 209; i <= 226; i++) dic.Add(i, 11);
                    // Fields 227–230 break the run of 11-length fields with lengths 16, 6, 3 and
                    // 3.
                    dic.Add(227, 16);
                    dic.Add(228, 6);
                    dic.Add(229, 3);
                    dic.Add(230, 3);
                    for (int i = 231; i <= 245; i++) dic.Add(i, 11);
                    dic.Add(246, 2);
                    break;

                #endregion

                #region "TS0100"

                // TS0100 jumps from 27 to 110. It also has gaps at 125, 157, 163–168, 174, 175 and
                // 181 before 182–201, and 202–1000 are empty before the groups from 1001.
                case "TS0100":
                    dic.Add(0, 16);
                    dic.Add(1, 12);
                    dic.Add(2, 8);
                    dic.Add(3, 8);
                    dic.Add(4, 20);
                    dic.Add(5, 20);
                    dic.Add(6, 16);
                    for (int i = 7; i <= 15; i++) dic.Add(i, 2);
                    dic.Add(16, 24);
                    dic.Add(17, 24);
                    for (int i = 18; i <= 21; i++) dic.Add(i, 30);
                    for (int i = 22; i <= 25; i++) dic.Add(i, 5);
                    dic.Add(26, 14);
                    dic.Add(27, 10);
                    dic.Add(110, 10);
                    dic.Add(111, 3);
                    dic.Add(112, 10);
                    dic.Add(113, 3);
                    dic.Add(114, 10);
                    dic.Add(115, 1);
                    dic.Add(116, 1);
                    dic.Add(117, 16);
                    dic.Add(118, 16);
                    dic.Add(119, 11);
                    dic.Add(120, 9);
                    dic.Add(121, 7);
                    dic.Add(122, 10);
                    dic.Add(123, 11);
                    dic.Add(124, 1);
                    for (int i = 126; i <= 131; i++) dic.Add(i, 38);
                    for (int i = 132; i <= 141; i++) dic.Add(i, 1);
                    dic.Add(142, 4);
                    // i takes 143, 146 and 149, adding three fields (8, 14, 8) per pass. This
                    // fills 143–151, and 152 continues the record.
                    for (int i = 143; i <= 149; i += 3)
                    {
                        dic.Add(i, 8);
                        dic.Add(i + 1, 14);
                        dic.Add(i + 2, 8);
                    }
                    for (int i = 152; i <= 155; i++) dic.Add(i, 16);
                    dic.Add(156, 28);
                    for (int i = 158; i <= 162; i++) dic.Add(i, 28);
                    for (int i = 169; i <= 173; i++) dic.Add(i, 10);
                    for (int i = 176; i <= 180; i++) dic.Add(i, 28);
                    for (int i = 182; i <= 185; i++) dic.Add(i, 3);
                    dic.Add(186, 9);
                    dic.Add(187, 9);
                    for (int i = 188; i <= 190; i++) dic.Add(i, 2);
                    for (int i = 191; i <= 193; i++) dic.Add(i, 9);
                    for (int i = 194; i <= 196; i++) dic.Add(i, 1);
                    dic.Add(197, 4);
                    dic.Add(198, 10);
                    for (int i = 199; i <= 201; i++) dic.Add(i, 1);
                    // start takes 1001, 1011, …, 1101, eleven passes since (1101 − 1001) / 10 =
                    // 10. Each pass adds offsets 0–8 only, so every tenth key from 1010 to 1100 is
                    // absent, and the last key is 1109.
                    for (int start = 1001; start <= 1101; start += 10)
                    {
                        dic.Add(start, 16);
                        dic.Add(start + 1, 10);
                        dic.Add(start + 2, 14);
                        dic.Add(start + 3, 14);
                        dic.Add(start + 4, 10);
                        dic.Add(start + 5, 10);
                        dic.Add(start + 6, 3);
                        dic.Add(start + 7, 2);
                        dic.Add(start + 8, 2);
                    }
                    break;

                #endregion

                #region "TS0200"

                // TS0200 is contiguous from 0 to 82, built only from single entries and runs of
                // equal lengths. Indexes 10–15 and 73–78 share the pattern 8, 7, 7, 8, 7, 7.
                case "TS0200":
                    dic.Add(0, 13);
                    dic.Add(1, 13);
                    dic.Add(2, 5);
                    dic.Add(3, 13);
                    dic.Add(4, 13);
                    dic.Add(5, 5);
                    for (int i = 6; i <= 9; i++) dic.Add(i, 2);
                    dic.Add(10, 8);
                    dic.Add(11, 7);
                    dic.Add(12, 7);
                    dic.Add(13, 8);
                    dic.Add(14, 7);
                    dic.Add(15, 7);
                    dic.Add(16, 22);
                    for (int i = 17; i <= 24; i++) dic.Add(i, 1);
                    dic.Add(25, 4);
                    for (int i = 26; i <= 31; i++) dic.Add(i, 6);
                    for (int i = 32; i <= 37; i++) dic.Add(i, 8);
                    dic.Add(38, 6);
                    dic.Add(39, 6);
                    dic.Add(40, 1);
                    for (int i = 41; i <= 46; i++) dic.Add(i, 6);
                    for (int i = 47; i <= 50; i++) dic.Add(i, 20);
                    for (int i = 51; i <= 58; i++) dic.Add(i, 8);
                    dic.Add(59, 6);
                    dic.Add(60, 6);
                    dic.Add(61, 1);
                    dic.Add(62, 6);
                    dic.Add(63, 6);
                    for (int i = 64; i <= 72; i++) dic.Add(i, 1);
                    dic.Add(73, 8);
                    dic.Add(74, 7);
                    dic.Add(75, 7);
                    dic.Add(76, 8);
                    dic.Add(77, 7);
                    dic.Add(78, 7);
                    dic.Add(79, 6);
                    dic.Add(80, 6);
                    dic.Add(81, 20);
                    dic.Add(82, 20);
                    break;

                #endregion

                #region "TS0300"

                // TS0300 lacks index 15 and otherwise runs from 0 to 91.
                case "TS0300":
                    for (int i = 0; i <= 4; i++) dic.Add(i, 10);
                    dic.Add(5, 4);
                    dic.Add(6, 10);
                    dic.Add(7, 4);
                    for (int i = 8; i <= 14; i++) dic.Add(i, 10);
                    for (int i = 16; i <= 18; i++) dic.Add(i, 10);
                    dic.Add(19, 5);
                    dic.Add(20, 5);
                    dic.Add(21, 10);
                    dic.Add(22, 11);
                    dic.Add(23, 7);
                    for (int i = 24; i <= 27; i++) dic.Add(i, 11);
                    // i takes 28, 30, …, 38, six pairs of a 14-length and a 4-length field
                    // covering 28–39, so 40 follows directly.
                    for (int i = 28; i <= 38; i += 2)
                    {
                        dic.Add(i, 14);
                        dic.Add(i + 1, 4);
                    }
                    dic.Add(40, 11);
                    dic.Add(41, 11);
                    dic.Add(42, 10);
                    dic.Add(43, 10);
                    dic.Add(44, 11);
                    dic.Add(45, 15);
                    for (int i = 46; i <= 48; i++) dic.Add(i, 10);
                    dic.Add(49, 15);
                    dic.Add(50, 15);
                    for (int i = 51; i <= 53; i++) dic.Add(i, 10);
                    for (int i = 54; i <= 59; i++) dic.Add(i, 15);
                    dic.Add(60, 10);
                    for (int i = 61; i <= 63; i++) dic.Add(i, 15);
                    dic.Add(64, 4);
                    for (int i = 65; i <= 67; i++) dic.Add(i, 18);
                    for (int i = 68; i <= 76; i++) dic.Add(i, 11);
                    dic.Add(77, 10);
                    dic.Add(78, 10);
                    dic.Add(79, 11);
                    dic.Add(80, 15);
                    dic.Add(81, 11);
                    // i takes 82, 84, …, 90, five pairs of lengths 2 and 11, so the table ends at
                    // 91.
                    for (int i = 82; i <= 90; i += 2)
                    {
                        dic.Add(i, 2);
                        dic.Add(i + 1, 11);
                    }
                    break;

                #endregion

                #region "TS0400"

                // TS0400 runs 0–112 and 114–160; index 113 is its only gap.
                case "TS0400":
                    for (int i = 0; i <= 4; i++) dic.Add(i, 11);
                    // i takes 5, 7, …, 25, eleven pairs of lengths 14 and 4 covering 5–26.
                    for (int i = 5; i <= 25; i += 2)
                    {
                        dic.Add(i, 14);
                        dic.Add(i + 1, 4);
                    }
                    for (int i = 27; i <= 29; i++) dic.Add(i, 10);
                    for (int i = 30; i <= 47; i++) dic.Add(i, 11);
                    for (int i = 48; i <= 50; i++) dic.Add(i, 10);
                    for (int i = 51; i <= 58; i++) dic.Add(i, 11);
                    for (int i = 59; i <= 61; i++) dic.Add(i, 10);
                    // start takes 62 and 85, since 108 is past the bound. Each pass adds
                    // twenty-three fields, covering 62–84 and 85–107, and 108 follows. TS0700 uses
                    // the same group shape except for the last offset.
                    for (int start = 62; start <= 85; start += 23)
                    {
                        dic.Add(start, 3);
                        dic.Add(start + 1, 42);
                        dic.Add(start + 2, 2);
                        dic.Add(start + 3, 5);
                        dic.Add(start + 4, 2);
                        dic.Add(start + 5, 5);
                        dic.Add(start + 6, 2);
                        for (int j = 7; j <= 9; j++) dic.Add(start + j, 5);
                        dic.Add(start + 10, 8);
                        dic.Add(start + 11, 7);
                        dic.Add(start + 12, 7);
                        dic.Add(start + 13, 8);
                        dic.Add(start + 14, 7);
                        dic.Add(start + 15, 7);
                        for (int j = 16; j <= 19; j++) dic.Add(start + j, 8);
                        dic.Add(start + 20, 5);
                        dic.Add(start + 21, 8);
                        dic.Add(start + 22, 8);
                    }
                    dic.Add(108, 10);
                    for (int i = 109; i <= 111; i++) dic.Add(i, 11);
                    dic.Add(112, 10);
                    // 114 follows 112, so 113 is not added.
                    dic.Add(114, 11);
                    dic.Add(115, 11);
                    dic.Add(116, 10);
                    dic.Add(117, 5);
                    dic.Add(118, 5);
                    dic.Add(119, 11);
                    dic.Add(120, 4);
                    for (int i = 121; i <= 131; i++) dic.Add(i, 11);
                    dic.Add(132, 3);
                    dic.Add(133, 8);
                    dic.Add(134, 8);
                    dic.Add(135, 3);
                    dic.Add(136, 8);
                    dic.Add(137, 8);
                    // i takes 138, 140, …, 158, eleven pairs of lengths 11 and 2 covering 138–159,
                    // and 160 closes the table.
                    for (int i = 138; i <= 158; i += 2)
                    {
                        dic.Add(i, 11);
                        dic.Add(i + 1, 2);
                    }
                    dic.Add(160, 11);
                    break;

                #endregion

                #region "TS0500"

                // TS0500 consists mostly of two runs of four-field groups (20, 11, 11, 4),
                // separated and followed by hand-written fields, all contiguous from 0 to 326.
                case "TS0500":
                    // i takes 0, 4, …, 148, thirty-eight passes covering 0–151, and 152 follows.
                    for (int i = 0; i <= 148; i += 4)
                    {
                        dic.Add(i, 20);
                        dic.Add(i + 1, 11);
                        dic.Add(i + 2, 11);
                        dic.Add(i + 3, 4);
                    }
                    dic.Add(152, 11);
                    dic.Add(153, 11);
                    dic.Add(154, 4);
                    dic.Add(155, 11);
                    dic.Add(156, 11);
                    dic.Add(157, 4);
                    dic.Add(158, 11);
                    dic.Add(159, 4);
                    dic.Add(160, 11);
                    dic.Add(161, 11);
                    dic.Add(162, 4);
                    // i takes 163, 167, …, 311, thirty-eight passes since (311 − 163) / 4 = 37.
                    // This covers 163–314, and 315 follows.
                    for (int i = 163; i <= 311; i += 4)
                    {
                        dic.Add(i, 20);
                        dic.Add(i + 1, 11);
                        dic.Add(i + 2, 11);
                        dic.Add(i + 3, 4);
                    }
                    dic.Add(315, 11);
                    dic.Add(316, 11);
                    dic.Add(317, 4);
                    dic.Add(318, 15);
                    dic.Add(319, 11);
                    dic.Add(320, 15);
                    dic.Add(321, 11);
                    dic.Add(322, 15);
                    dic.Add(323, 11);
                    dic.Add(324, 15);
                    dic.Add(325, 15);
                    dic.Add(326, 4);
                    break;

                #endregion

                #region "TS0600"

                // TS0600 lacks index 6 and otherwise runs from 0 to 99.
                case "TS0600":
                    for (int i = 0; i <= 3; i++) dic.Add(i, 11);
                    dic.Add(4, 10);
                    dic.Add(5, 10);
                    for (int i = 7; i <= 9; i++) dic.Add(i, 10);
                    dic.Add(10, 5);
                    dic.Add(11, 5);
                    dic.Add(12, 10);
                    dic.Add(13, 11);
                    dic.Add(14, 7);
                    dic.Add(15, 11);
                    dic.Add(16, 15);
                    dic.Add(17, 11);
                    dic.Add(18, 11);
                    // i takes 19, 21, …, 29, six pairs of lengths 14 and 4 covering 19–30.
                    for (int i = 19; i <= 29; i += 2)
                    {
                        dic.Add(i, 14);
                        dic.Add(i + 1, 4);
                    }
                    dic.Add(31, 11);
                    dic.Add(32, 11);
                    dic.Add(33, 10);
                    dic.Add(34, 10);
                    dic.Add(35, 11);
                    dic.Add(36, 15);
                    for (int i = 37; i <= 39; i++) dic.Add(i, 10);
                    dic.Add(40, 15);
                    dic.Add(41, 15);
                    for (int i = 42; i <= 44; i++) dic.Add(i, 10);
                    for (int i = 45; i <= 50; i++) dic.Add(i, 15);
                    dic.Add(51, 10);
                    for (int i = 52; i <= 54; i++) dic.Add(i, 15);
                    dic.Add(55, 4);
                    for (int i = 56; i <= 63; i++) dic.Add(i, 18);
                    for (int i = 64; i <= 79; i++) dic.Add(i, 11);
                    dic.Add(80, 10);
                    dic.Add(81, 10);
                    dic.Add(82, 11);
                    dic.Add(83, 15);
                    for (int i = 84; i <= 88; i++) dic.Add(i, 22);
                    dic.Add(89, 11);
                    // i takes 90, 92, …, 98, five pairs of lengths 2 and 11, ending the table at
                    // 99.
                    for (int i = 90; i <= 98; i += 2)
                    {
                        dic.Add(i, 2);
                        dic.Add(i + 1, 11);
                    }
                    break;

                #endregion

                #region "TS0700"

                // TS0700 runs 0–75 and 77–93; 76 is absent.
                case "TS0700":
                    for (int i = 0; i <= 5; i++) dic.Add(i, 11);
                    dic.Add(6, 12);
                    dic.Add(7, 10);
                    dic.Add(8, 12);
                    dic.Add(9, 10);
                    dic.Add(10, 10);
                    dic.Add(11, 11);
                    dic.Add(12, 12);
                    for (int i = 13; i <= 20; i++) dic.Add(i, 11);
                    dic.Add(21, 12);
                    for (int i = 22; i <= 24; i++) dic.Add(i, 11);
                    // start takes 25 and 48, covering 25–47 and 48–70. The offsets match TS0400's
                    // group except offset 22, which is 10 here instead of 8.
                    for (int start = 25; start <= 48; start += 23)
                    {
                        dic.Add(start, 3);
                        dic.Add(start + 1, 42);
                        dic.Add(start + 2, 2);
                        dic.Add(start + 3, 5);
                        dic.Add(start + 4, 2);
                        dic.Add(start + 5, 5);
                        dic.Add(start + 6, 2);
                        for (int j = 7; j <= 9; j++) dic.Add(start + j, 5);
                        dic.Add(start + 10, 8);
                        dic.Add(start + 11, 7);
                        dic.Add(start + 12, 7);
                        dic.Add(start + 13, 8);
                        dic.Add(start + 14, 7);
                        dic.Add(start + 15, 7);
                        for (int j = 16; j <= 19; j++) dic.Add(start + j, 8);
                        dic.Add(start + 20, 5);
                        dic.Add(start + 21, 8);
                        dic.Add(start + 22, 10);
                    }
                    dic.Add(71, 10);
                    for (int i = 72; i <= 74; i++) dic.Add(i, 11);
                    dic.Add(75, 10);
                    dic.Add(77, 11);
                    dic.Add(78, 11);
                    dic.Add(79, 10);
                    dic.Add(80, 5);
                    dic.Add(81, 5);
                    dic.Add(82, 11);
                    dic.Add(83, 4);
                    dic.Add(84, 3);
                    dic.Add(85, 8);
                    dic.Add(86, 8);
                    dic.Add(87, 3);
                    dic.Add(88, 8);
                    dic.Add(89, 8);
                    for (int i = 90; i <= 93; i++) dic.Add(i, 5);
                    break;

                #endregion

                #region "TS0800"

                // TS0800 is contiguous from 0 to 41. It is built from runs of 11-length fields
                // split by 4-length fields at 15, 17 and 33 and by 18-length fields.
                case "TS0800":
                    for (int i = 0; i <= 14; i++) dic.Add(i, 11);
                    dic.Add(15, 4);
                    dic.Add(16, 11);
                    dic.Add(17, 4);
                    for (int i = 18; i <= 32; i++) dic.Add(i, 11);
                    dic.Add(33, 4);
                    for (int i = 34; i <= 36; i++) dic.Add(i, 18);
                    for (int i = 37; i <= 40; i++) dic.Add(i, 11);
                    dic.Add(41, 18);
                    break;

                #endregion

                #region "SK0201"

                // start takes 0, 100 and 200. Each pass adds the same thirty fields at offsets
                // 0–29, so the keys are 0–29, 100–129 and 200–229, and the rest of each hundred
                // stays empty.
                case "SK0201":
                    for (int start = 0; start <= 200; start += 100)
                    {
                        dic.Add(start, 2);
                        dic.Add(start + 1, 16);
                        for (int j = 2; j <= 7; j++) dic.Add(start + j, 15);
                        dic.Add(start + 8, 2);
                        dic.Add(start + 9, 11);
                        dic.Add(start + 10, 15);
                        dic.Add(start + 11, 9);
                        for (int j = 12; j <= 29; j++) dic.Add(start + j, 15);
                    }
                    break;

                #endregion

                #region "SK0401"

                // SK0401 is contiguous from 0 to 40. Three 9-length fields at 9, 22 and 35,
                // thirteen indexes apart, split runs of 15-length fields.
                case "SK0401":
                    dic.Add(0, 2);
                    dic.Add(1, 16);
                    for (int i = 2; i <= 8; i++) dic.Add(i, 15);
                    dic.Add(9, 9);
                    for (int i = 10; i <= 21; i++) dic.Add(i, 15);
                    dic.Add(22, 9);
                    for (int i = 23; i <= 34; i++) dic.Add(i, 15);
                    dic.Add(35, 9);
                    for (int i = 36; i <= 40; i++) dic.Add(i, 15);
                    break;

                #endregion

                #region "SK1001"

                // start takes 0, 15, …, 285, twenty passes of fifteen fields covering 0–299. The
                // keys from 300 onward add a 2-length field, a 16-length field and twenty-one
                // 15-length fields, ending at 322.
                case "SK1001":
                    for (int start = 0; start <= 285; start += 15)
                    {
                        dic.Add(start, 2);
                        dic.Add(start + 1, 16);
                        dic.Add(start + 2, 8);
                        dic.Add(start + 3, 8);
                        for (int j = 4; j <= 6; j++) dic.Add(start + j, 2);
                        dic.Add(start + 7, 15);
                        dic.Add(start + 8, 4);
                        dic.Add(start + 9, 9);
                        dic.Add(start + 10, 15);
                        dic.Add(start + 11, 15);
                        dic.Add(start + 12, 10);
                        dic.Add(start + 13, 15);
                        dic.Add(start + 14, 15);
                    }
                    dic.Add(300, 2);
                    dic.Add(301, 16);
                    for (int i = 302; i <= 322; i++) dic.Add(i, 15);
                    break;

                #endregion

                #region "SK2401"

                // SK2401 repeats SK2400's 0–187 layout entry for entry, then adds further
                // 15-length fields. Each added range lies 300 or 600 indexes above positions that
                // hold 15-length fields in the first part.
                case "SK2401":
                    dic.Add(0, 2);
                    dic.Add(1, 16);
                    for (int i = 2; i <= 10; i++) dic.Add(i, 15);
                    for (int start = 11; start <= 123; start += 8)
                    {
                        dic.Add(start, 16);
                        dic.Add(start + 1, 3);
                        dic.Add(start + 2, 3);
                        for (int j = 3; j <= 7; j++) dic.Add(start + j, 15);
                    }
                    for (int i = 131; i <= 139; i++) dic.Add(i, 15);
                    for (int i = 140; i <= 182; i += 3)
                    {
                        dic.Add(i, 2);
                        dic.Add(i + 1, 24);
                        dic.Add(i + 2, 15);
                    }
                    for (int i = 185; i <= 187; i++) dic.Add(i, 15);
                    // 302–309 and 602–609 sit 300 and 600 above the 15-length fields at 2–9;
                    // 432–439 and 732–739 likewise sit above 132–139.
                    for (int i = 302; i <= 309; i++) dic.Add(i, 15);
                    for (int i = 432; i <= 439; i++) dic.Add(i, 15);
                    // Only every third index is added here: i takes 442, 445, …, 484, fifteen
                    // keys. Each is 300 above the 15-length field at offset 2 of the groups from
                    // 140; for example, 442 = 142 + 300.
                    for (int i = 442; i <= 484; i += 3) dic.Add(i, 15);
                    for (int i = 485; i <= 487; i++) dic.Add(i, 15);
                    for (int i = 602; i <= 609; i++) dic.Add(i, 15);
                    for (int i = 732; i <= 739; i++) dic.Add(i, 15);
                    // The same step-of-three pattern is repeated 600 above the first part: 742,
                    // 745, …, 784, followed by 785–787.
                    for (int i = 742; i <= 784; i += 3) dic.Add(i, 15);
                    for (int i = 785; i <= 787; i++) dic.Add(i, 15);
                    break;

                #endregion

                #region "SK2801"

                // SK2801 has three blocks. It starts with 0–9 holding the same lengths as SK2800,
                // then adds only the 15-length fields at 102–109 and 202–209.
                case "SK2801":
                    dic.Add(0, 2);
                    dic.Add(1, 16);
                    for (int i = 2; i <= 9; i++) dic.Add(i, 15);
                    for (int i = 102; i <= 109; i++) dic.Add(i, 15);
                    for (int i = 202; i <= 209; i++) dic.Add(i, 15);
                    break;

                #endregion
            }

            // The dictionary is returned even when no case matched, so the result is never null
            // and an unrecognised name shows up as an empty map.
            return dic;
        }
    }
}
