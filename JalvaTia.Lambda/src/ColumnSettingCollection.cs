/*
 * Stores ColumnSetting objects for one DataListColumnSettings owner and tells that owner to
 * reapply its grid layout when an item is replaced or a batch is added.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// 列マスタクラスのコレクションに対するロジックを定義します。
	/// </summary>
	[Serializable]
	public class ColumnSettingCollection : CollectionBase
	{
		private DataListColumnSettings _parent;

		#region インスタンス
		/// <summary>
		///  コンストラクタ
		/// </summary>
		/// <param name="parent_"></param>
		public ColumnSettingCollection(DataListColumnSettings parent_)
		{
			_parent = parent_;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// インデックス指定で取得・設定
		/// </summary>
		public ColumnSetting this[int index]
		{
			get{return (ColumnSetting)this.List[index];}
			// Replacing an item calls the parent's ItemAdd, which rebinds and restyles the grid,
			// and this path requires a non-null parent.
			set{this.List[index] = value; _parent.ItemAdd();}
		}
		/// <summary>
		/// キー指定で取得
		/// </summary>
		public ColumnSetting this[string key]
		{
			get
			{
				// Linear search that returns the first setting whose Key equals key, or null when
				// none does; any later duplicates are never reached.
				for(int i = 0; i < this.List.Count; i++)
				{
					ColumnSetting column = (ColumnSetting)this.List[i];
					if(column.Key == key)
					{
						return column;
					}
				}
				return null;
			}
		}

		#region 親クラスのGetterSetter

		/// <summary>
		/// 列マスタを追加します
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public int Add(ColumnSetting value)
		{
			// Adds without notifying the parent, so the grid keeps its old layout until ItemAdd or
			// the Grid setter runs.
			return this.List.Add(value);
		}

		#endregion

		#endregion

		#region インスタンスメソッド

		/// <summary>
		/// 配列に詰めた列マスタを追加します。
		/// </summary>
		/// <param name="cs_"></param>
		public void AddRange(ColumnSetting[] cs_)
		{
			// Adding through InnerList skips CollectionBase's OnInsert hooks; the parent is then
			// notified once for the whole batch.
			this.InnerList.AddRange(cs_);
			if(_parent != null)
			{
				_parent.ItemAdd();
			}
		}
		#endregion
	}
}
