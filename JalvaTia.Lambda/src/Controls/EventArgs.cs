/*
 * Four plain argument holders carry data between code that raises a request and the handlers that
 * answer it. None of them derives from System.EventArgs. Each takes its values through its
 * constructor and exposes a settable Handled flag, so a handler can mark the request as dealt with
 * and the raiser can read that back after the call. SizeChangeEventArgs also lets a handler change
 * Width, and MakeListEventArg lets it supply a ReturnList.
 */
using System.Windows.Forms;

namespace JalvaTia.Lambda.Controls
{
	public class SizeChangeEventArgs
	{
		private string _fNo;
		private int _width;
		private bool _handled;

		public SizeChangeEventArgs(string fNo_, int width_, bool handled_)
		{
			_fNo = fNo_;
			_width = width_;
			_handled = handled_;
		}

		public string FNo
		{
			get{return _fNo;}
		}

		public int Width
		{
			get{return _width;}
			set{_width = value;}
		}

		public bool Handled
		{
			get{return _handled;}
			set{_handled = value;}
		}
	}

	public class MoveEventArgs
	{
		private string _fNo;
		private KeyEventArgs _keyEventArgs;
		private bool _handled;

		public MoveEventArgs(string fNo_, KeyEventArgs e_, bool handled_)
		{
			_fNo = fNo_;
			_keyEventArgs = e_;
			_handled = handled_;
		}

		public string FNo
		{
			get{return _fNo;}
		}

		public KeyEventArgs KeyEventArgs
		{
			get{return _keyEventArgs;}
		}

		public bool Handled
		{
			get{return _handled;}
			set{_handled = value;}
		}
	}

	public class MakeListEventArg
	{
		private string _text;
		/// <summary>
		/// Keeps the reference it is given, so changes a handler makes through ItemList reach the
		/// same collection the caller holds.
		/// </summary>
		private ComboBox.ObjectCollection _itemList;
		private System.Collections.ArrayList _itemCodeList;
		private bool _handled;
		private string[,] _returnList;

		public MakeListEventArg(string text_, ComboBox.ObjectCollection itemList_, System.Collections.ArrayList itemCodeList_, bool handled_)
		{
			_text = text_;
			_itemList = itemList_;
			_itemCodeList = itemCodeList_;
			_handled = handled_;
			// ReturnList stays null unless a handler sets it, so a reader must allow for null when
			// no list was supplied.
			_returnList = null;
		}

		public string Text
		{
			get{return _text;}
		}

		public ComboBox.ObjectCollection ItemList
		{
			get{return _itemList;}
		}

		public System.Collections.ArrayList ItemCodeList
		{
			get{return _itemCodeList;}
		}

		public bool Handled
		{
			get{return _handled;}
			set{_handled = value;}
		}
		public string[,] ReturnList
		{
			get{return _returnList;}
			set{_returnList = value;}
		}
	}

	public class CalcEventArgs
	{
		private string _fNo;
		private string _value;
		private bool _handled;

		public CalcEventArgs(string fNo_, string val_, bool handled_)
		{
			_fNo = fNo_;
			_value = val_;
			_handled = handled_;
		}

		public string FNo
		{
			get{return _fNo;}
		}

		public string Value
		{
			get{return _value;}
		}

		public bool Handled
		{
			get{return _handled;}
			set{_handled = value;}
		}
	}
}
