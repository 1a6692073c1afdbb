namespace JalvaTia.VelsaLia
{
	/// <summary>
	/// 償却明細印刷　数量印刷区分
	/// </summary>
    public enum SyokyakuSuryoPrintType
    {
        /// <summary>
        /// 印刷しない
        /// </summary>
        印刷しない = 0,
		/// <summary>
		/// 数量の計として行数をカウントして印刷する
		/// </summary>
        行数の計 = 1,
        /// <summary>
        /// 数量の計として数量の合算値を印刷する
        /// </summary>
        数量の計 = 2
    }
}
