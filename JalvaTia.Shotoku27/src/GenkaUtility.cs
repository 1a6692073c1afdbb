namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 減価償却データ連動の補助。連動バージョン（減価償却データの X_RENDO_VERSION）が
    /// この所得税システムで読める範囲にあるかを判定する。範囲は FormGenkaImport の
    /// 「読込対象連動バージョン」の表示と同じ 2.0 – 2.0。
    /// </summary>
    public static class GenkaUtility
    {
        /// <summary> 読込対象連動バージョンの下限 </summary>
        public const decimal MIN_RENDO_VERSION = 2.0m;
        /// <summary> 読込対象連動バージョンの上限 </summary>
        public const decimal MAX_RENDO_VERSION = 2.0m;

        /// <summary> 連動できるバージョンか </summary>
        public static bool IsReadable(decimal rendoVersion_)
        {
            return IsReadableMin(rendoVersion_) && rendoVersion_ <= MAX_RENDO_VERSION;
        }

        /// <summary>
        /// 下限以上か。読めないデータのうち、下限以上のものは所得税システムより新しく
        /// （SHOTOKU011）、下限未満のものは古い（SHOTOKU012）。
        /// </summary>
        public static bool IsReadableMin(decimal rendoVersion_)
        {
            return rendoVersion_ >= MIN_RENDO_VERSION;
        }
    }
}
