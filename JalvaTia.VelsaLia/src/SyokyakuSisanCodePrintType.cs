namespace JalvaTia.VelsaLia
{
	/// <summary>
	/// 償却明細印刷　資産コード印刷関連
	/// </summary>
    public enum SyokyakuSisanCodePrintType
    {
        /// <summary>
        /// 印刷しない
        /// </summary>
        印刷しない = 0,
        /// <summary>
        /// 資産コードを印刷する
        /// </summary>
        資産コード = 1,
        /// <summary>
        /// 抹消資産コードを印刷する
        /// </summary>
        抹消コード = 2,
        /// <summary>
        /// 資産Noを印刷する
        /// </summary>
        資産No = 3
    }
}
