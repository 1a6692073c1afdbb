/*
 * Builds the row list of a data-list grid. It collects candidate files from CurrentDirectory, or
 * metadata dictionaries from an old-data IStorage, and wraps each in a FendevioData model. Each
 * model is checked by the system and user FilterManagers, and every accepted model gets one
 * UltraDataSource row built from the ColumnSetting formats. Settings, filters and the DataManager
 * come from the parent UserControlDataList at construction. Setting CurrentDirectory or calling
 * ReDrawList rebuilds everything, so changes to FileExtention and Storage take effect only on the
 * next rebuild; setting SelectDatas lists a given set of paths without filtering.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using JalvaTia.MyNumberAPI;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.Lambda;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// 魔法陣のデータを操作する機能を持つクラス
	/// </summary>
	public class FendevioDataCollection
	{
		#region メンバ変数

		/// <summary>
		/// Models created during the last listing, including ones later rejected by the filters;
		/// the string indexer searches this list.
		/// </summary>
		private List<FendevioData> fendevioDatas;
		private DataListColumnSettings columnSettings;

		private string currentDirectory;
		private bool isSearchSubDirectory;
		private List<string> selectDatas;
		/// <summary>
		/// Appended to "*" to form the search pattern; a null value gives "*", which matches every
		/// file.
		/// </summary>
		private string fileExtention;
		/// <summary>
		/// True whenever Storage is set to anything other than a LambdaStorage, including null; it
		/// switches listing to storage metadata.
		/// </summary>
		private bool isOldData;
		private IStorage storage;

		/// <summary>
		/// When false, models whose name field contains the in-use marker are left out.
		/// </summary>
		private bool isInUseReadable = true;

		private DataManager dataManager;

		private FilterManager systemFilter;
		private FilterManager userFilter;

		#endregion

		#region プロパティ

		public FendevioDataCollection(UserControlDataList _parentDataListControl, string workDirectory_)
		{
			fendevioDatas = new List<FendevioData>();
			columnSettings = _parentDataListControl.dataListColumnSettings1;
			systemFilter = _parentDataListControl.SystemFilter;
			userFilter = _parentDataListControl.UserFilter;
			dataManager = _parentDataListControl.DataManager;
			// Assigning the property rather than the field runs SearchDirectory during
			// construction, before FileExtention or Storage can be set.
			CurrentDirectory = workDirectory_;
		}

		/// <summary>
		/// カレントディレクトリ
		/// </summary>
		public string CurrentDirectory
		{
			get {return currentDirectory;}
			set {currentDirectory = value; SearchDirectory();}
		}

		/// <summary>
		/// 選択するファイルのリスト
		/// </summary>
		public List<string> SelectDatas
		{
			set
			{
				this.selectDatas = value;
				if (selectDatas != null)
				{
					// A non-null list is listed at once with filters off; a null list is stored
					// without relisting.
					ListUpData(false);
				}
			}
		}

		/// <summary>
		/// ファイル拡張子
		/// </summary>
		public string FileExtention
		{
			get {return fileExtention;}
			set {fileExtention = value;}
		}

		/// <summary>
		/// ストレージ
		/// </summary>
		public IStorage Storage
		{
			set 
			{
				storage = value;
				isOldData = !(value is LambdaStorage);
			}
		}

		/// <summary>
		/// データマネージャー
		/// DenshiMaster2用
		/// </summary>
		public DataManager DataManager
		{
			get{return dataManager;}
			set{dataManager = value;}
		}

		/// <summary>
		/// リストアップ時に使用中ファイルを含めるかどうか
		/// </summary>
		public bool IsInUseReadable
		{
			get{return isInUseReadable;}
			set{isInUseReadable = value;}
		}

		/// <summary>
		/// ファイル名でのアクセスを可能にする。
		/// </summary>
		/// <param name="fileName_"></param>
		/// <returns></returns>
		public FendevioData this[string fileName_]
		{
			get
			{
				// Returns the first model whose FileName is exactly equal, or null.
				foreach (FendevioData data in this.fendevioDatas)
				{
					if (data.FileName == fileName_)
					{
						return data;
					}
				}
				return null;
			}
		}

		#endregion

		#region メソッド

		/// <summary>
		/// リストデータを更新します。
		/// </summary>
		/// <remarks>
		/// 機能ごとのフィルタ処理が必要な場合に自前で設定した上で
		/// このメソッドを呼ぶことで再構築を行う。
		/// </remarks>
		public void ReDrawList()
		{
			SearchDirectory();
		}


		private void ListUp_Sub(UltraDataRow row_, string key_, object value_)
		{
			// Null or empty values leave the cell unset; a STATUS value is replaced by its display
			// text before it is written.
			if(value_ == null)
			{
				return;
			}
			if(value_.ToString() == "")
			{
				return;
			}
			if(key_ == "STATUS")
			{
				value_ = Utility.GetStatusDisplay(value_.ToString());
			}
			row_.SetCellValue(key_, value_);
		}

		/// <summary>
		/// 魔法陣のデータをモデルクラスに追加します
		/// また、リストアップに際してフィルタチェックを行います。
		/// フィルタチェックを行わない場合は、
		/// filterOnをfalseにしてください。
		/// </summary>
		/// <param name="md_"></param>
		/// <param name="filterOn_"></param>
		private void MdToDataRow(FendevioData md_, bool filterOn_)
		{
			//filterOnがfalseの場合 = 再ソートなどの場合はそもそもフィルタを行う必要がない
			if (filterOn_)
			{
				// フィルタで判定を行う
				if (!systemFilter.Check(md_))
				{
					// Rejection by the system filter skips the user filter entirely.
					return;
				}

				if (!userFilter.Check(md_))
				{
					return;
				}
			}

			// Reads the name field, which carries the in-use marker prefixed by MakeFendevioData.
			if (!this.isInUseReadable && md_.ItItem(LambdaMainProperty.NameField).IndexOf("他のユーザーが使用中です") >= 0)
			{//使っているものを置いていく
				return;
			}

			if (columnSettings != null)
			{
				// The row is added before any cell is set, so an accepted model always gets a row
				// even if every cell fails.
				UltraDataRow row = columnSettings.ColumnDataSource.Rows.Add();
				foreach(ColumnSetting cs in columnSettings.Items)
				{
					//書式ルールに基づき、コントロールのテキストを作成
					try 
					{
						// A failure on one column is swallowed and the loop moves on, so a row can
						// be partly filled; formats are applied only to usable columns.
						if(cs.Format != null && cs.Format != "" && cs.IsUse)
						{
							string value = 
								Utility.FieldFormatDecode(md_, cs.Format);
							// Text is cut to its first 1000 characters; e.g. a 1500-character
							// value keeps characters 0 to 999.
							if(value.Length > 1000)
							{
								value = value.Remove(1000);
							}
							ListUp_Sub(row, cs.Key, value);
						}
						if(cs.IsCheckBox)
						{
							// Check-box cells get the negation of IsUse, so they are true for
							// unusable columns.
							ListUp_Sub(row, cs.Key, !cs.IsUse);
						}
					}
					catch(Exception)
					{
					}
				}
			}
		}

		/// <summary>
		/// ファイルリストを更新します。
		/// </summary>
		private void SearchDirectory()
		{
			try 
			{
				// Rows and models are cleared first, so a missing directory leaves an empty list.
				columnSettings.ColumnDataSource.Rows.Clear();
				this.fendevioDatas.Clear();
			
				//ディレクトリがなければ抜ける。
				if(!Directory.Exists(CurrentDirectory))
				{
					return;
				}

				if (this.isOldData)
				{//データソースが旧データであってるかどうか
					// Old data is listed from storage metadata, so the directory scan and the
					// subdirectory option are not used.
					ListUpData(true);
					return;
				}
				
				// Subdirectories are searched only when the user filter's current item asks for
				// it.
				isSearchSubDirectory = false;
				if (userFilter.CurrentFilterItem != null)
				{
					isSearchSubDirectory = userFilter.CurrentFilterItem.IsSearchSubDirectory;
				}
				SearchOption option = isSearchSubDirectory ?
					SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
				string[] files =
					Directory.GetFiles(CurrentDirectory, "*" + fileExtention, option);
				if (selectDatas == null)
				{
					selectDatas = new List<string>();
				}
				// The previous selection is discarded and replaced by every matching path.
				selectDatas.Clear();
				foreach(string item in files)
				{
						selectDatas.Add(item);
				}
				ListUpData(true);
			}
			catch (Exception ex)
			{
				// Any failure empties the list and is rethrown as a LambdaException that wraps the
				// cause.
				columnSettings.ColumnDataSource.Rows.Clear();
				this.fendevioDatas.Clear();
				throw new LambdaException("", ex);
			}
		}

		/// <summary>
		/// データリストを作成して、表示用のリストに挿入する。
		/// </summary>
		/// <param name="filterOn_"></param>
		private void ListUpData(bool filterOn_)
		{
			try 
			{
				// Starts from an empty list, so each call rebuilds rows and models from scratch.
				columnSettings.ColumnDataSource.Rows.Clear();
				this.fendevioDatas.Clear();
				
				#region 旧データサポート

				FendevioData md;
				if (isOldData)
				{
					// Each dictionary needs a FileName entry; a missing one throws, and the outer
					// catch then stops listing with the rows added so far.
					Dictionary<string, string>[] gmList = 
						this.storage.GetMetaList(currentDirectory);
					foreach (
						Dictionary<string, string> item in gmList)
					{
						md = this.MakeFendevioData(dataManager, item);
						md.ItItems = item;
						md.FileName = item["FileName"];
						this.MdToDataRow(md, filterOn_);
					}
				}

				#endregion

				else
				{
					// A null selectDatas throws here, and the outer catch leaves the list empty.
					foreach (string item in selectDatas)
					{
						// An error on one file is swallowed and listing moves on to the next path.
						try
						{
							// The file open in the current DataManager is read from memory, other
							// paths are read from disk, and paths that no longer exist are
							// skipped.
							if (dataManager != null && item == dataManager.FilePath)
							{
								md = this.MakeFendevioData(this.dataManager);
							}
							else if (File.Exists(item))
							{
								FileInfo fi = new FileInfo(item);
								md = this.MakeFendevioData(fi);
							}
							else
							{
								continue;
							}
							this.MdToDataRow(md, filterOn_);
						}
						catch (Exception)
						{
						}
					}
				}
				// Requires Grid to be set; when there are no rows, nothing is selected.
				if (columnSettings.Grid.Rows.Count > 0)
				{
					columnSettings.Grid.Rows[0].Selected = true;
					columnSettings.Grid.Rows[0].Activated = true;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// 旧データモデルのFendevioDataをLambda用に変換する。
		/// </summary>
		/// <param name="d_"></param>
		/// <param name="item_"></param>
		/// <returns></returns>
		private FendevioData MakeFendevioData(
			DataManager d_, Dictionary<string, string> item_)
		{
			FendevioData result = new FendevioData();
			// The model is added before filtering, so fendevioDatas can hold entries that have no
			// row.
			fendevioDatas.Add(result);
			result.ItItems = item_;
			result.FileName = item_["FileName"];
			// Entries that OldFendevioDataIsInUse reports get the in-use marker prefixed to their
			// name; MdToDataRow and ParticularSortComparer look for this marker.
			if (FormMainBase.OldFendevioDataIsInUse(d_, item_["FileName"]))
			{//自分が使ってるものは無視
				result.ItItems[LambdaMainProperty.NameField] = "【他のユーザーが使用中です】" + result.ItItems[LambdaMainProperty.NameField];
			}
			return result;
		}

		/// <summary>
		/// FileInfoからFendevioDataモデルを作り、
		/// リストアップをできるようにデータをセットする。
		/// </summary>
		/// <param name="fileInfo_"></param>
		/// <returns></returns>
		private FendevioData MakeFendevioData(FileInfo fileInfo_)
		{
			try 
			{
				// The model is registered before filtering, as in the other overloads.
				FendevioData md = new FendevioData();
				md.SetFileInfo(fileInfo_);
				fendevioDatas.Add(md);
				return md;
			}
			catch(Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// DataManagerからFendevioDataモデルを作り、
		/// リストアップをできるようにデータをセットする。
		/// </summary>
		/// <param name="dataManager_"></param>
		/// <returns></returns>
		private FendevioData MakeFendevioData(DataManager dataManager_)
		{
			// Built from the in-memory manager, not from the file on disk.
			FendevioData data = new FendevioData();
			data.SetDataManager(dataManager_);

			this.fendevioDatas.Add(data);
			return data;
		}
		#endregion
	}
}
