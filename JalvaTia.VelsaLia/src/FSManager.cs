/*
 * Checks whether a folder can be used by listing it and by creating and removing a uniquely named
 * probe file and subfolder. FolderCheck returns each failure as a FileSystemError flag combined
 * into the result, starting from 問題なし. FolderCheck_MyNumberLog adds a free-space test through
 * GetDiskFreeSpace. GetFileSystemErrorString turns a flag combination into display text through
 * the ERROR_STRINGS table. DeleteCheckDirectory removes probe entries that carry the shared
 * CHECK_NAME prefix.
 */
using System;
using System.IO;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// フォルダの使用可否をファイルシステムで調べる
    /// </summary>
    public static class FSManager
    {
        /// <summary>
        /// FolderCheck が書込み確認のために一時的に作るファイル・フォルダの名前の頭
        /// </summary>
        private const string CHECK_NAME = "~FSCheck";

        /// <summary>
        /// マイナンバーログの書込みに最低限必要な空き容量（バイト）
        /// </summary>
        private const long MYNUMBERLOG_FREESPACE = 914;

        /// <summary>
        /// 1ビットずつのエラーとその文言（GetFileSystemErrorString が使う）
        /// </summary>
        private static readonly object[][] ERROR_STRINGS =
        {
            new object[] { FileSystemError.ドライブの準備ができていません, "ドライブの準備ができていません" },
            new object[] { FileSystemError.フォルダが存在しません, "フォルダが存在しません" },
            new object[] { FileSystemError.IOエラーでフォルダの読込ができません, "IOエラーでフォルダの読込ができません" },
            new object[] { FileSystemError.アクセス権エラーでフォルダの読込ができません, "アクセス権エラーでフォルダの読込ができません" },
            new object[] { FileSystemError.IOエラーでファイルの作成ができません, "IOエラーでファイルの作成ができません" },
            new object[] { FileSystemError.アクセス権エラーでファイルの作成ができません, "アクセス権エラーでファイルの作成ができません" },
            new object[] { FileSystemError.IOエラーでフォルダの作成ができません, "IOエラーでフォルダの作成ができません" },
            new object[] { FileSystemError.アクセス権エラーでフォルダの作成ができません, "アクセス権エラーでフォルダの作成ができません" },
            new object[] { FileSystemError.NotDirectory, "フォルダではなくファイルが指定されています" },
            new object[] { FileSystemError.PathTooLong, "パスが長すぎます" },
            new object[] { FileSystemError.IllegalCharacterUsed, "パスに使用できない文字が含まれています" },
            new object[] { FileSystemError.ERROR_DIRECTORY_IS_ROOT, "ドライブのルートフォルダです" },
            new object[] { FileSystemError.ERROR_DIRECTORY_NOT_EMPTY, "フォルダが空ではありません" },
            new object[] { FileSystemError.UnknownError, "フォルダの確認中に不明なエラーが発生しました" },
        };

        /// <summary>
        /// フォルダを調べ、問題をビットの組合せで返す（問題なしは0）。
        /// 読込（一覧の取得）と、ファイル・フォルダの作成を実際に試す。
        /// </summary>
        public static FileSystemError FolderCheck(string path_)
        {
            if (path_ == null) return FileSystemError.UnknownError;   // no path to check (a control's designer clears its folder with null)
            // Only the empty string reaches here, and it is reported as a missing folder without
            // touching the file system.
            if (string.IsNullOrEmpty(path_)) return FileSystemError.フォルダが存在しません;

            string full;
            // GetFullPath resolves a relative path against the current directory. A too-long path
            // gets its own flag, and any other failure here is reported as IllegalCharacterUsed.
            try
            {
                full = Path.GetFullPath(path_);
            }
            catch (PathTooLongException)
            {
                return FileSystemError.PathTooLong;
            }
            catch (Exception)
            {
                return FileSystemError.IllegalCharacterUsed;
            }

            // The listing, file and folder probes each OR their own flag into ret, so several
            // problems can come back together.
            FileSystemError ret = FileSystemError.問題なし;
            try
            {
                string root = Path.GetPathRoot(full);
                // UNC roots start with two backslashes and skip the drive check, because DriveInfo
                // accepts only drive roots.
                if (!root.StartsWith(@"\\", StringComparison.Ordinal))
                {
                    DriveInfo drive = null;
                    // If DriveInfo rejects the root, drive stays null and the later checks decide
                    // the result alone.
                    try { drive = new DriveInfo(root); } catch (ArgumentException) { }
                    if (drive != null && !drive.IsReady) return FileSystemError.ドライブの準備ができていません;
                }
                // Testing for a file first reports a file path as NotDirectory rather than as a
                // missing folder.
                if (File.Exists(full)) return FileSystemError.NotDirectory;
                if (!Directory.Exists(full)) return FileSystemError.フォルダが存在しません;

                // Being the root only adds a flag and the probes still run; for example, full
                // "C:\" equals its root "C:\".
                if (string.Equals(root, full, StringComparison.OrdinalIgnoreCase)) ret |= FileSystemError.ERROR_DIRECTORY_IS_ROOT;

                // 読込
                try { Directory.GetFileSystemEntries(full); }
                catch (UnauthorizedAccessException) { ret |= FileSystemError.アクセス権エラーでフォルダの読込ができません; }
                catch (IOException) { ret |= FileSystemError.IOエラーでフォルダの読込ができません; }

                // On Unix an administrator can write into a folder without write permission, so the
                // read-only attribute (no write permission) decides there.
                if (Environment.OSVersion.Platform == PlatformID.Unix && (File.GetAttributes(full) & FileAttributes.ReadOnly) != 0)
                {
                    // On this branch no probe is created, and any read flags already in ret are
                    // kept alongside both creation flags.
                    return ret | FileSystemError.アクセス権エラーでファイルの作成ができません | FileSystemError.アクセス権エラーでフォルダの作成ができません;
                }

                // ファイルの作成
                string checkPath = Path.Combine(full, CHECK_NAME + Guid.NewGuid().ToString("N"));
                // A "~FSCheck" prefix plus 32 hex digits of a new GUID gives a name that should
                // not exist yet; CreateNew fails rather than overwrite if it does.
                try
                {
                    // DeleteOnClose removes the probe file as soon as the empty using block
                    // disposes the stream.
                    using (new FileStream(checkPath, FileMode.CreateNew, FileAccess.Write, FileShare.None, 1, FileOptions.DeleteOnClose)) { }
                }
                catch (UnauthorizedAccessException) { ret |= FileSystemError.アクセス権エラーでファイルの作成ができません; }
                catch (IOException) { ret |= FileSystemError.IOエラーでファイルの作成ができません; }

                // フォルダの作成
                try
                {
                    // The same name is reused for the folder probe, which is free because the file
                    // was already deleted on close. A failure in either call, the delete included,
                    // sets a folder-creation flag, and a folder left behind has the prefix
                    // DeleteCheckDirectory matches.
                    Directory.CreateDirectory(checkPath);
                    Directory.Delete(checkPath);
                }
                catch (UnauthorizedAccessException) { ret |= FileSystemError.アクセス権エラーでフォルダの作成ができません; }
                catch (IOException) { ret |= FileSystemError.IOエラーでフォルダの作成ができません; }
            }
            catch (Exception)
            {
                // Unexpected errors, such as from GetPathRoot or GetAttributes, add UnknownError
                // to whatever flags were already collected.
                ret |= FileSystemError.UnknownError;
            }
            return ret;
        }

        /// <summary>
        /// マイナンバーログフォルダの確認。FolderCheck に加え、ログを書く空き容量があるかを見る。
        /// </summary>
        public static FileSystemError FolderCheck_MyNumberLog(string path_)
        {
            FileSystemError ret = FolderCheck(path_);
            // Free space is tested only when the folder itself passed every check.
            if (ret == FileSystemError.問題なし)
            {
                long free = GetDiskFreeSpace(path_);
                // The shortage value replaces the result rather than being ORed in. A free-space
                // result of -1 means unknown and is not treated as short; exactly 914 bytes fails
                // and 915 passes.
                if (free >= 0 && free <= MYNUMBERLOG_FREESPACE) ret = FileSystemError.保存先の空き容量が不足しています;
            }
            return ret;
        }

        /// <summary>
        /// FolderCheck が残した確認用のファイル・フォルダを指定フォルダから削除する
        /// </summary>
        public static void DeleteCheckDirectory(string path_)
        {
            // The search pattern matches both probe files and probe folders, and folders are
            // deleted recursively. Errors from listing or deleting reach the caller.
            foreach (string entry in Directory.GetFileSystemEntries(path_, CHECK_NAME + "*"))
            {
                if (Directory.Exists(entry)) Directory.Delete(entry, true);
                else File.Delete(entry);
            }
        }

        /// <summary>
        /// FolderCheck の結果を表示用の文言にする（複数の場合は改行で区切る）
        /// </summary>
        public static string GetFileSystemErrorString(FileSystemError error_)
        {
            // These two values are matched whole before the bit loop, and the shortage value is
            // not in the table.
            if (error_ == FileSystemError.問題なし) return "問題なし";
            if (error_ == FileSystemError.保存先の空き容量が不足しています) return "保存先の空き容量が不足しています";
            string ret = "";
            foreach (object[] item in ERROR_STRINGS)
            {
                // Texts follow table order, not bit order. For example, root plus read-permission
                // error gives the permission text first and then the root text, on two lines.
                if ((error_ & (FileSystemError)item[0]) != 0) ret += (ret == "" ? "" : Environment.NewLine) + (string)item[1];
            }
            return ret;
        }

        /// <summary>
        /// 指定フォルダのあるドライブの空き容量（バイト）。取得できない場合は -1。
        /// </summary>
        public static long GetDiskFreeSpace(string path_)
        {
            try
            {
                // The path is reduced to its root for DriveInfo. A UNC root or an invalid path
                // throws, so the method returns -1.
                return new DriveInfo(Path.GetPathRoot(Path.GetFullPath(path_))).AvailableFreeSpace;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
