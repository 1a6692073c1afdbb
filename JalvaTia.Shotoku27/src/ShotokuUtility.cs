/*
 * Works out the field numbers that make up one row of a table on each screen ID, so that the
 * cursor can move to the same column in the row above or below and the last row can be checked for
 * input. A field number is an underscore-separated string whose fifth part is a row suffix.
 * GetFirstElm3 and GetLastElm3 give the valid row range, GetRowFieldNo builds a row's field
 * numbers, and GetMoveFieldNo combines them. IsInputtedLastRow reads values through DataManager
 * and looks up value types in the static DefaultValueTypes dictionary, which starts null.
 * ListValueType and ListCell are append-only lists that match field numbers loosely by column.
 */
namespace JalvaTia.Shotoku27
{
	using System;
	using System.Windows.Forms;
	using JalvaTia.Lambda;
	using JalvaTia.Lambda.Controls;
	using ValueType = JalvaTia.Lambda.Controls.ValueType;

	public static class ShotokuUtility
	{
		/// <summary>
		/// First valid row number per ID: 3 for KKIHON and 1 for every other ID.
		/// </summary>
		public static int GetFirstElm3( string ID_ )
		{
			switch ( ID_ )
			{
				case "KKIHON"   : return 3;
				default         : return 1;
			}
		}

		/// <summary>
		/// Last valid row number per ID. An unlisted ID gets 0, which is below its first row of 1,
		/// so GetRowFieldNo returns an empty array for it.
		/// </summary>
		public static int GetLastElm3( string ID_ )
		{
			switch ( ID_ )
			{
				case "TEA060"	: return 52;
				case "KOB073"	: return 78;
				case "KKIHON"	: return 12;
				case "KOA025"	: return 10;
				case "KOA111"	: return 3;
				case "KOA121"	: return 4;
				case "KOA131"	: return 2;
				case "KOA212"	: return 5;
				case "KOA242"	: return 4;
				default			: return 0;
			}
		}

		/// <summary>
		/// Finds the field at the same list position in the adjacent row. For example,
		/// "TEA060_T_3_2_5" moving down gives row suffix 5 and index 1, and the result is
		/// "TEA060_T_3_2_6". If the field is not in the row list, index stays 0 and the first
		/// column is used. A malformed number (fewer than five parts or a non-numeric suffix) is
		/// returned unchanged.
		/// </summary>
		public static string GetMoveFieldNo( string ID_, string fieldNo_, bool isUp_ )
		{
			try
			{
				int elm3 = Convert.ToInt32( fieldNo_.Split('_')[4] );
				string[] fieldNos = GetRowFieldNo( ID_, elm3 );
				int index = 0;
				for ( int i = 0 ; i < fieldNos.Length ; i ++ )
				{
					if ( fieldNo_ == fieldNos[i] )
					{
						index = i;
						break;
					}
				}
				// An out-of-range row falls back to the first row inside GetRowFieldNo. So moving
				// down from TEA060 row 52 lands on row 1, and moving up from row 1 stays on row 1.
				return GetRowFieldNo( ID_, isUp_ ? elm3 -1 : elm3 + 1 )[index];
			}
			catch {}

			return fieldNo_;
		}

