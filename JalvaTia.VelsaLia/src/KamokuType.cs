namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 資産印刷時の科目抽出区分
    /// </summary>
    public enum KamokuType
    {
        /// <summary>
        /// 有形固定資産
        /// </summary>
        有形固定資産 = 1,
        /// <summary>
        /// 土地等
        /// </summary>
        土地等,
        /// <summary>
        /// 建設仮勘定
        /// </summary>
        建設仮勘定,
        /// <summary>
        /// 無形固定資産
        /// </summary>
        無形固定資産,
        /// <summary>
        /// 繰延資産均等
        /// </summary>
        繰延資産均等,
        /// <summary>
        /// 繰延資産一時
        /// </summary>
        繰延資産一時,
        /// <summary>
        /// 一括償却資産
        /// </summary>
        一括償却資産,
        /// <summary>
        /// 減損資産
        /// </summary>
        減損選択 = 100
    }
}
