using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>The accountant master and its import dialog, on the grids they are built from.</summary>
    public class ZeirishiGridTests : IDisposable
    {
        // The master is one file in the shared settings folder: it is put back as it was.
        private readonly string master = ZeirishiManager.NewZeirishiFileName;
        private readonly byte[] saved;
        private readonly string importFile = Path.Combine(Path.GetTempPath(), "zeirishiimport" + Guid.NewGuid().ToString("N") + ".xml");
        private readonly List<Form> forms = new List<Form>();

        public ZeirishiGridTests()
        {
            saved = File.Exists(master) ? File.ReadAllBytes(master) : null;
            WriteAccountants(master, "Yamada Taro", "Suzuki Hanako");
            WriteAccountants(importFile, "Import One", "Import Two");
        }

        public void Dispose()
        {
            foreach (Form f in forms) f.Dispose();
            if (saved != null) File.WriteAllBytes(master, saved); else File.Delete(master);
            File.Delete(importFile);
        }

        private static void WriteAccountants(string path, params string[] names)
        {
            ZeirishiDB db = new ZeirishiDB();
            for (int i = 0; i < names.Length; i++)
            {
                DataRow r = db.ZeirishiTable.NewRow();
                r["ViewIndex"] = i; r["Kubun"] = "0"; r["Name"] = names[i]; r["CorpName"] = names[i] + " Office";
                db.ZeirishiTable.Rows.Add(r);
            }
            db.WriteXml(path, XmlWriteMode.WriteSchema);
        }

        private T Shown<T>(T f) where T : Form { forms.Add(f); f.Show(); Application.DoEvents(); return f; }

        private static T Find<T>(Control c, string name) where T : Control { return (T)c.Controls.Find(name, true).Single(); }

        /// <summary>The import dialog at its selection page, the import file read into its grid.</summary>
        private FormZeirishiIO ImportSelectionPage()
        {
            FormZeirishiIO f = Shown(new FormZeirishiIO(new MessageManager(), true));
            Find<TextBox>(f, "textImportFile").Text = importFile;
            Find<UltraButton>(f, "buttonOK").PerformClick();   // 次へ
            Assert.Equal(FormZeirishiIO.PageType.Import2, f.PageNo);
            return f;
        }

        [Fact]
        public void SpaceOnASelectedRowTurnsItsCheckOff()
        {
            FormZeirishiIO f = ImportSelectionPage();
            UltraGrid grid = Find<UltraGrid>(f, "ultraGridZeirishi");
            grid.Rows[0].Cells["check"].Value = true;
            grid.Rows[0].Selected = true;
            f.AllSelectedRowCheckChange();   // reads the column "check" as "Check"
            Assert.False((bool)grid.Rows[0].Cells["check"].Value);
        }

        [Fact]
        public void ImportTakesTheOneTickedAccountantOnly()
        {
            FormZeirishiIO f = ImportSelectionPage();
            UltraGrid grid = Find<UltraGrid>(f, "ultraGridZeirishi");
            grid.Rows[1].Selected = true;
            f.AllSelectedRowCheckChange();   // ticks the untouched second row; the first stays untouched
            Find<UltraButton>(f, "buttonOK").PerformClick();   // 実行
            Assert.Equal(FormZeirishiIO.PageType.Import3, f.PageNo);
            ZeirishiManager.Load();
            Assert.Equal(new[] { "Yamada Taro", "Suzuki Hanako", "Import Two" },
                ZeirishiManager.IsZeirishiTableDataTable.Rows.Cast<DataRow>().Select(r => r["Name"].ToString()).ToArray());
        }

        [Fact]
        public void SelectedAccountantFillsTheDetailsAndButtons()
        {
            FormZeirishiMaster f = Shown(new FormZeirishiMaster(null, true));
            UltraGrid grid = Find<UltraGrid>(f, "ultraGridZeirishi");
            grid.Selected.Rows.Clear();
            grid.Rows[1].Selected = true;   // as ZeirishiRowSelect selects a row
            Application.DoEvents();
            Assert.Equal("Suzuki Hanako", Find<UltraLabel>(f, "labelName").Text);
            Assert.Equal("Suzuki Hanako Office", Find<UltraLabel>(f, "labelCorpName").Text);
            Assert.True(Find<UltraButton>(f, "buttonEdit").Enabled);
            Assert.True(Find<UltraButton>(f, "buttonUP").Enabled);
            Assert.False(Find<UltraButton>(f, "buttonDown").Enabled);
        }

        [Fact]
        public void UpOnASortedListWithTheSortResetDeclinedMovesNoAccountant()
        {
            WriteAccountants(master, "Yamada Taro", "Suzuki Hanako", "Tanaka Ichiro");
            FormZeirishiMaster f = Shown(new FormZeirishiMaster(null, true));
            f.MessageMan = new MessageManager();   // holds no M119, so the sort reset is not taken
            UltraGrid grid = Find<UltraGrid>(f, "ultraGridZeirishi");
            grid.DisplayLayout.Bands[0].Columns["Name"].SortIndicator = SortIndicator.Descending;
            grid.Selected.Rows.Clear();
            grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["Name"].Text == "Tanaka Ichiro").Selected = true;
            Application.DoEvents();
            Find<UltraButton>(f, "buttonUP").PerformClick();
            ZeirishiManager.Load();
            Assert.Equal(new[] { "Yamada Taro", "Suzuki Hanako", "Tanaka Ichiro" },
                ZeirishiManager.IsZeirishiTableDataTable.Rows.Cast<DataRow>().OrderBy(r => Convert.ToInt32(r["ViewIndex"])).Select(r => r["Name"].ToString()).ToArray());
        }

        [Fact]
        public void CancellingTheRewriteOfTheDataKeepsTheWizardOnTheConfirmPage()
        {
            DataManager D = DataManagerTests.Build();
            D["X_NOZEISHANM"].SS = "山田太郎";
            D.FilePath = Path.Combine(Path.GetTempPath(), "zeirishidata" + Guid.NewGuid().ToString("N") + ".shotok");
            D.SaveWithConfirm(null);
            D.UnLock();   // a data file closed in the program, as the wizard expects its files
            try
            {
                FormZeirishiIkkatu f = Shown(new FormZeirishiIkkatu(D, new MessageManager()));
                f.SelectDatas = new List<string> { D.FilePath };   // the file ticked on page 2
                f.CurrentPageNo = 3;   // page 1 hands on its selected accountant, the first row
                // キャンセル is clicked while the progress dialog is still open, once its worker has rewritten the
                // file: an abort landing in the header read would fail the run with an error of its own instead.
                var canceller = new Timer { Interval = 10 };
                canceller.Tick += (s, e) =>
                {
                    DialogProgress1 progress = Application.OpenForms.OfType<DialogProgress1>().SingleOrDefault();
                    if (progress == null || !progress.Visible) return;
                    canceller.Stop();
                    DateTime until = DateTime.Now.AddSeconds(20);   // the dialog's own timer cannot close it meanwhile
                    while (progress.DialogResult != DialogResult.OK && DateTime.Now < until) System.Threading.Thread.Sleep(5);
                    progress.CancelButton.PerformClick();
                };
                canceller.Start();
                Find<UltraButton>(f, "buttonNext").PerformClick();   // 開始
                canceller.Stop();
                Assert.Equal(3, f.CurrentPageNo);
            }
            finally { File.Delete(D.FilePath); }
        }

        /// <summary>The left button pressed and let go on a cell of a view, as the system sends them.</summary>
        internal static void Click(DataGridView view, int col, int row)
        {
            Rectangle r = view.GetCellDisplayRectangle(col, row, false);
            IntPtr at = (IntPtr)((r.Y + r.Height / 2) << 16 | (r.X + r.Width / 2));
            foreach (int msg in new[] { 0x201, 0x202 })   // WM_LBUTTONDOWN, WM_LBUTTONUP
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(view, new object[] { Message.Create(view.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), at) });
            Application.DoEvents();
        }

        [Fact]
        public void ARowClickedAfterTheNewEntryDialogShowsItsAccountant()
        {
            FormZeirishiMaster f = Shown(new FormZeirishiMaster(null, true));
            f.MessageMan = new MessageManager();
            var closer = new Timer { Interval = 300 };
            closer.Tick += (s, e) => { closer.Stop(); Application.OpenForms.OfType<FormZeirishiEdit>().Single().Close(); };
            closer.Start();
            Find<UltraButton>(f, "buttonNew").PerformClick();   // 新規登録, then キャンセル
            DataGridView view = Find<UltraGrid>(f, "ultraGridZeirishi").Controls.OfType<DataGridView>().Single();
            Click(view, view.Columns["Name"].Index, 1);   // the second row
            Assert.Equal("Suzuki Hanako", Find<UltraLabel>(f, "labelName").Text);
        }

        [Fact]
        public void AFieldClickedAtTheSpotOfTheClickBeforeOnAnotherTakesTheFocus()
        {
            // Mono hands such a click on as a double-click (WM_LBUTTONDBLCLK) through the message filters to the field.
            FormZeirishiEdit f = Shown(new FormZeirishiEdit(null));
            TextBox name = (TextBox)MainWindowTests.Field(f, "textName"), office = (TextBox)MainWindowTests.Field(f, "textCorpName");
            name.Focus();
            Message m = Message.Create(office.Handle, 0x203, (IntPtr)1, (IntPtr)(12 << 16 | 150));
            typeof(Application).GetMethod("FilterMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, new object[] { m });
            Assert.True(office.Focused);
        }
    }
}
