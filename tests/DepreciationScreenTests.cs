using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Which way a detail list runs, as its form's sizes say: 青色決算書 3頁 (KOA213) runs down, one asset a row; and what its calculated cells work out.</summary>
    public class DepreciationScreenTests
    {
        static RowList List(Form form) =>
            (RowList)form.GetType().GetField("rowList1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>Types 取得価額, 期首の未償却残高, 償却方法, 耐用年数, 本年中の償却期間 and 事業専用割合 into the first asset
        /// of the screen's list, leaving each cell with Tab; returns the asset's data row.</summary>
        static DataRow TypeFirstAsset(DataManager D, Form form)
        {
            Rows list = List(form).meisai;
            foreach (var (cell, text) in new[] { ("C7", "1000000"), ("C10", "1000000"), ("C12", "定額法"), ("C13", "10"), ("C15", "12"), ("C21", "100") })
            {
                list.MoveFieldNo("KOA213_D_1_" + cell, 0);
                ((TextBox)list.Editor).Text = text;
                list.MoveCell("KOA213_D_1_" + cell, CellMove.cmNext, new KeyEventArgs(Keys.Tab));
            }
            return D.T.Tables["KOA2131"].Select("", "VIEWIDX")[0];
        }

        [Fact]
        public void EachAssetIsARowUnderTheHeaderLabels()
        {
            using (Table_KOA213 form = new Table_KOA213())
            {
                RowList list = List(form);
                ControlsManager m = ControlsManager.GetInstance();
                Assert.Equal(MeisaiType.縦明細, list.GridType);
                // An asset's row fits across the list beside the row cursor, the labels over it in the header on top.
                Assert.True(list.MeisaiCells.Max(c => c.Location.X + c.Size.Width) * m.AdjustmentWidth + 19 <= list.Width - list.RowCursorWidth);
                Assert.True(list.HeaderFixedCells.Max(c => c.Location.Y + c.Size.Height) * m.AdjustmentHeight <= list.HeaderHeight);
            }
            // The 源泉徴収票 lists run down too; 先物取引's header is as high as its list, its records run across.
            using (Form koe010 = new Table_KOE010(), koe020 = new Table_KOE020(), kob550 = new Table_KOB550())
            {
                Assert.Equal(MeisaiType.縦明細, List(koe010).GridType);
                Assert.Equal(MeisaiType.縦明細, List(koe020).GridType);
                Assert.Equal(MeisaiType.横明細, List(kob550).GridType);
            }
        }

        [Fact]
        public void TypedAssetsGetTheirExpenseWorkedOutFor1頁And4頁TakesThePeriod()
        {
            DataManager D = DataManagerTests.Build();
            foreach (DataRow m in D.T.Tables["MainMenu"].Select("ID IN ('KOA211', 'KOA213', 'KOA214')")) m["VISIBLE"] = true;
            new CalculateMain(D);
            D["KOA211_T_2_0_6"].SS = "12";   // 1頁's period ends in December
            D["KOA213_T_1_3_5"].SS = "含める";
            using (Table_KOA213 p3 = new Table_KOA213(D))
            using (Table_KOA214 p4 = new Table_KOA214(D))
            {
                // shown, the screens lay each cell's attribute into the data
                foreach (FormMDIBase f in new FormMDIBase[] { p3, p4 }) { f.ControlScroll(); f.Show(); f.Refresh(); }
                Application.DoEvents();
                DataRow[] rows = D.T.Tables["KOA2131"].Select("", "VIEWIDX");
                rows[0]["C19"] = 100000M; rows[0]["C21"] = 100M;   // two assets as typed on 3頁
                rows[1]["C19"] = 50000M; rows[1]["C21"] = 50M;
                Assert.Equal(new[] { 100000M, 25000M }, rows.Take(2).Select(r => (decimal)r["C22"]));
                Assert.Equal(125000M, D["KOA211_T_2_3_2"].C);
                Assert.Equal(12, D["KOA214_T_1_0_1"].I);
            }
        }

        [Fact]
        public void AnAssetTypedWithItsOpeningBalanceMethodAndMonthsGetsItsExpenseAndClosingBalance()
        {
            DataManager D = DataManagerTests.Build();
            foreach (DataRow m in D.T.Tables["MainMenu"].Select("ID IN ('KOA211', 'KOA213')")) m["VISIBLE"] = true;
            new CalculateMain(D);
            D["KOA213_T_1_3_5"].SS = "含める";
            using (Table_KOA213 p3 = ListMoveTests.Open(new Table_KOA213(D), "KOA213_KESSAN"))
            {
                Application.DoEvents();
                DataRow row = TypeFirstAsset(D, p3);
                Assert.Equal(new[] { 100000M, 900000M }, new[] { (decimal)row["C18"], (decimal)row["C23"] });   // 償却費, 未償却残高
                Assert.Equal(100000M, D["KOA211_T_2_3_2"].C);   // 1頁's 減価償却費
            }
        }

        [Fact]
        public void An収支内訳書AssetTypedOn2頁GetsItsExpenseAndClosingBalanceAnd1頁TakesIt()
        {
            DataManager D = DataManagerTests.Build();
            foreach (DataRow m in D.T.Tables["MainMenu"].Select("ID IN ('KOA111', 'KOA112')")) m["VISIBLE"] = true;
            new CalculateMain(D);
            using (Table_KOA112 p2 = ListMoveTests.Open(new Table_KOA112(D), "KOA112_SHUSHI"))
            {
                Application.DoEvents();
                DataRow row = TypeFirstAsset(D, p2);
                Assert.Equal(new[] { 100000M, 900000M }, new[] { (decimal)row["C18"], (decimal)row["C23"] });   // 償却費, 未償却残高
                Assert.Equal(100000M, D["KOA111_T_6_1_13"].C);   // 1頁's 減価償却費
            }
        }
    }
}
