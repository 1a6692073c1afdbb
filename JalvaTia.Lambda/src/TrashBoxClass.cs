/*
 * Keeps a list of trash entries, each pairing a file's path inside the configured trash directory
 * with its original path and the time it was put there. The base class is given trashindex.xml in
 * that directory as its file name. TrashIn moves files in and numbers clashing names, and Recycle
 * moves them back. Delete and AllDelete remove them for good, and RemakeTrashInfomation drops
 * entries whose trash file has vanished.
 */
using System.Collections.Generic;
using JalvaTia.VelsaLia;
using System.IO;
using System;


namespace JalvaTia.Lambda
{
	/// <summary>
	/// ごみ箱クラス
	/// </summary>
	public class TrashBoxClass : SerializableClass
	{
		/// <summary>
		/// ごみ箱情報のリスト
		/// </summary>
		private List<TrashItem> trashItems;

		/// <summary>
		/// 設定管理
		/// </summary>
		private ConfigManager configManager;


		/// <summary>
		/// ごみ箱情報のリストを取得・設定する
		/// </summary>
		public List<TrashItem> TrashItems
		{
			get { return trashItems;}
			set { trashItems=value; }
		}


		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TrashBoxClass()
		{
			trashItems=new List<TrashItem>();
			configManager=ConfigManager.GetInstance();
			base.FileName=Path.Combine(configManager.Setting.TrashDirectory, "trashindex.xml");
		}


		/// <summary>
		/// すべて削除する
		/// </summary>
		public void AllDelete()
		{
			try
			{
				DirectoryInfo dirInfo=new DirectoryInfo(configManager.Setting.TrashDirectory);

				// A recursive delete fails on read-only entries, so their attributes are reset
				// first. The trash directory itself is removed, index file included. The list is
				// cleared only after the delete succeeds, and any failure is wrapped in a
				// LambdaException with an empty message id.
				RemoveReadonlyAttribute(dirInfo);

				dirInfo.Delete(true);
				trashItems.Clear();
			}
			catch(Exception exception)
			{
				throw new LambdaException("", exception);
			}
		}


		/// <summary>
		/// 読み取り専用属性を解除する
		/// </summary>
		/// <param name="dirInfo_">ディレクトリ情報</param>
		public static void RemoveReadonlyAttribute(DirectoryInfo dirInfo_)
		{
			//ディレクトリに対する読み取り専用属性を解除
			if ((dirInfo_.Attributes & FileAttributes.ReadOnly) ==
				FileAttributes.ReadOnly)
			{
				// Assigning Normal replaces every attribute, so hidden or archive flags on a
				// read-only entry are cleared as well.
				dirInfo_.Attributes = FileAttributes.Normal;
			}

			//ディレクトリ内のすべてのファイル･ディレクトリに対して処理
			//ファイルに対する読み取り専用属性を解除
			foreach (FileInfo fileInfo in dirInfo_.GetFiles())
			{
				if ((fileInfo.Attributes & FileAttributes.ReadOnly) ==
					FileAttributes.ReadOnly)
				{
					fileInfo.Attributes = FileAttributes.Normal;
				}
			}

			//   再帰を使用して、サブディレクトリ内も同様に処理する
			foreach (DirectoryInfo subDirInfo in dirInfo_.GetDirectories())
			{
				RemoveReadonlyAttribute(subDirInfo);
			}
		}


		/// <summary>
		/// 削除する
		/// </summary>
		/// <param name="fileName_">削除対象のファイル名</param>
		public void Delete(string fileName_)
		{
			try
			{
				FileInfo fileInfo=new FileInfo(fileName_);

				//読み取り専用ファイルも削除できるように属性を戻す
				if ((fileInfo.Attributes & FileAttributes.ReadOnly)==FileAttributes.ReadOnly)
				{
					fileInfo.Attributes = FileAttributes.Normal;
				}
				// The file is deleted before the list is touched, so a failed delete leaves the
				// entry in place, and a path with no entry is still deleted from disk.
				fileInfo.Delete();

				foreach(TrashItem trashItem in trashItems)
				{
					if (trashItem.FileName==fileName_)
					{
						trashItems.Remove(trashItem);
						// Only the first matching entry is removed, and leaving at once avoids
						// continuing to enumerate a list that has just changed.
						break;
					}
				}
			}
			catch(Exception exception)
			{
				throw exception;
			}
		}


