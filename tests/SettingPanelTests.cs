using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using JalvaTia.Lambda;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Setting panels (issue 36 items 5, 6, issue 39 item 5): オプション ▸ 設定 ▸ 保存 and what its OK does to the open return, and 決算書 印字設定 in the A3 dialog.</summary>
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

        [Fact]
        public void Unticking自動保存StopsTheOpenReturnsAutoSave()
        {
            ConfigSerializeClass setting = ConfigManager.GetInstance().Setting;
            bool isAutoSave = setting.IsAutoSave;
            int interval = setting.AutoSaveInterval;
            using (var form = new FormMain())
            {
                typeof(FormMainBase).GetField("configManager", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, ConfigManager.GetInstance());
                var D = (DataManager)Field(form, "_dataManager");
                try
                {
                    setting.IsAutoSave = true; setting.AutoSaveInterval = 1;
                    D.New();
                    Assert.NotNull(Field(D, "autoSaveTimer"));
                    setting.IsAutoSave = false;   // 自動保存 unticked on the 保存 page, then OK
                    MainWindowTests.Call(form, "AfterOptionSetProc");
                    Assert.Null(Field(D, "autoSaveTimer"));
                }
                finally
                {
                    D.Clear();
                    setting.IsAutoSave = isAutoSave; setting.AutoSaveInterval = interval;
                }
            }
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
