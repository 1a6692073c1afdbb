namespace JalvaTia.Lambda
{
    /// <summary>
    /// 年末調整データ移行で使う作成フラグの名称。製品側で差し替えられる。
    /// 1・2 は新規作成、3〜5 は更新。2 と 5 は前年データ (datz フォルダ) がある時の名称。
    /// </summary>
    public static class LambdaNengetsuProperty
    {
        public static string ConvertProcValue1 = "新規作成";
        public static string ConvertProcValue2 = "前年データから新規作成";
        public static string ConvertProcValue4 = "更新";
        public static string ConvertProcValue5 = "前年データから更新";
    }
}
