namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 明細出力区分
    /// </summary>
    public enum GensonMeisaiOutputType
    {
        /// <summary>
        /// 合計表として出力
        /// </summary>
        合計表,
        /// <summary>
        /// 明細表として出力
        /// </summary>
        明細表
    }
}
