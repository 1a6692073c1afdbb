using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using JalvaTia.Lambda;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Setting panels: オプション ▸ 設定 ▸ 保存 and what its OK does to the open return, auto-save beside the edits, and 決算書 印字設定 in the A3 dialog.</summary>
    public class SettingPanelTests
    {
        static object Field(object o, string name) => MainWindowTests.Field(o, name);

        [Fact]
        public void The保存PageHoldsBothItsGroupsOnceTheOptionsAreShown()
        {
            using (FormOptionSetting form = new FormOptionSetting())
            {
                form.Show();
                Application.DoEvents();
                var page = ((Dictionary<string, SettingUserControlBase>)Field(form, "_settingUserControl"))["Save"];
                Assert.True(((UltraGroupBox)Field(page, "groupBackupLog")).Bottom <= page.Height);
            }
        }

        /// <summary>
        /// A new return on a main window whose handle is made, with the schema FormMain_Load reads
        /// and auto-save every minute; its timer is then set to tick every 500 ms, well above the
        /// 20-35 ms one save takes, so that the ticks the window runs never pile up.
        /// </summary>
        static void WithAutoSave(Action<FormMain, DataManager> test)
        {
            ConfigSerializeClass setting = ConfigManager.GetInstance().Setting;
            bool isAutoSave = setting.IsAutoSave;
            int interval = setting.AutoSaveInterval;
            using (var form = new FormMain())
            {
                typeof(FormMainBase).GetField("configManager", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, ConfigManager.GetInstance());
                Assert.NotEqual(IntPtr.Zero, form.Handle);
                var D = (DataManager)Field(form, "_dataManager");
                using (Stream s = typeof(FormMain).Assembly.GetManifestResourceStream("JalvaTia.Shotoku27.Shotoku2015.xsd")) D.T.ReadXmlSchema(s);
                D.DBChangeEventEntry();
                try
                {
                    setting.IsAutoSave = true; setting.AutoSaveInterval = 1;
                    D.New();
                    D.RecoveryDataDelete();
                    ((System.Timers.Timer)Field(D, "autoSaveTimer")).Interval = 500;
                    test(form, D);
                }
                finally
                {
                    D.CloseProcess();
                    setting.IsAutoSave = isAutoSave; setting.AutoSaveInterval = interval;
                }
            }
        }

        /// <summary> Runs the window's messages for ms milliseconds or until the recovery file is there. </summary>
        static void Pump(int ms, DataManager D)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end && D.RecoveryData() == ""; Thread.Sleep(5))
                Application.DoEvents();
        }

        [Fact]
        public void AutoSaveWaitsWhileTheWindowEditsTheReturnsRowsAndFields()
        {
            WithAutoSave((form, D) =>
            {
                DataTable rows = D.T.Tables["KOA2431"];
                var timer = (System.Timers.Timer)Field(D, "autoSaveTimer");
                timer.Interval = 20;   // about 50 ticks while the edits run
                for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; )   // typing 3頁 rows, with no pause for the window's messages
                {
                    D.CreateInitDBRows("KOA2431", 3);
                    rows.Rows[0]["C1"] = "建物";
                    rows.Rows[1]["C9"] = 1000m;
                    rows.Rows.RemoveAt(2);
                    D["KOA2431_NEW_" + rows.Rows.Count].S = "1";
                }
                timer.Interval = 500;
                Assert.Equal("", D.RecoveryData());   // no auto-save ran beside the edits
                Pump(5000, D);
                Assert.NotEqual("", D.RecoveryData());   // it runs once the window is free
            });
        }

        [Fact]
        public void Ticking自動保存AgainSavesTheOpenReturnsLatestEdit()
        {
            ConfigSerializeClass setting = ConfigManager.GetInstance().Setting;
            WithAutoSave((form, D) =>
            {
                D["X_NOZEISHANM"].SC = "山田";
                setting.IsAutoSave = false;   // 自動保存 unticked on the 保存 page, then OK
                MainWindowTests.Call(form, "AfterOptionSetProc");
                Pump(1500, D);   // three intervals
                Assert.Equal("", D.RecoveryData());
                setting.IsAutoSave = true;   // ticked again, then OK
                MainWindowTests.Call(form, "AfterOptionSetProc");
                D["X_NOZEISHANM"].SC = "山田太郎";
                Pump(5000, D);
                DataManager D2 = DataManagerTests.Build();
                D2.RecoveryOpen(D.RecoveryData(), true);
                Assert.Equal("山田太郎", D2["X_NOZEISHANM"].S);
                D2.Clear();
            });
        }

        [Fact]
        public void TheA3Dialogs印字設定TellsAChangedBoxAndOnlyThat()
        {
            DataManager D = DataManagerTests.Build();
            D.T.Tables["MainMenu"].Select("ID = 'KOA210'")[0]["VISIBLE"] = true;   // 青色申告決算書（一般用） on the menu
            foreach (bool change in new[] { true, false })
            {
                D["KOF002_T_1_1_1"].I = 1; D["KOF002_T_1_1_2"].I = 1; D["KOF002_T_1_1_3"].I = 0; D["KOF002_T_1_1_4"].I = 1;   // 所在地, 氏名, 電話, 法人名
                D.Modified = false;
                using (PrintOCRDialog dialog = new PrintOCRDialog("A3印刷") { DataManager = D })
                {
                    dialog.Show();
                    object panel = Field(dialog, "inji_Kessan1");
                    if (change) { ((UltraCheckEditor)Field(panel, "checkName")).Checked = false; ((UltraCheckEditor)Field(panel, "checkTel")).Checked = true; }
                    MainWindowTests.Call(dialog, "buttonClose_Click", dialog, System.EventArgs.Empty);   // 閉じる
                }
                Assert.Equal(change, D.Modified);
                Assert.Equal(change ? 0 : 1, D["KOF002_T_1_1_2"].I);
            }
        }
    }
}
