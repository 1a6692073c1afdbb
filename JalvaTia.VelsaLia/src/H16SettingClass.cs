using System;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 平成１６年度対応設定。設定ファイル（XmlSerializer）に空の要素として保存される。
    /// </summary>
    [Serializable]
    public class H16SettingClass
    {
    }
}
