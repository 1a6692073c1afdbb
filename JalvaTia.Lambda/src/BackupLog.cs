/*
 * Keeps a capped history of backup and restore log rows in an XML file. Read loads the file into
 * an internal BackupDB. Write calls Read, appends the new rows, trims the total to the configured
 * maximum by dropping the first rows, and rewrites the whole file. Lock holds the file open so
 * other openers can only read it until UnLock releases it.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using Infragistics.Win.UltraWinGrid;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	public class BackupLog
	{
		/// <summary>
		/// Upper bound on the number of rows Write leaves in the file.
		/// </summary>
		private int maxCount;
		private BackupDB oldLogDB;
		private FileStream logFileStream;
		/// <summary>
		/// Set by Read when parsing fails; Write checks it and aborts rather than overwrite a file
		/// it could not read.
		/// </summary>
		private bool readFailed;

		public BackupLog(int maxCount_)
		{
			oldLogDB = new BackupDB();
			maxCount = maxCount_;
		}

		public BackupDB LogDB
		{
			get { return oldLogDB; }
		}

		/// <summary>
		/// 引数にて渡されたファイルから指定された個数分のログを取得してインスタンス内部に格納する
		/// </summary>
		public void Read(string fileName_)
		{
			readFailed = false;
			// A missing file is not an error; the rows already held are left as they are.
			if (!File.Exists(fileName_)) return;

			XmlReaderSettings settings = new XmlReaderSettings();
			settings.IgnoreWhitespace = true;
			using (XmlReader reader = XmlReader.Create(fileName_, settings)) {
				try {
					oldLogDB.Clear();
					while (reader.Read()) {
						// Skips ahead to the element named like the dataset so ReadXml starts at
						// the log's root.
						if (reader.NodeType != XmlNodeType.Element ||
							!reader.LocalName.Equals(oldLogDB.DataSetName)) continue;
						oldLogDB.LOGLST.BeginLoadData();
						oldLogDB.ReadXml(reader, XmlReadMode.IgnoreSchema);
						oldLogDB.LOGLST.EndLoadData();
					}
				} catch {
					// Only note the failure here.
					readFailed = true;
				}
			}
		}

		/// <summary>
		/// 誰かのバックアップor復元が実行されるたびに呼ばれます
		/// </summary>
		public void Write(BackupDB newDB_, string fileName_)
		{
			try
			{
				Read(fileName_);
				if (readFailed) throw new LambdaException();

				int delCount = 0;
				int maxNo = maxCount;

				// Trim example with maxCount 5: 4 old rows plus 3 new rows give 7, so the first 2
				// old rows go, leaving 5. With 7 new rows, the first 2 new rows go and all old
				// rows are dropped.
				if (newDB_.LOGLST.Count > maxNo)
				{
					delCount = newDB_.LOGLST.Count - maxNo;
					for (int i = 0; i < delCount; i++)
					{
						newDB_.LOGLST.RemoveLOGLSTRow(newDB_.LOGLST[0]);
					}
					oldLogDB.LOGLST.Clear();
				}
				else if (oldLogDB.LOGLST.Count + newDB_.LOGLST.Count > maxNo)
				{
					delCount = (oldLogDB.LOGLST.Count + newDB_.LOGLST.Count) - maxNo;
					for (int i = 0; i < delCount; i++)
					{
						oldLogDB.LOGLST.RemoveLOGLSTRow(oldLogDB.LOGLST[0]);
					}
				}

				foreach (BackupDB.LOGLSTRow row_ in newDB_.LOGLST.Rows)
				{
					// Rows are copied by value into the held table because a DataRow can belong to
					// only one DataTable.
					BackupDB.LOGLSTRow newRow = oldLogDB.LOGLST.NewLOGLSTRow();
					newRow.ItemArray = row_.ItemArray;
					oldLogDB.LOGLST.AddLOGLSTRow(newRow);
				}

				XmlWriterSettings settings = new XmlWriterSettings();
				settings.Indent = true;
				settings.IndentChars = ("\t");

				using (XmlWriter writer = XmlWriter.Create(fileName_, settings))
				{
					try
					{
						writer.WriteStartDocument(true);
						oldLogDB.WriteXml(writer, XmlWriteMode.IgnoreSchema);
						writer.WriteEndDocument();
					}
					catch (Exception exw)
					{
						throw exw;
					}
					finally
					{
						writer.Close();
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public void Lock(string fileName_)
		{
			try
			{
				if (!File.Exists(fileName_))
				{
					throw new LambdaException();
				}
				// FileShare.Read lets others open the file for reading only, for as long as this
				// stream stays open.
				logFileStream = new FileStream(fileName_,
											   FileMode.Open,
											   FileAccess.ReadWrite,
											   FileShare.Read);
			}
			catch (Exception ex)
			{
				throw new LambdaException("", ex);
			}
		}
		public void UnLock()
		{
			if (logFileStream != null)
			{
				logFileStream.Close();
				logFileStream = null;
			}
		}

	}
}
