/*
 * Stores a DataManager as XML through XMLRW and manages a per-document auto-save file named
 * TempFilePath plus the product's Extention. AutoSave writes that file, RecoveryData reports its
 * path if it exists, and CloseProcess deletes it. AutoSave copies the data under a named mutex and
 * writes the copy outside the lock. Two static helpers gzip a memory stream into a byte array and
 * unzip one stream into another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using JalvaTia.VelsaLia;


namespace JalvaTia.Lambda
{
    /// <summary>
    /// Lambdaのデータの保存、読込を行うI/Fの実装クラス
    /// </summary>
    public class LambdaStorage : IStorage
    {
        public LambdaStorage()
            : base()
        {
        }

        #region IStorage メンバ
        public void Load(DataManager dataManager_, string path_)
        {
            (new XMLRW()).Read(dataManager_, path_);
        }

        public void CloseProcess(DataManager dataManager_)
        {
			try
			{
				// Every delete error is swallowed, so closing never fails because of the auto-save
				// file.
				File.Delete(dataManager_.TempFilePath + LambdaMainProperty.Extention);
			}
			catch (Exception) { }
        }

        /// <summary>
        /// 自動保存
        /// </summary>
        /// <param name="dataManager_"></param>
        public void AutoSave(DataManager dataManager_)
        {
            DataManager d;
            System.Threading.Mutex mtx = new System.Threading.Mutex(false, dataManager_.MutexName);
            try
            {
                // The mutex is held only while copying, so the disk write works on a snapshot and
                // does not block other waiters on the same mutex name.
                mtx.WaitOne();
                d = dataManager_.Copy();
            }
            finally
            {
                mtx.ReleaseMutex();
                mtx.Close();
            }
            (new XMLRW()).Write(d, dataManager_.TempFilePath + LambdaMainProperty.Extention);
        }
        /// <summary>
        /// データを復旧する
        /// </summary>
        /// <returns>復旧ファイルのパス</returns>
        public string RecoveryData(DataManager dataManager_)
        {
            try
            {
				string path = dataManager_.TempFilePath + LambdaMainProperty.Extention;
                // Returns "" when no auto-save file exists, so a non-empty result means there is
                // data to recover.
                if (!System.IO.File.Exists(path))
                    path = "";
                return path;
            }
            catch (Exception) { }
            return "";
        }

		/// <summary>
		/// データを保存する
		/// </summary>
		/// <exception cref="LambdaException">
		/// ・書き込みに失敗した
		/// </exception>
		/// <param name="dataManager_"></param>
		/// <param name="tempFileName_"></param>
		public void Save(DataManager dataManager_, string tempFileName_)
		{
			try
			{
				(new XMLRW()).Write(dataManager_, tempFileName_);
			}
			catch (LambdaException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw e;
			}
		}


        public System.Collections.Generic.Dictionary<string, string>[] GetMetaList(string dataDir_)
        {
            return null;
        }
        #endregion

        public static void GetGZipBuffer(ref MemoryStream inStream_, out byte[] outBuffer_)
        {
            try
            {
                // Rewinds so the whole stream is compressed, whatever its current position.
                inStream_.Position = 0;

                byte[] wBuffer = new byte[inStream_.Length];
                inStream_.Read(wBuffer, 0, (int)inStream_.Length);
                MemoryStream outStream = new MemoryStream();

                // leaveOpen true keeps outStream usable after Close, which flushes the gzip
                // trailer; reading outStream before Close would give incomplete data.
                GZipStream gZipStream = new GZipStream(outStream, CompressionMode.Compress, true);
                gZipStream.Write(wBuffer, 0, wBuffer.Length);
                gZipStream.Close();

                outStream.Position = 0;
                outBuffer_ = new byte[outStream.Length];
                outStream.Read(outBuffer_, 0, (int)outStream.Length);

                outStream.Flush();
                outStream.Close();
            }
            catch (Exception)
            {
                throw;
            }

        }
        public static void GetGUnzipStream(MemoryStream zipStream_, ref MemoryStream outStream_)
        {
            zipStream_.Position = 0;

            int iRead;
            // Without leaveOpen, closing this stream also closes zipStream_, so the caller cannot
            // reuse it afterwards.
            GZipStream gunzipStream = new GZipStream(zipStream_, CompressionMode.Decompress);
            byte[] wBuffer = new byte[1000];

            while ((iRead = gunzipStream.Read(wBuffer, 0, wBuffer.Length)) > 0)
            {
                // Appends at outStream_'s current position and leaves the stream there; callers
                // must rewind before reading.
                outStream_.Write(wBuffer, 0, iRead);
            }

            gunzipStream.Close();

        }

    }

}
