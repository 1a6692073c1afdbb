using System;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// [KODE91] 概要書（２）
    /// </summary>
    public class CalculateKODE91 : ICalculate
    {
        /// <summary>
        /// Returns the fixed code "KODE91", the same prefix carried by the output keys written in
        /// Calculate.
        /// </summary>
        public string FormName
        {
            get { return "KODE91"; }
        }
        /// <summary>
        /// All input and output goes through D; the body never reads eventArgs_. Results are left
        /// in D rather than returned. Sections 20 to 22 write every one of their targets on every
        /// branch, so a later call in a different mode overwrites values left by an earlier call
        /// instead of leaving them behind.
        /// </summary>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            // The whole body sits inside one try, so a failure in any lookup, comparison or helper
            // call reaches the single catch at the end.
            try
            {
                //暦年西暦の変換
                D["X_NENBUNera"].C = 4;
                D["X_NENBUNyy"].C = 27;

                // Year fields derived from X_NENBUNyy. With the 27 written just above, these four
                // become 28, 24, 25 and 26 in order. The last three are read back in the 雑所得
                // section further down, so these lines must stay ahead of it.
                D["KODE91_T_1_1_1"].C = D["X_NENBUNyy"].I + 1;
                D["KODE91_T_1_1_2"].C = D["X_NENBUNyy"].I - 3;
                D["KODE91_T_1_1_3"].C = D["X_NENBUNyy"].I - 2;
                D["KODE91_T_1_1_4"].C = D["X_NENBUNyy"].I - 1;

                // Absolute value gated by mode. In modes 3 or 4 of X_KKIHON_T_1_22_1,
                // KOA027_T_2_1_3 is copied with its sign dropped, so -1500 becomes 1500 and 1500
                // stays 1500. In any other mode the field is 0.
                D["KODE91_T_1_3_1"].C = D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4 ? D["KOA027_T_2_1_3"].C >= 0 ? D["KOA027_T_2_1_3"].C : -D["KOA027_T_2_1_3"].C : 0;
                // Same absolute-value rule applied to two KOA080 sources, but only in modes 1 or
                // 2. For any one mode, either T_1_3_1 or this pair can be non-zero, never both.
                D["KODE91_T_1_3_2"].C = D["X_KKIHON_T_1_22_1"].I == 1 || D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA080_T_2_1_2"].C >= 0 ? D["KOA080_T_2_1_2"].C : -D["KOA080_T_2_1_2"].C : 0;
                D["KODE91_T_1_3_3"].C = D["X_KKIHON_T_1_22_1"].I == 1 || D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA080_T_3_1_3"].C >= 0 ? D["KOA080_T_3_1_3"].C : -D["KOA080_T_3_1_3"].C : 0;

                // Wraps the value in parentheses when its marker field holds exactly "特" and
                // copies it unchanged otherwise. The four items are built the same way, each from
                // its own pair of KOA024 fields.
                D["KODE91_T_2_2_1"].S = D["KOA024_T_9_3_1"].S == "特" ? "(" + D["KOA024_T_9_2_1"].S + ")" : D["KOA024_T_9_2_1"].S;
                D["KODE91_T_2_2_2"].S = D["KOA024_T_9_5_1"].S == "特" ? "(" + D["KOA024_T_9_4_1"].S + ")" : D["KOA024_T_9_4_1"].S;
                D["KODE91_T_2_2_3"].S = D["KOA024_T_9_3_2"].S == "特" ? "(" + D["KOA024_T_9_2_2"].S + ")" : D["KOA024_T_9_2_2"].S;
                D["KODE91_T_2_2_4"].S = D["KOA024_T_9_5_2"].S == "特" ? "(" + D["KOA024_T_9_4_2"].S + ")" : D["KOA024_T_9_4_2"].S;
                // Separators for the join below. "、" is placed before item 2, 3 or 4 only when
                // that item is non-empty, so empty items drop out of the join without leaving
                // doubled separators.
                D["KODE91_T_2_2_5"].S = D["KODE91_T_2_2_2"].S != "" ? "、" : "";
                D["KODE91_T_2_2_6"].S = D["KODE91_T_2_2_3"].S != "" ? "、" : "";
                D["KODE91_T_2_2_7"].S = D["KODE91_T_2_2_4"].S != "" ? "、" : "";
                // Joins the four items with their separators. For example, items "A", "", "(B)"
                // and "" give "A" + "" + "" + "、" + "(B)" + "" + "" = "A、(B)". No separator
                // depends on item 1, so when item 1 is empty and a later item is not, the result
                // starts with "、".
                D["KODE91_T_2_1_1"].S = D["KODE91_T_2_2_1"].S + D["KODE91_T_2_2_5"].S + D["KODE91_T_2_2_2"].S + D["KODE91_T_2_2_6"].S + D["KODE91_T_2_2_3"].S + D["KODE91_T_2_2_7"].S + D["KODE91_T_2_2_4"].S;

                // Difference of two KOA027 values. The next two lines compare it against
                // KOA027_T_1_3_4.
                D["KODE91_T_3_1_1"].C = D["KOA027_T_1_1_4"].C - D["KOA027_T_1_2_4"].C;
                // In modes 3 or 4 this is 0 when the difference already equals KOA027_T_1_3_4, and
                // that KOA027 value otherwise; every other mode gives 0. For example, a difference
                // of 800 against 800 gives 0, and 800 against 750 gives 750.
                D["KODE91_T_3_1_2"].C = D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4 ? D["KODE91_T_3_1_1"].C == D["KOA027_T_1_3_4"].C ? 0 : D["KOA027_T_1_3_4"].C : 0;
                D["KODE91_T_3_1_3"].S = (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) && D["KODE91_T_3_1_1"].C != 0 ? D["KODE91_T_3_1_1"].C == D["KOA027_T_1_3_4"].C ? D["KODE91_T_3_1_1"].S : "(" + D["KODE91_T_3_1_1"].S + ")" : "";
                // The same three-line pattern as above, this time for KOA021 column 9 checked
                // against KOA021_T_2_4_9.
                D["KODE91_T_3_2_1"].C = D["KOA021_T_2_1_9"].C - D["KOA021_T_2_2_9"].C;
                D["KODE91_T_3_2_2"].C = D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4 ? D["KODE91_T_3_2_1"].C == D["KOA021_T_2_4_9"].C ? 0 : D["KOA021_T_2_4_9"].C : 0;
                D["KODE91_T_3_2_3"].S = (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) && D["KODE91_T_3_2_1"].C != 0 ? D["KODE91_T_3_2_1"].S == D["KOA021_T_2_4_9"].S ? D["KODE91_T_3_2_1"].S : "(" + D["KODE91_T_3_2_1"].S + ")" : "";
                // The same pattern again, for KOA027 column 9 checked against KOA027_T_1_3_9.
                D["KODE91_T_3_3_1"].C = D["KOA027_T_1_1_9"].C - D["KOA027_T_1_2_9"].C;
                D["KODE91_T_3_3_2"].C = D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4 ? D["KODE91_T_3_3_1"].C == D["KOA027_T_1_3_9"].C ? 0 : D["KOA027_T_1_3_9"].C : 0;
                D["KODE91_T_3_3_3"].S = (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) && D["KODE91_T_3_3_1"].C != 0 ? D["KODE91_T_3_3_1"].C == D["KOA027_T_1_3_9"].C ? D["KODE91_T_3_3_1"].S : "(" + D["KODE91_T_3_3_1"].S + ")" : "";
                // The same pattern for KOA021 column 10 checked against KOA021_T_2_4_10.
                D["KODE91_T_3_4_1"].C = D["KOA021_T_2_1_10"].C - D["KOA021_T_2_2_10"].C;
                D["KODE91_T_3_4_2"].C = D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4 ? D["KODE91_T_3_4_1"].C == D["KOA021_T_2_4_10"].C ? 0 : D["KOA021_T_2_4_10"].C : 0;
                D["KODE91_T_3_4_3"].S = (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) && D["KODE91_T_3_4_1"].C != 0 ? D["KODE91_T_3_4_1"].S == D["KOA021_T_2_4_10"].S ? D["KODE91_T_3_4_1"].S : "(" + D["KODE91_T_3_4_1"].S + ")" : "";
                // Applies only in modes 3 or 4. The result is 0 whenever KOA027_T_1_5_9 is
                // non-zero. Otherwise it is 0 when KOA026_T_1_7_8 equals KOA027_T_2_1_3, and
                // KOA027_T_2_1_3 when they differ.
                D["KODE91_T_3_5_2"].C = D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4 ? D["KOA027_T_1_5_9"].C != 0 ? 0 : D["KOA026_T_1_7_8"].C == D["KOA027_T_2_1_3"].C ? 0 : D["KOA027_T_2_1_3"].C : 0;
                // Text chosen in order, in modes 3 or 4 only. First, KOA027_T_1_5_9's S when its C
                // is non-zero. Next, KOA026_T_1_7_8's C in parentheses when it differs from
                // KOA027_T_2_1_3. Next, that C as plain text unless it is 0, which gives a blank.
                // For example, 0, then 300 against 250 gives "(300)", and 0, then 300 against 300
                // gives "300". These two branches format the decimal with its default ToString.
                D["KODE91_T_3_5_3"].S = D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4 ? D["KOA027_T_1_5_9"].C != 0 ? D["KOA027_T_1_5_9"].S : D["KOA026_T_1_7_8"].C != D["KOA027_T_2_1_3"].C ? "(" + D["KOA026_T_1_7_8"].C + ")" : D["KOA026_T_1_7_8"].C != 0 ? D["KOA026_T_1_7_8"].C.ToString() : "" : "";
                // The same difference, amount and text pattern, built from KOA021 item 11 (column
                // 4 minus column 5) and compared against KOA027_T_1_5_13.
                D["KODE91_T_3_6_1"].C = D["KOA021_T_2_4_11"].C - D["KOA021_T_2_5_11"].C;
                D["KODE91_T_3_6_2"].C = D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4 ? D["KODE91_T_3_6_1"].C == D["KOA027_T_1_5_13"].C ? 0 : D["KOA027_T_1_5_13"].C : 0;
                D["KODE91_T_3_6_3"].S = (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) && D["KODE91_T_3_6_1"].C != 0 ? D["KODE91_T_3_6_1"].S == D["KOA027_T_1_5_13"].S ? D["KODE91_T_3_6_1"].S : "(" + D["KODE91_T_3_6_1"].S + ")" : "";
                // Always parenthesized, even when the value is 0, which gives "(0)". The decimal
                // is turned into text by string concatenation.
                D["KODE91_T_3_7_1"].S = "(" + D["KOA026_T_3_1_3"].C + ")";
                D["KODE91_T_3_7_2"].S = "(" + D["KOA026_T_3_3_3"].C + ")";
                D["KODE91_T_3_7_3"].S = "(" + D["KOA027_T_1_4_15"].C + ")";
                // Same always-parenthesized form for two KOA026 row-5 values.
                D["KODE91_T_3_8_1"].S = "(" + D["KOA026_T_5_2_12"].C + ")";
                D["KODE91_T_3_8_2"].S = "(" + D["KOA026_T_5_2_2"].C + ")";

                // Each row-1 field takes its amount only when the marker beside it is "権", and the
                // matching row-2 field below takes the same amount only for "更". Any other marker
                // leaves both at 0, so no amount appears in both rows. The rule covers two entries
                // from each of four source forms.
                D["KODE91_T_4_1_1"].C = D["KOA112_T_4_3_1"].S == "権" ? D["KOA112_T_4_4_1"].C : 0;
                D["KODE91_T_4_1_2"].C = D["KOA112_T_4_3_3"].S == "権" ? D["KOA112_T_4_4_3"].C : 0;
                D["KODE91_T_4_1_3"].C = D["KOA132_T_5_3_1"].S == "権" ? D["KOA132_T_5_4_1"].C : 0;
                D["KODE91_T_4_1_4"].C = D["KOA132_T_5_3_3"].S == "権" ? D["KOA132_T_5_4_3"].C : 0;
                D["KODE91_T_4_1_5"].C = D["KOA213_T_3_3_1"].S == "権" ? D["KOA213_T_3_4_1"].C : 0;
                D["KODE91_T_4_1_6"].C = D["KOA213_T_3_3_3"].S == "権" ? D["KOA213_T_3_4_3"].C : 0;
                D["KODE91_T_4_1_7"].C = D["KOA223_T_2_3_1"].S == "権" ? D["KOA223_T_2_4_1"].C : 0;
                D["KODE91_T_4_1_8"].C = D["KOA223_T_2_3_3"].S == "権" ? D["KOA223_T_2_4_3"].C : 0;
                // Row 2 mirrors row 1 entry for entry, with the same source forms and amounts but
                // the "更" marker.
                D["KODE91_T_4_2_1"].C = D["KOA112_T_4_3_1"].S == "更" ? D["KOA112_T_4_4_1"].C : 0;
                D["KODE91_T_4_2_2"].C = D["KOA112_T_4_3_3"].S == "更" ? D["KOA112_T_4_4_3"].C : 0;
                D["KODE91_T_4_2_3"].C = D["KOA132_T_5_3_1"].S == "更" ? D["KOA132_T_5_4_1"].C : 0;
                D["KODE91_T_4_2_4"].C = D["KOA132_T_5_3_3"].S == "更" ? D["KOA132_T_5_4_3"].C : 0;
                D["KODE91_T_4_2_5"].C = D["KOA213_T_3_3_1"].S == "更" ? D["KOA213_T_3_4_1"].C : 0;
                D["KODE91_T_4_2_6"].C = D["KOA213_T_3_3_3"].S == "更" ? D["KOA213_T_3_4_3"].C : 0;
                D["KODE91_T_4_2_7"].C = D["KOA223_T_2_3_1"].S == "更" ? D["KOA223_T_2_4_1"].C : 0;
                D["KODE91_T_4_2_8"].C = D["KOA223_T_2_3_3"].S == "更" ? D["KOA223_T_2_4_3"].C : 0;

                // Amounts are routed by an exact match on the KOA212_T_5_1_3 text. "65万円" fills
                // items 1 and 2, "10万円" fills items 3 and 4, and any other text, including empty,
                // leaves all four at 0.
                D["KODE91_T_5_1_1"].C = D["KOA212_T_5_1_3"].S == "65万円" ? D["KOA212_T_5_2_3"].C : 0;
                D["KODE91_T_5_1_2"].C = D["KOA212_T_5_1_3"].S == "65万円" ? D["KOA212_T_5_2_4"].C : 0;
                D["KODE91_T_5_1_3"].C = D["KOA212_T_5_1_3"].S == "10万円" ? D["KOA212_T_5_2_3"].C : 0;
                D["KODE91_T_5_1_4"].C = D["KOA212_T_5_1_3"].S == "10万円" ? D["KOA212_T_5_2_4"].C : 0;
                // The same routing for KOA244, keyed on KOA244_T_2_1_3.
                D["KODE91_T_5_2_1"].C = D["KOA244_T_2_1_3"].S == "65万円" ? D["KOA244_T_2_2_3"].C : 0;
                D["KODE91_T_5_2_2"].C = D["KOA244_T_2_1_3"].S == "65万円" ? D["KOA244_T_2_2_4"].C : 0;
                D["KODE91_T_5_2_3"].C = D["KOA244_T_2_1_3"].S == "10万円" ? D["KOA244_T_2_2_3"].C : 0;
                D["KODE91_T_5_2_4"].C = D["KOA244_T_2_1_3"].S == "10万円" ? D["KOA244_T_2_2_4"].C : 0;

                // Plain copies of three pairs of KOA024 entries. S values from columns 1 and 3 go
                // into row 1, and the C values beside them go into row 2 in the same order.
                D["KODE91_T_6_1_1"].S = D["KOA024_T_3_1_1"].S;
                D["KODE91_T_6_1_2"].S = D["KOA024_T_3_1_2"].S;
                D["KODE91_T_6_1_3"].S = D["KOA024_T_3_1_3"].S;
                D["KODE91_T_6_1_4"].S = D["KOA024_T_3_3_1"].S;
                D["KODE91_T_6_1_5"].S = D["KOA024_T_3_3_2"].S;
                D["KODE91_T_6_1_6"].S = D["KOA024_T_3_3_3"].S;
                D["KODE91_T_6_2_1"].C = D["KOA024_T_3_2_1"].C;
                D["KODE91_T_6_2_2"].C = D["KOA024_T_3_2_2"].C;
                D["KODE91_T_6_2_3"].C = D["KOA024_T_3_2_3"].C;
                D["KODE91_T_6_2_4"].C = D["KOA024_T_3_4_1"].C;
                D["KODE91_T_6_2_5"].C = D["KOA024_T_3_4_2"].C;
                D["KODE91_T_6_2_6"].C = D["KOA024_T_3_4_3"].C;

                // Two-valued flag: 1 when the amount is positive, 2 for zero or negative. The
                // result is never 0.
                D["KODE91_T_7_1_1"].C = (decimal)(D["KOA025_T_6_1_10"].C > 0 ? 1 : 2);
                D["KODE91_T_7_1_2"].C = (decimal)(D["KOA025_T_6_1_11"].C > 0 ? 1 : 2);

                // "(不)" only when the source is exactly "不", blank for anything else.
                D["KODE91_T_7_2_1"].S = D["KOA021_T_2_5_3"].S == "不" ? "(不)" : "";

                // The same 1/2 flag for KOA024 row 10, columns 8, 12 and 13.
                D["KODE91_T_8_1_1"].C = (decimal)(D["KOA024_T_10_1_8"].C > 0 ? 1 : 2);
                D["KODE91_T_8_1_2"].C = (decimal)(D["KOA024_T_10_1_12"].C > 0 ? 1 : 2);
                D["KODE91_T_8_1_3"].C = (decimal)(D["KOA024_T_10_1_13"].C > 0 ? 1 : 2);

                D["KODE91_T_8_2_1"].C = (decimal)(D["KOA026_T_1_1_1"].C > 0 && D["KKIHON_T_1_22_1"].I == 3 ? 1 : 2);
                D["KODE91_T_8_2_2"].C = (decimal)(D["KOA026_T_1_1_2"].C > 0 && D["KKIHON_T_1_22_1"].I == 3 ? 1 : 2);
                D["KODE91_T_8_2_3"].C = (decimal)(D["KOA026_T_1_1_4"].C > 0 && D["KKIHON_T_1_22_1"].I == 3 ? 1 : 2);
                D["KODE91_T_8_2_4"].C = (decimal)(D["KOA026_T_1_1_5"].C > 0 && D["KKIHON_T_1_22_1"].I == 3 ? 1 : 2);
                D["KODE91_T_8_2_5"].C = (decimal)(D["KOA026_T_1_1_6"].C > 0 && D["KKIHON_T_1_22_1"].I == 3 ? 1 : 2);

                // 0 when columns 10 and 11 agree, otherwise column 11. The text beside it shows
                // column 10 in parentheses when the two differ and as plain text when they agree.
                // For example, 500 and 480 give 480 and "(500)", while 500 and 500 give 0 and
                // "500".
                D["KODE91_T_9_1_1"].C = D["KOC111_T_2_2_10"].C == D["KOC111_T_2_2_11"].C ? 0 : D["KOC111_T_2_2_11"].C;
                D["KODE91_T_9_1_2"].S = D["KOC111_T_2_2_10"].C != D["KOC111_T_2_2_11"].C ? "(" + D["KOC111_T_2_2_10"].C + ")" : D["KOC111_T_2_2_10"].C.ToString();
                // The same pair of rules for row 5 of KOC111.
                D["KODE91_T_9_1_3"].C = D["KOC111_T_2_5_10"].C == D["KOC111_T_2_5_11"].C ? 0 : D["KOC111_T_2_5_11"].C;
                D["KODE91_T_9_1_4"].S = D["KOC111_T_2_5_10"].C != D["KOC111_T_2_5_11"].C ? "(" + D["KOC111_T_2_5_10"].C + ")" : D["KOC111_T_2_5_10"].C.ToString();

                // When the flag's C equals exactly 1, the fixed text "源泉徴収票のとおり" replaces the
                // entry; any other flag value copies the S of the neighbouring field. Each line
                // stands alone, so the order in which the seven targets are written does not
                // matter.
                D["KODE91_T_10_1_11"].S = D["KOA024_T_5_2_17"].C == 1 ? "源泉徴収票のとおり" : D["KOA024_T_5_2_16"].S;
                D["KODE91_T_10_1_1"].S = D["KOA024_T_5_2_8"].C == 1 ? "源泉徴収票のとおり" : D["KOA024_T_5_2_6"].S;
                D["KODE91_T_10_1_13"].S = D["KOA024_T_5_6_17"].C == 1 ? "源泉徴収票のとおり" : D["KOA024_T_5_6_16"].S;
                D["KODE91_T_10_1_12"].S = D["KOA024_T_5_4_17"].C == 1 ? "源泉徴収票のとおり" : D["KOA024_T_5_4_16"].S;
                D["KODE91_T_10_1_2"].S = D["KOA024_T_5_4_8"].C == 1 ? "源泉徴収票のとおり" : D["KOA024_T_5_4_6"].S;
                D["KODE91_T_10_1_3"].S = D["KOA024_T_6_2_7"].C == 1 ? "源泉徴収票のとおり" : D["KOA024_T_6_2_5"].S;
                D["KODE91_T_10_1_4"].S = D["KOA024_T_6_4_7"].C == 1 ? "源泉徴収票のとおり" : D["KOA024_T_6_4_5"].S;

                // Blank when the C value is 0, otherwise the S text. The same rule is applied to
                // four entries on each of KOC050, KOC051 and KOC052.
                D["KODE91_T_11_1_1"].S = D["KOC050_T_3_3_2"].C == 0 ? "" : D["KOC050_T_3_3_2"].S;
                D["KODE91_T_11_1_2"].S = D["KOC050_T_3_3_4"].C == 0 ? "" : D["KOC050_T_3_3_4"].S;
                D["KODE91_T_11_1_3"].S = D["KOC050_T_11_3_1"].C == 0 ? "" : D["KOC050_T_11_3_1"].S;
                D["KODE91_T_11_1_4"].S = D["KOC050_T_11_3_2"].C == 0 ? "" : D["KOC050_T_11_3_2"].S;
                D["KODE91_T_11_2_1"].S = D["KOC051_T_3_3_2"].C == 0 ? "" : D["KOC051_T_3_3_2"].S;
                D["KODE91_T_11_2_2"].S = D["KOC051_T_3_3_4"].C == 0 ? "" : D["KOC051_T_3_3_4"].S;
                D["KODE91_T_11_2_3"].S = D["KOC051_T_11_3_1"].C == 0 ? "" : D["KOC051_T_11_3_1"].S;
                D["KODE91_T_11_2_4"].S = D["KOC051_T_11_3_2"].C == 0 ? "" : D["KOC051_T_11_3_2"].S;
                D["KODE91_T_11_3_1"].S = D["KOC052_T_3_3_2"].C == 0 ? "" : D["KOC052_T_3_3_2"].S;
                D["KODE91_T_11_3_2"].S = D["KOC052_T_3_3_4"].C == 0 ? "" : D["KOC052_T_3_3_4"].S;
                D["KODE91_T_11_3_3"].S = D["KOC052_T_11_3_1"].C == 0 ? "" : D["KOC052_T_11_3_1"].S;
                D["KODE91_T_11_3_4"].S = D["KOC052_T_11_3_2"].C == 0 ? "" : D["KOC052_T_11_3_2"].S;

                // The amount comes from column 6 only when column 5 is non-zero. The text shows
                // column 5 in parentheses when it is non-zero, else column 6's S when that is
                // non-zero, else a blank. For example, col5 = 0 with col6 = 200 gives 0 and col6's
                // text, while col5 = 100 with col6 = 200 gives 200 and col5's text in parentheses.
                D["KODE91_T_12_1_1"].C = D["KOA021_T_4_5_1"].C == 0 ? 0 : D["KOA021_T_4_6_1"].C;
                D["KODE91_T_12_1_2"].C = D["KOA021_T_4_5_2"].C == 0 ? 0 : D["KOA021_T_4_6_2"].C;
                D["KODE91_T_12_1_3"].C = D["KOA021_T_4_5_3"].C == 0 ? 0 : D["KOA021_T_4_6_3"].C;
                D["KODE91_T_12_1_4"].C = D["KOA021_T_4_5_4"].C == 0 ? 0 : D["KOA021_T_4_6_4"].C;
                D["KODE91_T_12_1_5"].C = D["KOA021_T_4_5_5"].C == 0 ? 0 : D["KOA021_T_4_6_5"].C;
                D["KODE91_T_12_2_1"].S = D["KOA021_T_4_5_1"].C == 0 ? D["KOA021_T_4_6_1"].C != 0 ? D["KOA021_T_4_6_1"].S : "" : "(" + D["KOA021_T_4_5_1"].S + ")";
                D["KODE91_T_12_2_2"].S = D["KOA021_T_4_5_2"].C == 0 ? D["KOA021_T_4_6_2"].C != 0 ? D["KOA021_T_4_6_2"].S : "" : "(" + D["KOA021_T_4_5_2"].S + ")";
                D["KODE91_T_12_2_3"].S = D["KOA021_T_4_5_3"].C == 0 ? D["KOA021_T_4_6_3"].C != 0 ? D["KOA021_T_4_6_3"].S : "" : "(" + D["KOA021_T_4_5_3"].S + ")";
                D["KODE91_T_12_2_4"].S = D["KOA021_T_4_5_4"].C == 0 ? D["KOA021_T_4_6_4"].C != 0 ? D["KOA021_T_4_6_4"].S : "" : "(" + D["KOA021_T_4_5_4"].S + ")";
                D["KODE91_T_12_2_5"].S = D["KOA021_T_4_5_5"].C == 0 ? D["KOA021_T_4_6_5"].C != 0 ? D["KOA021_T_4_6_5"].S : "" : "(" + D["KOA021_T_4_5_5"].S + ")";

                // The same amount and text rules for KOA026 row 4, using columns 4 and 5.
                D["KODE91_T_13_1_1"].C = D["KOA026_T_4_4_1"].C == 0 ? 0 : D["KOA026_T_4_5_1"].C;
                D["KODE91_T_13_1_2"].C = D["KOA026_T_4_4_2"].C == 0 ? 0 : D["KOA026_T_4_5_2"].C;
                D["KODE91_T_13_1_3"].C = D["KOA026_T_4_4_3"].C == 0 ? 0 : D["KOA026_T_4_5_3"].C;
                D["KODE91_T_13_1_4"].C = D["KOA026_T_4_4_4"].C == 0 ? 0 : D["KOA026_T_4_5_4"].C;
                D["KODE91_T_13_1_5"].C = D["KOA026_T_4_4_5"].C == 0 ? 0 : D["KOA026_T_4_5_5"].C;
                D["KODE91_T_13_2_1"].S = D["KOA026_T_4_4_1"].C == 0 ? D["KOA026_T_4_5_1"].C != 0 ? D["KOA026_T_4_5_1"].S : "" : "(" + D["KOA026_T_4_4_1"].S + ")";
                D["KODE91_T_13_2_2"].S = D["KOA026_T_4_4_2"].C == 0 ? D["KOA026_T_4_5_2"].C != 0 ? D["KOA026_T_4_5_2"].S : "" : "(" + D["KOA026_T_4_4_2"].S + ")";
                D["KODE91_T_13_2_3"].S = D["KOA026_T_4_4_3"].C == 0 ? D["KOA026_T_4_5_3"].C != 0 ? D["KOA026_T_4_5_3"].S : "" : "(" + D["KOA026_T_4_4_3"].S + ")";
                D["KODE91_T_13_2_4"].S = D["KOA026_T_4_4_4"].C == 0 ? D["KOA026_T_4_5_4"].C != 0 ? D["KOA026_T_4_5_4"].S : "" : "(" + D["KOA026_T_4_4_4"].S + ")";
                D["KODE91_T_13_2_5"].S = D["KOA026_T_4_4_5"].C == 0 ? D["KOA026_T_4_5_5"].C != 0 ? D["KOA026_T_4_5_5"].S : "" : "(" + D["KOA026_T_4_4_5"].S + ")";

                // Plain copies from KOA221: S values into row 1 and C values into row 2. The first
                // entry of each row is taken from column 12, the rest from columns 1 to 4.
                D["KODE91_T_14_1_1"].S = D["KOA221_T_2_1_12"].S;
                D["KODE91_T_14_1_2"].S = D["KOA221_T_2_3_1"].S;
                D["KODE91_T_14_1_3"].S = D["KOA221_T_2_3_2"].S;
                D["KODE91_T_14_1_4"].S = D["KOA221_T_2_3_3"].S;
                D["KODE91_T_14_1_5"].S = D["KOA221_T_2_3_4"].S;
                D["KODE91_T_14_2_1"].C = D["KOA221_T_2_2_12"].C;
                D["KODE91_T_14_2_2"].C = D["KOA221_T_2_4_1"].C;
                D["KODE91_T_14_2_3"].C = D["KOA221_T_2_4_2"].C;
                D["KODE91_T_14_2_4"].C = D["KOA221_T_2_4_3"].C;
                D["KODE91_T_14_2_5"].C = D["KOA221_T_2_4_4"].C;

                D["KODE91_T_15_1_1"].C = NenbunEraSet(D, "X_TEISYUTSUDAYyy");
                D["KODE91_T_15_1_2"].C = NenbunEraSet(D, "KOA024_T_1_2_1");
                D["KODE91_T_15_1_3"].C = NenbunEraSet(D, "KOA024_T_1_2_1");
                D["KODE91_T_15_1_4"].C = NenbunEraSet(D, "KOA028_T_1_2_11");
                D["KODE91_T_15_1_5"].C = NenbunEraSet(D, "KOA028_T_1_2_7");
                D["KODE91_T_15_1_6"].C = NenbunEraSet(D, "KOA028_T_1_2_9");
                D["KODE91_T_15_1_7"].C = NenbunEraSet(D, "KOC112_T_2_0_1");
                D["KODE91_T_15_2_1"].C = NenbunEraSet(D, "KOA132_T_3_3_1");
                D["KODE91_T_15_2_2"].C = NenbunEraSet(D, "KOA132_T_3_3_2");
                D["KODE91_T_15_2_3"].C = NenbunEraSet(D, "KOA132_T_3_3_3");
                D["KODE91_T_15_2_4"].C = NenbunEraSet(D, "KOB131_T_2_0_1");
                D["KODE91_T_15_2_5"].C = NenbunEraSet(D, "KOB131_T_2_0_4");
                D["KODE91_T_15_2_6"].C = NenbunEraSet(D, "KOB131_T_3_0_1");
                D["KODE91_T_15_3_1"].C = NenbunEraSet(D, "KOC050_T_11_11_1");
                D["KODE91_T_15_3_2"].C = NenbunEraSet(D, "KOC050_T_11_11_2");
                D["KODE91_T_15_3_3"].C = NenbunEraSet(D, "KOC050_T_11_5_1");
                D["KODE91_T_15_3_4"].C = NenbunEraSet(D, "KOC050_T_11_5_2");
                D["KODE91_T_15_3_5"].C = NenbunEraSet(D, "KOC050_T_11_8_1");
                D["KODE91_T_15_3_6"].C = NenbunEraSet(D, "KOC050_T_11_8_2");
                D["KODE91_T_15_3_7"].C = NenbunEraSet(D, "KOC050_T_12_4_1");
                D["KODE91_T_15_3_8"].C = NenbunEraSet(D, "KOC050_T_12_4_2");
                D["KODE91_T_15_3_9"].C = NenbunEraSet(D, "KOC050_T_12_4_3");
                D["KODE91_T_15_3_10"].C = NenbunEraSet(D, "KOC050_T_12_4_4");
                D["KODE91_T_15_3_11"].C = NenbunEraSet(D, "KOC050_T_12_4_5");
                D["KODE91_T_15_3_12"].C = NenbunEraSet(D, "KOC050_T_12_4_6");
                D["KODE91_T_15_3_13"].C = NenbunEraSet(D, "KOC050_T_9_4_1");
                D["KODE91_T_15_3_14"].C = NenbunEraSet(D, "KOC050_T_9_4_2");
                D["KODE91_T_15_3_15"].C = NenbunEraSet(D, "KOC050_T_9_4_3");
                D["KODE91_T_15_3_16"].C = NenbunEraSet(D, "KOC050_T_9_4_4");
                // The KOC051 block uses the same field keys as the KOC050 block above. Its target
                // numbers are offset by 100, and the KOC052 block below is offset by 200.
                D["KODE91_T_15_3_101"].C = NenbunEraSet(D, "KOC051_T_11_11_1");
                D["KODE91_T_15_3_102"].C = NenbunEraSet(D, "KOC051_T_11_11_2");
                D["KODE91_T_15_3_103"].C = NenbunEraSet(D, "KOC051_T_11_5_1");
                D["KODE91_T_15_3_104"].C = NenbunEraSet(D, "KOC051_T_11_5_2");
                D["KODE91_T_15_3_105"].C = NenbunEraSet(D, "KOC051_T_11_8_1");
                D["KODE91_T_15_3_106"].C = NenbunEraSet(D, "KOC051_T_11_8_2");
                D["KODE91_T_15_3_107"].C = NenbunEraSet(D, "KOC051_T_12_4_1");
                D["KODE91_T_15_3_108"].C = NenbunEraSet(D, "KOC051_T_12_4_2");
                D["KODE91_T_15_3_109"].C = NenbunEraSet(D, "KOC051_T_12_4_3");
                D["KODE91_T_15_3_110"].C = NenbunEraSet(D, "KOC051_T_12_4_4");
                D["KODE91_T_15_3_111"].C = NenbunEraSet(D, "KOC051_T_12_4_5");
                D["KODE91_T_15_3_112"].C = NenbunEraSet(D, "KOC051_T_12_4_6");
                D["KODE91_T_15_3_113"].C = NenbunEraSet(D, "KOC051_T_9_4_1");
                D["KODE91_T_15_3_114"].C = NenbunEraSet(D, "KOC051_T_9_4_2");
                D["KODE91_T_15_3_115"].C = NenbunEraSet(D, "KOC051_T_9_4_3");
                D["KODE91_T_15_3_116"].C = NenbunEraSet(D, "KOC051_T_9_4_4");
                D["KODE91_T_15_3_201"].C = NenbunEraSet(D, "KOC052_T_11_11_1");
                D["KODE91_T_15_3_202"].C = NenbunEraSet(D, "KOC052_T_11_11_2");
                D["KODE91_T_15_3_203"].C = NenbunEraSet(D, "KOC052_T_11_5_1");
                D["KODE91_T_15_3_204"].C = NenbunEraSet(D, "KOC052_T_11_5_2");
                D["KODE91_T_15_3_205"].C = NenbunEraSet(D, "KOC052_T_11_8_1");
                D["KODE91_T_15_3_206"].C = NenbunEraSet(D, "KOC052_T_11_8_2");
                D["KODE91_T_15_3_207"].C = NenbunEraSet(D, "KOC052_T_12_4_1");
                D["KODE91_T_15_3_208"].C = NenbunEraSet(D, "KOC052_T_12_4_2");
                D["KODE91_T_15_3_209"].C = NenbunEraSet(D, "KOC052_T_12_4_3");
                D["KODE91_T_15_3_210"].C = NenbunEraSet(D, "KOC052_T_12_4_4");
                D["KODE91_T_15_3_211"].C = NenbunEraSet(D, "KOC052_T_12_4_5");
                D["KODE91_T_15_3_212"].C = NenbunEraSet(D, "KOC052_T_12_4_6");
                D["KODE91_T_15_3_213"].C = NenbunEraSet(D, "KOC052_T_9_4_1");
                D["KODE91_T_15_3_214"].C = NenbunEraSet(D, "KOC052_T_9_4_2");
                D["KODE91_T_15_3_215"].C = NenbunEraSet(D, "KOC052_T_9_4_3");
                D["KODE91_T_15_3_216"].C = NenbunEraSet(D, "KOC052_T_9_4_4");
                // KOE050 and KOE060 entries. They follow the same zero-or-era rule as the rest of
                // section 15.
                D["KODE91_T_15_4_1"].C = NenbunEraSet(D, "KOE050_T_2_1_1");
                D["KODE91_T_15_4_2"].C = NenbunEraSet(D, "KOE050_T_2_1_2");
                D["KODE91_T_15_4_3"].C = NenbunEraSet(D, "KOE050_T_2_1_3");
                D["KODE91_T_15_5_1"].C = NenbunEraSet(D, "KOE060_T_1_1_1");
                D["KODE91_T_15_5_2"].C = NenbunEraSet(D, "KOE060_T_1_1_2");
                D["KODE91_T_15_5_3"].C = NenbunEraSet(D, "KOE060_T_1_1_3");
                D["KODE91_T_15_5_4"].C = NenbunEraSet(D, "KOE060_T_1_1_4");
                D["KODE91_T_15_5_5"].C = NenbunEraSet(D, "KOE060_T_1_1_5");
                D["KODE91_T_15_5_6"].C = NenbunEraSet(D, "KOE060_T_1_1_6");
                D["KODE91_T_15_5_7"].C = NenbunEraSet(D, "KOE060_T_1_1_7");
                D["KODE91_T_15_5_8"].C = NenbunEraSet(D, "KOE060_T_1_1_8");
                D["KODE91_T_15_5_9"].C = NenbunEraSet(D, "KOE060_T_1_1_9");
                D["KODE91_T_15_5_10"].C = NenbunEraSet(D, "KOE060_T_1_1_10");
                D["KODE91_T_15_5_11"].C = NenbunEraSet(D, "KOE060_T_1_1_11");
                D["KODE91_T_15_5_12"].C = NenbunEraSet(D, "KOE060_T_1_1_12");
                D["KODE91_T_15_5_13"].C = NenbunEraSet(D, "KOE060_T_1_1_13");
                D["KODE91_T_15_5_14"].C = NenbunEraSet(D, "KOE060_T_1_1_14");
                D["KODE91_T_15_5_15"].C = NenbunEraSet(D, "KOE060_T_1_1_15");
                D["KODE91_T_15_5_16"].C = NenbunEraSet(D, "KOE060_T_2_1_1");
                D["KODE91_T_15_5_17"].C = NenbunEraSet(D, "KOE060_T_2_1_2");
                D["KODE91_T_15_5_18"].C = NenbunEraSet(D, "KOE060_T_2_1_3");
                // KOB200, KOB920 and KOB930 each supply three entries. Their targets are numbered
                // 1–3, 21–23 and 31–33.
                D["KODE91_T_15_6_1"].C = NenbunEraSet(D, "KOB200_T_1_2_1");
                D["KODE91_T_15_6_2"].C = NenbunEraSet(D, "KOB200_T_1_2_2");
                D["KODE91_T_15_6_3"].C = NenbunEraSet(D, "KOB200_T_1_2_3");
                D["KODE91_T_15_6_21"].C = NenbunEraSet(D, "KOB920_T_1_2_1");
                D["KODE91_T_15_6_22"].C = NenbunEraSet(D, "KOB920_T_1_2_2");
                D["KODE91_T_15_6_23"].C = NenbunEraSet(D, "KOB920_T_1_2_3");
                D["KODE91_T_15_6_31"].C = NenbunEraSet(D, "KOB930_T_1_2_1");
                D["KODE91_T_15_6_32"].C = NenbunEraSet(D, "KOB930_T_1_2_2");
                D["KODE91_T_15_6_33"].C = NenbunEraSet(D, "KOB930_T_1_2_3");
                // KOS011 supplies one entry, and KOS021 supplies rows 1 and 2 of column 6.
                D["KODE91_T_15_7_1"].C = NenbunEraSet(D, "KOS011_T_0_1_1");
                D["KODE91_T_15_7_2"].C = NenbunEraSet(D, "KOS021_T_1_6_1");
                D["KODE91_T_15_7_3"].C = NenbunEraSet(D, "KOS021_T_1_6_2");
                D["KODE91_T_15_7_4"].C = NenbunEraSet(D, "KOS021_T_1_6_3");
                D["KODE91_T_15_7_5"].C = NenbunEraSet(D, "KOS021_T_1_6_4");
                D["KODE91_T_15_7_6"].C = NenbunEraSet(D, "KOS021_T_1_6_5");
                D["KODE91_T_15_7_7"].C = NenbunEraSet(D, "KOS021_T_1_6_6");
                D["KODE91_T_15_7_8"].C = NenbunEraSet(D, "KOS021_T_1_6_7");
                D["KODE91_T_15_7_9"].C = NenbunEraSet(D, "KOS021_T_1_6_8");
                D["KODE91_T_15_7_10"].C = NenbunEraSet(D, "KOS021_T_2_6_1");
                D["KODE91_T_15_7_11"].C = NenbunEraSet(D, "KOS021_T_2_6_2");
                D["KODE91_T_15_7_12"].C = NenbunEraSet(D, "KOS021_T_2_6_3");
                D["KODE91_T_15_7_13"].C = NenbunEraSet(D, "KOS021_T_2_6_4");
                D["KODE91_T_15_7_14"].C = NenbunEraSet(D, "KOS021_T_2_6_5");
                D["KODE91_T_15_7_15"].C = NenbunEraSet(D, "KOS021_T_2_6_6");
                D["KODE91_T_15_7_16"].C = NenbunEraSet(D, "KOS021_T_2_6_7");
                D["KODE91_T_15_7_17"].C = NenbunEraSet(D, "KOS021_T_2_6_8");
                D["KODE91_T_15_7_18"].C = NenbunEraSet(D, "KOS021_T_2_6_9");

                // Both fields are set only when KOA025_T_6_1_4 is non-zero, including negative;
                // otherwise both are blank.
                D["KODE91_T_16_1_1"].S = D["KOA025_T_6_1_4"].C != 0 ? "投資税額等" : "";
                D["KODE91_T_16_2_1"].S = D["KOA025_T_6_1_4"].C != 0 ? "1" : "";
                // In modes 3 or 4 the T_16_2_4 flag follows KOA024_T_10_1_13 only when any of
                // eight KOA028 amounts is non-zero or KOF001_T_1_1_11 is 1; otherwise it is 0. In
                // every other mode it always follows KOA024_T_10_1_13. The flag is 1 for any
                // non-zero amount, negatives included.
                if (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4)
                {
                    // The same eight-field test decides the section-20 copy further down, so the
                    // two conditions have to be kept in step.
                    if (D["KOA028_T_2_9_22"].C != 0 || D["KOA028_T_2_6_22"].C != 0 || D["KOA028_T_2_7_22"].C != 0 || D["KOA028_T_4_3_1"].C != 0 || D["KOA028_T_4_3_2"].C != 0 || D["KOA028_T_4_3_3"].C != 0 || D["KOA028_T_4_3_4"].C != 0 || D["KOA028_T_4_3_5"].C != 0)
                        D["KODE91_T_16_2_4"].I = D["KOA024_T_10_1_13"].C != 0 ? 1 : 0;
                    else if (D["KOF001_T_1_1_11"].I == 1)
                        D["KODE91_T_16_2_4"].I = D["KOA024_T_10_1_13"].C != 0 ? 1 : 0;
                    else
                        D["KODE91_T_16_2_4"].I = 0;
                }
                else
                {
                    // Outside modes 3 and 4, no eight-field or KOF001 test is made.
                    D["KODE91_T_16_2_4"].I = D["KOA024_T_10_1_13"].C != 0 ? 1 : 0;
                }
                    
                // When KKIHON_T_1_21_1 is exactly "確定", each KOA025 row-2 amount is copied as it
                // is. For any other text, the amount is replaced by 0 when it equals its KOA029
                // row-4 counterpart. For example, 1200 against 1200 gives 0, and 1200 against 1000
                // gives 1200.
                D["KODE91_T_17_1_1"].C = D["KKIHON_T_1_21_1"].S == "確定" ? D["KOA025_T_6_2_1"].C : D["KOA025_T_6_2_1"].C == D["KOA029_T_4_1_1"].C ? 0 : D["KOA025_T_6_2_1"].C;
                D["KODE91_T_17_1_2"].C = D["KKIHON_T_1_21_1"].S == "確定" ? D["KOA025_T_6_2_2"].C : D["KOA025_T_6_2_2"].C == D["KOA029_T_4_1_2"].C ? 0 : D["KOA025_T_6_2_2"].C;
                D["KODE91_T_17_1_3"].C = D["KKIHON_T_1_21_1"].S == "確定" ? D["KOA025_T_6_2_3"].C : D["KOA025_T_6_2_3"].C == D["KOA029_T_4_1_3"].C ? 0 : D["KOA025_T_6_2_3"].C;
                D["KODE91_T_17_1_4"].C = D["KKIHON_T_1_21_1"].S == "確定" ? D["KOA025_T_6_2_4"].C : D["KOA025_T_6_2_4"].C == D["KOA029_T_4_1_4"].C ? 0 : D["KOA025_T_6_2_4"].C;
                D["KODE91_T_17_1_5"].C = D["KKIHON_T_1_21_1"].S == "確定" ? D["KOA025_T_6_2_5"].C : D["KOA025_T_6_2_5"].C == D["KOA029_T_4_1_5"].C ? 0 : D["KOA025_T_6_2_5"].C;
                // Item 6 differs from its neighbours: modes 3 or 4 force it to 0 on both branches
                // of the 確定 check. In other modes it follows the same rule as the other items.
                if (D["KKIHON_T_1_21_1"].S == "確定")
                    D["KODE91_T_17_1_6"].C = D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4 ? 0 : D["KOA025_T_6_2_6"].C;
                else
                    D["KODE91_T_17_1_6"].C = D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4 ? 0 : D["KOA025_T_6_2_6"].C == D["KOA029_T_4_1_6"].C ? 0 : D["KOA025_T_6_2_6"].C;
                D["KODE91_T_17_1_7"].C = D["KKIHON_T_1_21_1"].S == "確定" ? D["KOA025_T_6_2_7"].C : D["KOA025_T_6_2_7"].C == D["KOA029_T_4_1_7"].C ? 0 : D["KOA025_T_6_2_7"].C;
                D["KODE91_T_17_1_8"].C = D["KKIHON_T_1_21_1"].S == "確定" ? D["KOA025_T_6_2_8"].C : D["KOA025_T_6_2_8"].C == D["KOA029_T_4_1_8"].C ? 0 : D["KOA025_T_6_2_8"].C;
                D["KODE91_T_17_1_9"].C = D["KKIHON_T_1_21_1"].S == "確定" ? D["KOA025_T_6_2_9"].C : D["KOA025_T_6_2_8"].C == D["KOA029_T_4_1_8"].C ? 0 : D["KOA025_T_6_2_9"].C;

                // Plain copies from KOE040, laid out like section 6. Columns 1 and 3 give the S
                // values in row 1, and columns 2 and 4 give the C values in row 2.
                D["KODE91_T_18_1_1"].S = D["KOE040_T_1_1_1"].S;
                D["KODE91_T_18_1_2"].S = D["KOE040_T_1_1_2"].S;
                D["KODE91_T_18_1_3"].S = D["KOE040_T_1_1_3"].S;
                D["KODE91_T_18_1_4"].S = D["KOE040_T_1_3_1"].S;
                D["KODE91_T_18_1_5"].S = D["KOE040_T_1_3_2"].S;
                D["KODE91_T_18_1_6"].S = D["KOE040_T_1_3_3"].S;
                D["KODE91_T_18_2_1"].C = D["KOE040_T_1_2_1"].C;
                D["KODE91_T_18_2_2"].C = D["KOE040_T_1_2_2"].C;
                D["KODE91_T_18_2_3"].C = D["KOE040_T_1_2_3"].C;
                D["KODE91_T_18_2_4"].C = D["KOE040_T_1_4_1"].C;
                D["KODE91_T_18_2_5"].C = D["KOE040_T_1_4_2"].C;
                D["KODE91_T_18_2_6"].C = D["KOE040_T_1_4_3"].C;

                // Blank when KKIHON_T_1_2_2 is exactly "住所地で申告"; otherwise KKIHON_T_1_5_1's S is
                // written. This target, like those in section 21, is written through SS rather
                // than S.
                D["KODE91_T_19_1_1"].SS = D["KKIHON_T_1_2_2"].S == "住所地で申告" ? "" : D["KKIHON_T_1_5_1"].S;

                // Section 20 copies fourteen KOA024 row-10 amounts: columns 1 to 8 and 11 to 16,
                // skipping 9 and 10. Modes 3 or 4 copy only when the eight-field test or the
                // KOF001 flag passes and zero the targets otherwise. Every other mode always
                // copies.
                if (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4)
                {
                    if (D["KOA028_T_2_9_22"].C != 0 || D["KOA028_T_2_6_22"].C != 0 || D["KOA028_T_2_7_22"].C != 0 || D["KOA028_T_4_3_1"].C != 0 || D["KOA028_T_4_3_2"].C != 0 || D["KOA028_T_4_3_3"].C != 0 || D["KOA028_T_4_3_4"].C != 0 || D["KOA028_T_4_3_5"].C != 0)
                    {
                        // Targets 9 to 14 take source columns 11 to 16. This mapping is repeated
                        // in both copy branches below and has to match there too.
                        D["KODE91_T_20_1_1"].C = D["KOA024_T_10_1_1"].C;
                        D["KODE91_T_20_1_2"].C = D["KOA024_T_10_1_2"].C;
                        D["KODE91_T_20_1_3"].C = D["KOA024_T_10_1_3"].C;
                        D["KODE91_T_20_1_4"].C = D["KOA024_T_10_1_4"].C;
                        D["KODE91_T_20_1_5"].C = D["KOA024_T_10_1_5"].C;
                        D["KODE91_T_20_1_6"].C = D["KOA024_T_10_1_6"].C;
                        D["KODE91_T_20_1_7"].C = D["KOA024_T_10_1_7"].C;
                        D["KODE91_T_20_1_8"].C = D["KOA024_T_10_1_8"].C;
                        D["KODE91_T_20_1_9"].C = D["KOA024_T_10_1_11"].C;
                        D["KODE91_T_20_1_10"].C = D["KOA024_T_10_1_12"].C;
                        D["KODE91_T_20_1_11"].C = D["KOA024_T_10_1_13"].C;
                        D["KODE91_T_20_1_12"].C = D["KOA024_T_10_1_14"].C;
                        D["KODE91_T_20_1_13"].C = D["KOA024_T_10_1_15"].C;
                        D["KODE91_T_20_1_14"].C = D["KOA024_T_10_1_16"].C;
                    }
                    else if (D["KOF001_T_1_1_11"].I == 1)
                    {
                        // Identical to the branch above. It is reached when no KOA028 amount is
                        // set but KOF001_T_1_1_11 is 1.
                        D["KODE91_T_20_1_1"].C = D["KOA024_T_10_1_1"].C;
                        D["KODE91_T_20_1_2"].C = D["KOA024_T_10_1_2"].C;
                        D["KODE91_T_20_1_3"].C = D["KOA024_T_10_1_3"].C;
                        D["KODE91_T_20_1_4"].C = D["KOA024_T_10_1_4"].C;
                        D["KODE91_T_20_1_5"].C = D["KOA024_T_10_1_5"].C;
                        D["KODE91_T_20_1_6"].C = D["KOA024_T_10_1_6"].C;
                        D["KODE91_T_20_1_7"].C = D["KOA024_T_10_1_7"].C;
                        D["KODE91_T_20_1_8"].C = D["KOA024_T_10_1_8"].C;
                        D["KODE91_T_20_1_9"].C = D["KOA024_T_10_1_11"].C;
                        D["KODE91_T_20_1_10"].C = D["KOA024_T_10_1_12"].C;
                        D["KODE91_T_20_1_11"].C = D["KOA024_T_10_1_13"].C;
                        D["KODE91_T_20_1_12"].C = D["KOA024_T_10_1_14"].C;
                        D["KODE91_T_20_1_13"].C = D["KOA024_T_10_1_15"].C;
                        D["KODE91_T_20_1_14"].C = D["KOA024_T_10_1_16"].C;
                    }
                    else
                    {
                        // Zeroing every target here keeps values from an earlier call from
                        // lingering when the mode or the inputs change.
                        D["KODE91_T_20_1_1"].C = 0;
                        D["KODE91_T_20_1_2"].C = 0;
                        D["KODE91_T_20_1_3"].C = 0;
                        D["KODE91_T_20_1_4"].C = 0;
                        D["KODE91_T_20_1_5"].C = 0;
                        D["KODE91_T_20_1_6"].C = 0;
                        D["KODE91_T_20_1_7"].C = 0;
                        D["KODE91_T_20_1_8"].C = 0;
                        D["KODE91_T_20_1_9"].C = 0;
                        D["KODE91_T_20_1_10"].C = 0;
                        D["KODE91_T_20_1_11"].C = 0;
                        D["KODE91_T_20_1_12"].C = 0;
                        D["KODE91_T_20_1_13"].C = 0;
                        D["KODE91_T_20_1_14"].C = 0;
                    }
                    
                }
                else
                {
                    // Other modes copy unconditionally, with the same column mapping.
                    D["KODE91_T_20_1_1"].C = D["KOA024_T_10_1_1"].C;
                    D["KODE91_T_20_1_2"].C = D["KOA024_T_10_1_2"].C;
                    D["KODE91_T_20_1_3"].C = D["KOA024_T_10_1_3"].C;
                    D["KODE91_T_20_1_4"].C = D["KOA024_T_10_1_4"].C;
                    D["KODE91_T_20_1_5"].C = D["KOA024_T_10_1_5"].C;
                    D["KODE91_T_20_1_6"].C = D["KOA024_T_10_1_6"].C;
                    D["KODE91_T_20_1_7"].C = D["KOA024_T_10_1_7"].C;
                    D["KODE91_T_20_1_8"].C = D["KOA024_T_10_1_8"].C;
                    D["KODE91_T_20_1_9"].C = D["KOA024_T_10_1_11"].C;
                    D["KODE91_T_20_1_10"].C = D["KOA024_T_10_1_12"].C;
                    D["KODE91_T_20_1_11"].C = D["KOA024_T_10_1_13"].C;
                    D["KODE91_T_20_1_12"].C = D["KOA024_T_10_1_14"].C;
                    D["KODE91_T_20_1_13"].C = D["KOA024_T_10_1_15"].C;
                    D["KODE91_T_20_1_14"].C = D["KOA024_T_10_1_16"].C;
                }

                // Sum of targets 10 and 11, which come from source columns 12 and 13. It runs
                // after all three branches so that it reflects whatever they wrote, and it is 0
                // after the zeroing branch. For example, 300 + 450 = 750.
                D["KODE91_T_20_1_15"].C = D["KODE91_T_20_1_10"].C + D["KODE91_T_20_1_11"].C;

                //青色申告特別控除額控除後の所得金額の内訳書
                if (D["X_KKIHON_T_1_22_1"].I == 3)
                {
                    D["KODE91_T_21_1_1"].SS = D["KOA028_T_1_1_6"].S;
                    D["KODE91_T_21_1_2"].SS = D["KOA028_T_1_1_8"].S;
                    D["KODE91_T_21_1_3"].SS = D["KOA028_T_1_1_10"].S;
                    D["KODE91_T_21_2_1"].SS = D["KOA028_T_1_1_7"].S;
                    D["KODE91_T_21_2_2"].SS = D["KOA028_T_1_1_9"].S;
                    D["KODE91_T_21_2_3"].SS = D["KOA028_T_1_1_11"].S;
                    D["KODE91_T_21_3_1"].I = D["KOA028_T_1_2_7"].I;
                    D["KODE91_T_21_3_2"].I = D["KOA028_T_1_2_9"].I;
                    D["KODE91_T_21_3_3"].I = D["KOA028_T_1_2_11"].I;
                    D["KODE91_T_21_4_1"].I = D["KOA028_T_1_3_7"].I;
                    D["KODE91_T_21_4_2"].I = D["KOA028_T_1_3_9"].I;
                    D["KODE91_T_21_4_3"].I = D["KOA028_T_1_3_11"].I;
                    D["KODE91_T_21_5_1"].I = D["KOA028_T_1_4_7"].I;
                    D["KODE91_T_21_5_2"].I = D["KOA028_T_1_4_9"].I;
                    D["KODE91_T_21_5_3"].I = D["KOA028_T_1_4_11"].I;
                    // C amounts: rows 6 and 7 take columns 6/8/10 and 7/9/11 of KOA028 row 5, and
                    // row 8 gathers eight columns of KOA028 row 6.
                    D["KODE91_T_21_6_1"].C = D["KOA028_T_1_5_6"].C;
                    D["KODE91_T_21_6_2"].C = D["KOA028_T_1_5_8"].C;
                    D["KODE91_T_21_6_3"].C = D["KOA028_T_1_5_10"].C;
                    D["KODE91_T_21_7_1"].C = D["KOA028_T_1_5_7"].C;
                    D["KODE91_T_21_7_2"].C = D["KOA028_T_1_5_9"].C;
                    D["KODE91_T_21_7_3"].C = D["KOA028_T_1_5_11"].C;
                    D["KODE91_T_21_8_1"].C = D["KOA028_T_1_6_3"].C;
                    D["KODE91_T_21_8_2"].C = D["KOA028_T_1_6_4"].C;
                    D["KODE91_T_21_8_3"].C = D["KOA028_T_1_6_5"].C;
                    D["KODE91_T_21_8_4"].C = D["KOA028_T_1_6_7"].C;
                    D["KODE91_T_21_8_5"].C = D["KOA028_T_1_6_9"].C;
                    D["KODE91_T_21_8_6"].C = D["KOA028_T_1_6_11"].C;
                    D["KODE91_T_21_8_7"].C = D["KOA028_T_1_6_12"].C;
                    D["KODE91_T_21_8_8"].C = D["KOA028_T_1_6_13"].C;
                }
                else
                {
                    // Every field the mode-3 branch writes is reset here to "" or 0, so switching
                    // modes between calls leaves no stale values.
                    D["KODE91_T_21_1_1"].SS = "";
                    D["KODE91_T_21_1_2"].SS = "";
                    D["KODE91_T_21_1_3"].SS = "";
                    D["KODE91_T_21_2_1"].SS = "";
                    D["KODE91_T_21_2_2"].SS = "";
                    D["KODE91_T_21_2_3"].SS = "";
                    D["KODE91_T_21_3_1"].I = 0;
                    D["KODE91_T_21_3_2"].I = 0;
                    D["KODE91_T_21_3_3"].I = 0;
                    D["KODE91_T_21_4_1"].I = 0;
                    D["KODE91_T_21_4_2"].I = 0;
                    D["KODE91_T_21_4_3"].I = 0;
                    D["KODE91_T_21_5_1"].I = 0;
                    D["KODE91_T_21_5_2"].I = 0;
                    D["KODE91_T_21_5_3"].I = 0;
                    D["KODE91_T_21_6_1"].C = 0;
                    D["KODE91_T_21_6_2"].C = 0;
                    D["KODE91_T_21_6_3"].C = 0;
                    D["KODE91_T_21_7_1"].C = 0;
                    D["KODE91_T_21_7_2"].C = 0;
                    D["KODE91_T_21_7_3"].C = 0;
                    D["KODE91_T_21_8_1"].C = 0;
                    D["KODE91_T_21_8_2"].C = 0;
                    D["KODE91_T_21_8_3"].C = 0;
                    D["KODE91_T_21_8_4"].C = 0;
                    D["KODE91_T_21_8_5"].C = 0;
                    D["KODE91_T_21_8_6"].C = 0;
                    D["KODE91_T_21_8_7"].C = 0;
                    D["KODE91_T_21_8_8"].C = 0;
                }

                //雑所得の内訳書
                if (D["X_KKIHON_T_1_22_1"].I == 3)
                {
                    // Reads back the year fields filled from X_NENBUNyy at the top of the method,
                    // so those lines must run before this section.
                    D["KODE91_T_22_2_1"].I = D["KODE91_T_1_1_2"].I;
                    D["KODE91_T_22_2_2"].I = D["KODE91_T_1_1_3"].I;
                    D["KODE91_T_22_2_3"].I = D["KODE91_T_1_1_4"].I;
                    // Rows 3 and 4 each copy 21 columns, from KOA028 rows 1 and 2. Row 5 only
                    // covers columns 8 to 21, taken from KOA028 row 8.
                    D["KODE91_T_22_3_1"].C = D["KOA028_T_2_1_1"].C;
                    D["KODE91_T_22_3_2"].C = D["KOA028_T_2_1_2"].C;
                    D["KODE91_T_22_3_3"].C = D["KOA028_T_2_1_3"].C;
                    D["KODE91_T_22_3_4"].C = D["KOA028_T_2_1_4"].C;
                    D["KODE91_T_22_3_5"].C = D["KOA028_T_2_1_5"].C;
                    D["KODE91_T_22_3_6"].C = D["KOA028_T_2_1_6"].C;
                    D["KODE91_T_22_3_7"].C = D["KOA028_T_2_1_7"].C;
                    D["KODE91_T_22_3_8"].C = D["KOA028_T_2_1_8"].C;
                    D["KODE91_T_22_3_9"].C = D["KOA028_T_2_1_9"].C;
                    D["KODE91_T_22_3_10"].C = D["KOA028_T_2_1_10"].C;
                    D["KODE91_T_22_3_11"].C = D["KOA028_T_2_1_11"].C;
                    D["KODE91_T_22_3_12"].C = D["KOA028_T_2_1_12"].C;
                    D["KODE91_T_22_3_13"].C = D["KOA028_T_2_1_13"].C;
                    D["KODE91_T_22_3_14"].C = D["KOA028_T_2_1_14"].C;
                    D["KODE91_T_22_3_15"].C = D["KOA028_T_2_1_15"].C;
                    D["KODE91_T_22_3_16"].C = D["KOA028_T_2_1_16"].C;
                    D["KODE91_T_22_3_17"].C = D["KOA028_T_2_1_17"].C;
                    D["KODE91_T_22_3_18"].C = D["KOA028_T_2_1_18"].C;
                    D["KODE91_T_22_3_19"].C = D["KOA028_T_2_1_19"].C;
                    D["KODE91_T_22_3_20"].C = D["KOA028_T_2_1_20"].C;
                    D["KODE91_T_22_3_21"].C = D["KOA028_T_2_1_21"].C;
                    D["KODE91_T_22_4_1"].C = D["KOA028_T_2_2_1"].C;
                    D["KODE91_T_22_4_2"].C = D["KOA028_T_2_2_2"].C;
                    D["KODE91_T_22_4_3"].C = D["KOA028_T_2_2_3"].C;
                    D["KODE91_T_22_4_4"].C = D["KOA028_T_2_2_4"].C;
                    D["KODE91_T_22_4_5"].C = D["KOA028_T_2_2_5"].C;
                    D["KODE91_T_22_4_6"].C = D["KOA028_T_2_2_6"].C;
                    D["KODE91_T_22_4_7"].C = D["KOA028_T_2_2_7"].C;
                    D["KODE91_T_22_4_8"].C = D["KOA028_T_2_2_8"].C;
                    D["KODE91_T_22_4_9"].C = D["KOA028_T_2_2_9"].C;
                    D["KODE91_T_22_4_10"].C = D["KOA028_T_2_2_10"].C;
                    D["KODE91_T_22_4_11"].C = D["KOA028_T_2_2_11"].C;
                    D["KODE91_T_22_4_12"].C = D["KOA028_T_2_2_12"].C;
                    D["KODE91_T_22_4_13"].C = D["KOA028_T_2_2_13"].C;
                    D["KODE91_T_22_4_14"].C = D["KOA028_T_2_2_14"].C;
                    D["KODE91_T_22_4_15"].C = D["KOA028_T_2_2_15"].C;
                    D["KODE91_T_22_4_16"].C = D["KOA028_T_2_2_16"].C;
                    D["KODE91_T_22_4_17"].C = D["KOA028_T_2_2_17"].C;
                    D["KODE91_T_22_4_18"].C = D["KOA028_T_2_2_18"].C;
                    D["KODE91_T_22_4_19"].C = D["KOA028_T_2_2_19"].C;
                    D["KODE91_T_22_4_20"].C = D["KOA028_T_2_2_20"].C;
                    D["KODE91_T_22_4_21"].C = D["KOA028_T_2_2_21"].C;
                    D["KODE91_T_22_5_8"].C = D["KOA028_T_2_8_8"].C;
                    D["KODE91_T_22_5_9"].C = D["KOA028_T_2_8_9"].C;
                    D["KODE91_T_22_5_10"].C = D["KOA028_T_2_8_10"].C;
                    D["KODE91_T_22_5_11"].C = D["KOA028_T_2_8_11"].C;
                    D["KODE91_T_22_5_12"].C = D["KOA028_T_2_8_12"].C;
                    D["KODE91_T_22_5_13"].C = D["KOA028_T_2_8_13"].C;
                    D["KODE91_T_22_5_14"].C = D["KOA028_T_2_8_14"].C;
                    D["KODE91_T_22_5_15"].C = D["KOA028_T_2_8_15"].C;
                    D["KODE91_T_22_5_16"].C = D["KOA028_T_2_8_16"].C;
                    D["KODE91_T_22_5_17"].C = D["KOA028_T_2_8_17"].C;
                    D["KODE91_T_22_5_18"].C = D["KOA028_T_2_8_18"].C;
                    D["KODE91_T_22_5_19"].C = D["KOA028_T_2_8_19"].C;
                    D["KODE91_T_22_5_20"].C = D["KOA028_T_2_8_20"].C;
                    D["KODE91_T_22_5_21"].C = D["KOA028_T_2_8_21"].C;
                    // The mapping is not in order here: target 2 takes column 26 and target 3
                    // takes column 25.
                    D["KODE91_T_22_6_1"].C = D["KOA028_T_2_3_24"].C;
                    D["KODE91_T_22_6_2"].C = D["KOA028_T_2_3_26"].C;
                    D["KODE91_T_22_6_3"].C = D["KOA028_T_2_3_25"].C;
                    D["KODE91_T_22_7_1"].C = D["KOA028_T_3_1_1"].C;
                    D["KODE91_T_22_7_2"].C = D["KOA028_T_3_1_2"].C;
                }
                else
                {
                    // This clearing list mirrors the mode-3 copy branch key for key, so any field
                    // added there needs a matching reset here.
                    D["KODE91_T_22_2_1"].I = 0;
                    D["KODE91_T_22_2_2"].I = 0;
                    D["KODE91_T_22_2_3"].I = 0;
                    D["KODE91_T_22_3_1"].C = 0;
                    D["KODE91_T_22_3_2"].C = 0;
                    D["KODE91_T_22_3_3"].C = 0;
                    D["KODE91_T_22_3_4"].C = 0;
                    D["KODE91_T_22_3_5"].C = 0;
                    D["KODE91_T_22_3_6"].C = 0;
                    D["KODE91_T_22_3_7"].C = 0;
                    D["KODE91_T_22_3_8"].C = 0;
                    D["KODE91_T_22_3_9"].C = 0;
                    D["KODE91_T_22_3_10"].C = 0;
                    D["KODE91_T_22_3_11"].C = 0;
                    D["KODE91_T_22_3_12"].C = 0;
                    D["KODE91_T_22_3_13"].C = 0;
                    D["KODE91_T_22_3_14"].C = 0;
                    D["KODE91_T_22_3_15"].C = 0;
                    D["KODE91_T_22_3_16"].C = 0;
                    D["KODE91_T_22_3_17"].C = 0;
                    D["KODE91_T_22_3_18"].C = 0;
                    D["KODE91_T_22_3_19"].C = 0;
                    D["KODE91_T_22_3_20"].C = 0;
                    D["KODE91_T_22_3_21"].C = 0;
                    D["KODE91_T_22_4_1"].C = 0;
                    D["KODE91_T_22_4_2"].C = 0;
                    D["KODE91_T_22_4_3"].C = 0;
                    D["KODE91_T_22_4_4"].C = 0;
                    D["KODE91_T_22_4_5"].C = 0;
                    D["KODE91_T_22_4_6"].C = 0;
                    D["KODE91_T_22_4_7"].C = 0;
                    D["KODE91_T_22_4_8"].C = 0;
                    D["KODE91_T_22_4_9"].C = 0;
                    D["KODE91_T_22_4_10"].C = 0;
                    D["KODE91_T_22_4_11"].C = 0;
                    D["KODE91_T_22_4_12"].C = 0;
                    D["KODE91_T_22_4_13"].C = 0;
                    D["KODE91_T_22_4_14"].C = 0;
                    D["KODE91_T_22_4_15"].C = 0;
                    D["KODE91_T_22_4_16"].C = 0;
                    D["KODE91_T_22_4_17"].C = 0;
                    D["KODE91_T_22_4_18"].C = 0;
                    D["KODE91_T_22_4_19"].C = 0;
                    D["KODE91_T_22_4_20"].C = 0;
                    D["KODE91_T_22_4_21"].C = 0;
                    D["KODE91_T_22_5_8"].C = 0;
                    D["KODE91_T_22_5_9"].C = 0;
                    D["KODE91_T_22_5_10"].C = 0;
                    D["KODE91_T_22_5_11"].C = 0;
                    D["KODE91_T_22_5_12"].C = 0;
                    D["KODE91_T_22_5_13"].C = 0;
                    D["KODE91_T_22_5_14"].C = 0;
                    D["KODE91_T_22_5_15"].C = 0;
                    D["KODE91_T_22_5_16"].C = 0;
                    D["KODE91_T_22_5_17"].C = 0;
                    D["KODE91_T_22_5_18"].C = 0;
                    D["KODE91_T_22_5_19"].C = 0;
                    D["KODE91_T_22_5_20"].C = 0;
                    D["KODE91_T_22_5_21"].C = 0;
                    D["KODE91_T_22_6_1"].C = 0;
                    D["KODE91_T_22_6_2"].C = 0;
                    D["KODE91_T_22_6_3"].C = 0;
                    D["KODE91_T_22_7_1"].C = 0;
                    D["KODE91_T_22_7_2"].C = 0;
                }

                // 1 only when MenuUtility.IsFormSelected returns true for "KOB131" with "KEISAN"
                // and KOB131_T_7_5_1 is positive; otherwise 0. Because && short-circuits, the
                // KOB131 amount is not read when the selection check fails.
                D["KODE91_T_23_1_1"].C = MenuUtility.IsFormSelected(D, "KOB131", "KEISAN") && D["KOB131_T_7_5_1"].C > 0 ? 1 : 0;

                // A numeric code taken from an exact match on the KOA025_T_5_1_2 text. The five
                // listed texts map to 1 to 5, and the code starts at 0 for anything else.
                int iYaMei = 0;
                switch (D["KOA025_T_5_1_2"].S)
                {
                    case "銀行":
                        iYaMei = 1;
                        break;
                    case "金庫":
                        iYaMei = 2;
                        break;
                    case "組合":
                        iYaMei = 3;
                        break;
                    case "農協":
                        iYaMei = 4;
                        break;
                    case "漁協":
                        iYaMei = 5;
                        break;
                    default:
                        // Reached for any unlisted text, including empty. The code becomes 9 only
                        // when this type text is empty while KOA025_T_5_1_1 is not. An unlisted
                        // non-empty type stays 0, and so does the case where both are empty.
                        if (D["KOA025_T_5_1_1"].S != "" && D["KOA025_T_5_1_2"].S == "")
                            iYaMei = 9;
                        break;
                }
                D["KODE91_T_24_1_1"].I = iYaMei;

                // Same scheme for KOA025_T_5_2_2, using its own five listed texts, with 9 for an
                // empty type beside a non-empty KOA025_T_5_2_1.
                int iYaShubetsu = 0;
                switch (D["KOA025_T_5_2_2"].S)
                {
                    case "本店":
                        iYaShubetsu = 1;
                        break;
                    case "支店":
                        iYaShubetsu = 2;
                        break;
                    case "本所":
                        iYaShubetsu = 3;
                        break;
                    case "支所":
                        iYaShubetsu = 4;
                        break;
                    case "出張":
                        iYaShubetsu = 5;
                        break;
                    default:
                        if (D["KOA025_T_5_2_1"].S != "" && D["KOA025_T_5_2_2"].S == "")
                            iYaShubetsu = 9;
                        break;
                }
                D["KODE91_T_24_2_1"].I = iYaShubetsu;

                // Concatenates two adjacent S values with no separator, so an empty part simply
                // drops out. For example, "X" and "" give "X".
                D["KODE91_T_25_1_1"].S = D["KOA213_T_1_1_1"].S + D["KOA213_T_1_1_2"].S;
                D["KODE91_T_25_1_2"].S = D["KOA223_T_1_1_1"].S + D["KOA223_T_1_1_2"].S;
                D["KODE91_T_25_1_3"].S = D["KOA243_T_1_1_1"].S + D["KOA243_T_1_1_2"].S;
                // The KOC050, KOC051 and KOC052 forms each feed targets 1–3, 11–13 and 21–23 in
                // the same form order.
                D["KODE91_T_25_2_1"].S = D["KOC050_T_5_1_1"].S + D["KOC050_T_5_1_2"].S;
                D["KODE91_T_25_2_2"].S = D["KOC051_T_5_1_1"].S + D["KOC051_T_5_1_2"].S;
                D["KODE91_T_25_2_3"].S = D["KOC052_T_5_1_1"].S + D["KOC052_T_5_1_2"].S;
                D["KODE91_T_25_2_11"].S = D["KOC050_T_5_1_3"].S + D["KOC050_T_5_1_4"].S;
                D["KODE91_T_25_2_12"].S = D["KOC051_T_5_1_3"].S + D["KOC051_T_5_1_4"].S;
                D["KODE91_T_25_2_13"].S = D["KOC052_T_5_1_3"].S + D["KOC052_T_5_1_4"].S;
                D["KODE91_T_25_2_21"].S = D["KOC050_T_5_2_3"].S + D["KOC050_T_5_2_4"].S;
                D["KODE91_T_25_2_22"].S = D["KOC051_T_5_2_3"].S + D["KOC051_T_5_2_4"].S;
                D["KODE91_T_25_2_23"].S = D["KOC052_T_5_2_3"].S + D["KOC052_T_5_2_4"].S;

            }
            catch (Exception e)
            {
                // Any exception from the body becomes a LambdaException carrying "KODE91 Calc
                // Error", with the original exception as its inner exception. Fields assigned
                // before the failing line keep their new values, because D is written in place and
                // nothing is undone here.
                throw new JalvaTia.VelsaLia.LambdaException("KODE91 Calc Error", e);
            }
        }
/// <summary>
/// 確定年分の元号をセットする
/// </summary>
private decimal NenbunEraSet(DataManager d_, string fNo_)
{
    if (d_[fNo_].I == 0)
    {
        return 0;
    }
    else
    {
        return d_["X_NENBUNera"].C;
    }
}
    }
}