		/// <summary>
		/// ごみ箱に入れる
		/// </summary>
		/// <param name="fileName_">ごみ箱に入れるファイル名</param>
		public void TrashIn(string fileName_)
		{
			try
			{
				bool sameFlg=false;

				FileInfo fileInfo=new FileInfo(fileName_);
				if (!fileInfo.Exists)
				{
					throw new LambdaException("M50_1");
				}

				string destFileName = Path.Combine(configManager.Setting.TrashDirectory, Path.GetFileName(fileName_));

				//ごみ箱内に同じファイル名があるかをチェック

				foreach(TrashItem ti in trashItems)
				{
					//ファイル名(パスを除く)が等しい
					if (Path.GetFileName(fileName_)==Path.GetFileName(ti.SourceFileName))
					{
						//フルパスが等しければ、更新時刻をチェックして
						//元のファイルを削除して終わり
						if (fileName_==ti.SourceFileName)
						{
							sameFlg=true;
							destFileName=ti.FileName;
							FileInfo fileCheck=new FileInfo(ti.FileName);
							//更新されていたら上書きコピー
							if (fileCheck.LastWriteTime<fileInfo.LastWriteTime)
							{
								// When the original path matches, the trash copy is overwritten
								// only if the source is newer. The source is then deleted, and the
								// existing entry is kept without a new move.
								fileInfo.CopyTo(destFileName,true);
							}
							fileInfo.Delete();
							break;
						}
						//ファイル名だけが等しい場合は枝番をつける
						string tempDestFileName="";
						string dir=Path.GetDirectoryName(destFileName);
						string file=Path.GetFileName(fileName_);
						for(int i=2;i<10000;i++)
						{
							// Numbers start at 2 and are zero-padded to four digits, so x.txt
							// clashing with an entry becomes 0002_x.txt, or 0003_x.txt if that one
							// exists. Only the disk is checked, not the list.
							tempDestFileName=Path.Combine(dir,i.ToString("d4")+"_"+file);
							if (File.Exists(tempDestFileName)==false)
							{
								destFileName=tempDestFileName;
								break;
							}
						}
						// Later items with the same bare name are still checked, so a same-path
						// match is found.
						continue;
					}
				}

				if (sameFlg==false)
				{
					// MoveTo throws if a file of that name already sits in the trash without an
					// entry, and that ends up reported as M50_2.
					fileInfo.MoveTo(destFileName);
				}

				// A new entry is added only when no item with the same source path exists.
				TrashItem trashItem=new TrashItem();
				trashItem.FileName=destFileName;
				trashItem.SourceFileName=fileName_;
				trashItem.Date=DateTime.Now;
				if (sameFlg==false) trashItems.Add(trashItem);
			}
			catch(LambdaException exception)
			{
				throw exception;
			}
			catch(Exception exception)
			{
				throw new LambdaException("M50_2", exception);
			}
		}


		/// <summary>
		/// ごみ箱から取り出す
		/// </summary>
		/// <param name="fileName_">ごみ箱に入れているファイル名</param>
		public void Recycle(string fileName_)
		{
			try
			{
				LambdaException ex=null;
				foreach(TrashItem trashItem in trashItems)
				{
					if (trashItem.FileName==fileName_)
					{
						FileInfo fileInfo=new FileInfo(fileName_);
						if (!fileInfo.Exists)
						{
							// A missing trash file and an unusable original folder each set a
							// message id. When both hold, M51_2 replaces M51_1, and the entry is
							// still removed.
							ex=new LambdaException("M51_1");
						}
						FileSystemError error=FSManager.FolderCheck(Path.GetDirectoryName(trashItem.SourceFileName));
						if ((error&(FileSystemError.ExistFile|FileSystemError.NotFoundDirectory|FileSystemError.NotFoundPath))!=0)
						{
							// If the original folder is unusable, the file goes to the work
							// directory under its bare name instead, and the entry's path is
							// updated to match.
							trashItem.SourceFileName=Path.Combine(configManager.Setting.WorkDirectory, Path.GetFileName(trashItem.SourceFileName));
							ex=new LambdaException("M51_2");
						}
						if (fileInfo.Exists==true)
						{
							fileInfo.MoveTo(trashItem.SourceFileName);
						}
						trashItems.Remove(trashItem);
						break;
					}
				}
				if (ex!=null)
				{
					// The error is thrown only after the loop ends and the entry is gone; a name
					// with no entry does nothing.
					throw ex;
				}
			}
			catch(LambdaException exception)
			{
				throw exception;
			}
			catch(Exception exception)
			{
				throw exception;
			}
		}


		/// <summary>
		/// ごみ箱を元に再作成
		/// </summary>
		public void RemakeTrashInfomation()
		{
			try
			{
				int i=0;
				// The index advances only when an entry is kept, so a removal does not skip the
				// next item. With [A missing, B present], A is removed at 0, B moves to 0 and is
				// checked, and then i becomes 1.
				while(i<TrashItems.Count)
				{
					TrashItem trashItem=TrashItems[i];
					if (!File.Exists(trashItem.FileName))
						TrashItems.Remove(trashItem);
					else
						i++;
				}
			}
			catch(Exception)
			{
			}
		}

	}


	/// <summary>
	/// ごみ箱アイテムクラス
	/// </summary>
	[Serializable]
	public class TrashItem
	{
		/// <summary>
		/// ごみ箱に入れるファイル名
		/// </summary>
		private string sourceFileName;

		/// <summary>
		/// ごみ箱に入れた日時
		/// </summary>
		private DateTime date;

		/// <summary>
		/// ごみ箱フォルダに入っている実際のファイル名
		/// </summary>
		private string fileName;


		/// <summary>
		/// ごみ箱に入れるファイル名を取得・設定する
		/// </summary>
		public string SourceFileName
		{
			// Recycle may rewrite this to a path in the work directory.
			get { return sourceFileName;}
			set { sourceFileName=value; }
		}


		/// <summary>
		/// ごみ箱に入れる日時を取得・設定する
		/// </summary>
		public DateTime Date
		{
			get { return date;}
			set { date=value; }
		}


		/// <summary>
		/// ごみ箱フォルダに入っている実際のファイル名を取得・設定する
		/// </summary>
		public string FileName
		{
			get { return fileName;}
			set { fileName=value; }
		}
	}
}
