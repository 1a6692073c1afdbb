namespace JalvaTia.VelsaLia
{
    /// <summary>
	/// 取得価額合計印刷区分
	/// </summary>
    public enum SyutokuKagakuSumPrintType
    {
        /// <summary>
        /// 算出した明細行の計を印刷する
        /// </summary>
        明細行の計を印刷 = 0,
        /// <summary>
        /// 印刷しない
        /// </summary>
        印刷しない = 1
    }
}
