namespace JalvaTia.Lambda
{
    /// <summary>
    /// マイナンバー管理アプリ連携の共通情報
    /// </summary>
    public static class MyncCommon
    {
        /// <summary> 連携を解除した時のマイナンバーデータの保存先 (未解除なら null) </summary>
        public static string mynccDbLocation;
    }
}
