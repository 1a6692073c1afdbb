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
        Success = 0, NONE = 0,
        問題なし = 0,
        None = 0, NoError = 0,
        /// <summary>
        /// ドライブの準備ができていません
        /// </summary>
        ドライブの準備ができていません = 1,
        DriveNotFound = 1, UnsupportedDriveFormatError = 1,
        /// <summary>
        /// フォルダが存在しません
        /// </summary>
        DirectoryNotFound = 2, NotFound = 2, NotFoundDirectory = 2,
        フォルダが存在しません = 2,
        NotFoundPath = 2, NotExists = 2, PathNotFind = 2, FileNotFind = 2, FileNotFound = 2, ERROR_PATH_NOT_FOUND = 2, ERROR_DIRECTORY_NOT_FOUND = 2,
        /// <summary>
        /// IOエラーでフォルダの読込ができません
        /// </summary>
        FolderLock = 4,
        IOエラーでフォルダの読込ができません = 4,
        TooManyAccess = 4,
        /// <summary>
        /// アクセス権エラーでフォルダの読込ができません
        /// </summary>
        PermissionDenied = 8,
        アクセス権エラーでフォルダの読込ができません = 8,
        UnauthorizedAccess = 8, Permission = 8, HasntExecvePemission = 8,
        /// <summary>
        /// IOエラーでファイルの作成ができません
        /// </summary>
        FileLock = 16, System32SharingViolation = 16,
        IOエラーでファイルの作成ができません = 16,
        /// <summary>
        /// アクセス権エラーでファイルの作成ができません
        /// </summary>
        アクセス権エラーでファイルの作成ができません = 32,
        HasntWritePemission = 32,
        /// <summary>
        /// IOエラーでフォルダの作成ができません
        /// </summary>
        IOエラーでフォルダの作成ができません = 64,
        /// <summary>
        /// アクセス権エラーでフォルダの作成ができません
        /// </summary>
        アクセス権エラーでフォルダの作成ができません = 128,
        // Masks: write failures (read-only folder) and any read or write failure.
        ReadOnly = 240,
        ReadWriteOK = 255, NoReadWriteError = 255,
        /// <summary>
        /// 保存先の空き容量が不足しています
        /// </summary>
        NotEnoughSpaceError = 999,
        保存先の空き容量が不足しています = 999
        // Further checks of FSManager.FolderCheck, on bits above 999.
        , NotDirectory = 1024, ExistFile = 1024
        , PathTooLong = 2048
        , IllegalCharacterUsed = 4096
        , ERROR_DIRECTORY_IS_ROOT = 8192
        , ERROR_DIRECTORY_NOT_EMPTY = 16384
        , UnknownError = 32768, OtherError = 32768
    }
}
