using JalvaTia.VelsaLia;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// ファイルを取り扱う際に発生しうる例外の種類
    /// </summary>
    public enum FileSystemError
    {
        /// <summary>
        /// 問題なし
        /// </summary>
        問題なし = 0,
        /// <summary>
        /// ドライブの準備ができていません
        /// </summary>
        ドライブの準備ができていません = 1,
        /// <summary>
        /// フォルダが存在しません
        /// </summary>
        フォルダが存在しません = 2,
        /// <summary>
        /// IOエラーでフォルダの読込ができません
        /// </summary>
        IOエラーでフォルダの読込ができません = 4,
        /// <summary>
        /// アクセス権エラーでフォルダの読込ができません
        /// </summary>
        アクセス権エラーでフォルダの読込ができません = 8,
        /// <summary>
        /// IOエラーでファイルの作成ができません
        /// </summary>
        IOエラーでファイルの作成ができません = 16,
        /// <summary>
        /// アクセス権エラーでファイルの作成ができません
        /// </summary>
        アクセス権エラーでファイルの作成ができません = 32,
        /// <summary>
        /// IOエラーでフォルダの作成ができません
        /// </summary>
        IOエラーでフォルダの作成ができません = 64,
        /// <summary>
        /// アクセス権エラーでフォルダの作成ができません
        /// </summary>
        アクセス権エラーでフォルダの作成ができません = 128,
        /// <summary>
        /// 保存先の空き容量が不足しています
        /// </summary>
        保存先の空き容量が不足しています = 999
    }
}
