/*
 * The logs store these members by their numbers, so an existing member must keep its number and a
 * new member needs an unused one.
 */
namespace JalvaTia.FendevioLog
{
    /// <summary>
    /// マイナンバー利用ログの種類（ログには数値で記録される）
    /// </summary>
    public enum FendevioMyNumberLogType
    {
        None = 0,
        MyNumberBackup = 1,
        MyNumberRestore = 2,
        マイナンバー削除_各人別に削除 = 3,
        マイナンバー削除_ファイル毎削除 = 4,
        印刷権限付与 = 5,
        印刷権限付与プレビュー = 6,
        ログフォルダ変更 = 7,
        保存データフォルダ変更 = 8,
        紐付け切れました = 9,
        マイナンバー一括調書出力 = 10,
        ChangePassword = 11,
        ChangePassword_New = 12,
        D320 = 13,
        FAILURE_SUCCESS = 14,
        FORM_SHOW = 15,
        NEW_BUSINESSLOG = 16,
        /// <summary>
        /// ExecWriteMyNumberInputLog gives every record it builds this type.
        /// </summary>
        OVERWRITE_SAVE = 17,
        id_get_start_err = 18
    }

    /// <summary>
    /// 行動ログの種類
    /// </summary>
    public enum FendevioActionType
    {
        /// <summary>
        /// This enum has no other member.
        /// </summary>
        None = 0
    }

    /// <summary>
    /// 法定調書の電子提出区分（ログの申告区分欄に数値で記録される）
    /// </summary>
    public enum DenshiTeisyutuKubun
    {
        新規 = 0,
        追加 = 1,
        訂正 = 2,
        無効 = 3
    }
}
