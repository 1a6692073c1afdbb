/*
 * Holds one field's value as a string, together with an attribute, a tag and list data, and
 * belongs to a DataManager owner. The typed properties parse that string when read and format a
 * value back into it when written. Writes are blocked while the owner is read-only, and most typed
 * setters are also blocked when the attribute is 上書入力 or 入力. SC and AC report changes through
 * owner.OnDataItemChange and restore the old value if that call throws. ListWrapper and
 * ListViewWrapper ask the owner's getListNameProc which list applies to a row, then read it
 * through a second owner callback or through ListManager.
 */
using System;
using System.Data;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// Every typed read and write goes through the single string field data, so B, C, D, DT, I, S
	/// and G are different views of one stored text.
	/// </summary>
	public class DataItem
	{
		private string fieldName;
		private string data = string.Empty;
		private FieldAttribute attribute;
		//UltraDataGridGridのタグを保存するプロパティ
		private string tag;
		//リストタグ
		private string listtag;
		//追加前保存用
		private string listItems;
		/// <summary>
		/// Supplies IsReadOnly and Modified and receives change events; it is set only by the
		/// constructor and is not copied by CopyTo.
		/// </summary>
		private DataManager owner;

        public DataItem(DataManager owner_, string fieldName_)
        {
            this.owner = owner_;
            this.fieldName = fieldName_;
        }


		/// <summary>
		/// Backs SC. It does nothing while read-only or when the text is unchanged; String.Equals
		/// also treats two nulls as equal.
		/// </summary>
		private void setData( string value_ )
		{
			if ( !owner.IsReadOnly )
			{
				if ( !String.Equals( this.data, value_ ) )
				{
					string tempData = this.data;
					// 処理途中で例外発生時には値を戻す

					try
					{
						// Modified is set before the event and is not reset in the catch, so it
						// stays true even when the change is rolled back.
						owner.Modified = true;
						this.data = value_;
						// The event carries the previous text. For example, changing "A" to "B"
						// stores "B" and passes "A".
						owner.OnDataItemChange( this, new DataItemEventArgs( EventType.値, this.fieldName, tempData ) );
					}
					catch
					{
						// Restores the old text when a handler throws, then rethrows so the caller
						// still sees the failure.
						this.data = tempData;
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Copies the value, attribute, tag and list fields but keeps the destination's own owner,
		/// and it writes the fields directly without checking the destination owner's IsReadOnly.
		/// </summary>
		public void CopyTo( DataItem destItem_ )
		{
			destItem_.fieldName = this.fieldName;
			destItem_.data = this.data;
			destItem_.attribute = this.attribute;
			destItem_.tag = tag;
			destItem_.listtag = listtag;
			destItem_.listItems = listItems;
		}

		public override string ToString()
		{
			return "field : " + this.fieldName + ", data : " + this.data + ", attribute : " + this.attribute; 
		}
		//データ属性
		public FieldAttribute A
		{
			get
			{
				return attribute;
			}
			set
			{
				// Only the read-only flag is checked here; no event is raised and Modified is left
				// as it is. EAA below skips even that check.
				if ( !owner.IsReadOnly )
				{
					attribute = value;
				}
			}
		}

        public FieldAttribute EAA
        {
            get
            {
                return attribute;
            }
            set
            {
                attribute = value;
            }
        }

        //値設定時のイベント通知が必要な属性設定用
        public FieldAttribute AC
        {
            set
            {
                // Equal values are ignored, so setting the same attribute twice raises only one
                // event.
                if (!owner.IsReadOnly && this.attribute != value)
                {
                    FieldAttribute tempAttr = this.attribute;
                    // Modified is only raised when the old attribute is non-zero. Going from the
                    // default 0 to X leaves it as it was, while going from X to Y sets it to true.
                    try
                    {
                        //初回の属性設定は変更判定を行わない。
                        if (this.attribute != 0)
                        {
                            owner.Modified |= true;
                        }
                        this.attribute = value;
                        owner.OnDataItemChange(this, new DataItemEventArgs(EventType.属性
                          , this.fieldName, tempAttr.ToString()));
                    }
                    catch
                    {
                        // Puts the old attribute back if the change handler throws.
                        this.attribute = tempAttr;
                        throw;
                    }
                }
            }
        }
		//論理型
		public bool B
		{
			get
			{
				try
				{
					// Null or empty text reads as false. Any other text must be "True" or "False"
					// (case-insensitive, with surrounding spaces allowed), so text such as "1"
					// throws.
					return !String.IsNullOrEmpty( data ) ? Boolean.Parse( data ) : false;
				}
				catch
				{
					throw;
				}

			}
			set
			{
				try
				{
					if ( !owner.IsReadOnly && attribute != FieldAttribute.上書入力 && attribute != FieldAttribute.入力 )
					{
						// B is the only typed setter that updates Modified. It turns true only
						// when the new "True" or "False" text differs from what is stored.
						owner.Modified |= data != value.ToString();
						data = value.ToString();
					}
				}
				catch
				{
					throw;
				}
			}
		}

		//10進数型
		public Decimal C
		{
			get
			{
				try
				{
					return !String.IsNullOrEmpty( data ) ? Decimal.Parse( data ) : new Decimal(0);
				}
				catch
				{
					throw;
				}

			}
			set
			{
				try
				{
					if ( !owner.IsReadOnly && attribute != FieldAttribute.上書入力 && attribute != FieldAttribute.入力 )
					{
                        // A zero value is always stored as "0". For example, 0.00m would otherwise
                        // become "0.00", and the text is formatted with the current culture, which
                        // the getter also uses to parse it.
                        data = value != 0 ? value.ToString() : "0";
                    }
				}
				catch
				{
					throw;
				}
			}
		}


		//倍精度浮動小数点型
		public double D
		{			
			get
			{
				try
				{
					return !String.IsNullOrEmpty( data ) ? Double.Parse( data ) : 0;
				}
				catch
				{
					throw;
				}
			}
			set
			{
				try
				{
					if ( !owner.IsReadOnly && attribute != FieldAttribute.上書入力 && attribute != FieldAttribute.入力 )
					{
                        // The zero check also turns -0.0 into "0" instead of "-0". Other values go
                        // through the current culture's double formatting.
                        data = value != 0 ? value.ToString() : "0";
                    }
				}
				catch
				{
					throw;
				}
			}
		}

		//日付時刻型
		public DateTime DT
		{
			get
			{
				try
				{
					// Empty text reads as DateTime.MinValue. Parsing uses the current culture, as
					// ToString does in the setter below.
					return !String.IsNullOrEmpty( data ) ? DateTime.Parse( data ) : DateTime.MinValue;
				}
				catch
				{
					throw;
				}
			}
			set
			{
				try
				{
					if ( !owner.IsReadOnly && attribute != FieldAttribute.上書入力 && attribute != FieldAttribute.入力 )
					{
						// The default ToString format leaves out fractions of a second, so they
						// are lost when the value is read back.
						data = value.ToString();
					}
				}
				catch
				{
					throw;
				}
			}
		}

		//フィールド名
		public string FieldName
		{
			get
			{
				return fieldName;
			}
			set
			{
				if ( !owner.IsReadOnly )
				{
					fieldName = value;
				}
			}
		}
		//イメージ型
		public System.Drawing.Image G
		{
			get
			{
				try
				{
					// The text is expected to be Base64 of the image's encoded bytes, as written
					// by the setter.
					System.Drawing.ImageConverter convImage = new System.Drawing.ImageConverter();
					byte[] imgBytes = Convert.FromBase64String( data );
					return (System.Drawing.Image)convImage.ConvertFrom( imgBytes );
				}
				catch
				{
					throw;
				}

			}
			set
			{
				try
				{
					// Unlike the other typed setters, this one checks neither the read-only flag
					// nor the attribute.
					System.Drawing.ImageConverter convImage = new System.Drawing.ImageConverter();
					byte[] imgBytes = (byte[])convImage.ConvertTo( value, typeof( byte[] ) );
					data = Convert.ToBase64String( imgBytes );
				}
				catch
				{
					throw;
				}

			}
		}
		//整数
		public int I
		{
			get
			{
				try
				{
					// NumberStyles.Any accepts group separators and currency symbols, so "1,234"
					// reads as 1234 under a culture that uses a comma as its group separator.
					return !String.IsNullOrEmpty( data ) ? Int32.Parse( data, System.Globalization.NumberStyles.Any ) : 0;
				}
				catch
				{
					throw;
				}
			}
			set
			{
				try
				{
					if ( !owner.IsReadOnly && attribute != FieldAttribute.上書入力 && attribute != FieldAttribute.入力 )
					{
                        // For an int, 0.ToString() is already "0", so both branches give the same
                        // text here.
                        data = value != 0 ? value.ToString() : "0";
                    }
				}
				catch
				{
					throw;
				}
			}
		}
		//リストデータ名
		public string LName
		{
			get
			{
				return listtag;
			}
			set
			{
				if ( !owner.IsReadOnly )
				{
					listtag = value;
				}
			}
		}

		public string LItems
		{
			get
			{
				return listItems;
			}
			set
			{
				if ( !owner.IsReadOnly )
				{
					listItems = value;
				}
			}
		}

		public ListWrapper L
		{
			get
			{
				// Each access creates a new wrapper bound to this item's owner and fieldName. The
				// list is only resolved when the wrapper is indexed with a row.
				return new ListWrapper( owner, fieldName );
			}

		}

		public ListViewWrapper LV
		{
			get
			{
				return new ListViewWrapper( owner, fieldName );
			}

		}
		//文字列型
		public string S
		{
			get
			{
				try
				{
					return data;
				}
				catch
				{
					throw;
				}

			}
			set
			{
				try
				{
					if ( !owner.IsReadOnly && attribute != FieldAttribute.上書入力 && attribute != FieldAttribute.入力 )
					{
						data = value;
					}
				}
				catch
				{
					throw;
				}
			}
		}


		//入力時にイベント発生するよう値保存
		public string SC
		{
			set
			{
				try
				{
					setData( value );
				}
				catch
				{
					throw;
				}

			}
		}

		//入力可能時に値保存
		public string SS
		{
			set
			{
				// Checks only the read-only flag and ignores the attribute. ESS below skips both
				// checks.
				if ( !owner.IsReadOnly )
				{
					data = value;
				}
			}
		}


		//読み取り専用でも値保存
		public string ESS
		{
			set
			{
				data = value;
			}
		}

		public string Tag
		{
			get
			{
				return tag;
			}
			set
			{
				if ( !owner.IsReadOnly )
				{
					tag = value;
				}
			}
		}

	}

	//リスト強制設定ラッパークラス
	public class ListWrapper
	{
		private string _fieldName;
		private DataManager _owner;
		private bool _isDenshi;
		private string _listName;

        /// <summary>
        /// Holds no list data itself; each use of the indexer asks the owner again.
        /// </summary>
        public ListWrapper(DataManager owner_, string FieldName_)
        {
            _owner = owner_;
            _fieldName = FieldName_;
        }

		public string[,] this[DataRow row_]
        {
			get
            {
				// Without a getListNameProc there is no list. A get returns an empty 0×0 array and
				// a set is ignored.
				if ( _owner.getListNameProc != null )
                {
					_isDenshi = false;
					// The callback chooses the list name for this field and row, and sets
					// _isDenshi through the ref argument. _isDenshi is reset to false first, so it
					// stays false unless the callback sets it.
					_listName = _owner.getListNameProc( _owner, _fieldName, row_, ref _isDenshi );
					//電子リストの場合
					if ( _isDenshi )
                    {
						// Lists flagged by _isDenshi come from getDenshiListProc instead of
						// ListManager.
						return _owner.getDenshiListProc( _owner, _fieldName, row_ );
					}

					return ListManager.GetList( _owner, _fieldName, _listName );																						
				}
				else
                {
					return new string[0,0];
				}
			}
			set
			{
				if ( !_owner.IsReadOnly && _owner.getListNameProc != null )
				{
					_isDenshi = false;
					_listName = _owner.getListNameProc( _owner, _fieldName, row_, ref _isDenshi );
					//電子リストの場合
					if ( _isDenshi )
					{
						// Writes to lists flagged by _isDenshi are dropped without an error.
						return;
					}

					ListManager.SetList( _owner, _fieldName, _listName, value );																						
				}
			}

		}

	}
    /// <summary>
    /// Works like ListWrapper's getter but returns one string for the row through
    /// ListManager.GetValue. It has no setter.
    /// </summary>
    public class ListViewWrapper
    {
        private string _fieldName;
        private DataManager _owner;
        private bool _isDenshi;

        public ListViewWrapper(DataManager owner_, string FieldName_)
        {
            _owner = owner_;
            _fieldName = FieldName_;
        }
        public string this[DataRow row_]
        {
            get
            {
                if (_owner.getListNameProc != null)
                {
                    _isDenshi = false;
                    string listName = _owner.getListNameProc(_owner, _fieldName, row_, ref _isDenshi);
                    //電子リストの場合
                    if (_isDenshi)
                    {
                        // The view callback is optional; when it is missing, a flagged list shows
                        // as an empty string.
                        if (_owner.getDenshiListViewProc != null)
                        {
                            return _owner.getDenshiListViewProc(_owner, _fieldName, row_);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }

                    return ListManager.GetValue(_owner, _fieldName, listName, row_);
                }
                else
                {
                    return string.Empty;
                }
            }
        }
    }
}