		/// <summary>
		/// Builds the field numbers of row elm3_ for ID_. A row outside GetFirstElm3..GetLastElm3
		/// falls through to the recursive call, which asks for the first row. That row is in range,
		/// so the recursion ends after one step. When the range is empty, the method returns an
		/// empty array instead.
		/// </summary>
		public static string[] GetRowFieldNo( string ID_, int elm3_ )
		{
			try
			{
				string[] fieldNos = null;

				if ( GetFirstElm3( ID_ ) <= elm3_ && elm3_ <= GetLastElm3( ID_ ) )
				{
					switch ( ID_ )
					{
						case "TEA060":
							fieldNos = new string[]
							{
								string.Format( "TEA060_T_3_1_{0}", elm3_ ),
								string.Format( "TEA060_T_3_2_{0}", elm3_ ),
								string.Format( "TEA060_T_3_3_{0}", elm3_ ),
								string.Format( "TEA060_T_3_4_{0}", elm3_ ) ,
								string.Format( "TEA060_T_3_5_{0}", elm3_ )                                 
							};
							break;


						case "KOB073":
							fieldNos = new string[]
							{
								string.Format( "KOB072_T_2_1_{0}", elm3_ ),
								string.Format( "KOB072_T_2_2_{0}", elm3_ ),
								string.Format( "KOB072_T_2_3_{0}", elm3_ ),
								string.Format( "KOB072_T_2_4_{0}", elm3_ ),
								string.Format( "KOB072_T_2_5_{0}", elm3_ ),
								string.Format( "KOB072_T_2_6_{0}", elm3_ ),
								string.Format( "KOB072_T_2_7_{0}", elm3_ ),
								string.Format( "KOB072_T_2_8_{0}", elm3_ ),
								string.Format( "KOB072_T_2_9_{0}", elm3_ ) 
							};
							break;


						case "KKIHON":
							fieldNos = new string[]
							{
								string.Format( "KKIHON_T_2_1_{0}", elm3_ ),
								string.Format( "KKIHON_T_2_2_{0}", elm3_ ),
								string.Format( "KKIHON_T_2_3_{0}", elm3_ ),
								string.Format( "KKIHON_T_2_4_{0}", elm3_ ) ,
								string.Format( "KKIHON_T_2_5_{0}", elm3_ ) ,
								string.Format( "KKIHON_T_2_6_{0}", elm3_ ) ,
								string.Format( "KKIHON_T_2_7_{0}", elm3_ ) ,
								string.Format( "KKIHON_T_2_8_{0}", elm3_ ) ,
								string.Format( "KKIHON_T_2_9_{0}", elm3_ ) ,
								string.Format( "KKIHON_T_2_10_{0}", elm3_ ),
								string.Format( "KKIHON_T_2_11_{0}", elm3_ ),
								string.Format( "KKIHON_T_2_12_{0}", elm3_ ),
								string.Format( "KKIHON_T_2_13_{0}", elm3_ ),                                
							};
							break;


						case "KOA025":
							fieldNos = new string[]
							{
								string.Format( "KOA025_T_3_1_{0}", elm3_ ),
								string.Format( "KOA025_T_3_2_{0}", elm3_ ),
								string.Format( "KOA025_T_3_3_{0}", elm3_ ),
								string.Format( "KOA025_T_3_4_{0}", elm3_ ),
								string.Format( "KOA025_T_3_5_{0}", elm3_ ),
								string.Format( "KOA025_T_3_6_{0}", elm3_ ),
								string.Format( "KOA025_T_3_8_{0}", elm3_ ),
								string.Format( "KOA025_T_3_9_{0}", elm3_ ),
								string.Format( "KOA025_T_3_13_{0}", elm3_ ),
								string.Format( "KOA025_T_3_14_{0}", elm3_ )
							};
							break;



						// The last two columns come from a KODE06_T_2 row sequence that three IDs
						// share: KOA111 rows 1–3 use KODE06 rows 1–3.
						case "KOA111":
							fieldNos = new string[]
							{
								string.Format( "KOA111_T_5_1_{0}", elm3_ ),
								string.Format( "KOA111_T_5_2_{0}", elm3_ ),
								string.Format( "KOA111_T_5_3_{0}", elm3_ ),
								string.Format( "KOA111_T_5_4_{0}", elm3_ ),
								string.Format( "KOA111_T_5_5_{0}", elm3_ ),
								string.Format( "KOA111_T_5_6_{0}", elm3_ ),
								string.Format( "KOA111_T_5_7_{0}", elm3_ ),
								string.Format( "KOA111_T_5_8_{0}", elm3_ ),
								string.Format( "KOA111_T_5_9_{0}", elm3_ ),
								string.Format( "KOA111_T_5_10_{0}", elm3_ ),
								string.Format( "KODE06_T_2_100_{0}", elm3_ ),
								string.Format( "KODE06_T_2_102_{0}", elm3_ )                                
							};
							break;


						// KOA121 rows 1–4 map to KODE06 rows 4–7 through the +3 offset. For
						// example, row 2 uses "KODE06_T_2_100_5".
						case "KOA121":
							fieldNos = new string[]
							{
								string.Format( "KOA121_T_5_1_{0}", elm3_ ),
								string.Format( "KOA121_T_5_2_{0}", elm3_ ),
								string.Format( "KOA121_T_5_3_{0}", elm3_ ),
								string.Format( "KOA121_T_5_4_{0}", elm3_ ),
								string.Format( "KOA121_T_5_5_{0}", elm3_ ),
								string.Format( "KOA121_T_5_6_{0}", elm3_ ),
								string.Format( "KOA121_T_5_7_{0}", elm3_ ),
								string.Format( "KOA121_T_5_8_{0}", elm3_ ),
								string.Format( "KOA121_T_5_9_{0}", elm3_ ),
								string.Format( "KOA121_T_5_10_{0}", elm3_ ),
								string.Format( "KODE06_T_2_100_{0}", elm3_ + 3 ),
								string.Format( "KODE06_T_2_102_{0}", elm3_ + 3 )                                
							};
							break;


						// KOA131 rows 1–2 map to KODE06 rows 8–9 through the +7 offset, which ends
						// the shared nine-row sequence.
						case "KOA131":
							fieldNos = new string[]
							{
								string.Format( "KOA131_T_5_1_{0}", elm3_ ),
								string.Format( "KOA131_T_5_2_{0}", elm3_ ),
								string.Format( "KOA131_T_5_3_{0}", elm3_ ),
								string.Format( "KOA131_T_5_4_{0}", elm3_ ),
								string.Format( "KOA131_T_5_5_{0}", elm3_ ),
								string.Format( "KOA131_T_5_6_{0}", elm3_ ),
								string.Format( "KOA131_T_5_7_{0}", elm3_ ),
								string.Format( "KOA131_T_5_8_{0}", elm3_ ),
								string.Format( "KOA131_T_5_9_{0}", elm3_ ),
								string.Format( "KOA131_T_5_10_{0}", elm3_ ),
								string.Format( "KODE06_T_2_100_{0}", elm3_ + 7 ),
								string.Format( "KODE06_T_2_102_{0}", elm3_ + 7 )                                
							};
							break;


						// KOA212 rows 1–5 use KODE06_T_1 rows 1–5 directly.
						case "KOA212":
							fieldNos = new string[]
							{
								string.Format( "KOA212_T_4_1_{0}", elm3_ ),
								string.Format( "KOA212_T_4_2_{0}", elm3_ ),
								string.Format( "KOA212_T_4_3_{0}", elm3_ ),
								string.Format( "KOA212_T_4_4_{0}", elm3_ ),
								string.Format( "KOA212_T_4_5_{0}", elm3_ ),
								string.Format( "KOA212_T_4_6_{0}", elm3_ ),
								string.Format( "KOA212_T_4_7_{0}", elm3_ ),
								string.Format( "KOA212_T_4_8_{0}", elm3_ ),
								string.Format( "KOA212_T_4_9_{0}", elm3_ ),
								string.Format( "KOA212_T_4_10_{0}", elm3_ ),
								string.Format( "KOA212_T_4_11_{0}", elm3_ ),
								string.Format( "KOA212_T_4_12_{0}", elm3_ ),
								string.Format( "KODE06_T_1_100_{0}", elm3_ ),
								string.Format( "KODE06_T_1_102_{0}", elm3_ ) 
							};
							break;


						// KOA242 rows 1–4 continue the KODE06_T_1 sequence as rows 6–9 through the
						// +5 offset.
						case "KOA242":
							fieldNos = new string[]
							{
								string.Format( "KOA242_T_5_1_{0}", elm3_ ),
								string.Format( "KOA242_T_5_2_{0}", elm3_ ),
								string.Format( "KOA242_T_5_3_{0}", elm3_ ),
								string.Format( "KOA242_T_5_4_{0}", elm3_ ),
								string.Format( "KOA242_T_5_5_{0}", elm3_ ),
								string.Format( "KOA242_T_5_6_{0}", elm3_ ),
								string.Format( "KOA242_T_5_7_{0}", elm3_ ),
								string.Format( "KOA242_T_5_8_{0}", elm3_ ),
								string.Format( "KOA242_T_5_9_{0}", elm3_ ),
								string.Format( "KOA242_T_5_10_{0}", elm3_ ),
								string.Format( "KOA242_T_5_11_{0}", elm3_ ),
								string.Format( "KOA242_T_5_12_{0}", elm3_ ),
								string.Format( "KODE06_T_1_100_{0}", elm3_ + 5 ),
								string.Format( "KODE06_T_1_102_{0}", elm3_ + 5 )
							};
							break;


						default:
							break;
					}

					return fieldNos;
				}
			}
		    catch {}

			// Reached only when elm3_ was out of range or an exception was swallowed. If the ID
			// has no valid row at all, an empty array stops the recursion.
			if ( GetFirstElm3( ID_ ) > GetLastElm3( ID_ ) )
			{
				return new string[0];
			}

			return GetRowFieldNo( ID_, GetFirstElm3( ID_ ) );
		}

