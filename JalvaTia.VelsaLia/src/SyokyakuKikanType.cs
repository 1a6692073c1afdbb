namespace JalvaTia.VelsaLia
{
	/// <summary>
	/// 減価償却期間区分
	/// </summary>
    public enum SyokyakuKikanType
    {
        /// <summary>
        /// 決算期間で印刷する
        /// </summary>
        決算,
        /// <summary>
        /// 償却累計で印刷する
        /// </summary>
        累計,
        /// <summary>
        /// 月次で印刷する
        /// </summary>
        月次
    }
}
