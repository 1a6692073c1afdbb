/*
 * Prepares a DataManager's fields for the 修正 case, then recalculates. Execute runs ZeroSyusei,
 * FirstSyusei, SecondSyusei, ThirdSyusei and NinthSyusei in that fixed order. It then checks three
 * city-code keys and one counter, shows a message for each failed check, and finally calls
 * CalculateMain.AllExecute. All steps read and write the same DataManager by string key, so each
 * step sees the writes of the steps before it. The order matters: FirstSyusei and SecondSyusei
 * branch on X_KKIHON_T_1_22_1 being 0, and ThirdSyusei then replaces that 0 with "1".
 */
using System;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 東京用変換処理
    /// </summary>
    public static class ConvertSyusei
    {
        /// <summary>
        /// データ変換実行
        /// </summary>
        /// <param name="D">データマネージャ</param>
        public static void Execute(DataManager D)
        {
            // A single try covers the five steps, both message checks and the recalculation, so a
            // failure anywhere lands in the one catch below. Nothing here rolls back writes
            // already made to D when a later step throws.
            try
            {
                // データ設計を合わせる(作業用フィールドを追加する)
                ZeroSyusei(D);

                // データを移し替える
                FirstSyusei(D);

                // データを整形する
                SecondSyusei(D);

                // 第２表以外のデータを初期化する
                ThirdSyusei(D);

                // 不要データを削除する
                NinthSyusei(D);

                // The operator is the non-short-circuit |, so all three CheckCityCodeAndName calls
                // run even when the first returns false. The message is shown once if any of them
                // returns false. For example, false, true, true gives true | false | false = true.
                if (!ConvertMain.CheckCityCodeAndName(
                    D, "KKIHON_T_1_5_3") |
                    !ConvertMain.CheckCityCodeAndName(
                    D, "KKIHON_T_1_9_3") |
                    !ConvertMain.CheckCityCodeAndName(
                    D, "KKIHON_T_1_12_3"))
                {
                    // Only one SHOTOKU008 message is shown, however many of the three checks fail.
                    // It is shown before the recalculation, so the data the user sees at this
                    // point has not been recalculated yet.
                    D.MessageManKobetu.MessageShow("SHOTOKU008");
                }

                // The test is strictly greater than 2. A value of 3 shows SHOTOKU007, while 2 or
                // less shows nothing. This check runs independently of the city-code check, so
                // both messages can appear in one run.
                if (D["KODE08_T_1_4_100"].I > 2)
                {
                    D.MessageManKobetu.MessageShow("SHOTOKU007");
                }
                // 再計算
                CalculateMain.AllExecute(D, new EventArgs());
            }
            catch (Exception e)
            {
                // Any exception from the steps, the checks, MessageShow or AllExecute is rethrown
                // as VelsaLia.LambdaException. The original exception is kept as the inner
                // exception, so callers see one exception type for the whole conversion.
                throw new VelsaLia.LambdaException("データ変換エラー <ConvertSyusei>", e);
            }
        }

        /// <summary>
        /// データ設計を合わせる
        /// </summary>
        /// <param name="D"></param>
        public static void ZeroSyusei(DataManager D)
        {
        }

        /// <summary>
        /// データを移し替える
        /// </summary>
        /// <param name="D"></param>
        public static void FirstSyusei(DataManager D)
        {
            // The amended-return kind is set twice, once as an int in the working field and once
            // as its name in the form field.
            D["X_SHINKOKUKBNkubunCD"]
                .I = (int)ShinkokuKubunCD.訂正申告;

            D["KKIHON_T_1_21_1"]
                .SS = "修正";

            // 確定時の内容の保持
            D["KOA029_T_1_1_10"].SS = D["KODE08_T_2_1_1"].S;
            D["KOA029_T_1_1_11"].SS = D["KODE08_T_2_1_2"].S;

            // 退職手当（5）
            // 事業（所得（9））(6)
            D["KOA029_T_1_2_1"].SS = D["X_KKIHON_T_1_22_1"].C.Equals(0) ? "0" : D["KOA021_T_2_6_1"].S; // (291)
            D["KOA029_T_1_2_2"].SS = D["X_KKIHON_T_1_22_1"].C.Equals(0) ? "0" : D["KOA021_T_2_6_2"].S; // (301)
            D["KOA029_T_1_2_3"].SS = D["X_KKIHON_T_1_22_1"].C.Equals(0) ? "0" : D["KOA021_T_2_6_3"].S; // (311)
            D["KOA029_T_1_2_4"].SS = D["X_KKIHON_T_1_22_1"].C.Equals(0) ? "0" : D["KOA021_T_2_6_4"].S; // (321)
            // Unlike the four lines above, these three copies have no condition on
            // X_KKIHON_T_1_22_1. They copy even when it is 0.
            D["KOA029_T_1_2_5"].SS = D["KOA021_T_2_6_5"].S; // (331)
            D["KOA029_T_1_2_6"].SS = D["KOA021_T_2_6_6"].S; // (341)
            D["KOA029_T_1_2_7"].SS = D["KOA021_T_2_6_8"].S; // (351)
            // 事業（所得（9））(7)
            D["KOA029_T_1_2_8"].SS = D["X_KKIHON_T_1_22_1"].C.Equals(0) ? D["KOA011_T_2_1_6"].S :
                        (D["X_KKIHON_T_1_22_1"].C.Equals(3) || D["X_KKIHON_T_1_22_1"].C.Equals(4))
                        ? "0" : D["KOA021_T_2_7_12"].S; // (10)
            // These are unconditional copies from the KODE08 group into slots 10 and 11 of the
            // same KOA029 block.
            D["KOA029_T_1_2_10"].SS = D["KODE08_T_2_2_1"].S;
            D["KOA029_T_1_2_11"].SS = D["KODE08_T_2_2_2"].S;

            // 所得金額等について
            D["KOA029_T_2_1_1"].SS = D["KOA024_T_10_1_1"].S; // (3)
            D["KOA029_T_2_1_2"].SS = D["KOA024_T_10_1_2"].S; // (4)
            D["KOA029_T_2_1_3"].SS = D["KOA024_T_10_1_3"].S; // (5)
            D["KOA029_T_2_1_4"].SS = D["KOA024_T_10_1_4"].S; // (6)
            D["KOA029_T_2_1_5"].SS = D["KOA024_T_10_1_5"].S; // (7)
            D["KOA029_T_2_1_6"].SS = D["KOA024_T_10_1_6"].S; // (8)
            D["KOA029_T_2_1_7"].SS = D["KOA024_T_10_1_7"].S; // (9)
            D["KOA029_T_2_1_8"].SS = D["KOA024_T_10_1_8"].S; // (10)
            D["KOA029_T_2_1_9"].SS = D["KOA024_T_10_1_11"].S; // (13)
            // 雑損失の繰越控除 ２０（１４）
            D["KOA029_T_2_1_11"].SS = D["KOA024_T_10_2_13"].S;
            // 損失申告の特例 ２０（１５）
            D["KOA029_T_2_1_12"].SS = D["KOA024_T_10_1_14"].S;

            // 株式等に係る譲渡所得等の所得税額(3)
            D["KOA029_T_3_2_23"].SS = D["KOA025_T_6_1_21"].S;

            // 本年分の株式等に係る譲渡所得等の金額に対する所得割額
            D["KOA029_T_3_3_1"].SS = D["X_KKIHON_T_1_22_1"].C.Equals(0) ? D["KOA013_T_1_1_1"].S :
                            D["X_KKIHON_T_1_22_1"].C.Equals(1) ? D["KOA025_T_6_1_1"].S :
                            D["X_KKIHON_T_1_22_1"].C.Equals(2) ? D["KOA026_T_8_1_4"].S : "0";

            // 税控除額（調整控除額
            D["KOA029_T_3_3_2"].SS = D["KODE08_T_2_3_1"].S;
            D["KOA029_T_3_3_3"].SS = D["KODE08_T_2_3_2"].S;
            // This follows the same 0, 1, 2 and otherwise "0" pattern as the line above
            // KOA029_T_3_3_1, but with item 2 of KOA013 and KOA025 and item 11 of KOA026 as
            // sources.
            D["KOA029_T_3_3_4"].SS = D["X_KKIHON_T_1_22_1"].C.Equals(0) ? D["KOA013_T_1_1_2"].S :
                                   (D["X_KKIHON_T_1_22_1"].C.Equals(1)) ? D["KOA025_T_6_1_2"].S :
                                   ((D["X_KKIHON_T_1_22_1"].C.Equals(2)) ? D["KOA026_T_8_1_11"].S : "0");
            D["KOA029_T_3_3_5"].SS = D["KODE08_T_2_4_1"].S;
            D["KOA029_T_3_3_6"].SS = D["KODE08_T_2_4_2"].S;
            // This is a two-way choice only. 0 copies KOA013_T_1_1_2, and every other value,
            // including 2, 3 or 4, copies KOA025_T_6_1_2. It never writes "0", unlike the
            // KOA029_T_3_3_4 line.
            D["KOA029_T_3_3_7"].SS = D["X_KKIHON_T_1_22_1"].C.Equals(0) ? D["KOA013_T_1_1_2"].S : D["KOA025_T_6_1_2"].S;
            D["KOA029_T_3_3_8"].SS = D["KOA025_T_6_1_3"].S;
            // Both this line and the KOA029_T_3_3_18 line write "0" when the value is 0. Otherwise
            // they copy from KOA025_T_6_1. The copies in between are unconditional.
            D["KOA029_T_3_3_9"].SS = D["X_KKIHON_T_1_22_1"].C.Equals(0) ? "0" : D["KOA025_T_6_1_4"].S;
            D["KOA029_T_3_3_10"].SS = D["KOA025_T_6_1_5"].S;
            D["KOA029_T_3_3_11"].SS = D["KOA025_T_6_1_6"].S;
            D["KOA029_T_3_3_12"].SS = D["KOA025_T_6_1_7"].S;
            D["KOA029_T_3_3_13"].SS = D["KOA025_T_6_1_8"].S;
            D["KOA029_T_3_3_18"].SS = D["X_KKIHON_T_1_22_1"].C.Equals(0) ? "0" : D["KOA025_T_6_1_15"].S;
            D["KOA029_T_3_3_21"].SS = D["KOA025_T_6_1_18"].S;
            D["KOA029_T_3_3_22"].SS = D["KOA025_T_6_1_19"].S;
            D["KOA029_T_3_3_24"].SS = D["KOA025_T_6_1_10"].S;
            D["KOA029_T_3_3_25"].SS = D["KOA025_T_6_1_11"].S;

            // ２９（４）欄の記載内容の保持
            D["KOA029_T_4_1_1"].SS = D["KOA025_T_6_2_1"].S;      // (13)
            D["KOA029_T_4_1_2"].SS = D["X_KKIHON_T_1_22_1"].C.Equals(0) ? "0" : D["KOA025_T_6_2_2"].S;      // (18)
            D["KOA029_T_4_1_3"].SS = D["X_KKIHON_T_1_22_1"].C.Equals(0) ? "0" : D["KOA025_T_6_2_3"].S;      // (21)
            D["KOA029_T_4_1_4"].SS = D["KOA025_T_6_2_4"].S;      // (22)
            D["KOA029_T_4_1_5"].SS = D["KOA025_T_6_2_5"].S;      // (23)
            D["KOA029_T_4_1_6"].SS = D["X_KKIHON_T_1_22_1"].C.Equals(0) ? "0" : D["KOA025_T_6_2_6"].S;      // (24)
            D["KOA029_T_4_1_7"].SS = D["X_KKIHON_T_1_22_1"].C.Equals(0) ? "0" : D["KOA025_T_6_2_7"].S;      // (25)
            D["KOA029_T_4_1_8"].SS = D["X_KKIHON_T_1_22_1"].C.Equals(0) ? "0" : D["KOA025_T_6_2_8"].S;      // (26)

            // 県民税の申告書第二表
            D["KOA029_T_2_0_9"].SS = D["KODE91_T_16_2_4"].S;

            // 一般株式等に係る譲渡所得等の所得割額の控除額
            D["KOA029_T_3_2_10"].SS = D["KOA025_T_6_0_5"].S;
            D["KOA029_T_3_2_25"].SS = D["KOA025_T_6_0_11"].S;

            // 給与支払報告書の提出
            D["KOA029_T_1_1_6"].SS = MenuUtility.IsFormSelected(D, "KOB070", "KEISAN") ?
                D["KOB071_T_1_4_26"].S : "0";

        }

        /// <summary>
        /// データを整形する
        /// </summary>
        /// <param name="D"></param>
        public static void SecondSyusei(DataManager D)
        {
            // 選択項目規定
            // 株式譲渡所得と配当所得に係る課税の特例

            D["KOA025_T_6_3_3"].A = FieldAttribute.Protect;
            // SecondSyusei assigns attributes through A and leaves values alone. The one exception
            // is the Input branch below, which also copies a value.
            D["KOA025_T_6_3_4"].A = FieldAttribute.Protect;
            D["KOA029_T_1_2_9"].A = FieldAttribute.Protect;

            // 雑所得等に係る損失額の繰越控除
            D["KOA029_T_2_1_13"].A = FieldAttribute.Protect;

            // 所得金額等
            if (D["X_KKIHON_T_1_22_1"].C.Equals(0))
            {
                // KOA029_T_2_1_14 becomes Input, and takes the value of KOA012_T_1_1_18, only when
                // X_KKIHON_T_1_22_1 is 0 and KOA012_T_1_1_14 is 1. The two Protect branches set
                // only the attribute, so any value already in the field stays.
                if (D["KOA012_T_1_1_14"].C.Equals(1))
                {
                    D["KOA029_T_2_1_14"].A = FieldAttribute.Input;
                    D["KOA029_T_2_1_14"].SS = D["KOA012_T_1_1_18"].S;
                }
                else
                {
                    D["KOA029_T_2_1_14"].A = FieldAttribute.Protect;
                }
            }
            else
            {
                // Any value other than 0, such as 1 or 2, always protects the field. This branch
                // test runs before ThirdSyusei rewrites 0 to "1".
                D["KOA029_T_2_1_14"].A = FieldAttribute.Protect;
            }

            // 県民税の調整控除欄

            // 大口寄付金等の額 (17)
            D["KOA029_T_3_1_9"].A = FieldAttribute.Protect;
            // Each of these assignments sets the attribute to Protect directly, with no condition.
            D["KOA029_T_3_2_9"].A = FieldAttribute.Protect;

            // In the KOA029_T_3_3 block, items 14, 15, 17, 19, 20, 23, 26 and 27 are protected.
            // Items 16, 18, 21, 22, 24 and 25 are written in FirstSyusei or NinthSyusei instead.
            D["KOA029_T_3_3_14"].A = FieldAttribute.Protect;
            D["KOA029_T_3_3_15"].A = FieldAttribute.Protect;
            D["KOA029_T_3_3_17"].A = FieldAttribute.Protect;
            D["KOA029_T_3_3_19"].A = FieldAttribute.Protect;
            D["KOA029_T_3_3_20"].A = FieldAttribute.Protect;
            D["KOA029_T_3_3_23"].A = FieldAttribute.Protect;
            D["KOA029_T_3_3_26"].A = FieldAttribute.Protect;
            D["KOA029_T_3_3_27"].A = FieldAttribute.Protect;

            // 給与所得以外の所得
            D["KOE040_T_1_1_1"].A = FieldAttribute.Protect;
            // Protect is assigned to each key one at a time. Any new key in this group needs its
            // own line.
            D["KOE040_T_1_1_2"].A = FieldAttribute.Protect;
            D["KOE040_T_1_1_3"].A = FieldAttribute.Protect;
            D["KOE040_T_1_2_1"].A = FieldAttribute.Protect;
            D["KOE040_T_1_2_2"].A = FieldAttribute.Protect;
            D["KOE040_T_1_2_3"].A = FieldAttribute.Protect;
            D["KOE040_T_1_3_1"].A = FieldAttribute.Protect;
            D["KOE040_T_1_3_2"].A = FieldAttribute.Protect;
            D["KOE040_T_1_3_3"].A = FieldAttribute.Protect;
            D["KOE040_T_1_4_1"].A = FieldAttribute.Protect;
            D["KOE040_T_1_4_2"].A = FieldAttribute.Protect;
            D["KOE040_T_1_4_3"].A = FieldAttribute.Protect;
            D["KOE040_T_1_4_4"].A = FieldAttribute.Protect;
            // KOE040_T_2_4_4 is protected here. KOE040_T_2_4_1 to KOE040_T_2_4_3 are instead
            // passed to DeleteValue in NinthSyusei.
            D["KOE040_T_2_4_4"].A = FieldAttribute.Protect;

            // 総合課税を必要とする分離所得

            D["KOE040_T_3_1_1"].A = FieldAttribute.Protect;
            // Items 1 to 5 and 11 to 15 of row 1 are protected here, and the rows that follow
            // protect up to item 16 or item 6.
            D["KOE040_T_3_1_2"].A = FieldAttribute.Protect;
            D["KOE040_T_3_1_3"].A = FieldAttribute.Protect;
            D["KOE040_T_3_1_4"].A = FieldAttribute.Protect;
            D["KOE040_T_3_1_5"].A = FieldAttribute.Protect;
            D["KOE040_T_3_1_11"].A = FieldAttribute.Protect;
            D["KOE040_T_3_1_12"].A = FieldAttribute.Protect;
            D["KOE040_T_3_1_13"].A = FieldAttribute.Protect;
            D["KOE040_T_3_1_14"].A = FieldAttribute.Protect;
            D["KOE040_T_3_1_15"].A = FieldAttribute.Protect;
            D["KOE040_T_3_2_1"].A = FieldAttribute.Protect;
            D["KOE040_T_3_2_2"].A = FieldAttribute.Protect;
            D["KOE040_T_3_2_3"].A = FieldAttribute.Protect;
            D["KOE040_T_3_2_4"].A = FieldAttribute.Protect;
            D["KOE040_T_3_2_5"].A = FieldAttribute.Protect;
            D["KOE040_T_3_2_6"].A = FieldAttribute.Protect;
            D["KOE040_T_3_2_11"].A = FieldAttribute.Protect;
            D["KOE040_T_3_2_12"].A = FieldAttribute.Protect;
            D["KOE040_T_3_2_13"].A = FieldAttribute.Protect;
            D["KOE040_T_3_2_14"].A = FieldAttribute.Protect;
            D["KOE040_T_3_2_15"].A = FieldAttribute.Protect;
            D["KOE040_T_3_2_16"].A = FieldAttribute.Protect;
            D["KOE040_T_3_3_1"].A = FieldAttribute.Protect;
            D["KOE040_T_3_3_2"].A = FieldAttribute.Protect;
            D["KOE040_T_3_3_3"].A = FieldAttribute.Protect;
            D["KOE040_T_3_3_4"].A = FieldAttribute.Protect;
            D["KOE040_T_3_3_5"].A = FieldAttribute.Protect;
            D["KOE040_T_3_3_11"].A = FieldAttribute.Protect;
            D["KOE040_T_3_3_12"].A = FieldAttribute.Protect;
            D["KOE040_T_3_3_13"].A = FieldAttribute.Protect;
            D["KOE040_T_3_3_14"].A = FieldAttribute.Protect;
            D["KOE040_T_3_3_15"].A = FieldAttribute.Protect;
            D["KOE040_T_3_4_1"].A = FieldAttribute.Protect;
            D["KOE040_T_3_4_2"].A = FieldAttribute.Protect;
            D["KOE040_T_3_4_3"].A = FieldAttribute.Protect;
            D["KOE040_T_3_4_4"].A = FieldAttribute.Protect;
            D["KOE040_T_3_4_5"].A = FieldAttribute.Protect;
            D["KOE040_T_3_4_6"].A = FieldAttribute.Protect;
            D["KOE040_T_3_4_11"].A = FieldAttribute.Protect;
            D["KOE040_T_3_4_12"].A = FieldAttribute.Protect;
            D["KOE040_T_3_4_13"].A = FieldAttribute.Protect;
            D["KOE040_T_3_4_14"].A = FieldAttribute.Protect;
            D["KOE040_T_3_4_15"].A = FieldAttribute.Protect;
            D["KOE040_T_3_4_16"].A = FieldAttribute.Protect;
            D["KOE040_T_3_5_1"].A = FieldAttribute.Protect;
            D["KOE040_T_3_5_2"].A = FieldAttribute.Protect;
            D["KOE040_T_3_5_3"].A = FieldAttribute.Protect;
            D["KOE040_T_3_5_4"].A = FieldAttribute.Protect;
            D["KOE040_T_3_5_5"].A = FieldAttribute.Protect;
            D["KOE040_T_3_6_1"].A = FieldAttribute.Protect;
            D["KOE040_T_3_6_2"].A = FieldAttribute.Protect;
            D["KOE040_T_3_6_3"].A = FieldAttribute.Protect;
            D["KOE040_T_3_6_4"].A = FieldAttribute.Protect;
            D["KOE040_T_3_6_5"].A = FieldAttribute.Protect;
            D["KOE040_T_3_6_6"].A = FieldAttribute.Protect;

            // 外国税額
            D["KOE040_T_4_1_1"].A = FieldAttribute.Protect;
            // These are fixed, hand-listed keys for rows 1 to 4 of KOE040_T_4, with no loop.
            D["KOE040_T_4_1_2"].A = FieldAttribute.Protect;
            D["KOE040_T_4_1_3"].A = FieldAttribute.Protect;
            D["KOE040_T_4_1_4"].A = FieldAttribute.Protect;
            D["KOE040_T_4_2_1"].A = FieldAttribute.Protect;
            D["KOE040_T_4_2_2"].A = FieldAttribute.Protect;
            D["KOE040_T_4_2_3"].A = FieldAttribute.Protect;
            D["KOE040_T_4_2_4"].A = FieldAttribute.Protect;
            D["KOE040_T_4_2_5"].A = FieldAttribute.Protect;
            D["KOE040_T_4_3_1"].A = FieldAttribute.Protect;
            D["KOE040_T_4_3_2"].A = FieldAttribute.Protect;
            D["KOE040_T_4_3_3"].A = FieldAttribute.Protect;
            D["KOE040_T_4_3_4"].A = FieldAttribute.Protect;
            D["KOE040_T_4_4_1"].A = FieldAttribute.Protect;
            D["KOE040_T_4_4_2"].A = FieldAttribute.Protect;
            D["KOE040_T_4_4_3"].A = FieldAttribute.Protect;
            D["KOE040_T_4_4_4"].A = FieldAttribute.Protect;
            D["KOE040_T_4_4_5"].A = FieldAttribute.Protect;
            // Item 16 of KOE060_T_1_6 is protected. NinthSyusei passes only items 1 to 15 of that
            // row to DeleteValue, so this field is kept.
            D["KOE060_T_1_6_16"].A = FieldAttribute.Protect;
        }

        /// <summary>
        /// データ初期化
        /// </summary>
        /// <param name="D"></param>
        public static void ThirdSyusei(DataManager D)
        {
            // 事業（所得（９））
            if (D["X_KKIHON_T_1_22_1"].C.Equals(0))
            {
                // Only a 0 is rewritten, to "1". Any other value is left as it is. This step runs
                // after FirstSyusei and SecondSyusei, which need to see the original 0 in their
                // branches.
                D["X_KKIHON_T_1_22_1"].SS = "1";
            }
        }

        /// <summary>
        /// NinthSyusei copies one value, then passes fixed keys to DeleteValue, calls DeleteField
        /// once, clears rows of named tables and removes two tables. It runs last among the five
        /// steps and before AllExecute, which therefore works on the data after all of these calls.
        /// </summary>
        public static void NinthSyusei(DataManager D)
        {
            // 本年分の株式等に係る譲渡による所得に対する所得割額
            D["KOA029_T_3_3_16"].SS = D["KOA025_T_6_1_13"].S;

            // 退職所得と損失申告に係る譲渡所得等に係る所得割額
            D.DeleteValue("KOA029_T_5_1_1");
            // Each key of the KOA029_T_5 group is listed explicitly.
            D.DeleteValue("KOA029_T_5_1_2");
            D.DeleteValue("KOA029_T_5_2_1");
            D.DeleteValue("KOA029_T_5_2_2");
            D.DeleteValue("KOA029_T_5_2_3");
            D.DeleteValue("KOA029_T_5_3_1");
            D.DeleteValue("KOA029_T_5_3_2");
            D.DeleteValue("KOA029_T_5_4_1");
            D.DeleteValue("KOA029_T_5_4_2");

            // 特定配当等に係る配当割額の控除額
            D.DeleteValue("KOA029_T_6_1_1");
            // Two rows of three keys each are passed to DeleteValue.
            D.DeleteValue("KOA029_T_6_1_2");
            D.DeleteValue("KOA029_T_6_1_3");
            D.DeleteValue("KOA029_T_6_2_1");
            D.DeleteValue("KOA029_T_6_2_2");
            D.DeleteValue("KOA029_T_6_2_3");

            // 特定上場株式等の配当等及び特定割引債の償還金等に係る株式等譲渡所得割額の控除額
            D.DeleteValue("KOA029_T_7_1_1");
            // Three rows of three keys each are passed to DeleteValue.
            D.DeleteValue("KOA029_T_7_1_2");
            D.DeleteValue("KOA029_T_7_1_3");
            D.DeleteValue("KOA029_T_7_2_1");
            D.DeleteValue("KOA029_T_7_2_2");
            D.DeleteValue("KOA029_T_7_2_3");
            D.DeleteValue("KOA029_T_7_3_1");
            D.DeleteValue("KOA029_T_7_3_2");
            D.DeleteValue("KOA029_T_7_3_3");

            // 差引金額
            D.DeleteValue("KOA029_T_8_1_1");
            // Rows 1 to 3, with two keys per row, are passed to DeleteValue.
            D.DeleteValue("KOA029_T_8_1_2");
            D.DeleteValue("KOA029_T_8_2_1");
            D.DeleteValue("KOA029_T_8_2_2");
            D.DeleteValue("KOA029_T_8_3_1");
            D.DeleteValue("KOA029_T_8_3_2");

            // 申告書第二表
            D.DeleteValue("KOA029_T_9_0_5");
            // Item 5 of group 0 and items 1 to 13 of group 1 of KOA029_T_9 are passed to
            // DeleteValue.
            D.DeleteValue("KOA029_T_9_1_1");
            D.DeleteValue("KOA029_T_9_1_2");
            D.DeleteValue("KOA029_T_9_1_3");
            D.DeleteValue("KOA029_T_9_1_4");
            D.DeleteValue("KOA029_T_9_1_5");
            D.DeleteValue("KOA029_T_9_1_6");
            D.DeleteValue("KOA029_T_9_1_7");
            D.DeleteValue("KOA029_T_9_1_8");
            D.DeleteValue("KOA029_T_9_1_9");
            D.DeleteValue("KOA029_T_9_1_10");
            D.DeleteValue("KOA029_T_9_1_11");
            D.DeleteValue("KOA029_T_9_1_12");
            D.DeleteValue("KOA029_T_9_1_13");

            // 損失額
            D.DeleteField("KOA029_T_2_1_10");

            // 雑損控除額
            D.T.Tables["KOE0101"].Rows.Clear();

            // 医療費控除額
            D.T.Tables["KOE0201"].Rows.Clear();

            // 寄付金控除額
            D.T.Tables["KOE0301"].Rows.Clear();

            // 給与所得以外の所得
            D.DeleteValue("KOE040_T_2_4_1");
            // Only items 1 to 3 go to DeleteValue. Item 4 of this row was set to Protect in
            // SecondSyusei instead.
            D.DeleteValue("KOE040_T_2_4_2");
            D.DeleteValue("KOE040_T_2_4_3");

            // 退職所得
            D.DeleteValue("KOE050_T_2_1_1");
            // Five rows, with three keys each, are passed to DeleteValue.
            D.DeleteValue("KOE050_T_2_1_2");
            D.DeleteValue("KOE050_T_2_1_3");
            D.DeleteValue("KOE050_T_2_2_1");
            D.DeleteValue("KOE050_T_2_2_2");
            D.DeleteValue("KOE050_T_2_2_3");
            D.DeleteValue("KOE050_T_2_3_1");
            D.DeleteValue("KOE050_T_2_3_2");
            D.DeleteValue("KOE050_T_2_3_3");
            D.DeleteValue("KOE050_T_2_4_1");
            D.DeleteValue("KOE050_T_2_4_2");
            D.DeleteValue("KOE050_T_2_4_3");
            D.DeleteValue("KOE050_T_2_5_1");
            D.DeleteValue("KOE050_T_2_5_2");
            D.DeleteValue("KOE050_T_2_5_3");

            // 総合課税を必要とする分離所得
            D.DeleteValue("KOE060_T_1_1_1");
            // Rows 1 to 6 each list items 1 to 15, and row 2 lists five rows of three keys. Each
            // key is written out by hand rather than produced by a loop.
            D.DeleteValue("KOE060_T_1_1_2");
            D.DeleteValue("KOE060_T_1_1_3");
            D.DeleteValue("KOE060_T_1_1_4");
            D.DeleteValue("KOE060_T_1_1_5");
            D.DeleteValue("KOE060_T_1_1_6");
            D.DeleteValue("KOE060_T_1_1_7");
            D.DeleteValue("KOE060_T_1_1_8");
            D.DeleteValue("KOE060_T_1_1_9");
            D.DeleteValue("KOE060_T_1_1_10");
            D.DeleteValue("KOE060_T_1_1_11");
            D.DeleteValue("KOE060_T_1_1_12");
            D.DeleteValue("KOE060_T_1_1_13");
            D.DeleteValue("KOE060_T_1_1_14");
            D.DeleteValue("KOE060_T_1_1_15");
            D.DeleteValue("KOE060_T_1_2_1");
            D.DeleteValue("KOE060_T_1_2_2");
            D.DeleteValue("KOE060_T_1_2_3");
            D.DeleteValue("KOE060_T_1_2_4");
            D.DeleteValue("KOE060_T_1_2_5");
            D.DeleteValue("KOE060_T_1_2_6");
            D.DeleteValue("KOE060_T_1_2_7");
            D.DeleteValue("KOE060_T_1_2_8");
            D.DeleteValue("KOE060_T_1_2_9");
            D.DeleteValue("KOE060_T_1_2_10");
            D.DeleteValue("KOE060_T_1_2_11");
            D.DeleteValue("KOE060_T_1_2_12");
            D.DeleteValue("KOE060_T_1_2_13");
            D.DeleteValue("KOE060_T_1_2_14");
            D.DeleteValue("KOE060_T_1_2_15");
            D.DeleteValue("KOE060_T_1_3_1");
            D.DeleteValue("KOE060_T_1_3_2");
            D.DeleteValue("KOE060_T_1_3_3");
            D.DeleteValue("KOE060_T_1_3_4");
            D.DeleteValue("KOE060_T_1_3_5");
            D.DeleteValue("KOE060_T_1_3_6");
            D.DeleteValue("KOE060_T_1_3_7");
            D.DeleteValue("KOE060_T_1_3_8");
            D.DeleteValue("KOE060_T_1_3_9");
            D.DeleteValue("KOE060_T_1_3_10");
            D.DeleteValue("KOE060_T_1_3_11");
            D.DeleteValue("KOE060_T_1_3_12");
            D.DeleteValue("KOE060_T_1_3_13");
            D.DeleteValue("KOE060_T_1_3_14");
            D.DeleteValue("KOE060_T_1_3_15");
            D.DeleteValue("KOE060_T_1_4_1");
            D.DeleteValue("KOE060_T_1_4_2");
            D.DeleteValue("KOE060_T_1_4_3");
            D.DeleteValue("KOE060_T_1_4_4");
            D.DeleteValue("KOE060_T_1_4_5");
            D.DeleteValue("KOE060_T_1_4_6");
            D.DeleteValue("KOE060_T_1_4_7");
            D.DeleteValue("KOE060_T_1_4_8");
            D.DeleteValue("KOE060_T_1_4_9");
            D.DeleteValue("KOE060_T_1_4_10");
            D.DeleteValue("KOE060_T_1_4_11");
            D.DeleteValue("KOE060_T_1_4_12");
            D.DeleteValue("KOE060_T_1_4_13");
            D.DeleteValue("KOE060_T_1_4_14");
            D.DeleteValue("KOE060_T_1_4_15");
            D.DeleteValue("KOE060_T_1_5_1");
            D.DeleteValue("KOE060_T_1_5_2");
            D.DeleteValue("KOE060_T_1_5_3");
            D.DeleteValue("KOE060_T_1_5_4");
            D.DeleteValue("KOE060_T_1_5_5");
            D.DeleteValue("KOE060_T_1_5_6");
            D.DeleteValue("KOE060_T_1_5_7");
            D.DeleteValue("KOE060_T_1_5_8");
            D.DeleteValue("KOE060_T_1_5_9");
            D.DeleteValue("KOE060_T_1_5_10");
            D.DeleteValue("KOE060_T_1_5_11");
            D.DeleteValue("KOE060_T_1_5_12");
            D.DeleteValue("KOE060_T_1_5_13");
            D.DeleteValue("KOE060_T_1_5_14");
            D.DeleteValue("KOE060_T_1_5_15");
            D.DeleteValue("KOE060_T_1_6_1");
            D.DeleteValue("KOE060_T_1_6_2");
            D.DeleteValue("KOE060_T_1_6_3");
            D.DeleteValue("KOE060_T_1_6_4");
            D.DeleteValue("KOE060_T_1_6_5");
            D.DeleteValue("KOE060_T_1_6_6");
            D.DeleteValue("KOE060_T_1_6_7");
            D.DeleteValue("KOE060_T_1_6_8");
            D.DeleteValue("KOE060_T_1_6_9");
            D.DeleteValue("KOE060_T_1_6_10");
            D.DeleteValue("KOE060_T_1_6_11");
            D.DeleteValue("KOE060_T_1_6_12");
            D.DeleteValue("KOE060_T_1_6_13");
            D.DeleteValue("KOE060_T_1_6_14");
            D.DeleteValue("KOE060_T_1_6_15");
            D.DeleteValue("KOE060_T_2_1_1");
            D.DeleteValue("KOE060_T_2_1_2");
            D.DeleteValue("KOE060_T_2_1_3");
            D.DeleteValue("KOE060_T_2_2_1");
            D.DeleteValue("KOE060_T_2_2_2");
            D.DeleteValue("KOE060_T_2_2_3");
            D.DeleteValue("KOE060_T_2_3_1");
            D.DeleteValue("KOE060_T_2_3_2");
            D.DeleteValue("KOE060_T_2_3_3");
            D.DeleteValue("KOE060_T_2_4_1");
            D.DeleteValue("KOE060_T_2_4_2");
            D.DeleteValue("KOE060_T_2_4_3");
            D.DeleteValue("KOE060_T_2_5_1");
            D.DeleteValue("KOE060_T_2_5_2");
            D.DeleteValue("KOE060_T_2_5_3");

            // 土林地等の譲渡所得の金額等の特別控除額の合計額に関する計算明細書
            D.T.Tables["KOE0801"].Rows.Clear();

            // 短期譲渡所得の合計金額
            D.T.Tables["KOE0901"].Rows.Clear();

            // 外国税額
            D.DeleteValue("TEA060_T_2_3_1");
            // Row 4 of TEA060_T_2 starts at item 14. Row 5 runs from item 1 to item 24.
            D.DeleteValue("TEA060_T_2_3_2");
            D.DeleteValue("TEA060_T_2_3_3");
            D.DeleteValue("TEA060_T_2_3_4");
            D.DeleteValue("TEA060_T_2_3_5");
            D.DeleteValue("TEA060_T_2_3_6");
            D.DeleteValue("TEA060_T_2_3_7");
            D.DeleteValue("TEA060_T_2_3_8");
            D.DeleteValue("TEA060_T_2_3_9");
            D.DeleteValue("TEA060_T_2_3_10");
            D.DeleteValue("TEA060_T_2_3_11");
            D.DeleteValue("TEA060_T_2_3_12");
            D.DeleteValue("TEA060_T_2_3_13");
            D.DeleteValue("TEA060_T_2_3_14");
            D.DeleteValue("TEA060_T_2_3_15");
            D.DeleteValue("TEA060_T_2_4_14");
            D.DeleteValue("TEA060_T_2_4_15");
            D.DeleteValue("TEA060_T_2_4_16");
            D.DeleteValue("TEA060_T_2_4_17");
            D.DeleteValue("TEA060_T_2_4_18");
            D.DeleteValue("TEA060_T_2_4_19");
            D.DeleteValue("TEA060_T_2_4_20");
            D.DeleteValue("TEA060_T_2_4_21");
            D.DeleteValue("TEA060_T_2_5_1");
            D.DeleteValue("TEA060_T_2_5_2");
            D.DeleteValue("TEA060_T_2_5_3");
            D.DeleteValue("TEA060_T_2_5_4");
            D.DeleteValue("TEA060_T_2_5_5");
            D.DeleteValue("TEA060_T_2_5_6");
            D.DeleteValue("TEA060_T_2_5_7");
            D.DeleteValue("TEA060_T_2_5_8");
            D.DeleteValue("TEA060_T_2_5_9");
            D.DeleteValue("TEA060_T_2_5_10");
            D.DeleteValue("TEA060_T_2_5_11");
            D.DeleteValue("TEA060_T_2_5_12");
            D.DeleteValue("TEA060_T_2_5_13");
            D.DeleteValue("TEA060_T_2_5_14");
            D.DeleteValue("TEA060_T_2_5_15");
            D.DeleteValue("TEA060_T_2_5_16");
            D.DeleteValue("TEA060_T_2_5_17");
            D.DeleteValue("TEA060_T_2_5_18");
            D.DeleteValue("TEA060_T_2_5_19");
            D.DeleteValue("TEA060_T_2_5_20");
            D.DeleteValue("TEA060_T_2_5_21");
            D.DeleteValue("TEA060_T_2_5_22");
            D.DeleteValue("TEA060_T_2_5_23");
            D.DeleteValue("TEA060_T_2_5_24");
            D.DeleteValue("TEA060_T_4_1_1");
            D.DeleteValue("TEA060_T_4_1_2");
            D.DeleteValue("TEA060_T_4_1_3");

            // The nested loops build TEA060_T_3_{i}_{j} for i from 1 to 5 and j from 1 to 52. That
            // passes 5 × 52 = 260 keys to DeleteValue, from TEA060_T_3_1_1 to TEA060_T_3_5_52.
            for (int i = 1; i <= 5; i++)
            {
                for (int j = 1; j <= 52; j++)
                {
                    // The key is built with string interpolation, so for i = 2 and j = 7 it is
                    // TEA060_T_3_2_7.
                    D.DeleteValue($"TEA060_T_3_{i}_{j}");
                }
            }

            //市区町村条例指定雑損控除額等・退職所得を有する者が区域内に住所を有しなくなった場合の申告特例額
            D.T.Tables["KOE1001"].Rows.Clear();

            //市区町村条例指定寄付金税額控除額
            D.T.Tables["KOE1002"].Rows.Clear();

            //公的寡婦一般の控除額（特定の寡婦の控除額に係る部分を除く。）
            D.T.Tables["KOE1003"].Rows.Clear();

            // 住宅借入金等特別税額控除に関する事項
            D.T.Tables["KOE0701"].Rows.Clear();
            // KOE0701 and KOE0702 must exist, since Rows.Clear is called on them directly. KOE0703
            // and KOE0704 are handled differently on the next two lines.
            D.T.Tables["KOE0702"].Rows.Clear();
            // Remove takes the whole table out of the collection rather than emptying its rows.
            // The Contains guard makes this a no-op when the table is absent. After this, any
            // later lookup of KOE0703 or KOE0704 by name finds no table.
            if (D.T.Tables.Contains("KOE0703")) D.T.Tables.Remove("KOE0703");
            if (D.T.Tables.Contains("KOE0704")) D.T.Tables.Remove("KOE0704");

            // 外国税額
            D.T.Tables["KOE0705"].Rows.Clear();
            // These are cleared the same way as the other row tables, with no Contains check.
            D.T.Tables["KOE0706"].Rows.Clear();

            // 配当割額・株式等譲渡所得割額から控除される外国所得税額
            D.DeleteValue("KOE999_T_1_0_1");
            // These group 0 keys are listed by hand. Groups 1 to 4 are handled by the loop below.
            D.DeleteValue("KOE999_T_1_0_2");
            D.DeleteValue("KOE999_T_1_0_3");
            // The loops cover i from 1 to 4 and j from 1 to 26, which is 4 × 26 = 104 keys, from
            // KOE999_T_1_1_1 to KOE999_T_1_4_26.
            for (int i = 1; i <= 4; i++)
            {
                for (int j = 1; j <= 26; j++)
                {
                    // The key is built by concatenation, so i = 3 and j = 10 gives
                    // KOE999_T_1_3_10.
                    D.DeleteValue("KOE999_T_1_" + i + "_" + j);
                }
            }
        }
    }
}