		/// <summary>
		/// Returns true as soon as one field in the last row has attribute Input or Russet and
		/// holds a value. For a ZenkakuKanji field, any non-empty string counts. For any other
		/// value type, "0" also counts as empty. An unlisted ID yields an empty row and returns
		/// false. Otherwise DefaultValueTypes must be assigned and contain ID_.
		/// </summary>
		public static bool IsInputtedLastRow( string ID_, DataManager D_ )
		{
			foreach ( string key in GetRowFieldNo( ID_, GetLastElm3( ID_ ) ) )
			{
				if ( D_[key].A == FieldAttribute.Input || D_[key].A == FieldAttribute.Russet )
				{
					// GetValueType also returns ZenkakuKanji when no column matches, so unknown
					// columns are judged by the non-empty test alone.
					if ( DefaultValueTypes[ID_].GetValueType( key ) == ValueType.ZenkakuKanji )
					{
						if ( D_[key].S != "" )
						{
							return true;
						}
					}
					else
					{
						if ( D_[key].S != "" && D_[key].S != "0" )
						{
							return true;
						}
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Each prefix stops just before the row suffix, so a field in any row of these columns
		/// matches. These are the last two columns of the KKIHON and KOA025 rows and the KODE06
		/// columns that GetRowFieldNo appends.
		/// </summary>
		public static bool IsMynumberFieldNo( string fieldNo_ )
		{
			if ( fieldNo_.StartsWith("KKIHON_T_2_12_")
				|| fieldNo_.StartsWith("KKIHON_T_2_13_")
				|| fieldNo_.StartsWith("KOA025_T_3_13_")
				|| fieldNo_.StartsWith("KOA025_T_3_14_")
				|| fieldNo_.StartsWith("KODE06_T_1_100_")
				|| fieldNo_.StartsWith("KODE06_T_1_102_")
				|| fieldNo_.StartsWith("KODE06_T_2_100_")
				|| fieldNo_.StartsWith("KODE06_T_2_102_")
			)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Builds one item per row, each holding a name field, a compare field and a local ID
		/// field. Slot 0 is fixed. Slots 1–11 use KKIHON rows 2–12. Slots from 12 on pair the name
		/// list chosen by input_ (1, 2 or any other value) with rows 1, 2, … of the matching ID
		/// columns. The ten-entry lists fill 22 slots, and the nine-entry list for input 2 fills
		/// 21.
		/// </summary>
		public static MynumberItemClass[] GetMynumberIDArray( int input_ )
		{
			MynumberItemClass[] IDs = new MynumberItemClass[input_ != 2 ? 22 : 21];
				IDs[00] = new MynumberItemClass( "X_NOZEISHANM", "KKIHON_T_2_12_1", "KKIHON_T_2_13_1", "" );
			for ( int i = 1 ; i <= 11 ; i ++ )
			{
				IDs[i] = new MynumberItemClass( string.Format( "KKIHON_T_2_1_{0}", i + 1 ), string.Format( "KKIHON_T_2_12_{0}", i + 1 ), string.Format( "KKIHON_T_2_13_{0}", i + 1 ), "" );
			}

			string[] shimeiFnos;
			string format1, format2, format3;

			switch ( input_ )
			{
				case 1 : shimeiFnos = shimeiFnosAo; format1 = "KODE06_T_1_100_{0}"; format2 = "KODE06_T_1_102_{0}"; format3 = ""; break;
				case 2 : shimeiFnos = shimeiFnosShiro; format1 = "KODE06_T_2_100_{0}"; format2 = "KODE06_T_2_102_{0}"; format3 = ""; break;
				// format3 is empty, so string.Format yields an empty CloudIDFno for every item.
				default : shimeiFnos = shimeiFnosManual; format1 = "KOA025_T_3_13_{0}"; format2 = "KOA025_T_3_14_{0}"; format3 = ""; break;
			}
			
			for ( int i = 0 ; i < shimeiFnos.Length ; i ++ )
			{
				IDs[i + 12] = new MynumberItemClass( shimeiFnos[i], string.Format( format1, i + 1 ), string.Format( format2, i + 1 ), string.Format( format3, i + 1 ) );
			}

			return IDs;
		}

		/// <summary>
		/// Name fields used when input_ is neither 1 nor 2. Entry i pairs with KOA025 row i+1,
		/// columns 13 and 14.
		/// </summary>
		private static string[] shimeiFnosManual = new string[]
		{
			"KOA025_T_3_1_1", "KOA025_T_3_1_2",  "KOA025_T_3_1_3",  "KOA025_T_3_1_4",  "KOA025_T_3_1_5",  "KOA025_T_3_1_6",  "KOA025_T_3_1_7",  "KOA025_T_3_1_8",  "KOA025_T_3_1_9",  "KOA025_T_3_1_10"
		};

		/// <summary>
		/// Name fields for input 1. KOA212 rows 1–5 and KOA242 rows 1–4 line up with KODE06_T_1
		/// rows 1–9 as in GetRowFieldNo. The tenth entry pairs with row 10.
		/// </summary>
		private static string[] shimeiFnosAo = new string[]
		{
			"KOA212_T_4_1_1",  "KOA212_T_4_1_2",  "KOA212_T_4_1_3",  "KOA212_T_4_1_4",  "KOA212_T_4_1_5",  "KOA242_T_5_1_1",  "KOA242_T_5_1_2",  "KOA242_T_5_1_3",  "KOA242_T_5_1_4",  "KOA222_T_3_1_1",
		};

		/// <summary>
		/// Name fields for input 2. KOA111 rows 1–3, KOA121 rows 1–4 and KOA131 rows 1–2 line up
		/// with KODE06_T_2 rows 1–9.
		/// </summary>
		private static string[] shimeiFnosShiro = new string[]
		{
			"KOA111_T_5_1_1",  "KOA111_T_5_1_2",  "KOA111_T_5_1_3",  "KOA121_T_5_1_1",  "KOA121_T_5_1_2",  "KOA121_T_5_1_3",  "KOA121_T_5_1_4",  "KOA131_T_5_1_1",  "KOA131_T_5_1_2"
		};

		/// <summary>
		/// Both dictionaries are keyed by a string and start null. IsInputtedLastRow indexes
		/// DefaultValueTypes by screen ID, so it must hold that ID before the call.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, ListCell<CopyCell>> CopyRows = null;
		public static System.Collections.Generic.Dictionary<string, ListValueType<DefaultValueType>> DefaultValueTypes = null;
	}

	/// <summary>
	/// Immutable pairing of a field number with its value type. Only the column parts of the number
	/// matter for lookups through ListValueType.
	/// </summary>
	public class DefaultValueType
	{
		private string fieldNo;
		private ValueType type;

		public DefaultValueType( string fieldNo_, ValueType type_ )
		{
			this.fieldNo	= fieldNo_;
			this.type		= type_;
		}

		public string			FieldNo	{ get { return this.fieldNo; } }
		public ValueType	Type	{ get { return this.type; } }
	}

	/// <summary>
	/// Append-only list that keeps a parallel _fields array of each item's field number. Add grows
	/// both arrays by one and copies them every time.
	/// </summary>
	[Serializable]
	public class ListValueType<T> : System.Collections.Generic.IEnumerable<T>, System.Collections.IEnumerable where T : DefaultValueType
	{
		private T[] _list;
		private string[] _fields;

		public ListValueType()
		{
			_list = new T[0];
			_fields = new string[0];
		}

		public void Add( T item )
		{
			Array.Resize( ref _list, _list.Length + 1 );
			_list[_list.Length - 1] = item;
			Array.Resize( ref _fields, _fields.Length + 1 );
			_fields[_fields.Length - 1] = item.FieldNo;
		}

		/// <summary>
		/// Compares parts 0, 2 and 3 of the field number and ignores part 1 and the row suffix. One
		/// stored entry therefore serves every row: "KOA025_T_3_5_1" matches "KOA025_T_3_5_7". The
		/// first match wins. A field number with fewer than four parts throws.
		/// </summary>
		public ValueType GetValueType( string field )
		{
			foreach ( string field_ in _fields )
			{
				string[] parts = field_.Split( '_' );
				string[] parts2 = field.Split( '_' );
				if ( parts[0] == parts2[0] && parts[2] == parts2[2] && parts[3] == parts2[3] )
				{
					// The exact string lookup finds the first index with this number, which is the
					// same entry the loop just matched.
					T t = this[field_];
					return t.Type;
				}
			}

			return ValueType.ZenkakuKanji;
		}

		public int Length { get { return _list.Length; } }
		/// <summary>
		/// The setter replaces only the item. _fields keeps the number recorded by Add, so later
		/// string lookups still use the old number.
		/// </summary>
		public T this[int index]
		{
			get { return _list[index]; }
			set { _list[index] = value; }
		}

		private T this[string field]
		{
			get
			{
				return _list[GetIndex( field )];
			}
			set
			{
				_list[GetIndex( field )] = value;
			}
		}

		/// <summary>
		/// Returns -1 when the field is absent, and the string indexer then throws
		/// IndexOutOfRangeException.
		/// </summary>
		private int GetIndex( string field_ )
		{
			for ( int i = 0 ; i < _fields.Length ; i ++ )
			{
				if ( _fields[i] == field_ )
				{
					return i;
				}
			}

			return -1;
		}

		/// <summary>
		/// The foreach reads _list once at the start. An Add during enumeration replaces the array
		/// through Array.Resize, and the iteration continues over the old array.
		/// </summary>
		public System.Collections.Generic.IEnumerator<T> GetEnumerator()
		{
			foreach ( T t in this._list )
			{
				yield return t;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// Immutable snapshot of one field: its number, attribute and string value.
	/// </summary>
	public class CopyCell
	{
		private string fieldNo;
		private FieldAttribute attr;
		private string value;

		public CopyCell( string fNo_, FieldAttribute attr_, string value_ )
		{
			this.fieldNo	= fNo_;
			this.attr		= attr_;
			this.value		= value_;
		}

		public string		FieldNo	{ get { return this.fieldNo; } }
		public FieldAttribute	Attr	{ get { return this.attr; } }
		public string		Value	{ get { return this.value; } }
	}

	/// <summary>
	/// Same append-only structure as ListValueType, holding CopyCell items with the same parallel
	/// _fields array.
	/// </summary>
	[Serializable]
	public class ListCell<T> : System.Collections.Generic.IEnumerable<T>, System.Collections.IEnumerable where T : CopyCell
	{
		private T[] _list;
		private string[] _fields;

		public ListCell()
		{
			_list = new T[0];
			_fields = new string[0];
		}

		public void Add( T item )
		{
			Array.Resize( ref _list, _list.Length + 1 );
			_list[_list.Length - 1] = item;
			Array.Resize( ref _fields, _fields.Length + 1 );
			_fields[_fields.Length - 1] = item.FieldNo;
		}

		/// <summary>
		/// Uses the same column match as GetValueType (parts 0, 2 and 3). Returns the first
		/// matching cell, or null when none matches.
		/// </summary>
		public CopyCell GetCopyCell( string field )
		{
			foreach ( string field_ in _fields )
			{
				string[] parts = field_.Split( '_' );
				string[] parts2 = field.Split( '_' );
				if ( parts[0] == parts2[0] && parts[2] == parts2[2] && parts[3] == parts2[3] )
				{
					return (CopyCell)this[field_];
				}
			}

			return null;
		}

		public int Length { get { return _list.Length; } }
		public T this[int index]
		{
			get { return _list[index]; }
			set { _list[index] = value; }
		}

		private T this[string field]
		{
			get
			{
				return _list[GetIndex( field )];
			}
			set
			{
				_list[GetIndex( field )] = value;
			}
		}

		/// <summary>
		/// Returns -1 when the field is absent, and the string indexer then throws.
		/// </summary>
		private int GetIndex( string field_ )
		{
			for ( int i = 0 ; i < _fields.Length ; i ++ )
			{
				if ( _fields[i] == field_ )
				{
					return i;
				}
			}

			return -1;
		}

		public System.Collections.Generic.IEnumerator<T> GetEnumerator()
		{
			foreach ( T t in this._list )
			{
				yield return t;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// Four field numbers for one row item, as built by GetMynumberIDArray. CloudIDFno is empty for
	/// every item that method produces.
	/// </summary>
	public class MynumberItemClass
	{
		private string shimeiFno;
		private string compareFno;
		private string localIDFno;
		private string cloudIDFno;
		public MynumberItemClass( string shimeiFno_, string compareFno_, string localIDFno_, string cloudIDFno_ )
		{
			this.shimeiFno		= shimeiFno_;
			this.compareFno		= compareFno_;
			this.localIDFno		= localIDFno_;
			this.cloudIDFno		= cloudIDFno_;
		}

		public string ShimeiFno			{ get { return this.shimeiFno; } }
		public string CompareFno		{ get { return this.compareFno; } }
		public string LocalIDFno		{ get { return this.localIDFno; } }
		public string CloudIDFno		{ get { return this.cloudIDFno; } }
	}
}
