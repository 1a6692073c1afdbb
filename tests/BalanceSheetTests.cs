using System.Data;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>青色決算書 4頁 貸借対照表: 一般 (KOA214), 不動産 (KOA224) and 農業 (KOA244, section 4) lay the rows their calculation sums, typed on the screen they give the totals, and 6_24 takes 1頁's income.</summary>
    public class BalanceSheetTests
    {
        private static readonly string[] Prefixes = { "KOA214_T_1_", "KOA224_T_1_", "KOA244_T_4_" };

        /// <summary>The data with the three 青色決算書 on the menu, joined to the calculation as FormMain_Load does.</summary>
        private static DataManager Build()
        {
            DataManager D = DataManagerTests.Build();
            foreach (DataRow m in D.T.Tables["MainMenu"].Select("ID IN ('KOA211', 'KOA212', 'KOA214', 'KOA221', 'KOA224', 'KOA241', 'KOA244')")) m["VISIBLE"] = true;
            new CalculateMain(D);
            return D;
        }

        /// <summary>The 4頁 screen of Prefixes[i_], shown as FormMain.SettingMdi joins a screen.</summary>
        private static FormMDIBase Show(DataManager D, int i_)
        {
            FormMDIBase f = ListMoveTests.Open(i_ == 0 ? new Table_KOA214(D) : i_ == 1 ? (FormMDIBase)new Table_KOA224(D) : new Table_KOA244(D), Prefixes[i_].Substring(0, 6) + "_KESSAN");
            f.Refresh();
            Application.DoEvents();
            return f;
        }

        /// <summary>Types text_ into the cell fno_ on the screen and leaves it with Tab; returns the field Tab went to.</summary>
        private static string Type(Row row, string fno_, string text_)
        {
            row.MoveFieldNo(fno_);
            Assert.Equal(fno_, ((IInputCompo)row.Editor).GetFldNo());
            ((TextBox)row.Editor).Text = text_;
            row.MoveCell(fno_, CellMove.cmNext, new KeyEventArgs(Keys.Tab));
            return ((IInputCompo)row.Editor).GetFldNo();
        }

        [Fact]
        public void TypedAssetsAndLiabilitiesGiveTheTotalsOnEach4頁()
        {
            // two assets at the start, three at the end and a liability; one of each typed on the screen, the last
            // asset, 事業主貸, left with Tab through the total to the liabilities
            DataManager D = Build();
            foreach (string p in Prefixes)
            {
                D[p + "2_2"].C = 50000M; D[p + "3_1"].C = 200000M; D[p + "3_2"].C = 30000M; D[p + "5_1"].C = 80000M;
            }
            for (int i = 0; i < Prefixes.Length; i++)
            {
                string t = Prefixes[i];
                using (FormMDIBase form = Show(D, i))
                {
                    Row row = form.Row;
                    Type(row, t + "2_1", "100000");
                    Assert.Equal(t + "5_1", Type(row, t + "3_24", "5000"));
                    // and Shift+Tab back through the total to 事業主貸 (一般: CellMove.Last, 不動産: Up)
                    row.MoveCell(t + "5_1", CellMove.cmPrev, new KeyEventArgs(Keys.Tab | Keys.Shift));
                    if (i < 2) Assert.Equal(t + "3_24", ((IInputCompo)row.Editor).GetFldNo());
                    Type(row, t + "5_23", "70000");   // 元入金

                    Assert.Equal(150000M, D[t + "2_25"].C);
                    Assert.Equal(235000M, D[t + "3_25"].C);
                    Assert.Equal(150000M, D[t + "5_25"].C);
                    Assert.Equal(0M, D[t + "5_26"].C);
                    Assert.NotNull(row.GetCell(t + "3_25"));
                    Assert.NotNull(row.GetCell(t + "5_25"));
                }
            }
        }

        [Fact]
        public void The期末IncomeLineTakes1頁sIncomeBeforeTheBlueDeduction()
        {
            DataManager D = Build();
            FormMDIBase[] forms = { Show(D, 0), Show(D, 1), Show(D, 2) };
            D["KOA212_T_1_1_1"].SC = "500000";   // typed: 一般 2頁's January sales
            D["KOA221_T_2_2_3"].SC = "600000";   // 不動産 1頁's other income
            D["KOA241_T_2_5_2"].SC = "700000";   // 農業 1頁, section 5
            // 上書計算 on the screens, so the calculation sets it; a 入力 cell would keep 0
            Assert.Equal(new[] { 500000M, 600000M, 700000M }, new[] { D[Prefixes[0] + "6_24"].C, D[Prefixes[1] + "6_24"].C, D[Prefixes[2] + "6_24"].C });
            foreach (FormMDIBase f in forms) f.Dispose();
        }
    }
}
