namespace JalvaTia.VelsaLia
{
	/// <summary>
	/// 償却明細印刷パターン
	/// </summary>
    public enum SyokyakuMeisaiPrintPattern
    {
        /// <summary>
        /// すべての資産を印刷する
        /// </summary>
        全資産,
		/// <summary>
		/// 増加した資産のみを印刷する
		/// </summary>
        増加資産
    }
}
