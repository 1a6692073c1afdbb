/*
 * Runs the edit menu's cut, copy and paste on a KOA212 screen by invoking FormMainBase's private
 * handlers through reflection, with the screen passed in. It then checks the data fields that the
 * committed cells update and the text left on the clipboard.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>編集 → 切り取り / コピー / 貼り付け: FormMainBase sends WM_CUT/WM_COPY/WM_PASTE to the cell's editor.</summary>
    public class ClipboardTests
    {
        private static void Edit(string menu_, FormMDIBase mdi_)
        {
            FormMainBase main = (FormMainBase)FormatterServices.GetUninitializedObject(typeof(FormMainBase));   // the edit commands use no state of the main window
            // The object's constructor never ran, so its finalizer is suppressed and will not run
            // against unset state.
            GC.SuppressFinalize(main);
            // The handlers are private instance methods, and each takes the screen whose cell
            // editor it acts on.
            typeof(FormMainBase).GetMethod(menu_, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { mdi_ });
        }

        [Fact]
        public void CopiedNumberCellPastesIntoAnotherAndCutEmptiesIt()
        {
            DataManager D = DataManagerTests.Build();
            // KOA212 is made visible, so its calculator runs when its fields change.
            D.T.Tables["MainMenu"].Select("ID = 'KOA212'")[0]["VISIBLE"] = true;
            new CalculateMain(D);
            D["KOA212_T_3_3_1"].C = 3000000M;
            using (Table_KOA212 mdi = ListMoveTests.Open(new Table_KOA212(D), "KOA212_KESSAN"))
            {
                Application.DoEvents();
                Row row = mdi.Row;
                row.MoveFieldNo("KOA212_T_3_3_1");
                ((TextBox)row.Editor).SelectAll();
                Edit("CellCopy", mdi);
                row.MoveFieldNo("KOA212_T_3_4_1");
                ((TextBox)row.Editor).SelectAll();
                Edit("CellPaste", mdi);
                // Leaving the cell commits the pasted text into the data.
                row.MoveFieldNo("KOA212_T_3_5_1");
                Assert.Equal(3000000M, D["KOA212_T_3_4_1"].C);
                // The pasted 3,000,000 also reaches KOA212_T_3_4_7.
                Assert.Equal(3000000M, D["KOA212_T_3_4_7"].C);

                row.MoveFieldNo("KOA212_T_3_3_1");
                ((TextBox)row.Editor).SelectAll();
                Edit("CellCut", mdi);
                Assert.Equal("", ((TextBox)row.Editor).Text);
                row.MoveFieldNo("KOA212_T_3_5_1");
                // Once the emptied cell is left, the figure that depends on it drops to 0.
                Assert.Equal(0M, D["KOA212_T_3_3_7"].C);
                // The clipboard keeps the formatted text, with its commas.
                Assert.Equal("3,000,000", Clipboard.GetText());
            }
        }
    }
}
