/*
 * Holds the per-column settings that DataListColumnSettings applies to an UltraGrid and that
 * FendevioDataCollection uses to fill rows. Key ties a setting to both a grid column and a
 * data-source column. IsUse, IsDefaultVisible, DefaultSort and ExcludeFromColumnChooser decide
 * visibility and sorting, StrCount sets the starting width, Format drives cell text and IsCheckBox
 * makes the column Boolean. CopyTo duplicates every field into another instance, and
 * DataListColumnSettings.CopyTo relies on it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// 列情報を保持するクラスモジュールです。
	/// </summary>
	[DesignTimeVisible(false)]
	public class ColumnSetting : System.ComponentModel.Component
	{
		#region メンバ変数

		/// <summary>
		/// Matched by exact string equality in the collection's string indexer, and used as the
		/// column name in both the grid band and the data source.
		/// </summary>
		private string _key = "";
		private string _caption = "";
		/// <summary>
		/// A non-empty format on a usable column is passed to Utility.FieldFormatDecode to produce
		/// the cell text; an empty format leaves the cell unset.
		/// </summary>
		private string _format = "";
		/// <summary>
		/// When false, GridSet hides the column, clears its sort indicator and removes it from the
		/// column chooser whatever the other settings say, and LoadColumnSetting keeps it hidden.
		/// </summary>
		private bool _isUse = true;
		/// <summary>
		/// Consulted only when _isUse is true: GridSet hides the column when this is false.
		/// SaveColumnSetting falls back to it for unusable columns that have no loaded entry.
		/// </summary>
		private bool _isDefaultVisible = true;
		private int no;
		/// <summary>
		/// Ignored by GridSet when IsUse is false, since such columns are always excluded.
		/// </summary>
		private bool excludeFromColumnChooser;
		private Infragistics.Win.HAlign _textHAlign;
		/// <summary>
		/// When set on a usable column, Initialize binds this label's Text to the data-source field
		/// with the same Key.
		/// </summary>
		private Label _label;
		/// <summary>
		/// Makes DataSetSet create a writable Boolean data column and MdToDataRow fill it with the
		/// negation of IsUse; SaveColumnSetting always records such columns as visible.
		/// </summary>
		private bool isCheckBox;
		/// <summary>
		/// Applied by GridSet only to usable columns that start visible.
		/// </summary>
		private SortIndicator defaultSort;
		private int sortOrder = -1;
		/// <summary>
		/// Number of full-width 'あ' characters whose rendered width in the grid font becomes the
		/// starting column width in GridSet.
		/// </summary>
		private int strCount = 10;
		/// <summary>
		/// When true, GridSet attaches ParticularSortComparer, which orders cells by a value
		/// converted from their text, but only for a few fixed keys.
		/// </summary>
		private bool isParticularSort;//任意変換ソートを行う場合はtrue
		private int visiblePosition = -1;
		private int groupNo = -1;
		private FieldAttribute attribute = FieldAttribute.計算;
		private decimal length = 0;

		/// <summary>
		/// Disposed with this component when non-null; only InitializeComponent assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region インスタンス
		public ColumnSetting()
		{
		
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// hMasterファイルのKey列の値
		/// </summary>
		public string Key
		{
			get{return _key;}
			set{_key = value;}
		}
		/// <summary>
		/// 列番号
		/// </summary>
		public int No
		{
			get{return no;}
			set{no = value;}
		}
		/// <summary>
		/// 表示用ラベル(columnの表示用ラベルと値は同等)
		/// </summary>
		public string Caption
		{
			get{return _caption;}
			set{_caption = value;}
		}
		/// <summary>
		/// 書式
		/// </summary>
		[DefaultValue("")]
		public string Format
		{
			get{return _format;}
			set{_format = value;}
		}

		/// <summary>
		/// 列が使用可能かどうか
		/// </summary>
		[DefaultValue(true)]
		public bool IsUse
		{
			get{return _isUse;}
			set{_isUse = value;}
		}
		/// <summary>
		/// 初期状態で表示するかどうか
		/// </summary>
		[DefaultValue(true)]
		public bool IsDefaultVisible
		{
			get{return _isDefaultVisible;}
			set{_isDefaultVisible = value;}
		}
		/// <summary>
		/// 設定画面の表示対象にするかどうか。trueにすると表示しない
		/// </summary>
		[DefaultValue(false)]
		public bool ExcludeFromColumnChooser
		{
			get{return excludeFromColumnChooser;}
			set {excludeFromColumnChooser = value;}
		}
		/// <summary>
		/// 文字寄せを行う場合に使用
		/// </summary>
		[DefaultValue(HAlign.Left)]
		public HAlign TextHAlign
		{
			get{return _textHAlign;}
			set{_textHAlign = value;}
		}
		/// <summary>
		/// フォーム上で列の表示に使用するラベル(グリッド使用時は不要)
		/// </summary>
		public Label Label
		{
			get{return _label;}
			set{_label = value;}
		}
		/// <summary>
		/// 列がチェックボックスかどうか
		/// </summary>
		[DefaultValue(false)]
		public bool IsCheckBox
		{
			get{return isCheckBox;}
			set{isCheckBox = value;}
		}
		/// <summary>
		/// 列を自動ソートを行うかどうか
		/// </summary>
		[DefaultValue(SortIndicator.None)]
		public SortIndicator DefaultSort
		{
			get{return defaultSort;}
			set{defaultSort = value;}
		}
		/// <summary>
		/// ソートのユーザー設定順位
		/// </summary>
		[DefaultValue(-1)]
		public int SortOrder
		{
			get{return sortOrder;}
			set{sortOrder = value;}
		}
		/// <summary>
		/// 新規設定時の列幅初期値決定文字数
		/// </summary>
		public int StrCount
		{
			get{return strCount;}
			set{strCount = value;}
		}
		/// <summary>
		/// 任意変換ソート処理について
		/// </summary>
		[DefaultValue(false)]
		public bool IsParticularSort
		{
			get{return isParticularSort;}
			set{isParticularSort = value;}
		}
		/// <summary>
		/// 列の表示位置
		/// </summary>
		public int VisiblePosition
		{
			get{return visiblePosition;}
			set{visiblePosition = value;}
		}
		/// <summary>
		/// グループ番号
		/// </summary>
		[DefaultValue(-1)]
		public int GroupNo
		{
			get{return groupNo;}
			set{groupNo = value;}
		}
		/// <summary>
		/// 項目属性（ラムダB用）
		/// </summary>
		[DefaultValue(FieldAttribute.計算)]
		public FieldAttribute Attribute
		{
			get{return attribute;}
			set{attribute = value;}
		}
		/// <summary>
		/// 標準長（ラムダB用）
		/// </summary>
		public decimal Length
		{
			set { length = value; }
			get { return length; }
		}
		#endregion

		/// <summary>
		/// このクラスのプロパティをコピーします。
		/// </summary>
		/// <param name="dest_"></param>
		public void CopyTo(ColumnSetting dest_)
		{
			// Copies all eighteen fields into dest_ through its setters, so dest_ must not be
			// null.
			dest_.Key = this._key;
			dest_.No = this.no;
			dest_.Caption = this._caption;
			dest_.Format = this._format;
			dest_.IsUse = this._isUse;
			dest_.IsDefaultVisible = this._isDefaultVisible;
			dest_.ExcludeFromColumnChooser = this.excludeFromColumnChooser;
			dest_.TextHAlign = this._textHAlign;
			// Label is a reference type, so both settings point at the same Label control.
			dest_.Label = this._label;
			dest_.IsCheckBox = this.isCheckBox;
			dest_.DefaultSort = this.defaultSort;
			dest_.SortOrder = this.sortOrder;
			dest_.StrCount = this.strCount;
			// Reads through the property; it returns the same isParticularSort value as the field.
			dest_.IsParticularSort = this.IsParticularSort;
			dest_.VisiblePosition = this.visiblePosition;
			dest_.GroupNo = this.groupNo;
			dest_.Attribute = this.attribute;
			dest_.Length = this.length;
		}

		#region InitializeComponent のみ
		/// <summary>
		/// Releases the components container only on an explicit dispose and only when it was
		/// created.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
