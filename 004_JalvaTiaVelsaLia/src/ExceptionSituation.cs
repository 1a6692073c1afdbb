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
        AutoSave
    }
}
