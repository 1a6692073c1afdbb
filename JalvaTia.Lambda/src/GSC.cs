/*
 * String constants naming data items; each value equals its own field name.
 */
namespace JalvaTia.Lambda
{
    /// <summary>
    /// マイナンバー処理で使う項目名
    /// </summary>
    public static class GSC
    {
        public const string X_Cloud = "X_Cloud";
        public const string X_DataID = "X_DataID";
        public const string X_Version = "X_Version";
    }
}
