/*
 * FixedCell and Cell are serializable property bags, and each property only reads or writes its
 * backing field. FixedCell carries text, colours, alignment and border settings. Cell carries
 * numeric limits, input settings, a control type and six move targets. Because the properties do
 * no work, the field initializers are the only defaults. For example, a new Cell is editable,
 * allows 12 integer digits and 0 decimals, and is one line tall. The TypeConverter attributes bind
 * each class to a converter that TypeDescriptor-based tools such as property grids use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Controls
{
	[System.ComponentModel.TypeConverter(typeof(FixedCellConverter))]
	[Serializable]
	public class FixedCell
	{
		private Point _location;
		/// <summary>
		/// Width 0 and height 1 until set. No setter checks ranges, so any Size, including a
		/// negative one, is stored as given.
		/// </summary>
		private Size _size = new Size(0, 1);
		private ContentAlignment _alignment = ContentAlignment.MiddleCenter;
		private Evenness _evenness = Evenness.均等割横;
		private bool _wordWrap;
		private CrossBorderStyle _slash;
		private bool _borderOff;
		private LaColorIndex _foreColor;
		/// <summary>
		/// BackColor defaults to LightGray, while ForeColor keeps its type's default value.
		/// </summary>
		private LaColorIndex _backColor = LaColorIndex.LightGray;
		private string _text = string.Empty;

		public Point Location
		{
			get{return _location;}
			set{_location = value;}
		}

		public Size Size
		{
			get{return _size;}
			set{_size = value;}
		}

		public ContentAlignment Alignment
		{
			get{return _alignment;}
			set{_alignment = value;}
		}

		public Evenness Evenness
		{
			get{return _evenness;}
			set{_evenness = value;}
		}

		public bool WordWrap
		{
			get{return _wordWrap;}
			set{_wordWrap = value;}
		}

		public CrossBorderStyle Slash
		{
			get{return _slash;}
			set{_slash = value;}
		}

		public bool BorderOff
		{
			get{return _borderOff;}
			set{_borderOff = value;}
		}

		public LaColorIndex ForeColor
		{
			get{return _foreColor;}
			set{_foreColor = value;}
		}

		public LaColorIndex BackColor
		{
			get{return _backColor;}
			set{_backColor = value;}
		}

		public string Text
		{
			get{return _text;}
			set{_text = value;}
		}
	}

	[System.ComponentModel.TypeConverter(typeof(CellConverter))]
	[Serializable]
	public class Cell : ICloneable
	{
		/// <summary>
		/// The string fields start empty rather than null, so a new Cell needs no null check,
		/// though the setters still accept null later.
		/// </summary>
		private string _fieldName = string.Empty;
		private Point _location;
		private Size _size = new Size(0, 1);
		private short _maxInt = 12;
		private short _maxDec;
		/// <summary>
		/// Cell defaults to bottom-right alignment, unlike FixedCell's middle centre.
		/// </summary>
		private ContentAlignment _alignment = ContentAlignment.BottomRight;
		private FieldAttribute _attribute = FieldAttribute.入力;
		private ValueType _valueType;
		private bool _commaOff;
		private bool _stringNum;
		private bool _halfNum;
		private bool _multiLine;
		private short _maxLine = 1;
		private ImeMode _imeMode = ImeMode.Off;
		private bool _editable = true;
		private bool _borderOff;
		private CellControl _controlType;
		private string _control = string.Empty;
		private string _movePrev = string.Empty;
		private string _moveNext = string.Empty;
		private string _moveRight = string.Empty;
		private string _moveLeft = string.Empty;
		private string _moveUp = string.Empty;
		private string _moveDown = string.Empty;

		public string FieldName
		{
			get{return _fieldName;}
			set{_fieldName = value;}
		}

		public Point Location
		{
			get{return _location;}
			set{_location = value;}
		}

		public Size Size
		{
			get{return _size;}
			set{_size = value;}
		}

		public short MaxInt
		{
			get{return _maxInt;}
			set{_maxInt = value;}
		}

		public short MaxDec
		{
			get{return _maxDec;}
			set{_maxDec = value;}
		}

		public ContentAlignment Alignment
		{
			get{return _alignment;}
			set{_alignment = value;}
		}

		public FieldAttribute Attribute
		{
			get{return _attribute;}
			set{_attribute = value;}
		}

		public ValueType ValueType
		{
			get{return _valueType;}
			set{_valueType = value;}
		}

		public bool CommaOff
		{
			get{return _commaOff;}
			set{_commaOff = value;}
		}

		public bool StringNum
		{
			get{return _stringNum;}
			set{_stringNum = value;}
		}

		public bool HalfNum
		{
			get{return _halfNum;}
			set{_halfNum = value;}
		}

		public bool MultiLine
		{
			get{return _multiLine;}
			set{_multiLine = value;}
		}

		public short MaxLine
		{
			get{return _maxLine;}
			set{_maxLine = value;}
		}

		public ImeMode ImeMode
		{
			get{return _imeMode;}
			set{_imeMode = value;}
		}

		public bool Editable
		{
			get{return _editable;}
			set{_editable = value;}
		}

		public bool BorderOff
		{
			get{return _borderOff;}
			set{_borderOff = value;}
		}

		public CellControl ControlType
		{
			get{return _controlType;}
			set{_controlType = value;}
		}

		public string Control
		{
			get{return _control;}
			set{_control = value;}
		}

		public string MovePrev
		{
			get{return _movePrev;}
			set{_movePrev = value;}
		}

		public string MoveNext
		{
			get{return _moveNext;}
			set{_moveNext = value;}
		}

		public string MoveRight
		{
			get{return _moveRight;}
			set{_moveRight = value;}
		}

		public string MoveLeft
		{
			get{return _moveLeft;}
			set{_moveLeft = value;}
		}

		public string MoveUp
		{
			get{return _moveUp;}
			set{_moveUp = value;}
		}

		public string MoveDown
		{
			get{return _moveDown;}
			set{_moveDown = value;}
		}

		/// <summary>
		/// MemberwiseClone makes a shallow copy of each field. The string, Point, Size, short and
		/// bool values therefore change independently in the copy.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}

		/// <summary>
		/// This typed wrapper over Clone saves callers a cast. The cast holds because
		/// MemberwiseClone returns an object of the same runtime type.
		/// </summary>
		public Cell CloneCopy()
		{
			return (Cell)this.Clone();
		}
	}
}
