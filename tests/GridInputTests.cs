/*
 * Tests typing and clicking in the program's grids and the rows those grids end up holding. The
 * grids covered are a copy-selection list, the My Number input form and its CSV import dialog, and
 * the dataset behind the confirmation list. Each test gets its own temporary folder, created in
 * the constructor and deleted with its contents in Dispose. MyNumberInput points the static log
 * control's My Number folder at that temporary folder. It then opens the input form, which the
 * remaining tests drive. Private members are reached by reflection through helpers on
 * MainWindowTests and ZeirishiGridTests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using JalvaTia.FendevioLog;
using JalvaTia.Lambda;
using JalvaTia.Lambda.MyNumberInput;
using JalvaTia.Lambda.Print;
using JalvaTia.Shotoku27;
using JalvaTia.VelsaLia;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Clicks and keys in the program's grids, and the rows they show.</summary>
    public class GridInputTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder name; the
        /// "N" format gives 32 hex digits with no hyphens.
        /// </summary>
        private readonly string logs = Path.Combine(Path.GetTempPath(), "gridinput" + Guid.NewGuid().ToString("N"));

        public GridInputTests() { Directory.CreateDirectory(logs); }

        /// <summary>
        /// The recursive delete also removes the CSV file written by the import test.
        /// </summary>
        public void Dispose() { Directory.Delete(logs, true); }

        [Fact]
        public void AClickOnACopysBoxInThePrintListTicksIt()
        {
            using (var f = new Form())
            {
                // the form list as 白紙印刷 (HandPrintHakushiDialog.SetHandGridView) builds it: a name, a box per copy
                var grid = new HandDataGridView { Dock = DockStyle.Fill };
                // EnabledCell is set before any row is added, because DataGridView builds each new
                // row's cells from the column's CellTemplate.
                var copy = new DataGridViewDisableCheckBoxColumn { HeaderText = "提出用" };
                ((DataGridViewDisableCheckBoxCell)copy.CellTemplate).EnabledCell = true;
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "帳票名", ReadOnly = true });
                grid.Columns.Add(copy);
                // Column 0 holds the read-only name and column 1 the box; both rows start
                // unticked.
                grid.Rows.Add("第一表", false); grid.Rows.Add("第二表", false);
                // The form is shown and messages pumped so the grid has a handle and laid-out
                // cells before the click.
                f.Controls.Add(grid); f.Show(); Application.DoEvents();
                ZeirishiGridTests.Click(grid, 1, 1);
                // EditedFormattedValue reads what the cell shows while it is still being edited,
                // before any commit to Value.
                Assert.Equal(true, grid[1, 1].EditedFormattedValue);   // the box shows the tick
            }
        }

        /// <summary>マイナンバーの入力 (as FormMain opens it) for a return of 本人 and two family members.</summary>
        private FormMynumberShotoku MyNumberInput()
        {
            DataManager D = DataManagerTests.Build();
            // These three name fields give the form its three rows, in this order.
            D["X_NOZEISHANM"].SS = "TARO"; D["KKIHON_T_2_1_2"].SS = "HANAKO"; D["KKIHON_T_2_1_3"].SS = "ICHIRO";
            // This replaces a static shared by every test in the process, so its folder always
            // points at the current test's temporary folder.
            FendevioLogControl.IsFendevioLogControl = new FendevioLogControl(false, (int)D.Product, D.Ban) { IsMyNumberFolderPath = logs };
            var f = new FormMynumberShotoku(D, new MessageManager(), new List<string>()) { MessageMan = new MessageManager() };
            // Showing and pumping messages creates the nested grid controls that Find looks for
            // below.
            f.Show(); Application.DoEvents();
            return f;
        }

        [Fact]
        public void NumbersTypedByClickAndReturnLandInTheirOwnRows()
        {
            using (FormMynumberShotoku f = MyNumberInput())
            {
                // Find searches nested controls; Single fails the test unless exactly one match
                // exists.
                var grid = (MynumberGrid)f.Controls.Find("mynumberGrid1", true).Single();
                DataGridView view = grid.Controls.OfType<DataGridView>().Single();
                string[] numbers = { "111111111118", "222222222225", "333333333332" };
                // Trace: at i = 0 the Return moves to row 1; at i = 2 Math.Min(3, 2) is 2, so on
                // the last row the current cell stays put.
                for (int i = 0; i < 3; i++)
                {
                    ZeirishiGridTests.Click(view, view.Columns["Number"].Index, i);
                    view.EditingControl.Text = numbers[i];
                    Message enter = Message.Create(view.EditingControl.Handle, 0x100, (IntPtr)Keys.Return, IntPtr.Zero);   // WM_KEYDOWN
                    // PreProcessMessage passes the key through the control's key preprocessing,
                    // where the grid's Return handling acts, just as a real key press would before
                    // dispatch.
                    view.EditingControl.PreProcessMessage(ref enter);
                    Application.DoEvents();
                    // the edit ends in the cell typed into, and the next row's number opens for typing
                    Assert.True(view.IsCurrentCellInEditMode && view.CurrentCell.RowIndex == Math.Min(i + 1, 2));
                }
                // Reading the data source Uds rather than the view proves that each committed
                // number reached its own row, in order.
                Assert.Equal(numbers, grid.Uds.Rows.Cast<UltraDataRow>().Select(r => r["Number"].ToString()).ToArray());
            }
        }

        [Fact]
        public void ATypedNumberStopsAtTwelveDigits()
        {
            using (FormMynumberShotoku f = MyNumberInput())
            {
                DataGridView view = f.Controls.Find("mynumberGrid1", true).Single().Controls.OfType<DataGridView>().Single();
                ZeirishiGridTests.Click(view, view.Columns["Number"].Index, 0);
                // The string has thirteen digits, one more than the cell should accept.
                foreach (char c in "1618033988721")   // WM_CHAR, as typing sends them
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(view.EditingControl, new object[] { Message.Create(view.EditingControl.Handle, 0x102, (IntPtr)c, IntPtr.Zero) });
                // Only the first twelve characters remain; the thirteenth was refused.
                Assert.Equal("161803398872", view.EditingControl.Text);
            }
        }

        [Fact]
        public void TheCsvImportNamesARowItCannotPlace()
        {
            // Written into the temporary folder that the dialog is pointed at below; the one data
            // row's name is not among the form's names.
            File.WriteAllText(Path.Combine(logs, "所得税マイナンバー.csv"), "氏名,個人番号\r\nJIRO,111111111118\r\n");
            // FormMain is created only to supply its private messageManagerKobetu to the dialog.
            using (var main = new FormMain())
            using (FormMynumberShotoku f = MyNumberInput())
            using (var io = new DialogMynumberIO2(false, (MynumberGrid)f.Controls.Find("mynumberGrid1", true).Single(), (DataManager)MainWindowTests.Field(f, "dataManager"), false))
            {
                io.MessageManKobetu = (MessageManager)MainWindowTests.Field(main, "messageManagerKobetu");
                ((Label)MainWindowTests.Field(io, "labelDirectory")).Text = logs;
                string detail = null;
                // The timer runs on the UI thread's message loop, so it can close a message box
                // that the click handler is waiting on. It stops first so it fires no more, then
                // keeps the box's detail; if no box ever appears, detail stays null and the
                // assertion fails.
                var t = new Timer { Interval = 200 };
                t.Tick += delegate { MessageBase mb = Application.OpenForms.OfType<MessageBase>().FirstOrDefault(); if (mb != null) { t.Stop(); detail = mb.MessageDetail; mb.Close(); } };
                t.Start();
                MainWindowTests.Call(io, "buttonOK_Click", null, EventArgs.Empty);
                Assert.Contains("JIRO", detail);   // SHOTOKU030, the row whose name the return does not have
            }
        }

        [Fact]
        public void TheConfirmationListTakesRowsWithoutADeleteDay()
        {
            using (FormMynumberShotoku f = MyNumberInput())
            {
                // as 確認表の印刷 (FormMyNumberBase.buttonPrint_Click) builds the list it previews
                var list = new DataSet();
                // MakeDataSet is private and fills the passed DataSet in place, so reflection is
                // needed to call it.
                typeof(FormMynumberShotoku).GetMethod("MakeDataSet", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { list });
                // No row has a delete day, so all three names come through, in row order.
                Assert.Equal(new[] { "TARO", "HANAKO", "ICHIRO" }, list.Tables["CFMLST"].Rows.Cast<DataRow>().Select(r => (string)r["Name"]).ToArray());
            }
        }
    }
}
