/*
 * Keeps a list of ColumnSetting entries, turns them into the column schema of an UltraDataSource,
 * binds that source to an UltraGrid and styles each grid column from its setting. Assigning Grid,
 * directly or through ItemAdd, reruns the whole chain: unbind, rebuild the schema, rebind, apply
 * the settings. LoadColumnSetting and SaveColumnSetting move the user's visibility, position, sort
 * and width to and from a ColumnSettingForSave file, with the IsUse flag overriding the file. Rows
 * are filled elsewhere into ColumnDataSource, and loading or saving a layout from the grid needs
 * Grid to be set first.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Drawing;

using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinDataSource;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// ColumnSetting記録用
	/// </summary>
	[Designer(typeof(DataListColumnSettingsDesigner))]
	public class DataListColumnSettings : System.ComponentModel.Component
	{
		#region クラス定義

		/// <summary>
		/// 任意変換ソート処理の際の比較条件処理用のクラス定義
		/// </summary>
		protected class ParticularSortComparer : IComparer
		{
			/// <summary>
			/// Column whose Key selects the conversion used when comparing two of its cells.
			/// </summary>
			private UltraGridColumn sortColumn;
			internal ParticularSortComparer(UltraGridColumn column_)
			{
				sortColumn = column_;
			}
			#region IComparer Members

			public int Compare(object x_, object y_)
			{
				int result = 0;
				// Cells are compared by their displayed Text, not by their values.
				string str1 = (x_ as UltraGridCell).Text;
				string str2 = (y_ as UltraGridCell).Text;
				decimal s1 = 0;
				decimal s2 = 0;
				//ファイルサイズの比較
				if ( sortColumn.Key == "FileSize" ) {
					s1 = Utility.SizeStringToSize(str1);
					s2 = Utility.SizeStringToSize(str2);
				}
				//データバージョンの比較
				else if ( sortColumn.Key == "DataVersion" ) {
					s1 = (decimal)Utility.VersionStringConvert(str1);
					s2 = (decimal)Utility.VersionStringConvert(str2);
				}
				//年度の比較
				else if ( sortColumn.Key == "Nendo" ) {
					s1 = (decimal)Utility.BanConvert(str1);
					s2 = (decimal)Utility.BanConvert(str2);
				}
				else if ( sortColumn.Key == "HojinName" ) {
					// Strips the two status markers that can prefix a name, including the in-use
					// marker added by FendevioDataCollection, so names sort by their own text.
					// This branch returns the culture-sensitive String.Compare result directly.
					str1 = str1.Replace("【他のユーザーが使用中です】", "");
					str1 = str1.Replace("【現在開いているデータです】", "");
					str2 = str2.Replace("【他のユーザーが使用中です】", "");
					str2 = str2.Replace("【現在開いているデータです】", "");
					return String.Compare(str1, str2);
				}
				else if ( sortColumn.Key == "JigyoNendo" ) {
					// Decimal.Parse throws on empty or non-numeric text, and Compare does not
					// catch it.
					s1 = Decimal.Parse(str1);
					s2 = Decimal.Parse(str2);
				}
				else {
					// Any other key makes every pair compare equal.
					return result;
				}
				// Three-way result from the converted numbers. For example, s1 = 3 and s2 = 5 give
				// -1, so the first cell sorts first in ascending order.
				if ( s1 < s2 ) {
					result = -1;
				}
				else if ( s1 == s2 ) {
					result = 0;
				}
				else {
					result = 1;
				}
				return result;			}
			#endregion
		}
		#endregion

		#region メンバ変数
		/// <summary>
		/// Its schema is rebuilt by DataSetSet; its rows are added and cleared by
		/// FendevioDataCollection.
		/// </summary>
		private UltraDataSource columnDataSource;
		private ColumnSettingCollection items;
		/// <summary>
		/// Assigned only in GridSetProc; it stays null until a grid is set, and while it is null
		/// ItemAdd does nothing.
		/// </summary>
		protected UltraGrid grid;
		private IContainer components = null;
		/// <summary>
		/// Assigned only by LoadColumnSetting. SaveColumnSetting reads it for columns whose IsUse
		/// is false and saves it as-is when no grid is set.
		/// </summary>
		private ColumnSettingForSave columnSettingForIO = null;
		#endregion

		#region プロパティ
		/// <summary>
		/// グリッド表示用のデータソース
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public UltraDataSource ColumnDataSource
		{
			get { return columnDataSource; }
			set { columnDataSource = value; }
		}

		/// <summary>
		/// 列マスタクラスのリスト
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ColumnSettingCollection Items
		{
			get { return items; }
			set { items = value; }
		}

		/// <summary>
		/// バインド先グリッド
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public UltraGrid Grid
		{
			get { return grid; }
			// Every assignment, even of the same grid, reruns GridSetProc; ItemAdd relies on this
			// to refresh.
			set {GridSetProc(value);}
		}
		#endregion

		/// <summary>
		/// バインド先グリッドの指定
		/// </summary>
		/// <param name="grid_"></param>
		protected virtual void GridSetProc(UltraGrid grid_)
		{
			// Any exception here is swallowed, so a failure can leave the grid unbound or partly
			// styled with no error reported.
			try 
			{
				grid = null;
				grid = grid_;

				// A null grid stops here with nothing bound.
				if(grid == null)
				{
					return;
				}

				//一度グリッドのバインドを解除する。
				grid.DataSource = null;
				// The grid is detached and its unbound columns removed before DataSetSet clears
				// and rebuilds the source columns. The grid is then bound to the new schema before
				// GridSet looks columns up by Key.
				grid.DataBind();
				grid.DisplayLayout.Bands[0].Columns.ClearUnbound();

				//データソースを産出
				DataSetSet();
				//Gridにバインドする。
				grid.DataSource = columnDataSource;
				grid.DataBind();

				//列設定を処理
				GridSet();
			}
			catch (System.Exception)
			{
			}
		}

		#region メソッド

		#region 初期化
		/// <summary>
		/// インスタンスを初期化します。
		/// </summary>
		public DataListColumnSettings()
		{
			// Items and the data source are created empty; the ItemAdd inside InitializeItem does
			// nothing here because grid is still null.
			InitializeComponent();
			InitializeItem();
		}

		public DataListColumnSettings(IContainer container)
		{
			// Registers with the container so that the container disposes this component.
			container.Add(this);
			InitializeComponent();
			InitializeItem();
		}

		protected void InitializeItem()
		{
			// Passing this lets the collection call ItemAdd when items change.
			this.items = new ColumnSettingCollection(this);	
			//データソースの初期化
			this.columnDataSource = new UltraDataSource();
			ItemAdd();
		}
		#endregion

		#region グリッド表示処理
		/// <summary>
		/// Gridに対して列設定を適用します。
		/// </summary>
		protected virtual void GridSet()
		{
			// Requires grid to be non-null; GridSetProc calls it only after binding.
			if(grid.DisplayLayout.Bands.Count < 1)
			{
				return;
			}

			// EndUpdate is in finally so the grid does not stay suspended if styling throws.
			grid.BeginUpdate();
			Graphics g = null;
			try
			{
				//文字サイズから列幅を算出するため、拡張処理を行う。
				g = grid.CreateGraphics();
				Font drawFont = grid.Font;

				// Unbound columns added by an earlier pass are removed before the settings are
				// reapplied.
				grid.DisplayLayout.Bands[0].Columns.ClearUnbound();
				foreach(ColumnSetting item in this.items)
				{
					UltraGridColumn column = null;
					try
					{
						// A failed lookup for a key missing from the bound band is swallowed and
						// leaves column null, so an unbound column is added instead.
						column = grid.DisplayLayout.Bands[0].Columns[item.Key];
					}
					catch{}
					
					if(column == null)
					{
						column = 
							grid.DisplayLayout.Bands[0].Columns.Add(item.Key);
					}

					column.Header.Caption = item.Caption;
					column.CellAppearance.TextHAlign = item.TextHAlign;

					// Unusable columns are hidden, unsorted and kept out of the column chooser
					// regardless of their other settings.
					if(!item.IsUse)
					{
						column.Hidden = true;
						column.SortIndicator = SortIndicator.None;
						column.RowLayoutColumnInfo.Column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
					}
					else
					{
						// Columns hidden by default never receive DefaultSort.
						column.Hidden = !item.IsDefaultVisible;
						column.SortIndicator = 
							column.Hidden ? 
							SortIndicator.None : item.DefaultSort;
						column.RowLayoutColumnInfo.Column.ExcludeFromColumnChooser = 
							item.ExcludeFromColumnChooser ? 
							ExcludeFromColumnChooser.True :
							ExcludeFromColumnChooser.False;
					}

					if(item.IsParticularSort)
					{
						// The comparer reads this column's Key to pick a conversion; keys outside
						// its list make all rows compare equal.
						column.SortComparer = new ParticularSortComparer(column);
					}
					//カラムの幅を制御する。
					column.Width = (int)g.MeasureString(new string('あ', item.StrCount), drawFont).Width;
					int autoWidth = column.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
					if(column.Width < autoWidth)
					{
						column.Width = autoWidth;
					}
				}
			}
			finally
			{
				if (g != null)
				{
					g.Dispose();
				}
				grid.EndUpdate();
			}
		}

		/// <summary>
		/// グリッドバインド用データソースを作る
		/// </summary>
		private void DataSetSet()
		{
			// Clearing first removes the columns of settings that are gone, then one column is
			// recreated per setting in list order.
			columnDataSource.Band.Columns.Clear();
			foreach(ColumnSetting cs in items)
			{
				UltraDataColumn column;
				if (cs.IsCheckBox)
				{
					// Check-box columns are typed Boolean and made writable; all other columns are
					// strings, matching the text FendevioDataCollection writes.
					column = columnDataSource.Band.Columns.Add(cs.Key, Type.GetType("System.Boolean"));
					column.ReadOnly = DefaultableBoolean.False;
				}
				else
				{
					column = columnDataSource.Band.Columns.Add(cs.Key, Type.GetType("System.String"));
				}
			}
		}

		/// <summary>
		/// 検索項目パネルに適用します
		/// </summary>
		public void Initialize()
		{
			// Rebinds the grid first, then binds the Label Text of each usable setting to the band
			// 0 source field named by its Key.
			ItemAdd();
			foreach(ColumnSetting item in items)
			{
				if(item.Label != null && item.IsUse)
				{
					// Existing bindings are cleared because WinForms rejects a second binding to
					// the same Text property.
					item.Label.DataBindings.Clear();
					item.Label.DataBindings.Add("Text",
						columnDataSource, "Band 0." + item.Key);
				}
			}
		}
		#endregion

		#region 列設定ファイルの読込み、保存
		/// <summary>
		/// Reassigns grid through the Grid property to rerun GridSetProc; does nothing while grid
		/// is null.
		/// </summary>
		public void ItemAdd()
		{
			if(grid != null)
			{
				this.Grid = grid;
			}
		}

		/// <summary>
		/// ColumnSetting情報
		/// </summary>
		public ColumnSettingForSave ColumnSettingForIO
		{
			get{return columnSettingForIO;}
		}

		/// <summary>
		/// 指定したファイルに列設定情報を読込みます
		/// </summary>
		/// <param name="fileName_"></param>
		public void LoadColumnSetting(string fileName_)
		{
			try 
			{
				// columnSettingForIO is replaced before loading, so after a failed load
				// SaveColumnSetting sees the new object, not the previous one.
				columnSettingForIO = new ColumnSettingForSave();
				columnSettingForIO.FileName = fileName_;
				columnSettingForIO.Load<ColumnSettingForSave>(ref columnSettingForIO);

				//グリッドの表示設定を開始
				UltraGridColumn column;
				ColumnSetting cs = null;
				int colIndex = -1;
				Dictionary<int, ColumnSettingForSaveItem> sortItems =
					new Dictionary<int,ColumnSettingForSaveItem>();
				// この時点では表示されているカラムはよくわからないので表示位置で並べ替え
				List<ColumnSettingForSaveItem> list = new List<ColumnSettingForSaveItem>(columnSettingForIO.Items);
				// Sorts ascending by VisiblePosition using subtraction: positions 3 and 1 give 2,
				// so the entry at 1 is applied first.
				list.Sort(delegate(ColumnSettingForSaveItem csItem1_, ColumnSettingForSaveItem csItem2_) {
					return csItem1_.VisiblePosition - csItem2_.VisiblePosition;				
				});

				foreach(ColumnSettingForSaveItem csItem in list)
				{
					// Saved keys with no grid column give a negative index and are skipped.
					colIndex = grid.DisplayLayout.Bands[0].Columns.IndexOf(csItem.Key);
					
					//列マスタファイルで定義されているキーのみ
					if (colIndex >= 0)
					{
						column = grid.DisplayLayout.Bands[0].Columns[colIndex];
						// ColumnSetting はシステムとしての設定 ColumnSettingForSaveItemc は列マスタファイルという
						// ユーザ指定で指定できるもの
						// ColumnSetting の IsUse は列設定画面で表示されない場合であり、カラムの操作を完全に無視する
						cs = this.Items[column.Key];
						// A setting with IsUse false forces the column hidden whatever the file
						// says; a key absent from Items falls through to the file's Visible value.
						if (cs != null && !cs.IsUse)
						{
							if (!column.Hidden)
							{
								column.Hidden = true;
							}
						}
						else if (column.Hidden == csItem.Visible)
						{
							// Hidden equal to Visible means the grid and the file disagree. For
							// example, Visible true with Hidden true sets Hidden to false.
							column.Hidden = !csItem.Visible;
						}
						// The position is applied even to hidden columns.
						column.Header.VisiblePosition = csItem.VisiblePosition;
						// Sort and width are restored only for columns left visible, and a saved
						// width of 0 or less keeps the current width.
						if(!column.Hidden)
						{
							column.SortIndicator = csItem.SortType;
							if (csItem.SortOrder != -1)
							{
								// Two entries with the same SortOrder make Dictionary.Add throw,
								// which ends the load through the outer catch. Later columns and
								// all saved sorting are then left unapplied.
								sortItems.Add(csItem.SortOrder, csItem);
							}
							if (csItem.Width > 0)
							{
								column.Width = csItem.Width;
							}
						}
					}
				}
				if (sortItems.Count > 0)
				{
					// Existing sorted columns are cleared only when the file supplies at least one
					// sort.
					this.grid.DisplayLayout.Bands[0].SortedColumns.Clear();
					// Saved sort orders are applied in ascending order, so a gap such as {0, 2}
					// is passed over.
					List<int> orders = new List<int>(sortItems.Keys);
					orders.Sort();
					foreach (int order in orders)
					{
						// A SortType of Descending passes true for descending; any other indicator
						// sorts ascending.
						this.grid.DisplayLayout.Bands[0].SortedColumns.Add(
							sortItems[order].Key, (sortItems[order].SortType == SortIndicator.Descending));
					}
				}
			} 
			catch (System.Exception) 
			{
			}
		}

		/// <summary>
		/// 指定したファイル名で、列設定を保存します。
		/// </summary>
		/// <param name="fileName_"></param>
		public void SaveColumnSetting(string fileName_)
		{
			try 
			{
				// With a grid, the grid's current state is written; without one, the loaded
				// settings are re-saved under the new name; with neither, nothing is written.
				if (this.grid != null)
				{
					ColumnSettingForSave saveSetting = new ColumnSettingForSave();
					saveSetting.FileName = fileName_;
					ColumnSettingForSaveItem setting;
					foreach(UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
					{
						ColumnSetting cs = this.Items[column.Key];
						ColumnSettingForSaveItem ioSetting =
							columnSettingForIO == null ? null : this.columnSettingForIO[column.Key];
						setting = new ColumnSettingForSaveItem();
						setting.Key = column.Key;
						// Usable or unknown columns record what the grid shows. Columns with IsUse
						// false keep the loaded file's value, or IsDefaultVisible when nothing was
						// loaded.
						if (cs == null || cs.IsUse)
						{
							setting.Visible = !column.Hidden;
						}
						else
						{//列設定では設定不可の列
							setting.Visible = ioSetting == null ? cs.IsDefaultVisible : ioSetting.Visible;
						}					
						// Check-box columns are always saved as visible.
						if(cs != null && cs.IsCheckBox)
						{
							setting.Visible = true;
						}
						setting.VisiblePosition = column.Header.VisiblePosition;
						setting.SortType = column.SortIndicator;
						// The column's index among the band's sorted columns; LoadColumnSetting
						// treats -1 as unsorted.
						setting.SortOrder = grid.DisplayLayout.Bands[0].SortedColumns.IndexOf(column.Key);
						setting.Width = column.Width;
						saveSetting.Items.Add(setting);
					}
					saveSetting.Save<ColumnSettingForSave>();
				}
				else if (columnSettingForIO != null)
				{
					columnSettingForIO.FileName = fileName_;
					columnSettingForIO.Save<ColumnSettingForSave>();
				}
			} 
			catch (System.Exception) 
			{
				// On any failure, a file at fileName_ is deleted, including one that existed
				// before this call.
				if(File.Exists(fileName_))
				{
					File.Delete(fileName_);
				}
			}
		}
		#endregion

		#region コピー処理
		/// <summary>
		/// コピー処理を行います。
		/// </summary>
		/// <param name="dest_"></param>
		public void CopyTo(DataListColumnSettings dest_)
		{
			// Replaces the settings of dest_ with new ColumnSetting copies. Add does not notify
			// dest_, so its grid is not restyled, and copied Labels are shared with this instance.
			ColumnSetting temp = null;
			dest_.Items.Clear();
			foreach(ColumnSetting item in items)
			{
				temp = new ColumnSetting();
				dest_.Items.Add(temp);
				item.CopyTo(temp);
			}
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}

	#region ColumnSetting情報保持用クラス
	/// <summary>
	/// File-backed list of saved column states; FileName, Load and Save come from
	/// SerializableClass.
	/// </summary>
	public class ColumnSettingForSave : SerializableClass
	{
		private List<ColumnSettingForSaveItem> items;

		public List<ColumnSettingForSaveItem> Items
		{
			get{return items;}
			set{items = value;}
		}

		/// <summary>
		/// ColumnSettingForSaveItemのKey項目でアクセス可能な擬似Dictionaryを実装
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public ColumnSettingForSaveItem this[string key]
		{
			get
			{
				// Linear search that returns the first item with an equal Key, or null.
				foreach (ColumnSettingForSaveItem item in items)
				{
					if (item.Key == key)
					{
						return item;
					}
				}
				return null;
			}
		}

		public ColumnSettingForSave()
		{
			items = new List<ColumnSettingForSaveItem>();
		}
	}

	/// <summary>
	/// Saved state of one grid column. A SortOrder of -1 means unsorted, and Width defaults to 100.
	/// </summary>
	[Serializable]
	public class ColumnSettingForSaveItem
	{
		private string key;
		private bool visible;
		private SortIndicator sortType;
		private int sortOrder = -1;
		private int visiblePosition;
		private int width = 100;

		public string Key
		{
			get{return key;}
			set{key = value;}
		}

		public bool Visible
		{
			get{return visible;}
			set{visible = value;}
		}

		public SortIndicator SortType
		{
			get{return sortType;}
			set{sortType = value;}
		}

		public int SortOrder
		{
			get{return sortOrder;}
			set{sortOrder = value;}
		}

		public int VisiblePosition
		{
			get{return visiblePosition;}
			set{visiblePosition = value;}
		}

		public int Width
		{
			get{return width;}
			set{width = value;}
		}
	}
	#endregion
}
