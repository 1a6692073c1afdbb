/*
 * Lets the main form's reset code call SettingFileReset through a property instead of a control.
 */
namespace JalvaTia.Shotoku27
{
    public partial class FormMain
    {
        /// <summary>
        /// 原価取込の列設定ファイル（設定リセットから this.UserControlGenkaImport1 として使う）
        /// </summary>
        GenkaImportSetting UserControlGenkaImport1 { get { return new GenkaImportSetting(); } }

        struct GenkaImportSetting
        {
            /// <summary>原価取込の列設定ファイルを空にします</summary>
            public void SettingFileReset()
            {
                // The global:: prefix is needed because, inside FormMain, the bare name would
                // resolve to the property.
                global::JalvaTia.Shotoku27.UserControlGenkaImport1.SettingFileReset();
            }
        }
    }
}
