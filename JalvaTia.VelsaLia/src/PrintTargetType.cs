namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// リース資産の印刷対象選択
    /// </summary>
    public enum PrintTargetType
    {
        /// <summary>
        /// 全ての資産を印刷する
        /// </summary>
        全ての資産を印刷,
        /// <summary>
        /// リース資産以外を印刷する
        /// </summary>
        リース資産以外を印刷,
        /// <summary>
        /// リース資産のみを印刷する
        /// </summary>
        リース資産のみを印刷
    }
}
