/*
 * Plain state holders for row editing. RowEditState and CellEditState are sets of independent
 * boolean flags. PageState tracks paging. None of them contains logic, so every value changes only
 * through its setter.
 */
namespace JalvaTia.Lambda
{
	/// <summary>
	/// Each flag defaults to false until a caller sets it.
	/// </summary>
	public class RowEditState 
	{
		private bool _isLength;
		private bool _isSide;
		private bool _isInsert;
		private bool _isDelete;
		private bool _isCopy;
		private bool _isPaste;
		private bool _isTop;
		private bool _isBottom;
		public bool IsLength {set {_isLength = value;} get {return _isLength;}}
		public bool IsSide {set {_isSide = value;} get {return _isSide;}}
		public bool IsInsert {set {_isInsert = value;} get {return _isInsert;}}
		public bool IsDelete {set {_isDelete = value;} get {return _isDelete;}}
		public bool IsCopy {set {_isCopy = value;} get {return _isCopy;}}
		public bool IsPaste {set {_isPaste = value;} get {return _isPaste;}}
		public bool IsTop {set {_isTop = value;} get {return _isTop;}}
		public bool IsBottom {set {_isBottom = value;} get {return _isBottom;}}
	}

	public class CellEditState 
	{
		private bool _isCopy;
		private bool _isCut;
		private bool _isPaste;
		public bool IsCopy {set {_isCopy = value;} get {return _isCopy;}}
		public bool IsCut {set {_isCut = value;} get {return _isCut;}}
		public bool IsPaste {set {_isPaste = value;} get {return _isPaste;}}
	}


	/// <summary>
	/// CurrentPage and MaxPage both start at 1, so a new instance describes a single page.
	/// IsPageChange starts false and MaxMeisaiCount starts at 0.
	/// </summary>
	public class PageState
	{
		private int _currentPage = 1;
		private int _maxPage  = 1;
		private bool _isPageChange = false;
		private int _maxMeisaiCount;

		public bool IsPageChange { set{_isPageChange = value;} get { return _isPageChange; } }
		public int CurrentPage { set {_currentPage = value;} get { return _currentPage;  } }
		public int MaxPage {set {_maxPage = value;} get {return _maxPage;}}
		public int MaxMeisaiCount {set{ _maxMeisaiCount = value;} get{ return _maxMeisaiCount;}}

	}

}
