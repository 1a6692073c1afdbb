/*
 * Holds the list of FilterItems and one selected item. Check passes data to the selected item's
 * Check and accepts everything while nothing is selected. Serialization comes from the base class,
 * and the key indexer is excluded from XML.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// 違算検索管理をするクラス
	/// </summary>
	public class FilterManager : SerializableClass
	{
	
		#region フィールド
		/// <summary>フィルター項目</summary>
		private List<FilterItem> filterItems;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FilterManager()
		{
			this.filterItems	= new List<FilterItem>();
		}

		#endregion

		#region プロパティ
		/// <summary>
		/// フィルター項目コレクションを取得又は設定
		/// </summary>
		public List<FilterItem> FilterItems
		{
			get { return this.filterItems; }
			set { this.filterItems = value; }
		}

		/// <summary>
		/// FilterItemをkeyで取得
		/// </summary>
		[XmlIgnore]
		public FilterItem this[string Key_]
		{
			get
			{
				foreach ( FilterItem fi_ in filterItems ) {
					// Returns the first item whose Key matches, or null.
					if ( fi_.Key == Key_ ) {
						return fi_;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// 現在のフィルター項目を取得する
		/// </summary>
		public FilterItem CurrentFilterItem
		{
			get { return this.currentFilterItem; }
		}
		#endregion

		#region 選択された項目
		/// <summary>現在選択されている項目</summary>
		private FilterItem currentFilterItem;

		/// <summary>
		/// 選択されている項目を変更する
		/// </summary>
		/// <param name="FilterItem_">選択するFilterItem</param>
		public void Select(FilterItem FilterItem_)
		{
			// The item need not be in FilterItems, and passing null clears the selection.
			this.currentFilterItem = FilterItem_;
		}


		/// <summary>
		/// 選択されている項目に従い確認する
		/// </summary>
		/// <param name="FendevioData_">確認するデータ</param>
		/// <returns>条件に合う場合はtrue</returns>
		public bool Check( FendevioData FendevioData_ )
		{
			// With no selection every data item passes.
			if ( this.currentFilterItem == null ) return true;
			return this.currentFilterItem.Check( FendevioData_ );
		}
		#endregion


	}
}
