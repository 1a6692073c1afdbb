/*
 * Copies a list of selected files between a source and a destination folder, for either backup or
 * restore, and records one log row per file. CopyDatasProc drives a DialogProgress2: it labels
 * each file, fills a row with metadata read from the file, copies according to the configured
 * ReplaceType, and stores the outcome in NewLogDB. The copy routine reports progress through
 * CopyCallBack, which can also cancel the copy. WriteLog, ReadLog and the lock methods pass
 * through to BackupLog on the fixed file BackupLog.xml in the startup folder, and do nothing when
 * backup logging is turned off in the configuration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	public class BackupManager
	{
		/// <summary>
		/// Hook through which callers add their own fields to a log row from the file's
		/// FendevioData; it is called after the standard fields are set.
		/// </summary>
		public delegate void InvokeExtLogSet(BackupDB.LOGLSTRow row_,
											 FendevioData fendevioData_);
		private const string BACKUPLOG_FILENAME = "BackupLog.xml";

		private BackupLog backupLog;
		/// <summary>
		/// Read once from the configuration in the constructor; when false, backupLog stays null
		/// and every log method returns at once.
		/// </summary>
		private bool isBackupLog;

		private ConfigManager configManager;

		public InvokeExtLogSet ExtLogSet;

		private bool isBackup;
		private string replaceString;
		private List<string> selectDatas;
		private string backupSrcFolder;
		private string backupDestFolder;
		/// <summary>
		/// Accumulates one row per processed file; CopyDatasProc adds to it and never clears it.
		/// </summary>
		private BackupDB newLogDB;
		private MessageManager messageMan;

		public BackupManager(bool isBackup_)
		{
			configManager = ConfigManager.GetInstance();
			newLogDB = new BackupDB();
			selectDatas = new List<string>();

			isBackup = isBackup_;

			isBackupLog = configManager.Setting.IsBackupLog;
			if (isBackupLog) {
				backupLog = new BackupLog(configManager.Setting.BackupLogMaxCount);
			}
		}

		public bool IsBackup
		{
			set { isBackup = value; }
			get { return isBackup; }
		}
		public string BackupOrRestore
		{
			get { return IsBackup ? "バックアップ" : "リストア"; }
		}
		public string ReplaceString
		{
			set { replaceString = value; }
			get { return replaceString; }
		}
		public List<string> SelectDatas
		{
			set {
				selectDatas.Clear();
				selectDatas.AddRange(value);
			}
			get { return selectDatas; }
		}
		public string BackupSrcFolder
		{
			set { backupSrcFolder = value; }
			get { return backupSrcFolder; }
		}
		public string BackupDestFolder
		{
			set { backupDestFolder = value; }
			get { return backupDestFolder; }
		}
		public BackupDB NewLogDB
		{
			set { newLogDB = value; }
			get { return newLogDB; }
		}
		public MessageManager MessageMan
		{
			set { messageMan = value; }
			get { return messageMan; }
		}

		public void WriteLog(BackupDB LOGLST_)
		{
			if (!isBackupLog) return;

			string filePath = Path.Combine(Application.StartupPath, BACKUPLOG_FILENAME);
			try {
				// Any failure, including a log file that could not be parsed, is shown as message
				// M100 with the mode and path and is not passed on.
				backupLog.Write(LOGLST_, filePath);
			} catch (Exception) {
				messageMan.MessageShow("M100", new string[] { BackupOrRestore, filePath });
			}
		}

		public void ReadLog()
		{
			if (!isBackupLog) return;

			backupLog.Read(Path.Combine(Application.StartupPath, BACKUPLOG_FILENAME));
		}

		public void LogFileLock()
		{
			if (!isBackupLog) return;

			string filePath = Path.Combine(Application.StartupPath,
										   BACKUPLOG_FILENAME);
			try {
				backupLog.Lock(filePath);
			} catch (Exception e) {
				messageMan.MessageShow("M100", new string[] { BackupOrRestore, filePath });
				// Unlike WriteLog, the failure is shown and then rethrown to the caller.
				throw e;
			}
		}

		public void LogFileUnLock()
		{
			if (!isBackupLog) return;

			backupLog.UnLock();
		}

		public void CopyDatasProc(object dialog_)
		{
			// Anything but a DialogProgress2 makes this a no-op, and the finally below that sets
			// the dialog result is not reached in that case.
			if (dialog_ == null || !(dialog_ is DialogProgress2)) return;
			DialogProgress2 dialog = dialog_ as DialogProgress2;

			try {
				int sqno = 1;		// DataGridView用 逐次番号
				string fileName = "";
				string destSource = "";
				BackupDB.LOGLSTRow row = null;
				bool isDest = true;

				foreach (string fileSrc in selectDatas) {
					// Null means the copy branch ran without a recorded reason; otherwise it holds
					// the text stored as the row's RESULT.
					string e = null;
					try {
						fileName = Path.GetFileName(fileSrc);
						dialog.SetFileName(fileName + "をコピーしています...");
						dialog.SetCopyCount(sqno.ToString() + "/" +
											selectDatas.Count.ToString() + "ファイル中");
						destSource = Path.Combine(backupDestFolder, fileName);
						row = newLogDB.LOGLST.NewLOGLSTRow();
						row.FILENAME = fileName;
						row.SOURCE = backupSrcFolder;
						row.DESTINATION = backupDestFolder;
						row.DATETIME = DateTime.Now;
						row.SHUBETSU = BackupOrRestore;

						// 氏名等のログを付加
						try {
							FendevioData md = new FendevioData();
							md.SetFileInfo(new FileInfo(fileSrc));
							row.NO = (md.ItItems.ContainsKey("X_Number")) ?
									 md.ItItems["X_Number"] : string.Empty;
							row.NAME = Utility.RemoveAttentionString(
												(md.ItItems.ContainsKey(LambdaMainProperty.NameField)) ?
												md.ItItems[LambdaMainProperty.NameField] : string.Empty);
							row.KUBUN = (md.ItItems.ContainsKey("X_SHINKOKUKBNkubunCD")) ?
										LambdaMainProperty.ShinkokuKubunString(
											int.Parse(md.ItItems["X_SHINKOKUKBNkubunCD"])) : string.Empty;
							row.NENDO = LambdaMainProperty.JigyoNendoFormatedString(md);
							row.VERSION = string.Concat((md.ItItems.ContainsKey("X_Ban")) ?
														md.ItItems["X_Ban"] : "",
														" - ",
														(md.ItItems.ContainsKey("X_Version")) ?
														md.ItItems["X_Version"] : "");
							if (ExtLogSet != null) ExtLogSet(row, md);
						} catch (Exception) {
						}

						// Each case either copies via FileRoutines.CopyFile, with CopyCallBack and
						// the dialog as state, or sets e to say why it skipped. A ReplaceType
						// outside these four cases neither copies nor sets e.
						switch (configManager.Setting.ReplaceType) {
							case BackupType.常に上書きする:
								FileRoutines.CopyFile(new FileInfo(fileSrc),
													  new FileInfo(destSource),
													  CopyFileOptions.None,
													  CopyCallBack,
													  dialog);
								break;

							case BackupType.上書きしない:
								if (File.Exists(destSource)) {
									e = "同じデータが存在したので" +
										BackupOrRestore + "しませんでした";
								} else {
									FileRoutines.CopyFile(new FileInfo(fileSrc),
														  new FileInfo(destSource),
														  CopyFileOptions.None,
														  CopyCallBack,
														  dialog);
								}
								break;

							case BackupType.新しければ上書きする:
								if (File.Exists(destSource)) {
									FileInfo fileInfoDest = new FileInfo(destSource);
									FileInfo fileInfoSrc = new FileInfo(fileSrc);
									// Timestamps decide: a source with an equal or older write
									// time is skipped with a message, and only a strictly newer
									// source overwrites.
									if (fileInfoSrc.LastWriteTime == fileInfoDest.LastWriteTime) {
										e = "同じデータが存在したので" +
											BackupOrRestore + "しませんでした";
									} else if (fileInfoSrc.LastWriteTime < fileInfoDest.LastWriteTime) {
										e = "新しいデータが存在したので" +
											BackupOrRestore + "しませんでした";
									} else {
										FileRoutines.CopyFile(new FileInfo(fileSrc),
															  new FileInfo(destSource),
															  CopyFileOptions.None,
															  CopyCallBack,
															  dialog);
									}
								} else {
									FileRoutines.CopyFile(new FileInfo(fileSrc),
														  new FileInfo(destSource),
														  CopyFileOptions.None,
														  CopyCallBack,
														  dialog);
								}
								break;

							case BackupType.毎回確認する:
								if (File.Exists(destSource)) {
									FileInfo fSrc = new FileInfo(fileSrc);
									FileInfo fDest = new FileInfo(destSource);
									if (dialog_ is DialogProgress2) {
										DialogProgress2 dlgP = dialog_ as DialogProgress2;
										// The user is asked with M53, which shows both folders and
										// write times; any answer other than M53Yes skips the
										// file.
										if (dlgP.MessageShow(messageMan,
															 "M53",
															 new string[] {
																 Path.GetFileName(fileSrc),
																 BackupOrRestore,
																 Path.GetDirectoryName(fileSrc),
																 fSrc.LastWriteTime.ToString(),
																 Path.GetDirectoryName(destSource),
																 fDest.LastWriteTime.ToString() }) ==
															 "M53Yes") {
											FileRoutines.CopyFile(new FileInfo(fileSrc),
																  new FileInfo(destSource),
																  CopyFileOptions.None,
																  CopyCallBack,
																  dialog);
										} else {
											e = "ユーザーによりキャンセルされました";
										}
									} else {
										e = "ユーザーによりキャンセルされました";
									}
								} else {
									FileRoutines.CopyFile(new FileInfo(fileSrc),
														  new FileInfo(destSource),
														  CopyFileOptions.None,
														  CopyCallBack,
														  dialog);
								}
								break;
						}

					} catch (System.Threading.ThreadAbortException) {
						e = "ユーザーによりキャンセルされました";
					} catch (System.Exception exFile) {
						e = exFile.Message;
					} finally {
						// Without a reason, success is judged only by whether the destination file
						// exists afterward.
						if (e == null) {
							row.RESULT = (File.Exists(destSource)) ?
										 (isBackup ? "バックアップしました" : "リストアしました") :
										 "失敗しました";
						} else {
							row.RESULT = e;
						}

						newLogDB.LOGLST.AddLOGLSTRow(row);
						sqno++;
					}

					// Overall progress after each file: with 12 files, after the third file sqno
					// is 4 and the bar is set to 3 * 100 / 12 = 25.
					dialog.SetPosition2((sqno - 1) * 100 / selectDatas.Count);

					try {
						// The destination folder is rechecked after every file; if it is gone or
						// cannot be checked, the remaining files are not attempted.
						if (!new DirectoryInfo(backupDestFolder).Exists) {
							isDest = false;
							break;
						}
					} catch (Exception) {
						isDest = false;
						break;
					}
				}

				// When the destination disappeared, every row collected so far, including ones
				// that copied, has its result overwritten with the not-found message.
				if (!isDest) {
					foreach (DataRow dRow in newLogDB.LOGLST.Rows) {
						((BackupDB.LOGLSTRow)dRow).RESULT = BackupOrRestore + "先パスが見つかりませんでした";
					}
				}
			} finally {
				// Marks the dialog finished with OK whether the loop completes or throws.
				dialog.DialogResult = DialogResult.OK;
			}
		}

		private CopyFileCallbackAction CopyCallBack(
										FileInfo source_,
										FileInfo destination_,
										object state_,
										long totalFileSize_,
										long totalBytesTransferred_)
		{
			Application.DoEvents();		// 応答なし対策

			if (state_ == null || !(state_ is DialogProgress2)) return CopyFileCallbackAction.Cancel;
			DialogProgress2 dialog = state_ as DialogProgress2;

			if (dialog.DialogResult == DialogResult.Cancel) return CopyFileCallbackAction.Cancel;
			
			dialog.SetCopySize(totalBytesTransferred_.ToString() + "/" +
							totalFileSize_.ToString() + "バイト中");
			// Per-file percentage: 50 of 200 bytes gives 25, and a zero-byte file shows 100 so
			// there is no division by zero.
			dialog.SetPosition((totalFileSize_ == 0) ? 100 :
							   (int)(totalBytesTransferred_ * 100 / totalFileSize_));

			return CopyFileCallbackAction.Continue;
		}

	}
}
