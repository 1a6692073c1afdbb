/*
 * Copies a file in blocks and lets an optional callback steer the copy through the action it
 * returns after each block. That action also decides whether a partial file is kept. Only a
 * finished copy gets the source's write time and attributes.
 */
using System;
using System.IO;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 進捗を通知しながらファイルをコピーする
    /// </summary>
    public static class FileRoutines
    {
        /// <summary>
        /// A 150 KB source is read as 65536, 65536 and 22528 bytes, which gives four callbacks
        /// counting the first one.
        /// </summary>
        private const int BUFFER_SIZE = 64 * 1024;

        /// <summary>
        /// source_ を destination_ へコピーする。一定量ごとに callback_ で進捗を通知し、
        /// その戻り値で続行・中止（Cancel は途中のファイルを消す、Stop は残す）・以降の通知なし（Quiet）を決める。
        /// 更新日時と属性はコピー元に合わせる。中止した時は OperationCanceledException。
        /// </summary>
        public static void CopyFile(FileInfo source_, FileInfo destination_, CopyFileOptions options_, CopyFileCallback callback_, object state_)
        {
            if ((options_ & CopyFileOptions.FailIfDestinationExists) != 0 && File.Exists(destination_.FullName))
            {
                throw new IOException("コピー先のファイルが既に存在します：" + destination_.FullName);
            }

            long total = source_.Length;
            long transferred = 0;
            bool notify = callback_ != null;
            CopyFileCallbackAction action = CopyFileCallbackAction.Continue;

            if (File.Exists(destination_.FullName))
            {
                // 読み取り専用のコピー先も上書きできるようにする
                File.SetAttributes(destination_.FullName, FileAttributes.Normal);
            }

            using (FileStream src = new FileStream(source_.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (FileStream dst = new FileStream(destination_.FullName, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                byte[] buffer = new byte[BUFFER_SIZE];
                int read;
                // The first callback comes before any read, with transferred 0, so the caller can
                // stop before any data is written. An empty source gets only this call.
                if (notify) action = callback_(source_, destination_, state_, total, transferred);
                while (action != CopyFileCallbackAction.Cancel && action != CopyFileCallbackAction.Stop
                       && (read = src.Read(buffer, 0, buffer.Length)) > 0)
                {
                    dst.Write(buffer, 0, read);
                    transferred += read;
                    // Quiet turns notification off after the block just written, and action stays
                    // Quiet, so the loop runs to the end without more callbacks.
                    if (action == CopyFileCallbackAction.Quiet) notify = false;
                    if (notify) action = callback_(source_, destination_, state_, total, transferred);
                }
            }

            if (action == CopyFileCallbackAction.Cancel || action == CopyFileCallbackAction.Stop)
            {
                // Cancel always deletes the output, while Stop keeps it only with Restartable. A
                // Cancel returned after the last block still deletes a complete file.
                if (action == CopyFileCallbackAction.Cancel || (options_ & CopyFileOptions.Restartable) == 0)
                {
                    File.Delete(destination_.FullName);
                }
                throw new OperationCanceledException("ファイルのコピーが中止されました：" + source_.Name);
            }

            File.SetLastWriteTime(destination_.FullName, source_.LastWriteTime);
            File.SetAttributes(destination_.FullName, source_.Attributes);
            destination_.Refresh();
        }
    }
}
