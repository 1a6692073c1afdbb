namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 出力様式
    /// </summary>
    public enum OutputType
    {
        /// <summary>
        /// 原則様式 is 0, so it is this enum's default value.
        /// </summary>
        原則様式,
        簡略様式
    }
}
