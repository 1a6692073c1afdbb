namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 枝番方式の印刷パターン
    /// </summary>
    public enum EdabanPrintType
    {
        /// <summary>
        /// まとめて印刷
        /// </summary>
        まとめて印刷,
        /// <summary>
        /// 別々に印刷
        /// </summary>
        別々に印刷
    }
}
