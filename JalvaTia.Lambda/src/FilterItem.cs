/*
 * Evaluates search conditions against FendevioData. FilterItem ANDs its enabled FilterDetail
 * conditions in list order and stops at the first false. If AddCheck has subscribers, their result
 * then replaces the combined result. FilterDetail.Check tests one item value, read by ITTagName
 * through ItItem, as a regex string, an integer, a date or a version range. Bound fields equal to
 * MinValue mean that no bound is set. Any exception makes either check return false.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	#region フィルター項目クラス
	/// <summary>
	/// 違算検索機能の項目クラス
	/// </summary>
	[System.Serializable]
	public class FilterItem
	{
		/// <summary>
		/// The detail list starts empty rather than null, so Check can iterate it, and
		/// sub-directory search is off.
		/// </summary>
		public FilterItem()
		{
			this.filterDetails = new List<FilterDetail>();
			this.isSearchSubDirectory = false;
		}
		#region 追加処理呼び出し用デリゲートとイベント
		/// <summary>
		/// 追加処理呼び出し用デリゲート
		/// </summary>
		/// <param name="fendevioData_">確認するデータ</param>
		/// <returns>条件に合う場合はtrue</returns>
		public delegate bool InvokeAddCheck( FendevioData fendevioData_ );

		/// <summary>
		/// 追加処理イベント
		/// </summary>
		public event InvokeAddCheck AddCheck;
		#endregion
		#region フィールド
		/// <summary>項目コレクション</summary>
		private List<FilterDetail> filterDetails;
		/// <summary>様式名</summary>
		private string caption;
		/// <summary>項目名</summary>
		private string key;
		/// <summary>サブフォルダ検索</summary>
		private bool isSearchSubDirectory;

		#endregion

		#region プロパティ
		/// <summary>
		/// 項目コレクションを取得又は設定
		/// </summary>
		public List<FilterDetail> FilterDetails
		{
			get { return this.filterDetails; }
			set { this.filterDetails = value; }
		}

		/// <summary>
		/// 項目名を取得又は設定
		/// </summary>
		public string Caption
		{
			get { return this.caption; }
			set { this.caption = value; }
		}
		/// <summary>
		/// 項目名を取得又は設定
		/// </summary>
		public string Key
		{
			get { return this.key; }
			set { this.key = value; }
		}

		/// <summary>
		/// サブフォルダ検索するかどうか
		/// </summary>
		public bool IsSearchSubDirectory
		{
			get { return this.isSearchSubDirectory; }
			set { this.isSearchSubDirectory = value; }
		}

		/// <summary>
		/// FilterDetailをkeyで取得
		/// </summary>
		[XmlIgnore]
		public FilterDetail this[string Key_]
		{
			get
			{
				// Linear search that returns the first detail whose Key matches, or null if there
				// is none. The indexer is excluded from XML serialization.
				foreach ( FilterDetail fd_ in filterDetails ) {
					if ( fd_.Key == Key_ ) {
						return fd_;
					}
				}
				return null;
			}
		}

		#endregion

		#region チェック処理

		/// <summary>
		/// チェック処理メイン
		/// </summary>
		/// <param name="FendevioData_">確認するデータ</param>
		/// <returns>条件に合う場合はtrue</returns>
		public bool Check( FendevioData FendevioData_ )
		{
			try{
				//有効な項目リストだけをチェックする
				bool ret_;

				// With no enabled details the result stays true, unless AddCheck changes it.
				ret_ = true;
				foreach ( FilterDetail fd_ in filterDetails ) {
					if ( fd_.Enabled ) {
						ret_ = fd_.Check( FendevioData_ );
						if ( !ret_ ) return false;
					}
				}

				// 追加処理がある場合は処理を行う
				if ( AddCheck != null ) {
					// Runs only after every enabled detail has passed. With several subscribers,
					// invoking the multicast delegate returns only the last handler's result.
					ret_ = AddCheck( FendevioData_ );
				}

				return ret_;
			}catch( System.Exception ){
				// Exceptions, including those from AddCheck handlers, report the data as not
				// matching.
				return false;
			}
		}
		#endregion
	}
	#endregion

	#region フィルター詳細項目
	/// <summary>
	/// 違算検索機能の項目クラス
	/// </summary>
	[System.Serializable]
	public class FilterDetail
	{
		//フィールド
		private bool enabled;
		private string key;
		private string iTTagName;
		private StringFilterType filterType;
		private FilterDataType dataType;
		private string checkString;
		private DateTime dateMin;
		private DateTime dateMax;
		private int intMin;
		private int intMax;

		/// <summary>
		/// MinValue marks a bound as unset, and Check only applies a bound that is greater than
		/// MinValue. Empty strings for the tag and pattern make the string condition pass without
		/// testing.
		/// </summary>
		public FilterDetail()
		{
			this.iTTagName	= string.Empty;
			this.checkString= string.Empty;
			this.dateMin		= DateTime.MinValue;
			this.dateMax		= DateTime.MinValue;
			this.intMin			= int.MinValue;
			this.intMax			= int.MinValue;
		}

		#region プロパティ
		/// <summary>
		/// 有効かどうか
		/// </summary>
		public bool Enabled
		{
			get { return this.enabled; }
			set { this.enabled = value; }
		}
		/// <summary>
		/// キー
		/// </summary>
		public string Key
		{
			get { return this.key; }
			set { this.key = value; }
		}
		/// <summary>
		/// 項目タグ名
		/// </summary>
		public string ITTagName
		{
			get { return this.iTTagName; }
			set { this.iTTagName = value; }
		}
		/// <summary>
		/// フィルタータイプ
		/// </summary>
		public StringFilterType FilterType
		{
			get { return this.filterType; }
			set { this.filterType = value; }
		}
		/// <summary>
		/// データタイプ
		/// </summary>
		public FilterDataType DataType
		{
			get { return this.dataType; }
			set { this.dataType = value; }
		}
		/// <summary>
		/// チェック文字列
		/// </summary>
		public string CheckString
		{
			get { return this.checkString; }
			set { this.checkString = value; }
		}
		/// <summary>
		/// チェックデータの最小値
		/// </summary>
		public DateTime DateMin
		{
			get { return this.dateMin; }
			// The time of day is dropped, so date bounds compare whole days.
			set { this.dateMin = value.Date; }
		}
		/// <summary>
		/// チェックデータの最大値
		/// </summary>
		public DateTime DateMax
		{
			get { return this.dateMax; }
			set { this.dateMax = value.Date; }
		}
		/// <summary>
		/// チェックデータの最小値
		/// </summary>
		public int IntMin
		{
			get { return this.intMin; }
			set { this.intMin = value; }
		}
		/// <summary>
		/// チェックデータの最大値
		/// </summary>
		public int IntMax
		{
			get { return this.intMax; }
			set { this.intMax = value; }
		}
		#endregion

		public bool Check( FendevioData FendevioData_ )
		{
			try {
				bool ret_ = true;

				switch ( this.dataType ) {
				case FilterDataType.String:
					// If either the pattern or the tag name is empty, the condition is skipped and
					// counts as a match.
					if ( CheckString != string.Empty && ITTagName != string.Empty ) {
						string checkValue_ = Utility.RemoveAttentionString( FendevioData_.ItItem( ITTagName ) );
						switch ( this.filterType ) {
						case StringFilterType.次の値に一致する:
							// CheckString is a regular expression, not literal text. The ^(...)$
							// wrapper requires a whole-value match, so "A|B" matches exactly "A"
							// or "B". An invalid pattern throws, and the outer catch turns that
							// into false.
							System.Text.RegularExpressions.Regex regexSameString_ = new System.Text.RegularExpressions.Regex( "^(" + checkString + ")$" );
							ret_ = regexSameString_.IsMatch( checkValue_ );
							break;
						case StringFilterType.次の値を含む:
							System.Text.RegularExpressions.Regex regexIsString_ = new System.Text.RegularExpressions.Regex( checkString );
							ret_ = regexIsString_.IsMatch( checkValue_ );
							break;
						case StringFilterType.次の値を含まない:
							System.Text.RegularExpressions.Regex regexExistString_ = new System.Text.RegularExpressions.Regex( checkString );
							ret_ = !regexExistString_.IsMatch( checkValue_ );
							break;
						case StringFilterType.次の値で始まる:
							System.Text.RegularExpressions.Regex regexHeadString_ = new System.Text.RegularExpressions.Regex( "^" + checkString );
							ret_ = regexHeadString_.IsMatch( checkValue_ );
							break;
						case StringFilterType.次の値で終わる:
							System.Text.RegularExpressions.Regex regexTailString_ = new System.Text.RegularExpressions.Regex( checkString + "$" );
							ret_ = regexTailString_.IsMatch( checkValue_ );
							break;
						default:
							ret_ = false;
							break;
						}
					}
					break;
				case FilterDataType.Int:
					// A missing item gives "", which makes int.Parse throw, so the result is
					// false. Both bounds are inclusive: with min 10 and max 20, a value of 20
					// passes and 21 fails.
					int checkIntValue_ = int.Parse( FendevioData_.ItItem( ITTagName ) );
					if ( this.intMin > int.MinValue ) {
						ret_ = ( checkIntValue_ >= intMin );
					}
					if ( ret_ ) {
						if ( this.intMax > int.MinValue ) {
							ret_ = ( checkIntValue_ <= intMax );
						}
					}
					break;
				case FilterDataType.DateTimeRaw:
					// DateTime.Parse uses the current culture, and only the date part is compared
					// with the bounds.
					DateTime checkDateValue_ = DateTime.Parse( FendevioData_.ItItem( ITTagName ) );
					if ( this.dateMin > DateTime.MinValue ) {
						ret_ = ( DateTime.Compare( checkDateValue_.Date, dateMin ) >= 0 );
					}
					if ( ret_ ) {
						if ( this.dateMax > DateTime.MinValue ) {
							ret_ = ( DateTime.Compare( checkDateValue_.Date, dateMax ) <= 0 );
						}
					}
					break;
				case FilterDataType.DateTime:
					string tagName_ = ITTagName;
					// Defaults to 1 when the code item is missing or not numeric.
					int jigyoKbn_ = 1;
					try {
						jigyoKbn_ = int.Parse( FendevioData_.ItItem( "X_SHINKOKUKBNkubunCD" ) );
					} catch { }
					// These two placeholder tags are replaced by the field name that
					// GetJigyoNendoFieldName returns for the code, plus FROM or TO.
					if ( ITTagName == "X_JIGYONENDOFROM" ) {
						tagName_ = LambdaMainProperty.GetJigyoNendoFieldName( jigyoKbn_ ) + "FROM";
					} else if ( ITTagName == "X_JIGYONENDOTO" ) {
						tagName_ = LambdaMainProperty.GetJigyoNendoFieldName( jigyoKbn_ ) + "TO";
					}
					// Defaults to 4 when there is no era item. A non-numeric era is not caught
					// here, so it makes the whole check false.
					int era_ = 4;
					if ( FendevioData_.ItItems.ContainsKey( tagName_ + "era" ) ) {
						era_ = int.Parse( FendevioData_.ItItem( tagName_ + "era" ) );
					}
					// yy stays 0 when missing or unparsable, and then no conversion is attempted.
					int yy_ = 0;
					try { yy_ = System.Convert.ToInt32( FendevioData_.ItItem( tagName_ + "yy" ) ); } catch { }
					int mm_ = 1;
					try {
						mm_ = System.Convert.ToInt32( FendevioData_.ItItem( tagName_ + "mm" ) );
						// A month or day that is 0 or unparsable becomes 1.
						if ( mm_ == 0 ) {
							mm_ = 1;
						}
					} catch { }
					int dd_ = 1;
					try {
						dd_ = System.Convert.ToInt32( FendevioData_.ItItem( tagName_ + "dd" ) );
						if ( dd_ == 0 ) {
							dd_ = 1;
						}
					} catch { }
					// Fallback date 0001/01/02. With DateMin set it fails the lower bound. With
					// only DateMax set, say 2020/03/31, it passes, because it is not after that
					// date.
					DateTime convertDate_ = DateTime.MinValue.AddDays( 1 );
					try {
						if ( yy_ != 0 ) {
							convertDate_ = Utility.WarekiToDateTime( era_, yy_, mm_, dd_ ).Date;
						}
					} catch { }
					if ( this.dateMin > DateTime.MinValue ) {
						ret_ = ( DateTime.Compare( convertDate_, dateMin ) >= 0 );
					}
					if ( ret_ ) {
						if ( this.dateMax > DateTime.MinValue ) {
							ret_ = ( DateTime.Compare( convertDate_, dateMax ) <= 0 );
						}
					}
					break;
				case FilterDataType.Version:
					//Ban - Versionに戻して数値化
					int versionValue_ = Utility.VersionStringConvert( FendevioData_.ItItem( "X_Ban" ) + " - " + FendevioData_.ItItem( "X_Version" ) );
					if ( this.intMin > int.MinValue ) {
						ret_ = ( versionValue_ >= intMin );
					}
					if ( ret_ ) {
						if ( this.intMax > int.MinValue ) {
							ret_ = ( versionValue_ <= intMax );
						}
					}
					break;
				// An unknown data type never matches.
				default:
					ret_ = false;
					break;
				}


				return ret_;

			} catch( System.Exception ){
				return false;
			}
		}
	}
	#endregion
}
