/*
 * Settings dialog that turns on the My Number page and otherwise keeps the base settings screen as
 * is.
 */
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 設定画面。所得税ではマイナンバー関連の設定ページを表示する。
    /// </summary>
    public class FormOptionSetting : FormOptionSettingBase
    {
        public FormOptionSetting()
        {
            this.Name = "FormOptionSetting";
            this.IsMynumberPageShow = true;
        }
    }
}
