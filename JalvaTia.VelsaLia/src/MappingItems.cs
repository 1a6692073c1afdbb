/*
 * Describes how sheet columns map to items: each MappingItem pairs an item index with a column
 * number and a column name, and MappingItems keeps them in an untyped ArrayList that
 * HoteiImportPattern holds as MappingData.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 列項目情報
    /// </summary>
    public class MappingItem
    {
        private System.Int32 _index;
        /// <summary>
        /// 0:月数
        /// </summary>
        public System.Int32 Index
        {
            set { _index = value; }
            get { return _index; }
        }
        private System.Int32 _columnIndex;
        /// <summary>
        /// 列要素を列名でなく列の通し番号で識別する
        /// </summary>
        public System.Int32 ColumnIndex
        {
            set { _columnIndex = value; }
            get { return _columnIndex; }
        }
        private System.String _columnName = "";
        /// <summary>
        /// 列名
        /// </summary>
        public System.String ColumnName
        {
            set { _columnName = value; }
            get { return _columnName; }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MappingItem()
        {
            _index = 0;
            _columnIndex = 0;
            _columnName = "";
        }
        /// <summary>
        /// The arguments are stored as given, so a null columnName_ replaces the empty-string
        /// default with null.
        /// </summary>
        public MappingItem(System.Int32 index_, System.Int32 columnIndex_, System.String columnName_)
        {
            _index = index_;
            _columnIndex = columnIndex_;
            _columnName = columnName_;
        }

    }

    /// <summary>
    /// 列項目コレクション
    /// </summary>
    public class MappingItems
    {
        /// <summary>
        /// The two XmlArrayItem attributes let XmlSerializer write and read both strings and
        /// MappingItem objects in this list; an element of any other type makes serialization fail.
        /// </summary>
        [XmlArrayItem(typeof(string))]
        [XmlArrayItem(typeof(MappingItem))]
        public ArrayList Items = new ArrayList();
    }
}
