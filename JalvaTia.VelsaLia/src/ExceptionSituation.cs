namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 例外発生タイミング
    /// </summary>
    public enum ExceptionSituation
    {
        /// <summary>
        /// 手動保存
        /// </summary>
        Save,
        /// <summary>
        /// 自動保存
        /// </summary>
        AutoSave,
        // Names the callers give: the manual save, no particular situation, and reading or writing
        // a file of their own (such as a CSV file).
        SAVE = Save,
        none = 2,
        AccessFile = 3,
        CSV = AccessFile
    }
}
