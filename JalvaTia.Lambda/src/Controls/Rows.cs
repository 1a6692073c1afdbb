/*
 * Paints detail records in one control by repeating a template of fixed and input cells per
 * DataRow, stacked downward for MeisaiType.縦明細 and side by side otherwise, and moves one shared
 * input control onto the cell that is clicked or navigated to. Assigning DataRows sizes the
 * control and, when needed, keeps the full array in AllRows while exposing only one page slice.
 * OnPaint draws only the rows inside the clip, offset by row times UnitHeight or UnitWidth.
 * Navigation picks a cell and a page-relative row, checks IsMoveCell and calls MoveControl;
 * crossing a page edge re-slices the data through NextPageChange or PrevPageChange.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.VisualStyles;
using JalvaTia.Lambda;

namespace JalvaTia.Lambda.Controls
{
	/// <summary>
	///<!--JP====================================================================-->
	///Row用コントロールです。
	///<!--===========================================================JP-->
	/// </summary>
	[Designer(typeof(RowEditor))]
	public class Rows : Row
	{
		#region "定数定義"
		/// <summary>明細行　１行明細の最大行数</summary>
		private const int MEISAI1_COUNT = 1000;
		/// <summary>明細行　２行明細の最大行数</summary>
		private const int MEISAI2_COUNT = 500;
		/// <summary>明細行　３行明細の最大行数</summary>
		private const int MEISAI3_COUNT = 400;
		/// <summary>明細行　横明細の最大個数</summary>
		private const int MEISAIYOKO_COUNT = 100;

		#endregion

		#region "宣言"
		/// <summary>データ行配列</summary>
		private DataRow[] _dataRows = null;

		/// <summary>最大ページ数</summary>
		private int _maxPage = 0;

		/// <summary>現在のページ数</summary>
		private int _currentPage = 0;

		/// <summary>最大明細数</summary>
		private int _maxMeisaiCount = 0;

		/// <summary>ページ遷移してよいかのフラグ</summary>
		private bool _isPageChange = false;

		/// <summary>総データ配列</summary>
		private DataRow[] _allRows = null;

		/// <summary>明細で表示しているセルコントロールがフォーカスをとる時</summary>
		public delegate void InvokeChangeFixedCell(Rows _row, FixedCell _fixedCell, int rowNum_);
		/// <summary>明細で表示しているセルコントロールがフォーカスをとる時</summary>
		private InvokeChangeFixedCell _changeFixedCell;

		/// <summary>現在のレコード番号</summary>
		private int _currentRowNum = 0;
		/// <summary>現在のレコード数</summary>
		private int _rowsCount = 0;
		/// <summary>総レコード数</summary>
		private int _allRowsCount = 0;
		/// <summary>単位高さ</summary>
		private int _unitHeight = 0;
		/// <summary>単位幅</summary>
		private float _unitWidth = 0;
		/// <summary>明細のタイプ</summary>
		private MeisaiType _gridType = MeisaiType.縦明細;
		#endregion
		/// <summary>
		///<!--JP====================================================================-->
		///　処理名		：　DataRowsプロパティ
		///　注記		：　データソースに渡したデータ行を返却
		///<!--===========================================================JP-->
		/// </summary>
		#region DataRowsプロパティ
		public System.Data.DataRow[] DataRows
		{
			// Returns the current page slice when paging is on, so indices into it are
			// page-relative; the full set stays in AllRows.
			get {return _dataRows;}
			set
			{
				try
				{
					// Cleared first so that paging is only in effect when this assignment actually
					// splits the data; NextPageChange and PrevPageChange do nothing while it is
					// false.
					this.IsPageChange = false;
					// _allRows always receives the full array, while _dataRows starts as the same
					// array and is replaced by a page slice below when paging is needed, so every
					// row index used for drawing, GetData and GetAttribute is relative to the
					// current page.
					_dataRows = value;
					this._allRows = value;
					// 9999 serves twice: a row count above it forces paging, and if the switch
					// below leaves it unchanged it marks that no fixed per-page cap applies.
					int size = 9999;
					if (value != null)
					{
						_rowsCount = value.Length;
						// The unit sizes are measured from the cells on first use; with either
						// still zero the height test would compute zero and could not trigger
						// paging.
						if (_unitWidth == 0 || _unitHeight == 0)
						{
							SetControlSize();
						}
						if (this.GridType == MeisaiType.縦明細)
						{
							// Paging starts when the full set would make the control taller than
							// 32767 pixels or holds more than 9999 rows. Example: unit height 2, a
							// height adjustment of 15 and 1200 rows give 2 * 15 * 1200 + 1 =
							// 36001, so this branch runs.
							if ((int)((float)_unitHeight * ControlsManager.GetInstance().AdjustmentHeight * (float)value.Length) + 1 > 32767 || value.Length > size)
							{
								this.IsPageChange = true;
								// Only unit heights 1, 2 and 3 have fixed caps (1000, 500 and 400
								// rows); any other height keeps size at 9999.
								switch (_unitHeight.ToString())
								{
									case "1":
										size = MEISAI1_COUNT;
										break;
									case "2":
										size = MEISAI2_COUNT;
										break;
									case "3":
										size = MEISAI3_COUNT;
										break;
								}
								// Rows per page that fit: 32766 divided by the scaled unit height,
								// minus one, rounded down. With adjustment 15 and unit height 2
								// this is 32766 / 15 / 2 = 1092.2, minus 1, so 1091. The cap from
								// the switch wins when smaller, so unit height 2 yields 500 rows
								// per page; only when size is still 9999 is the computed figure
								// used as is.
								int _maxMeisaiCount = (int)Utility.RoundDown((decimal)((float)32766 / ControlsManager.GetInstance().AdjustmentHeight / _unitHeight) - 1, 1);
								if (size == 9999)
									this.MaxMeisaiCount = _maxMeisaiCount;
								else
									this.MaxMeisaiCount = (_maxMeisaiCount > size) ? size : _maxMeisaiCount;

								// If the data shrank so that the current page now starts at or past
								// the end, the view returns to the first page. Without this the page
								// slice below would get a negative length.
								if (value.Length <= this.CurrentPage * this.MaxMeisaiCount)
								{
									this.CurrentPage = 0;
								}

								// Page count is a ceiling division: 1200 rows at 500 per page
								// gives 1200 / 500 = 2, plus 1 for the remainder of 200, so
								// MaxPage is 3; exactly 1000 rows would give 2.
								this.MaxPage = value.Length / this.MaxMeisaiCount;
								this.MaxPage = this.MaxPage + ((value.Length % this.MaxMeisaiCount > 0) ? 1 : 0);
								// The slice is a full page unless this is the last page, which
								// gets the remainder. With 1200 rows, 500 per page and CurrentPage
								// 2, the test 1200 > 1500 fails, so the slice holds 1200 - 1000 =
								// 200 rows taken from indices 1000 to 1199.
								DataRow[] _rows = new DataRow[(value.Length > (this.CurrentPage + 1) * this.MaxMeisaiCount) ? this.MaxMeisaiCount : (value.Length - (this.CurrentPage * this.MaxMeisaiCount))];
								// The loop runs MaxMeisaiCount times, but the bounds check skips
								// positions past the end of the data, so a shorter last-page slice
								// is filled exactly to its length.
								for (int i = 0; i < this.MaxMeisaiCount; i++)
								{
									if (value.Length > this.CurrentPage * this.MaxMeisaiCount + i)
									{
										_rows[i] = value[this.CurrentPage * this.MaxMeisaiCount + i];
									}
								}
								_dataRows = _rows;
								// Height covers only the rows of the current slice, one scaled
								// unit each plus one pixel: 200 rows at 30 pixels give 6001.
								Height = (int)(((float)_unitHeight * ControlsManager.GetInstance().AdjustmentHeight) * (float)_dataRows.Length) + 1;
							}
							else
							{
								// Without paging the height covers every row, and DataRows and
								// AllRows are the same array.
								Height = (int)((float)_unitHeight * ControlsManager.GetInstance().AdjustmentHeight * (float)value.Length) + 1;
							}
						}
						else
						{
							// Horizontal layout pages when the width, including the extra 19
							// pixels, would exceed 32767, or when there are more than
							// MEISAIYOKO_COUNT (100) records.
							if ((int)(_unitWidth * ControlsManager.GetInstance().AdjustmentWidth * (float)value.Length) + 19 > 32767 || value.Length > MEISAIYOKO_COUNT)
							{
								this.IsPageChange = true;
								// 32748 is 32767 minus the 19 pixels added to the width, so a full
								// page plus that margin stays within 32767; the result is then
								// capped at 100 records per page.
								int _maxMeisaiCount = (int)Utility.RoundDown((decimal)((float)32748 / ControlsManager.GetInstance().AdjustmentWidth / _unitWidth) - 1, 1);
								this.MaxMeisaiCount = (_maxMeisaiCount > MEISAIYOKO_COUNT) ? MEISAIYOKO_COUNT : _maxMeisaiCount;
								if (value.Length <= this.CurrentPage * this.MaxMeisaiCount)
								{
									this.CurrentPage = 0;
								}

								// Same ceiling division and slicing as the vertical branch,
								// applied to records laid out left to right.
								this.MaxPage = value.Length / this.MaxMeisaiCount;
								this.MaxPage = this.MaxPage + ((value.Length % this.MaxMeisaiCount > 0) ? 1 : 0);
								DataRow[] _rows = new DataRow[((value.Length > (this.CurrentPage + 1) * this.MaxMeisaiCount) ? this.MaxMeisaiCount : (value.Length - (this.CurrentPage * this.MaxMeisaiCount)))];
								for (int i = 0; i < this.MaxMeisaiCount; i++)
								{
									if (value.Length > this.CurrentPage * this.MaxMeisaiCount + i)
									{
										_rows[i] = value[this.CurrentPage * this.MaxMeisaiCount + i];
									}
								}
								_dataRows = _rows;
								// Width grows by one scaled unit per record in the slice, plus 19
								// pixels.
								Width = (int)(((float)_unitWidth * ControlsManager.GetInstance().AdjustmentWidth) * (float)_dataRows.Length) + 19;
							}
							else
							{
								Width = (int)((float)_unitWidth * ControlsManager.GetInstance().AdjustmentWidth * (float)value.Length) + 19;
							}
						}
					}
					else
					{
						// A null array leaves Height, Width, CurrentPage, MaxPage and
						// MaxMeisaiCount as they were; only the record count is cleared, and since
						// IsPageChange is already false, page changes do nothing.
						this._rowsCount = 0;
					}
					// Every editor-type child that does not have focus is hidden once new rows are
					// assigned, so only the focused editor remains shown over the newly painted
					// data.
					foreach (System.Windows.Forms.Control cont in this.Controls)
					{
						if (cont is laTextBox || cont is laComboBox || cont is laCheckBox || cont is laRadioGroup || cont is laRadioButton || cont is laButton)
						{
							if (!cont.Focused)
								cont.Visible = false;
						}
					}
				}
				catch (Exception e)
				{
					throw e;
				}
			}
		}
		#endregion

		#region プロパティ
		#region 最大ページ数 MaxPage
		/// <summary>
		/// Number of pages in AllRows, written by the DataRows setter only when paging starts;
		/// NextPageChange stops once CurrentPage reaches MaxPage - 1.
		/// </summary>
		public int MaxPage
		{
			get {return _maxPage;}
			set {_maxPage = value;}
		}
		#endregion

		/// <summary>
		/// Zero-based page being shown. The DataRows setter reads it to choose the slice, so it
		/// must change before DataRows is reassigned, which is the order NextPageChange and
		/// PrevPageChange follow; the setter resets it to 0 when it points past the data.
		/// </summary>
		public int CurrentPage
		{
			get { return _currentPage; }
			set { _currentPage = value; }
		}

		/// <summary>
		/// Records per page, written only when an assignment triggers paging, so after an unpaged
		/// assignment it keeps its earlier value. PrevPageChange(MaxMeisaiCount - 1) relies on it
		/// to land on the last record of the previous page.
		/// </summary>
		public int MaxMeisaiCount
		{
			get { return _maxMeisaiCount; }
			set { _maxMeisaiCount = value; }
		}

		/// <summary>
		/// True only while the last DataRows assignment produced pages.
		/// </summary>
		public bool IsPageChange
		{
			get { return _isPageChange; }
			set { _isPageChange = value; }
		}
		/// <summary>
		/// Setting AllRows alone does not re-slice; the visible page changes only through the
		/// DataRows setter, which the page-change methods call with AllRows.
		/// </summary>
		public DataRow[] AllRows
		{
			get { return _allRows; }
			set { _allRows = value; }
		}

		/// <summary>
		///<!--JP====================================================================-->
		///<para name="jpSummary">ChangeFixedCell イベント：</para>
		///明細で表示しているセルコントロールがフォーカスをとる時に発生.
		///<!--===========================================================JP-->
		/// </summary>
		/// <value>InvokeChangeFixedCell</value>
		/// <example>
		/// <code>
		///test.ChangeFixedCell += new Rows.InvokeChangeFixedCell(ExampleFixedCell));
		///test.ChangeFixedCell -= new Rows.InvokeChangeFixedCell(ExampleFixedCell));
		/// </code>
		/// </example>
		public event InvokeChangeFixedCell ChangeFixedCell
		{
			// Handlers run from DrawFixedCell once for every fixed cell on every painted row, and
			// only while DataManager is set. DrawFixedCell saves the cell's Text before the call
			// and writes it back after drawing, so text a handler sets applies to that one row's
			// drawing.
			add { this._changeFixedCell += value; }
			remove { this._changeFixedCell -= value; }
		}
		/// <summary>
		///<!--JP====================================================================-->
		///現在のレコード番号を取得します
		///<!--===========================================================JP-->
		/// </summary>
		public int CurrentRowNum
		{
			// Page-relative record index of the editor. MoveControl derives it from the target
			// cell's position, MoveFieldNo and the page-change methods set it directly, and
			// IsMoveCell(string) checks attributes on this record.
			get { return _currentRowNum; }
			set { _currentRowNum = value; }
		}
		/// <summary>
		///<!--JP====================================================================-->
		///デザイン時の表示行数
		///<!--===========================================================JP-->
		/// </summary>
		private int _designRowCount = 1;
		/// <summary>
		///<!--JP====================================================================-->
		///デザイン時の表示行数を取得します
		///<!--===========================================================JP-->
		/// </summary>
		public int DesignRowCount
		{
			// Read by SetControlSize only while DataRows is null, to size the control for this
			// many records at design time.
			get { return _designRowCount; }
			set { _designRowCount = value; }
		}
		/// <summary>
		///<!--JP====================================================================-->
		///現在のレコード数を取得します
		///<!--===========================================================JP-->
		/// </summary>
		public int RowsCount
		{
			// OnPaint refreshes it from the length of the current slice before drawing, and
			// navigation uses it as the upper bound when moving to the next record.
			get { return _rowsCount; }
			set { _rowsCount = value; }
		}
		/// <summary>
		///<!--JP====================================================================-->
		///総レコード数を取得します
		///<!--===========================================================JP-->
		/// </summary>
		public int AllRowsCount
		{
			get 
			{
				// Length of the full array; AllRows must not be null when this is read.
				return _allRows.Length;
			}
		}
		/// <summary>
		///<!--JP====================================================================-->
		///単位高さを取得します
		///<!--===========================================================JP-->
		/// </summary>
		public int UnitHeight
		{
			// Extent of one record in layout units before scaling. SetControlSize sets it to the
			// largest bottom edge of all cells when it is zero, and every row offset is a multiple
			// of it.
			get { return _unitHeight; }
			set { _unitHeight = value; }
		}
		/// <summary>
		///<!--JP====================================================================-->
		///単位幅を取得します（横明細用）
		///<!--===========================================================JP-->
		/// </summary>
		public float UnitWidth
		{
			// Horizontal counterpart of UnitHeight, the largest right edge of all cells; it is a
			// float, so offsets derived from it are truncated back to int when placed into a
			// Point.
			get { return _unitWidth; }
			set { _unitWidth = value; }
		}
		/// <summary>
		///<!--JP====================================================================-->
		///明細のタイプ
		///<!--===========================================================JP-->
		/// </summary>
		public MeisaiType GridType
		{
			// MeisaiType.縦明細 stacks records downward; any other value places them left to right,
			// and the sizing, drawing, hit-testing and navigation branches all switch on it.
			get { return _gridType; }
			set { _gridType = value; }
		}

		/// <summary>
		///<!--JP====================================================================-->
		///明細の交互行の色
		///<!--===========================================================JP-->
		/// </summary>
		public Color AlternatingRowColor
		{
			// DrawInputCell fills odd-numbered rows of input cells with this color unless it is
			// Color.White, in which case no alternate fill happens.
			get { return _alternatingRowColor; }
			set { _alternatingRowColor = value; }
		}

		/// <summary>
		///<!--JP====================================================================-->
		///明細の交互行の色
		///<!--===========================================================JP-->
		/// </summary>
		private Color _alternatingRowColor = LaColor[(int)LaColorIndex.ControlLight];
		#endregion

		public Rows()
		{
			// Only sets the control's font; the cell templates and the data come from the base Row
			// and the DataRows setter.
			InitializeComponent();
		}

		#region 関数

		/// <summary>
		///<!--JP====================================================================-->
		///コントロールのサイズを設定します
		///<!--===========================================================JP-->
		/// </summary>
		public void SetControlSize()
		{
			// Measures one record: the unit height is the greatest Location.Y + Size.Height and
			// the unit width the greatest Location.X + Size.Width over all fixed and input cells.
			// Cells at Y 0 and Y 1, each one unit tall, give a unit height of 2. The fields are
			// only ever raised here, so shrinking or removing cells does not reduce a size already
			// computed.
			try
			{
				//FixedCellsから_unitHeight、_unitWidthの設定
				foreach (FixedCell c in this.FixedCells)
				{
					if (_unitHeight < c.Location.Y + c.Size.Height)
						_unitHeight = c.Location.Y + c.Size.Height;
					if (_unitWidth < c.Location.X + c.Size.Width)
						_unitWidth = c.Location.X + c.Size.Width;
				}
				//Cellsから_unitHeight、_unitWidthの設定
				foreach (Cell c in this.Cells)
				{
					if (_unitHeight < c.Location.Y + c.Size.Height)
						_unitHeight = c.Location.Y + c.Size.Height;
					if (_unitWidth < c.Location.X + c.Size.Width)
						_unitWidth = c.Location.X + c.Size.Width;
				}
				// In vertical layout the height is set from DesignRowCount only when no data is
				// assigned, because the DataRows setter sizes it otherwise; the width is always
				// one scaled unit plus 19 pixels.
				if (this.GridType == MeisaiType.縦明細)
				{
					//データ数と高さから表示サイズの設定
					if(_dataRows == null)
						this.Height = (int)((float)_unitHeight * ControlsManager.GetInstance().AdjustmentHeight * (float)_designRowCount);
					this.Width = (int)((float)_unitWidth * ControlsManager.GetInstance().AdjustmentWidth) + 19;
				}
				else
				{
					//データ数と高さから表示サイズの設定
					this.Height = (int)((float)_unitHeight * ControlsManager.GetInstance().AdjustmentHeight);
					if (_dataRows == null)
						this.Width = (int)((float)_unitWidth * ControlsManager.GetInstance().AdjustmentWidth * (float)_designRowCount);
				}

				// Unfocused editor controls are hidden after resizing, as in the DataRows setter.
				foreach (System.Windows.Forms.Control cont in this.Controls)
				{
					if (cont is laTextBox || cont is laComboBox || cont is laCheckBox || cont is laRadioGroup || cont is laRadioButton || cont is laButton)
					{
						if (!cont.Focused)
							cont.Visible = false;
					}
				}
			}
			catch
			{
				throw;
			}
		}
		
		#region コントロールのPaint

		/// <summary>
		///<!--JP====================================================================-->
		///Controlが再描画されるときに発生します
		///<!--===========================================================JP-->
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
		{
			// The empty catch below swallows any drawing error, so a failing cell ends the paint
			// silently while the finally block still restores DataManager and layout.
			try
			{
				// Paired with ResumeLayout(false) in the finally block.
				this.SuspendLayout();

				if (this.DataManager != null)
				{
					// InvokeEvent stays off for the whole paint and is switched back on in
					// finally; the drawing methods write attribute values into the rows' A_
					// columns during that time.
					this.DataManager.InvokeEvent = false;
				}

				// With no cells the unit sizes stay zero even after measuring, and the early
				// return skips painting because the row range below divides by the unit size.
				if (_unitWidth == 0 || _unitHeight == 0)
				{
					this.SetControlSize();
				}
				if (this._unitHeight == 0 || this._unitWidth == 0)
				{
					return;
				}
				if (_dataRows != null)
				{
					// RowsCount is refreshed from the current slice so that the end bound below
					// cannot run past it.
					this._rowsCount = this._dataRows.Length;
				}
				// The control's background follows CalcColor on every paint.
				this.BackColor = LaColor[(int)(short)this.CalcColor];
				Graphics g = pe.Graphics;
				int start = 0;
				int end = 0;
				if (this.GridType == MeisaiType.縦明細)
				{
					RectangleF f1 = g.VisibleClipBounds;
					// Only rows meeting the clip rectangle are drawn. With a scaled row pitch of
					// 30 and a clip from Y 95 with height 60, start is 95 / 30 = 3 and end is 155
					// / 30 + 1 = 6, so rows 3 to 5 are painted, before end is capped at RowsCount.
					start = (int)((double)f1.Y / (double)((float)_unitHeight * ControlsManager.GetInstance().AdjustmentHeight));
					RectangleF f2 = g.VisibleClipBounds;
					end = (int)((double)(f2.Y + g.VisibleClipBounds.Height) / (double)((float)_unitHeight * ControlsManager.GetInstance().AdjustmentHeight)) + 1;
				}
				else
				{
					RectangleF f1 = g.VisibleClipBounds;
					// Same calculation along X for horizontal layout, using the scaled unit width.
					start = (int)((double)f1.X / (double)((float)_unitWidth * ControlsManager.GetInstance().AdjustmentWidth));
					RectangleF f2 = g.VisibleClipBounds;
					end = (int)((double)(f2.X + g.VisibleClipBounds.Width) / (double)((float)_unitWidth * ControlsManager.GetInstance().AdjustmentWidth)) + 1;
				}
				if (end > _rowsCount)
				{
					end = _rowsCount;
				}
				// Fixed cells are drawn for every visible row first; input cells drawn afterwards
				// land on top wherever they overlap.
				foreach (FixedCell fixedCell in this.FixedCells)
				{
					for (int i = start; i < end; i++)
					{
						this.DrawFixedCell(fixedCell, g, i);
					}
				}
				foreach (Cell c in Cells)
				{
					// Each template is cloned once and shifted to the start row in layout units,
					// then stepped one unit per row, leaving the template in Cells untouched; the
					// Draw methods apply the adjustment scaling.
					Cell cell = c.CloneCopy();
					if (this.GridType == MeisaiType.縦明細)
					{
						cell.Location = new Point(c.Location.X, c.Location.Y + start * _unitHeight);
					}
					else
					{
						cell.Location = new Point((int)((float)c.Location.X + (float)start * _unitWidth), c.Location.Y);
					}
					for (int i = start; i < end; i++)
					{
						// 未定義 and ComboBox cells render as text, while the other three types use
						// the Windows visual-style renderers; any other control type draws
						// nothing, though its position still advances.
						if (c.ControlType == CellControl.未定義 || c.ControlType == CellControl.ComboBox)
						{
							this.DrawInputCell(cell, g, i);
						}
						else if (c.ControlType == CellControl.CheckBox)
						{
							this.DrawCheckCell(cell, g, i);
						}
						else if (c.ControlType == CellControl.RadioButton)
						{
							this.DrawRadioCell(cell, g, i);
						}
						else if (c.ControlType == CellControl.Button)
						{
							this.DrawButtonCell(cell, g, i);
						}
						if (this.GridType == MeisaiType.縦明細)
						{
							cell.Location = new Point(cell.Location.X, cell.Location.Y + _unitHeight);
						}
						else
						{
							cell.Location = new Point((int)((float)cell.Location.X + UnitWidth), cell.Location.Y);
						}
					}
				}
			}
			catch 
			{
			}
			finally
			{
				// Runs after errors and after the early return alike, so events and layout are
				// always restored.
				if (this.DataManager != null)
				{
					this.DataManager.InvokeEvent = true;
				}
				ResumeLayout(false);
			}

		}
		
		#endregion
		
		/// <summary>
		///<!--JP====================================================================-->
		///コントロールのサイズが変更された場合に発生します
		///<!--===========================================================JP-->
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{
			//Rowの分のサイズ調整処理を行わない
			base.OnSizeChanged(e);
		}

		/// <summary>
		///<!--JP====================================================================-->
		///コントロールのサイズが変更された場合に発生します
		///<!--===========================================================JP-->
		/// </summary>
		protected override void OnResize(System.EventArgs e)
		{
			//Rowの分のサイズ調整処理を行わない
		}

		/// <summary>
		///<!--JP====================================================================-->
		///　<para name="jpSummary">機能概要</para>
		///　現在のセルを再表示します
		///<!--===========================================================JP-->
		/// </summary>
		public void CellReDraw()
		{
			// Repaints the whole control without touching the editor.
			this.Refresh();
		}

		/// <summary>
		/// With editorRefresh_ true, the editor first reloads its cell content and regains focus,
		/// then the whole control repaints.
		/// </summary>
		public void CellReDraw(bool editorRefresh_)
		{
			try
			{
				if (editorRefresh_ && this.Editor != null)
				{
					(this.Editor as IInputCompo).RefreshCell();
					(this.Editor as Control).Focus();
				}
				this.Refresh();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Shifts the field's template cell to the given page-relative row and runs it through
		/// MoveControl, which leaves the current cell and enters this one; a field without a
		/// template skips the move but still refreshes and focuses the existing editor. The control
		/// itself is not repainted here.
		/// </summary>
		public void CellReDraw(string fieldname_, int rowNum_)
		{
			try
			{
				Cell cell = this.GetCell(fieldname_);
				if (cell != null)
				{
					Cell cell2 = cell.CloneCopy();
					if (this.GridType == MeisaiType.縦明細)
					{
						cell2.Location = new Point(cell.Location.X, cell.Location.Y + rowNum_ * this._unitHeight);
					}
					else 
					{
						cell2.Location = new Point((int)(cell.Location.X + rowNum_ * this._unitWidth), cell.Location.Y);
					}
					this.MoveControl(cell2);
				}
				if (this.Editor != null)
				{
					(this.Editor as IInputCompo).RefreshCell();
					(this.Editor as Control).Focus();
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		///<!--JP====================================================================-->
		///　<para name="jpSummary">機能概要</para>
		///　カレント行で指定フィールドに移動できるかどうか
		///<!--===========================================================JP-->
		/// </summary>
		/// <returns></returns>
		public bool IsMoveCell(string fNo_)
		{
			// Decides on the current record (_currentRowNum). A per-record attribute of 計算, 淡色化 or
			// 非表示 blocks the move; 未指定 defers to the template's design attribute, where 計算, 淡色化,
			// 未指定 and 非表示 block and anything else allows; any other per-record attribute allows.
			try
			{
				bool ret = true;
				// An empty field number passes this check, and GetCell can then return null. If
				// the attribute is also unset, the move is blocked.
				if (GetCell(fNo_) != null || fNo_ == string.Empty)
				{
					Cell c = GetCell(fNo_);
					FieldAttribute att = GetAttribute(fNo_, this._currentRowNum);
					if (att == FieldAttribute.計算 || att == FieldAttribute.淡色化 || att == FieldAttribute.非表示)
						ret = false;
					else if (att == FieldAttribute.未指定)
					{
						if (c == null || c.Attribute == FieldAttribute.計算 || c.Attribute == FieldAttribute.淡色化 || c.Attribute == FieldAttribute.未指定 || c.Attribute == FieldAttribute.非表示)
							ret = false;
					}
				}
				else
					ret = false;
				return ret;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		///<!--JP====================================================================-->
		///　<para name="jpSummary">機能概要</para>
		///　行：rowNum_で指定フィールドに移動できるかどうか
		///<!--===========================================================JP-->
		/// </summary>
		/// <returns></returns>
		public bool IsMoveCell(string fNo_, int rowNum_)
		{
			// Same rules as the single-argument overload, checked against the given page-relative
			// record; hit-testing and navigation use this form to probe records other than the
			// current one.
			try
			{
				bool ret = true;

				if (GetCell(fNo_) != null || fNo_ == string.Empty)
				{
					Cell c = GetCell(fNo_);
					FieldAttribute att = GetAttribute(fNo_, rowNum_);
					if (att == FieldAttribute.計算 || att == FieldAttribute.淡色化 || att == FieldAttribute.非表示)
						ret = false;
					else if (att == FieldAttribute.未指定)
					{
						if (c == null || c.Attribute == FieldAttribute.計算 || c.Attribute == FieldAttribute.淡色化 || c.Attribute == FieldAttribute.未指定 || c.Attribute == FieldAttribute.非表示)
							ret = false;
					}
				}
				else
					ret = false;
				return ret;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		///<!--JP====================================================================-->
		///　処理名		：DrawCell
		///　注記		：セルの表示処理
		///<!--===========================================================JP-->
		/// </summary>
		/// <param name="c_">セル</param>
		/// <param name="g_">Graphics</param>
		protected override void DrawCell(Cell c_, Graphics g_)
		{

		}

		/// <summary>
		///<!--JP====================================================================-->
		///　処理名		：DrawFixedCell
		///　注記		：固定セルの描画処理
		///<!--===========================================================JP-->
		/// </summary>
		/// <param name="f_">固定セル</param>
		/// <param name="g_">Graphics</param>
		/// <param name="rowNum_">表示行数</param>
		private void DrawFixedCell(FixedCell f_, Graphics g_, int rowNum_)
		{
			// The text is saved before the ChangeFixedCell handlers run and written back at the
			// end of a normal exit, so text set by a handler only affects this row's drawing.
			string s = f_.Text;
			try
			{
				if (DataManager != null && this._changeFixedCell != null)
				{
					this._changeFixedCell(this, f_, rowNum_);
				}
				// Offsets are in layout units, one unit per record along the layout direction;
				// only one of x and y is nonzero, and both are scaled together with the cell
				// rectangle below.
				float y = 0;
				//横明細の場合
				float x = (this.GridType == MeisaiType.横明細) ? this._unitWidth * rowNum_ : 0;
				//縦明細の場合
				y = (this.GridType == MeisaiType.縦明細) ? ((float)this._unitHeight) * (float)rowNum_ : 0;
				RectangleF r1 = new RectangleF
				(
					f_.Location.X * ControlsManager.GetInstance().AdjustmentWidth + x * ControlsManager.GetInstance().AdjustmentWidth, 
					f_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight + y * ControlsManager.GetInstance().AdjustmentHeight, 
					f_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth, 
					f_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight
				);

				// The rounded rectangle carries the border, fill and slash lines, while the float
				// rectangle r1 serves as the text layout box.
				Rectangle r = Rectangle.Round(r1);
				if(!f_.BorderOff)
					g_.DrawRectangle(Pens.Black, r);

				// Only fixed cells with text get a background fill; an empty one shows just its
				// border and slash lines.
				if (!string.IsNullOrEmpty(f_.Text))
				{
					// A LightGray fixed cell takes CalcColor instead whenever CalcColor is
					// something else, so it follows the control's background.
					if (this.CalcColor != LaColorIndex.LightGray && f_.BackColor == LaColorIndex.LightGray)
						g_.FillRectangle(new SolidBrush(LaColor[(int)(short)this.CalcColor]), r.Location.X + 1, r.Location.Y + 1, r.Size.Width - 1, r.Size.Height - 1);
					else
						g_.FillRectangle(new SolidBrush(LaColor[(int)(short)f_.BackColor]), r.Location.X + 1, r.Location.Y + 1, r.Size.Width - 1, r.Size.Height - 1);

					StringFormat format = new StringFormat();
					// The vertical part of ContentAlignment maps to LineAlignment and the
					// horizontal part to Alignment: Top and Left become Near, Middle and Center
					// become Center, Bottom and Right become Far.
					switch (f_.Alignment)
					{
						case System.Drawing.ContentAlignment.BottomCenter:
							format.LineAlignment = StringAlignment.Far;
							format.Alignment = StringAlignment.Center;
							break;
						case System.Drawing.ContentAlignment.BottomLeft:
							format.LineAlignment = StringAlignment.Far;
							format.Alignment = StringAlignment.Near;
							break;
						case System.Drawing.ContentAlignment.BottomRight:
							format.LineAlignment = StringAlignment.Far;
							format.Alignment = StringAlignment.Far;
							break;
						case System.Drawing.ContentAlignment.MiddleCenter:
							format.LineAlignment = StringAlignment.Center;
							format.Alignment = StringAlignment.Center;
							break;
						case System.Drawing.ContentAlignment.MiddleLeft:
							format.LineAlignment = StringAlignment.Center;
							format.Alignment = StringAlignment.Near;
							break;
						case System.Drawing.ContentAlignment.MiddleRight:
							format.LineAlignment = StringAlignment.Center;
							format.Alignment = StringAlignment.Far;
							break;
						case System.Drawing.ContentAlignment.TopCenter:
							format.LineAlignment = StringAlignment.Near;
							format.Alignment = StringAlignment.Center;
							break;
						case System.Drawing.ContentAlignment.TopLeft:
							format.LineAlignment = StringAlignment.Near;
							format.Alignment = StringAlignment.Near;
							break;
						case System.Drawing.ContentAlignment.TopRight:
							format.LineAlignment = StringAlignment.Near;
							format.Alignment = StringAlignment.Far;
							break;
					}
					// Wrapping is turned off unless the cell allows it, but vertical distribution
					// (均等割縦) always leaves wrapping allowed.
					if (!f_.WordWrap && f_.Evenness != Evenness.均等割縦)
						format.FormatFlags |= StringFormatFlags.NoWrap;
					
					// 文字寄せ and texts longer than 32 characters are drawn in one call. Every unit
					// built below holds at least one character, so a shorter text yields at most
					// 32 measurable ranges, the most that GDI+ MeasureCharacterRanges accepts.
					if (f_.Evenness == Evenness.文字寄せ || f_.Text.Length > 32)
					{
						g_.DrawString(f_.Text, this.Font, new SolidBrush(LaColor[(int)(short)f_.ForeColor]), r1, format);
					}
					else
					{
						// The whole text is measured first as a single range; horizontal
						// distribution uses this total width to work out the gaps.
						CharacterRange[] charRanges;
						charRanges = new CharacterRange[] { new CharacterRange(0, f_.Text.Length) };
						format.SetMeasurableCharacterRanges(charRanges);
						Region[] regions;
						regions = g_.MeasureCharacterRanges(f_.Text, this.Font, r1, format);

						// Splits the text into units: consecutive characters in the printable
						// ASCII range U+0021 to U+007E or the halfwidth katakana range U+FF61 to
						// U+FF9F stay together, and every other character, including a space,
						// becomes a unit of its own. For example AB売上12 becomes AB, 売, 上, 12.
						ArrayList stringAry = new ArrayList();
						StringBuilder sb = new StringBuilder();
						Regex oneRegex = new Regex(".*[\\u0021-\\u007e].*");
						Regex twoRegex = new Regex(".*[\\uff61-\\uff9f].*");
						for (int i = 0; i < f_.Text.Length; i++)
						{
							if (oneRegex.IsMatch(f_.Text.Substring(i, 1)) || twoRegex.IsMatch(f_.Text.Substring(i, 1)))
							{
								sb.Append(f_.Text.Substring(i, 1));
							}
							else
							{
								if (!string.IsNullOrEmpty(sb.ToString()))
								{
									stringAry.Add(sb.ToString());
									sb = new StringBuilder();
								}
								stringAry.Add(f_.Text.Substring(i, 1));
							}
						}
						// A run still open at the end of the text is flushed as the last unit.
						if (!string.IsNullOrEmpty(sb.ToString()))
						{
							stringAry.Add(sb.ToString());
						}

						// Each unit becomes one range starting where the previous one ended, so
						// regionsEx[i] gives the measured box of unit i.
						CharacterRange[] charRangesEx;
						charRangesEx = new CharacterRange[stringAry.Count];
						int chatLength = 0;
						for (int i = 0; i < stringAry.Count; i++)
						{
							charRangesEx[i] = new CharacterRange(0 + chatLength, stringAry[i].ToString().Length);
							chatLength += stringAry[i].ToString().Length;
						}
						
						format.SetMeasurableCharacterRanges(charRangesEx);
						
						Region[] regionsEx;
						
						regionsEx = g_.MeasureCharacterRanges(f_.Text, this.Font, r1, format);
						// Horizontal distribution spreads the leftover width evenly between the
						// units: a 100-pixel box, text 40 pixels wide and 4 units give (100 - 40 -
						// 4) / 3 = 18.67 pixels per gap. Each unit is drawn left-aligned at r1.X,
						// which then advances by that unit's width plus one gap.
						if (f_.Evenness == Evenness.均等割横)
						{
							format.Alignment = StringAlignment.Near;
							float width = (r1.Width - regions[0].GetBounds(g_).Width - 4) / (stringAry.Count - 1);
							r1.Y = r1.Y + 1;
							for (int i = 0; i < stringAry.Count; i++)
							{
								g_.DrawString(stringAry[i].ToString(), this.Font, new SolidBrush(LaColor[(int)(short)f_.ForeColor]), r1, format);
								r1.X = r1.X + (regionsEx[i].GetBounds(g_).Width + width);
							}
						}
						else
						{
							// Vertical distribution subtracts every unit's height and 4 pixels
							// from the box height and shares the rest equally between the units;
							// each unit is drawn centered in a band its own height plus ind pixels
							// tall, starting 2 pixels below the top.
							format.LineAlignment = StringAlignment.Center;
							float height = r1.Height - 4;
							for (int i = 0; i < stringAry.Count; i++)
							{
								height = height - regionsEx[i].GetBounds(g_).Height;
							}
							height = height / (stringAry.Count - 1);
							r1.Y = r1.Y + 2;

							int ind = 2;
							// ind is 2 at 96 DPI and 4 at any other horizontal DPI.
							if (Utility.GetDpiX(this.Handle) != 96f)
							{
								ind = 4;
							}

							for (int i = 0; i < stringAry.Count; i++)
							{
								RectangleF test = regionsEx[i].GetBounds(g_);
								r1.Height = test.Height + ind;
								g_.DrawString(stringAry[i].ToString(), this.Font, new SolidBrush(LaColor[(int)(short)f_.ForeColor]), r1, format);
								r1.Y = r1.Y + regionsEx[i].GetBounds(g_).Height + height;
							}
						}
					}
				}

				// Slash lines are drawn on the rounded rectangle whether or not the cell has text;
				// 真ん中 draws a horizontal line through the middle only when that middle lies at a
				// positive Y.
				Pen pen = new Pen(Color.Black, 1);
				switch (f_.Slash)
				{
					case CrossBorderStyle.右上がり:
						g_.DrawLine(pen, new Point(r.Left, r.Bottom), new Point(r.Right, r.Top));
						break;
					case CrossBorderStyle.左上がり:
						g_.DrawLine(pen, new Point(r.Left, r.Top), new Point(r.Right, r.Bottom));
						break;
					case CrossBorderStyle.クロス:
						g_.DrawLine(pen, new Point(r.Left, r.Top), new Point(r.Right, r.Bottom));
						g_.DrawLine(pen, new Point(r.Left, r.Bottom), new Point(r.Right, r.Top));
						break;
					case CrossBorderStyle.真ん中:
						int center = (r.Bottom + r.Top) / 2;
						if (center > 0)
						{
							g_.DrawLine(pen, new Point(r.Left, center), new Point(r.Right, center));
						}
						break;
					case CrossBorderStyle.上線:
						g_.DrawLine(pen, new Point(r.Left, r.Top), new Point(r.Right, r.Top));
						break;
					case CrossBorderStyle.下線:
						g_.DrawLine(pen, new Point(r.Left, r.Bottom), new Point(r.Right, r.Bottom));
						break;
				}				
							
			}
			catch
			{
				throw;
			}
			f_.Text = s;
		}

		/// <summary>
		///<!--JP====================================================================-->
		///通常の入力セル
		///<!--===========================================================JP-->
		/// </summary>
		private void DrawInputCell(Cell c_, Graphics g_, int rowNum_)
		{
			// Receives a cell already shifted to its row by OnPaint, so only the adjustment
			// scaling is applied here.
			try
			{
				// 描画領域
				RectangleF r1 = new RectangleF(
					c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth,
					c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight, 
					c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth,
					c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight);

				Rectangle r = Rectangle.Round(r1);
				if(!c_.BorderOff)
					g_.DrawRectangle(Pens.Black, r);

				// The alternate fill applies to odd page-relative rows (1, 3, 5 and so on) and
				// only when AlternatingRowColor is not white.
				bool isAlt = false;
				SolidBrush altBrush = null;
				if (this.AlternatingRowColor != Color.White && rowNum_ % 2 == 1)
				{
					isAlt = true;
					altBrush = new SolidBrush(this.AlternatingRowColor);
				}

				// With data, a per-record attribute of 未指定 means the template attribute governs:
				// on an alternate row only 入力 cells get the alternate color, and everything else
				// goes through SetAttr. The template attribute is then stored in the row's A_
				// column, so later GetAttribute and IsMoveCell calls see it.
				if (this._dataRows != null && this._dataRows.Length > 0)
				{
					if (this.GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.未指定)
					{
						if (isAlt && c_.Attribute == FieldAttribute.入力)
						{
							g_.FillRectangle(altBrush, r.Location.X + 1, r.Location.Y + 1, r.Size.Width - 1, r.Size.Height - 1);
						}
						else
						{
							this.SetAttr(g_, r, c_.Attribute);
						}
						string columnName = this.GetColumnName(c_.FieldName);
						if (columnName != string.Empty)
						{
							// The row needs an A_ column for this field; if it is missing the
							// indexer throws, and the catch in OnPaint ends that paint.
							this._dataRows[rowNum_]["A_" + columnName] = c_.Attribute;
						}
					}
					else
					{
						// An explicit per-record attribute drives the fill instead, with the same
						// alternate-row rule for 入力.
						if (isAlt && this.GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.入力)
						{
							g_.FillRectangle(altBrush, r.Location.X + 1, r.Location.Y + 1, r.Size.Width - 1, r.Size.Height - 1);
						}
						else
						{
							this.SetAttr(g_, r, this.GetAttribute(c_.FieldName, rowNum_));
						}
					}
				}
				else
				{
					// Without data every row uses the template attribute, and alternate rows
					// always get the alternate fill.
					if (isAlt)
					{
						g_.FillRectangle(altBrush, r.Location.X + 1, r.Location.Y + 1, r.Size.Width - 1, r.Size.Height - 1);
					}
					else
					{
						this.SetAttr(g_, r, c_.Attribute);
					}
				}

				StringFormat format = new StringFormat();
				
				switch (c_.Alignment)
				{
					case System.Drawing.ContentAlignment.BottomCenter:
						format.LineAlignment = StringAlignment.Far;
						format.Alignment = StringAlignment.Center;
						break;
					case System.Drawing.ContentAlignment.BottomLeft:
						format.LineAlignment = StringAlignment.Far;
						format.Alignment = StringAlignment.Near;
						break;
					case System.Drawing.ContentAlignment.BottomRight:
						format.LineAlignment = StringAlignment.Far;
						format.Alignment = StringAlignment.Far;
						break;
					case System.Drawing.ContentAlignment.MiddleCenter:
						format.LineAlignment = StringAlignment.Center;
						format.Alignment = StringAlignment.Center;
						break;
					case System.Drawing.ContentAlignment.MiddleLeft:
						format.LineAlignment = StringAlignment.Center;
						format.Alignment = StringAlignment.Near;
						break;
					case System.Drawing.ContentAlignment.MiddleRight:
						format.LineAlignment = StringAlignment.Center;
						format.Alignment = StringAlignment.Far;
						break;
					case System.Drawing.ContentAlignment.TopCenter:
						format.LineAlignment = StringAlignment.Near;
						format.Alignment = StringAlignment.Center;
						break;
					case System.Drawing.ContentAlignment.TopLeft:
						format.LineAlignment = StringAlignment.Near;
						format.Alignment = StringAlignment.Near;
						break;
					case System.Drawing.ContentAlignment.TopRight:
						format.LineAlignment = StringAlignment.Near;
						format.Alignment = StringAlignment.Far;
						break;
				}

				// Input cells never wrap; multi-line cells are split into separate lines further
				// below instead.
				format.FormatFlags = StringFormatFlags.NoWrap;

				// Text color: 淡色化 uses GrayText, or WindowText when the control color is itself
				// GrayText, so the text stays distinguishable; 非表示 uses CalcColor, the control's
				// own background, which hides the text. The per-record attribute is used when set,
				// otherwise the template's.
				Brush brush = Brushes.Black;
				if (this._dataRows != null && this._dataRows.Length > 0 && this.GetAttribute(c_.FieldName, rowNum_) != FieldAttribute.未指定)
				{
					if (this.GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.淡色化)
					{
						if (this.CalcColor == LaColorIndex.GrayText)
							brush = new SolidBrush(LaColor[(int)(short)LaColorIndex.WindowText]);
						else
							brush = new SolidBrush(LaColor[(int)(short)LaColorIndex.GrayText]);
					}
					else if (this.GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.非表示)
					{
						brush = new SolidBrush(LaColor[(int)(short)this.CalcColor]);
					}
				}
				else
				{
					if (c_.Attribute == FieldAttribute.淡色化)
					{
						if (this.CalcColor == LaColorIndex.GrayText)
							brush = new SolidBrush(LaColor[(int)(short)LaColorIndex.WindowText]);
						else
							brush = new SolidBrush(LaColor[(int)(short)LaColorIndex.GrayText]);
					}
					else if (c_.Attribute == FieldAttribute.非表示)
					{
						brush = new SolidBrush(LaColor[(int)(short)this.CalcColor]);
					}
				}

				// テキスト描画
				if (this._dataRows == null || this._dataRows.Length == 0 || MDI.IsDebugFieldNo)
				{
					if (this._dataRows == null || this._dataRows.Length == 0)
					{
						g_.DrawString(c_.FieldName, this.Font, brush, r1, format);
					}
					else
					{
						g_.DrawString(this.GetAbbreviationFieldNo(c_.FieldName), this.Font, brush, r1, format);
					}
				}
				else
				{
					// A ComboBox cell shows the text that the field's LV returns for this DataRow
					// rather than the raw stored value.
					if (c_.ControlType == CellControl.ComboBox)
						g_.DrawString(this.DataManager[c_.FieldName].LV[this.DataRows[rowNum_]], this.Font, brush, r1, format);
					else if (c_.ControlType == CellControl.未定義
							&& c_.MultiLine && c_.MaxLine > 0 && c_.ValueType == ValueType.文字列)
					{
						#region 複数行それも１行当たりの高さ方向の寸法が与えられ、かつ文字がレイアウト上の改行を持つ場合

						#region 点線?描画
						// 表示状況確認用のブランク枠のための描画
						try
						{
							// Dashed guide lines mark the boundaries between the MaxLine bands:
							// for MaxLine 3, at layout rows Y + 1 and Y + 2, a one-pixel dash
							// every 5 pixels.
							for (int i = 1; i < c_.MaxLine; i++)
							{
								float y1 = (c_.Location.Y + i) * ControlsManager.GetInstance().AdjustmentHeight;
								for (int j = (int)r1.Left; j < (int)r1.Right; j += 5)
								{
									g_.DrawLine(Pens.LightGray, new Point(j, (int)y1), new Point(j + 1, (int)y1));
								}
							}
						}
						catch
						{
						}
						#endregion

						// A TextBox is used only to split the value into its Lines; line i is
						// drawn in its own band one scaled unit high, and any lines past MaxLine
						// are not drawn.
						string s = GetDisplayValue(c_, this.GetData(c_.FieldName, rowNum_));
						TextBox t = new TextBox();
						t.Text = s;
						for (int i = 0; i < c_.MaxLine; i++)
						{
							if (string.IsNullOrEmpty(s)) break;
							r1.Y = (c_.Location.Y + i) * ControlsManager.GetInstance().AdjustmentHeight;
							r1.Height = ControlsManager.GetInstance().AdjustmentHeight;

							if(i < t.Lines.Length)
								g_.DrawString(t.Lines[i], this.Font, brush, r1, format);
						}
						#endregion
					}
					else
					{
						// Single-line cells drop line breaks so the whole value stays on one line.
						g_.DrawString(GetDisplayValue(c_, this.GetData(c_.FieldName, rowNum_)).Replace(Environment.NewLine, string.Empty), this.Font, brush, r1, format);
					}
				}
				// Only the brushes created above are disposed; Brushes.Black is a shared system
				// brush.
				if (brush != Brushes.Black)
					brush.Dispose();
				format.Dispose();
				if (altBrush != null)
					altBrush.Dispose();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		///<!--JP====================================================================-->
		///チェックボックスの入力セル
		///<!--===========================================================JP-->
		/// </summary>
		private void DrawCheckCell(Cell c_, Graphics g_, int rowNum_)
		{
			try
			{
				// 描画領域
				RectangleF r1 = new RectangleF(
					c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth,
					c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight, 
					c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth,
					c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight);

				Rectangle r = Rectangle.Round(r1);

				// The shared check box control supplies only the caption; without one just the
				// border is drawn.
				laCheckBox cb = (laCheckBox)this.GetInputControl(c_);
				if (cb != null)
				{
					// The glyph area is inset 4 pixels from the left and 2 from the top of the
					// cell.
					Rectangle _r = new Rectangle
					(
						(int)(c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth) + 4, 
						(int)(c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight) + 2, 
						(int)(c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth) - 4, 
						(int)(c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) - 2
					);
					// Size is the glyph height used for vertical centering, Nudge the offset from
					// the glyph to the caption, and Y_Type a small upward shift of the caption;
					// these defaults apply at any DPI other than the three listed.
					int Size = 14;
					int Nudge = 16;
					int Y_Type = 1;
					if (ControlsManager.GetInstance().DPI == 120F) { // 125%
						Size = 16;
						Nudge = 19;
						Y_Type = 1;
					}
					else if (ControlsManager.GetInstance().DPI == 144f) 
					{ // 150%
						Size = 22;
						Nudge = 23;
						Y_Type = 1;
					}
					else if (ControlsManager.GetInstance().DPI == 192f) 
					{ // 200%
						Size = 26;
						Nudge = 23;
						Y_Type = 3;
					}
					// The glyph is centered vertically: an inset height of 28 with Size 14 places
					// it 7 pixels below the inset top.
					Point _cloc = new Point(
						_r.X, 
						_r.Y + (_r.Height - Size) / 2
					);
					Rectangle _cr = new Rectangle(
						_r.X + Nudge, 
						_r.Y - Y_Type, 
						_r.Width - 17, 
						_r.Height
					);

					TextFormatFlags tff = TextFormatFlags.VerticalCenter
						| TextFormatFlags.PreserveGraphicsTranslateTransform;

					// 計算 and 淡色化 draw the box disabled. As in DrawInputCell, an unset per-record
					// attribute falls back to the template's and is written into the A_ column.
					bool en = true;
					if (this._dataRows != null && this._dataRows.Length > 0)
					{
						if (this.GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.未指定)
						{
							en = (c_.Attribute == FieldAttribute.計算 || c_.Attribute == FieldAttribute.淡色化) ? false : true;
							this._dataRows[rowNum_]["A_" + this.GetColumnName(c_.FieldName)] = c_.Attribute;
						}
						else
						{
							en = (this.GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.計算 || this.GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.淡色化) ? false : true;
						}
					}
					else
					{
						en = (c_.Attribute == FieldAttribute.計算 || c_.Attribute == FieldAttribute.淡色化) ? false : true;
					}
					// Checked only when the stored value is exactly "1"; a missing row or column
					// reads as empty through GetData and draws unchecked.
					bool ob = (this.GetData(c_.FieldName, rowNum_) == "1") ? true : false;
					CheckBoxState st;
					if (en)
					{
						st = (ob) ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal;
					}
					else
					{
						st = (ob) ? CheckBoxState.CheckedDisabled : CheckBoxState.UncheckedDisabled;
					}
					// The cell background is filled with CalcColor before the glyph, and the
					// border is drawn last on top.
					SolidBrush backBrush = new SolidBrush(LaColor[(int)(short)this.CalcColor]);
					g_.FillRectangle(backBrush, r.Location.X + 1, r.Location.Y + 1, r.Size.Width - 1, r.Size.Height - 1);
					
					CheckBoxRenderer.DrawCheckBox(g_, _cloc, _cr, cb.Text, this.Font, tff, false, st);
				}
				

				if (!c_.BorderOff)
					g_.DrawRectangle(Pens.Black, r);
			}
			catch
			{
				throw;
			}
		}
		#endregion

		private void DrawRadioCell(Cell c_, Graphics g_, int rowNum_)
		{
			try
			{
				// レイアウト範囲
				RectangleF r1 = new RectangleF(
					c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth, 
					c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight, 
					c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth,
					c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight);

				Rectangle r = Rectangle.Round(r1);

				laRadioGroup rg = (laRadioGroup)this.GetInputControl(c_);
				if (rg != null)
				{
					bool en = true;
					int num = -1;
					// While the group is not shown as the editor it is resized to the cell, and on
					// its first setting also placed at the cell; the positions of its buttons
					// inside the group are then used to place each painted button.
					if (!rg.Visible)
					{
						rg.Size = new Size((int)((float)c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth - 4), 
											(int)((float)c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) - 1);

						//レイアウト画面だとラジオボタンの位置がずれるのを修正
						if (rg.IsDBFirstSetting)
						{
							try
							{
								rg.Location = new Point((int)(c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth) + 4, (int)(c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight) + 1);
								rg.IsDBFirstSetting = false;
							}
							catch
							{
							}
						}
					}
					// The enabled state follows the same attribute rules as the check box; here
					// the template attribute is stored in the A_ column as an int.
					if (this._dataRows != null && this._dataRows.Length > 0)
					{
						if (this.GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.未指定)
						{
							en = (c_.Attribute == FieldAttribute.計算 || c_.Attribute == FieldAttribute.淡色化) ? false : true;
							this._dataRows[rowNum_]["A_" + this.GetColumnName(c_.FieldName)] = (int)c_.Attribute;
						}
						else
						{
							en = (this.GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.計算 || this.GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.淡色化) ? false : true;
						}
					}
					else
					{
						en = (c_.Attribute == FieldAttribute.計算 || c_.Attribute == FieldAttribute.淡色化) ? false : true;
					}
					if (this._dataRows != null && this._dataRows.Length > 0)
					{
						// The stored value is the index of the selected button. A non-numeric
						// value selects none of them.
						if (!int.TryParse(GetData(c_.FieldName, rowNum_), out num))
							num = -1;
					}
					SolidBrush backBrush = new SolidBrush(LaColor[(int)(short)this.CalcColor]);
					g_.FillRectangle(backBrush, r.Location.X + 1, r.Location.Y + 1, r.Size.Width - 1, r.Size.Height - 1);

					Rectangle _r = new Rectangle
					(
						(int)(c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth) + 4,
						(int)(c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight) + 1,
						(int)(c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth) - 4,
						(int)(c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) - 1
					);
					
					TextFormatFlags tff = TextFormatFlags.VerticalCenter
						| TextFormatFlags.PreserveGraphicsTranslateTransform;
					// Each button's glyph and caption are placed from its offset inside the group
					// plus the inset cell rectangle; at the default DPI hosei shifts the glyph one
					// pixel to the left.
					for (int i = 0; i < rg.RadioButton.Count; i++)
					{
						laRadioButton r2 = rg.RadioButton[i];
						int hosei = 1;
						int Size = 14;
						int Nudge = 16;
						int Y_Type = 1;
						if (ControlsManager.GetInstance().DPI == 120F) // 125%
						{
							hosei = 0;
							Size = 16;
							Nudge = 19;
							Y_Type = 1;
						}
						else if (ControlsManager.GetInstance().DPI == 144f) // 150%
						{
							hosei = 0;
							Size = 20;
							Nudge = 23;
							Y_Type = 0;
						}
						else if (ControlsManager.GetInstance().DPI == 192f) // 200%
						{
							hosei = 0;
							Size = 20;
							Nudge = 23;
							Y_Type = 0;
						}
						Point _cloc = new Point
						(
							_r.Location.X + r2.Location.X - hosei, 
							_r.Y + r2.Location.Y + (r2.Height - Size) / 2
						);
						Rectangle _cr = new Rectangle
						(
							_r.X + r2.Location.X + Nudge, 
							_r.Y + r2.Location.Y - Y_Type, 
							r2.Width - 16, 
							r2.Height
						);
						
						RadioButtonState st;
						// The button whose index equals the stored value is drawn checked, and a
						// disabled cell or a disabled button draws disabled. With no data num
						// stays -1, so no button is checked.
						if (i == num)
						{
							if (en)
							{
								if (r2.Enabled)
									st = RadioButtonState.CheckedNormal;
								else
									st = RadioButtonState.CheckedDisabled;
							}
							else
							{
								st = RadioButtonState.CheckedDisabled;
							}
						}
						else
						{
							if (en)
							{
								if (r2.Enabled)
									st = RadioButtonState.UncheckedNormal;
								else
									st = RadioButtonState.UncheckedDisabled;
							}
							else
							{
								st = RadioButtonState.UncheckedDisabled;
							}
						}

						RadioButtonRenderer.DrawRadioButton(g_, _cloc, _cr, r2.Text, this.Font, tff, false, st);
					}
				}
				

				if (!c_.BorderOff)
					g_.DrawRectangle(Pens.Black, r);
			}
			catch
			{
				throw;
			}
		}

		private void DrawButtonCell(Cell c_, Graphics g_, int rowNum_)
		{
			try
			{
				laButton b = (laButton)this.GetInputControl(c_);
				if (b != null)
				{
					// The button is drawn 2 pixels lower and 2 pixels shorter than the cell,
					// except in cells one unit tall, which keep their top and grow by 2 pixels:
					// with a scale of 15 the height becomes 15 - 2 + 4 = 17.
					Rectangle r = new Rectangle((int)((float)c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth),
						(int)((float)c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight + 2 - (c_.Size.Height == 1 ? 2 : 0)),
						(int)((float)c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth),
						(int)((float)c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight - 2 + (c_.Size.Height == 1 ? 4 : 0)));

					Bitmap bitmap = new Bitmap(r.Width, r.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
					Graphics bufG = Graphics.FromImage(bitmap);
					SolidBrush backBrush = new SolidBrush(b.BackColor);

					//くぼんだような描画
					bufG.FillRectangle(backBrush, 0, 0, r.Width, r.Height);
					//黒の描画
					backBrush.Color = Color.Black;
					bufG.FillRectangle(backBrush, 2, bitmap.Height - 2, bitmap.Width - 2, 1);
					bufG.FillRectangle(backBrush, 0, bitmap.Height - 1, bitmap.Width, 1);
					bufG.FillRectangle(backBrush, bitmap.Width - 2, 1, 1, bitmap.Height - 1);
					bufG.FillRectangle(backBrush, bitmap.Width - 1, 0, 1, bitmap.Height);
					backBrush.Dispose();
					bufG.Dispose();
					bitmap.Dispose();

					// A cell without a field name, or whose attribute is not 計算 or 淡色化, draws
					// Normal, while 計算 and 淡色化 draw Disabled; Default is only an intermediate
					// value converted to Normal below.
					PushButtonState _el = PushButtonState.Default;
					if (c_.FieldName != null && c_.FieldName != string.Empty)
					{
						if (this._dataRows != null && this._dataRows.Length > 0)
						{
							if (this.GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.未指定)
							{
								_el = (c_.Attribute == FieldAttribute.計算 || c_.Attribute == FieldAttribute.淡色化) ? PushButtonState.Disabled
									: PushButtonState.Default;
								if (this.GetColumnName(c_.FieldName) != string.Empty)
								{
									this._dataRows[rowNum_]["A_" + this.GetColumnName(c_.FieldName)] = c_.Attribute;
								}
							}
							else
							{
								_el = (this.GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.計算 || this.GetAttribute(c_.FieldName, rowNum_) == FieldAttribute.淡色化) ?
									PushButtonState.Disabled
									: PushButtonState.Default;
							}
						}
						else
						{
							_el = (c_.Attribute == FieldAttribute.計算 || c_.Attribute == FieldAttribute.淡色化) ? PushButtonState.Disabled
								: PushButtonState.Default;
						}
					}
					if (_el == PushButtonState.Default)
					{
						_el = PushButtonState.Normal;
					}
					// The parent background is drawn under the button first, and the cell border
					// is added afterwards around the unshifted cell rectangle.
					ButtonRenderer.DrawParentBackground(g_, r, this);
					ButtonRenderer.DrawButton(g_, r, b.Text, b.Font, false, _el);
				}

				RectangleF r1 = new RectangleF(c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth,
					c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight,
					c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth,
					c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight);
				Rectangle _r = Rectangle.Round(r1);
				if (!c_.BorderOff)
					g_.DrawRectangle(Pens.Black, _r);
			}
			catch
			{
				throw;
			}
		}

		#region コントロールの表示

		/// <summary>
		///<!--JP====================================================================-->
		///　<para name="jpSummary">機能概要</para>
		///　マウス押下位置のセルへ入力コントロールを移動します
		///<!--===========================================================JP-->
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			// For the 月次決算勘定科目系統変更 product, two flags are set in DataManager before the click is
			// handled, and the active form is remembered for refocusing afterwards. Modified is
			// saved and written back, so setting the flags leaves it as it was; any error in this
			// block is ignored.
			FormMDIBase f = null;
			try
			{
				if (((JalvaTia.VelsaLia.ProductType)(this.DataManager.Product)) == VelsaLia.ProductType.月次決算勘定科目系統変更)
				{
					if (this.MDI.MdiParent.ActiveMdiChild is FormMDIBase)
					{
						f = this.MDI.MdiParent.ActiveMdiChild as FormMDIBase;
						bool Modified = this.DataManager.Modified;
						this.DataManager["GenkaDataCheck_OnMouseDownFlg"].B = true;
						this.DataManager["GenkaDataCheck_NonMessageFlg"].B = false;
						this.DataManager.Modified = Modified;
					}
				}
			}
			catch
			{
			}

			try
			{
				bool flg;
				float x;
				float y;
				int rowNum;

				// Hit test: the first template cell in Cells order that contains the click on an
				// existing row wins. In vertical layout the row is e.Y divided by the scaled unit
				// height and the point inside the record is the remainder: with a pitch of 30, a
				// click at Y 95 hits row 3 at offset 5, which is compared with the template's
				// scaled rectangle.
				foreach (Cell c in this.Cells)
				{
					flg = false;
					x = 0;
					y = 0;
					rowNum = 0;
					if (this.GridType == MeisaiType.縦明細)
					{
						x = e.X;
						y = e.Y % (this._unitHeight * ControlsManager.GetInstance().AdjustmentHeight);
						rowNum = (int)(e.Y / (_unitHeight * ControlsManager.GetInstance().AdjustmentHeight));

						if((c.Location.X * ControlsManager.GetInstance().AdjustmentWidth) <= x && x <= c.Location.X * ControlsManager.GetInstance().AdjustmentWidth + c.Size.Width * ControlsManager.GetInstance().AdjustmentWidth
							&& (c.Location.Y * ControlsManager.GetInstance().AdjustmentHeight) <= y && y <= c.Location.Y * ControlsManager.GetInstance().AdjustmentHeight + c.Size.Height * ControlsManager.GetInstance().AdjustmentHeight
							&& rowNum < this.DataRows.Length)
							flg = true;
					}
					else if (this.GridType == MeisaiType.横明細)
					{
						// Horizontal layout does the same along X.
						x = e.X % (this._unitWidth * ControlsManager.GetInstance().AdjustmentWidth);
						y = e.Y;
						rowNum = (int)(e.X / (_unitWidth * ControlsManager.GetInstance().AdjustmentWidth));
						if ((c.Location.Y * ControlsManager.GetInstance().AdjustmentHeight) <= y && y <= c.Location.Y * ControlsManager.GetInstance().AdjustmentHeight + c.Size.Height * ControlsManager.GetInstance().AdjustmentHeight
							&& c.Location.X * ControlsManager.GetInstance().AdjustmentWidth <= x && x <= c.Location.X * ControlsManager.GetInstance().AdjustmentWidth + c.Size.Width * ControlsManager.GetInstance().AdjustmentWidth
							&& rowNum < this.DataRows.Length)
							flg = true;
					}

					if (flg)
					{
						DebugFieldNoMemory(c.FieldName, e);

						// A click on a cell that cannot be entered on that row stops the search,
						// so the editor stays where it was.
						if (!IsMoveCell(c.FieldName, rowNum))
							break;
						// The clone is shifted to the clicked row in layout units before being
						// handed to MoveControl.
						Cell d = c.CloneCopy();
						if (this.GridType == MeisaiType.縦明細)
						{
							d.Location = new Point(c.Location.X, rowNum * this._unitHeight + c.Location.Y);
						}
						else if (this.GridType == MeisaiType.横明細)
						{
							d.Location = new Point((int)(rowNum * this._unitWidth + c.Location.X), c.Location.Y);
						}

						// A radio group editor is hidden during the move and shown and updated
						// again afterwards.
						if (this.Editor is laRadioGroup)
						{
							(this.Editor as laRadioGroup).Visible = false;
							(this.Editor as laRadioGroup).Invalidate(true);
						}

						// For 創造改革プラン集計, a flag is raised while MDI takes focus; if focus handling
						// sets SOZOKDataCheck_EndFlag the click is dropped, and the method returns
						// before the move, skipping base.OnMouseDown and the closing block. Both
						// fields are deleted and Modified is restored in either case.
						if (this.DataManager.Product == VelsaLia.ProductType.創造改革プラン集計)
						{
							bool Modified = this.DataManager.Modified;
							try
							{
								this.DataManager["SOZOKDataCheck_OnMouseDownFlag"].B = true;
								if (!MDI.Focused)
								{
									MDI.Focus();
								}
								this.DataManager["SOZOKDataCheck_OnMouseDownFlag"].B = false;
								if (this.DataManager["SOZOKDataCheck_EndFlag"].B)
								{
									this.DataManager["SOZOKDataCheck_EndFlag"].B = false;
									return;
								}
							}
							finally
							{
								this.DataManager.DeleteField("SOZOKDataCheck_OnMouseDownFlag");
								this.DataManager.DeleteField("SOZOKDataCheck_EndFlag");
								this.DataManager.Modified = Modified;
							}

							MoveControl(d);
						}
						else
						{
							// MDI gets focus before the editor moves.
							if (!MDI.Focused)
							{
								MDI.Focus();
							}
							MoveControl(d);
						}

						// The press is forwarded to the new editor so that one click both places
						// and operates it: check boxes and buttons get a press at their point (1,
						// 1) with capture, a radio group hands it to the button whose rectangle,
						// offset by the group location, contains the click, and other editors are
						// just focused.
						if (this.Editor is laCheckBox)
						{
							(this.Editor as laCheckBox).Focus();
							(this.Editor as laCheckBox).Capture = true;
							(this.Editor as laCheckBox).PerformMouseDown(new MouseEventArgs(e.Button, e.Clicks, 1, 1, e.Delta));
						}
						else if (this.Editor is laRadioGroup)
						{
							laRadioGroup m = (laRadioGroup)this.Editor;

							foreach (laRadioButton btn in (this.Editor as laRadioGroup).RadioButton)
							{
								if (e.X >= m.Location.X + btn.Location.X && e.X < m.Location.X + btn.Location.X + btn.Size.Width
								&& e.Y >= m.Location.Y + btn.Location.Y && e.Y < m.Location.Y + btn.Location.Y + btn.Size.Height)
								{
									btn.Focus();
									btn.Capture = true;
									btn.PerformMouseDown(new MouseEventArgs(e.Button, e.Clicks, 1, 1, e.Delta));
									break;
								}
							}
						}
						else if (this.Editor is laButton)
						{
							(this.Editor as laButton).Focus();
							(this.Editor as laButton).Capture = true;
							(this.Editor as laButton).PerformMouseDown(new MouseEventArgs(e.Button, e.Clicks, 1, 1, e.Delta));
						}
						else
						{
							(this.Editor as System.Windows.Forms.Control).Focus();
						}

						if (this.Editor is laRadioGroup)
						{
							(this.Editor as laRadioGroup).Visible = true;
							(this.Editor as laRadioGroup).Update();
						}
						// Only one cell is handled per click.
						break;
					}
				}
				base.OnMouseDown(e);
				
			}
			catch
			{
			}
			// Closing part of the 月次決算勘定科目系統変更 handling: if the flag is set after the click, the
			// remembered form is focused and activated, and both fields are then removed; errors
			// are ignored.
			try
			{
				if (((JalvaTia.VelsaLia.ProductType)(this.DataManager.Product)) == VelsaLia.ProductType.月次決算勘定科目系統変更)
				{
					if (this.DataManager["GenkaDataCheck_NonMessageFlg"].B)
					{
						f.Focus();
						f.Activate();
					}
					this.DataManager.DeleteField("GenkaDataCheck_OnMouseDownFlg");
					this.DataManager.DeleteField("GenkaDataCheck_NonMessageFlg");
				}
			}
			catch
			{
			}
		}

		/// <summary>
		///<!--JP====================================================================-->
		///　<para name="jpSummary">機能概要</para>
		///　指定セルへ入力コントロールを移動します
		///<!--===========================================================JP-->
		/// </summary>
		/// <param name="cell_">レイアウト帳票上のCell</param>
		protected void MoveControl(Cell cell_)
		{
			// eSW records that the scrollable parents were already suspended in the 創造改革プラン集計
			// branch, so they are not suspended a second time.
			bool eSW = false;
			ArrayList p = null;
			try
			{
				// Nothing happens unless the cell has an input control and IsMoveControl is true.
				if (GetInputControl(cell_) != null && this.IsMoveControl)
				{
					object _ctrl = GetInputControl(cell_);
					int currentRecordNum;
					// The current editor always leaves its cell first; when a different control
					// takes over, the new one is prepared and the old one hidden.
					if (this.Editor != null)
					{
						(this.Editor as IInputCompo).LeaveCell();
						if (this.Editor != _ctrl)
						{
							// With _isScrollEx set and a text-type old editor, an incoming text
							// box or combo box takes the old editor's size, location and
							// LaColor[1] back color and is shown and focused before the old one is
							// hidden.
							if (this._isScrollEx  && !(this.Editor is laCheckBox) && !(this.Editor is laRadioGroup) && !(this.Editor is laButton))
							{
								try
								{
									if (_ctrl is laTextBox || _ctrl is laComboBox)
									{
										(_ctrl as Control).BackColor = LaColor[1];
										(_ctrl as Control).Size = (this.Editor as Control).Size;
										(_ctrl as Control).Location = (this.Editor as Control).Location;
									}
									(_ctrl as Control).Visible = true;
									(_ctrl as Control).Focus();
								}
								catch
								{
								}
							}
							else
							{
								try
								{
									if (_ctrl is laCheckBox || _ctrl is laRadioGroup)
									{
										(_ctrl as Control).Visible = true;
										(_ctrl as Control).Focus();
									}
								}
								catch
								{
								}
							}

							// For 創造改革プラン集計, an outgoing button or check box has the scrollable
							// parents suspended with AutoScroll off before it is hidden.
							if (this.DataManager.Product == VelsaLia.ProductType.創造改革プラン集計)
							{
								if (this.Editor is laButton || this.Editor is laCheckBox)
								{
									eSW = true;
									p = GetParentList();
									for (currentRecordNum = p.Count - 1; currentRecordNum >= 0; currentRecordNum--)
									{
										if (p[currentRecordNum] is ScrollableControl)
										{
											(p[currentRecordNum] as ScrollableControl).SuspendLayout();
											(p[currentRecordNum] as ScrollableControl).AutoScroll = false;
										}
									}
									(this.Editor as Control).Visible = false;
								}
								else
								{
									(this.Editor as Control).Visible = false;
								}
							}
							else
							{
								(this.Editor as Control).Visible = false;
							}
						}
					}
					if (this.Editor is laTextBox || this.Editor is laComboBox)
					{
						if (this.Editor is laTextBox)
						{
							(this.Editor as laTextBox).Text = " ";
						}
						(this.Editor as Control).Text = string.Empty;
					}
					// From here on Editor refers to the control for the target cell.
					this.Editor = _ctrl;

					if (!eSW)
					{
						p = GetParentList();
					}


					try
					{
						if (!eSW)
						{
							// Scrollable ancestors from GetParentList are suspended with
							// AutoScroll off, last to first, while the editor enters the cell; the
							// finally block restores them first to last even if EnterCell throws,
							// and each one then scrolls the editor into view.
							for (currentRecordNum = p.Count - 1; currentRecordNum >= 0; currentRecordNum--)
							{
								if (p[currentRecordNum] is ScrollableControl)
								{
									(p[currentRecordNum] as ScrollableControl).SuspendLayout();
									(p[currentRecordNum] as ScrollableControl).AutoScroll = false;
								}
							}
						}

						if (this._unitHeight != 0 && this._unitWidth != 0)
						{
							if (this.GridType == MeisaiType.縦明細)
							{
								// The record index is the cell's Y divided by the unit height, so
								// the cell passed in must already carry its row offset: Y 7 with
								// unit height 2 gives row 3, and an unshifted template gives row
								// 0.
								currentRecordNum = (int)(cell_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight / (this._unitHeight * ControlsManager.GetInstance().AdjustmentHeight));
								this._currentRowNum = currentRecordNum;
							}
							else
							{
								currentRecordNum = (int)(cell_.Location.X * ControlsManager.GetInstance().AdjustmentWidth / (this._unitWidth * ControlsManager.GetInstance().AdjustmentWidth));
								this._currentRowNum = currentRecordNum;
							}
							(Editor as IInputCompo).EnterCell(cell_, this.DataManager[cell_.FieldName], currentRecordNum);
						}
						else
						{
							(Editor as IInputCompo).EnterCell(cell_, this.DataManager[cell_.FieldName]);
						}
					}
					finally
					{
						for (int i = 0; i < p.Count; i++)
						{
							if (p[i] is ScrollableControl)
							{
								(p[i] as ScrollableControl).AutoScroll = true;
								(p[i] as ScrollableControl).ResumeLayout();
							}
						}
					}

					for (int i = 0; i < p.Count; i++)
					{
						if (p[i] is ScrollableControl)
						{
							(p[i] as ScrollableControl).ScrollControlIntoView(this.Editor as Control);
						}
					}
					// OnEnterCell is raised only after the editor is placed and scrolled into
					// view.
					this.OnEnterCell(this);
				}
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		///<!--JP====================================================================-->
		///　<para name="jpSummary">機能概要</para>
		///　指定フィールド・行へ入力コントロールを移動します
		///<!--===========================================================JP-->
		/// </summary>
		/// <param name="fieldName_">フィールド番号</param>
		/// <param name="rowNum_">行番号</param>
		protected void MoveControl(string fieldName_, int rowNum_)
		{
			// Row-indexed variant: it shifts the template itself, sets _currentRowNum directly and
			// always hides a different outgoing editor, without the _isScrollEx or
			// product-specific handling of MoveControl(Cell).
			try
			{
				Cell cell_ = this.GetCell(fieldName_);
				if (GetInputControl(cell_) != null && this.IsMoveControl)
				{
					object _ctrl = GetInputControl(cell_);
					if (this.Editor != null)
					{
						(this.Editor as IInputCompo).LeaveCell();
						if (this.Editor != _ctrl)
						{
							(this.Editor as Control).Visible = false;
						}
					}
					if (this.Editor is laTextBox || this.Editor is laComboBox)
					{
						if (this.Editor is laTextBox)
						{
							(this.Editor as laTextBox).Text = " ";
						}
						(this.Editor as Control).Text = string.Empty;
					}

					// The shifted copy leaves the template in Cells unchanged.
					Cell cellMove = (Cell)cell_.Clone();
					if (this.GridType == MeisaiType.縦明細)
					{
						cellMove.Location = new Point(
							cell_.Location.X,
							cell_.Location.Y + rowNum_ * this._unitHeight);
					}
					else
					{
						cellMove.Location = new Point(
							cell_.Location.X + (int)(rowNum_ * this._unitWidth),
							cell_.Location.Y);
					}
					this.Editor = _ctrl;
					// The row is taken from the argument instead of being derived from the cell
					// position.
					this._currentRowNum = rowNum_;
					ArrayList p = GetParentList();

					try
					{
						for (int i = p.Count - 1; i >= 0; i--)
						{
							if (p[i] is ScrollableControl)
							{
								(p[i] as ScrollableControl).SuspendLayout();
								(p[i] as ScrollableControl).AutoScroll = false;
							}
						}

						(Editor as IInputCompo).EnterCell(cellMove, this.DataManager[cell_.FieldName], rowNum_);
					}
					finally
					{
						for (int i = 0; i < p.Count; i++)
						{
							if (p[i] is ScrollableControl)
							{
								(p[i] as ScrollableControl).AutoScroll = true;
								(p[i] as ScrollableControl).ResumeLayout();
							}
						}
					}

					for (int i = 0; i < p.Count; i++)
					{
						if (p[i] is ScrollableControl)
						{
							(p[i] as ScrollableControl).ScrollControlIntoView(this.Editor as Control);
						}
					}

					OnEnterCell(this);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		///<!--JP====================================================================-->
		///　<para name="jpSummary">機能概要</para>
		///　フィールド番号を指定して移動
		///<!--===========================================================JP-->
		/// </summary>
		/// <param name="fno_">フィールド番号</param>
		public override void MoveFieldNo(string fno_)
		{
			// If the field can be entered on the current record, the editor moves to its template
			// cell, whose first-row coordinates make MoveControl derive row 0; otherwise
			// navigation continues with cmNext from that field.
			try
			{
				if (this.IsMoveCell(fno_))
					this.MoveControl(this.GetCell(fno_));
				else
					this.MoveCell(fno_, CellMove.cmNext, null);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		///<!--JP====================================================================-->
		///　<para name="jpSummary">機能概要</para>
		///　フィールド番号を指定して移動＋行数指定
		///<!--===========================================================JP-->
		/// </summary>
		/// <param name="fno_">フィールド番号</param>
		/// <param name="rowNum_">行番号</param>
		public void MoveFieldNo(string fno_, int rowNum_)
		{
			// Sets _currentRowNum before the checks, so IsMoveCell and the cmNext fallback both
			// work on the target record, and the cell is shifted to that record before
			// MoveControl.
			try
			{
				if (this.RowsCount < rowNum_)
					return;
				this._currentRowNum = rowNum_;
				if (this.IsMoveCell(fno_))
				{
					Cell cMove = this.GetCell(fno_).CloneCopy();
					if (this.GridType == MeisaiType.縦明細)
					{
						cMove.Location = new Point(cMove.Location.X, rowNum_ * this._unitHeight + cMove.Location.Y);
					}
					else if (this.GridType == MeisaiType.横明細)
					{
						cMove.Location = new Point((int)(rowNum_ * this._unitWidth + cMove.Location.X), cMove.Location.Y);
					}
					this.MoveControl(cMove);
				}
				else
					this.MoveCell(fno_, CellMove.cmNext, null);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		///<!--JP====================================================================-->
		///　<para name="jpSummary">機能概要</para>
		///　指定行の先頭セルへ移動
		///<!--===========================================================JP-->
		/// </summary>
		/// <param name="moveto_">移動先行</param>
		/// <param name="key_">キーイベント</param>
		/// <param name="fNo_">フィールド番号</param>
		public void MoveHome(int moveto_, KeyEventArgs key_, string fNo_)
		{
			try
			{
				// Records outside the current slice are ignored, and a MovingCell handler that
				// sets Handled cancels the move.
				if (this._dataRows == null)
					return;
				if (moveto_ < 0 || moveto_ > this._dataRows.Length - 1)
					return;

				MoveEventArgs e = new MoveEventArgs(fNo_, key_, false);
				OnMovingCell(e);
				if (e.Handled)
					return;

				Cell c = null;
				try
				{
					// Preferred target: the first cell in Cells order with no MovePrev that can be
					// entered on the record; otherwise the top-most enterable cell, with the
					// left-most winning at equal Y. Any error during the search abandons the move.
					foreach (Cell c2 in this.Cells)
					{
						if (string.IsNullOrEmpty(c2.MovePrev))
						{
							if (IsMoveCell(c2.FieldName, moveto_))
							{
								c = c2;
								break;
							}
						}
					}
					if (c == null)
					{
						foreach (Cell c2 in this.Cells)
						{
							if (c == null)
							{
								if (IsMoveCell(c2.FieldName, moveto_))
								{
									c = c2;
								}
							}
							else
							{
								if (c.Location.Y > c2.Location.Y)
								{
									if (IsMoveCell(c2.FieldName, moveto_))
									{
										c = c2;
									}
								}
								else if (c.Location.Y == c2.Location.Y)
								{
									if (c.Location.X > c2.Location.X)
									{
										if (IsMoveCell(c2.FieldName, moveto_))
										{
											c = c2;
										}
									}
								}
							}
						}
					}
				}
				catch
				{
					return;
				}
				if (c != null)
				{
					this.MoveControl(c.FieldName, moveto_);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		///<!--JP====================================================================-->
		///　<para name="jpSummary">機能概要</para>
		///　指定行の末尾セルへ移動
		///<!--===========================================================JP-->
		/// </summary>
		/// <param name="moveto_">移動先行</param>
		/// <param name="key_">キーイベント</param>
		/// <param name="fNo_">フィールド番号</param>
		public void MoveEnd(int moveto_, KeyEventArgs key_, string fNo_)
		{
			try
			{
				if (this._dataRows == null)
					return;
				if (moveto_ < 0 || moveto_ > this._dataRows.Length - 1)
					return;

				MoveEventArgs e = new MoveEventArgs(fNo_, key_, false);
				OnMovingCell(e);
				if (e.Handled)
					return;

				Cell c = null;
				try
				{
					// MoveEnd prefers the first cell with no MoveNext. The fallback differs by
					// layout: vertical picks the right-most enterable cell, then the lowest at
					// equal X; horizontal picks the lowest, then the right-most at equal Y. Errors
					// are ignored and whatever was found by then is used.
					foreach (Cell c2 in this.Cells)
					{
						if (string.IsNullOrEmpty(c2.MoveNext))
						{
							if (IsMoveCell(c2.FieldName, moveto_))
							{
								c = c2;
								break;
							}
						}
					}
					if (c == null)
					{
						if (this.GridType == MeisaiType.縦明細)
						{
							foreach (Cell c2 in this.Cells)
							{
								if (c == null)
								{
									if (IsMoveCell(c2.FieldName, moveto_))
									{
										c = c2;
									}
								}
								else
								{
									if (c.Location.X < c2.Location.X)
									{
										if (IsMoveCell(c2.FieldName, moveto_))
										{
											c = c2;
										}
									}
									else if (c.Location.X == c2.Location.X)
									{
										if (c.Location.Y < c2.Location.Y)
										{
											if (IsMoveCell(c2.FieldName, moveto_))
											{
												c = c2;
											}
										}
									}
								}
							}
						}
						else
						{
							foreach (Cell c2 in this.Cells)
							{
								if (c == null)
								{
									if (IsMoveCell(c2.FieldName, moveto_))
									{
										c = c2;
									}
								}
								else
								{
									if (c.Location.Y < c2.Location.Y)
									{
										if (IsMoveCell(c2.FieldName, moveto_))
										{
											c = c2;
										}
									}
									else if (c.Location.Y == c2.Location.Y)
									{
										if (c.Location.X < c2.Location.X)
										{
											if (IsMoveCell(c2.FieldName, moveto_))
											{
												c = c2;
											}
										}
									}
								}
							}
						}
					}
				}
				catch
				{
				}
				if (c != null)
				{
					this.MoveControl(c.FieldName, moveto_);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		///<!--JP====================================================================-->
		///　<para name="jpSummary">機能概要</para>
		///　移動
		///<!--===========================================================JP-->
		/// </summary>
		/// <param name="fNo_">フィールド番号</param>
		/// <param name="cellMove_">移動方法</param>
		/// <param name="e_">キーイベント</param>
		public override void MoveCell(string fNo_, CellMove cellMove_, KeyEventArgs e_)
		{
			try
			{
				try
				{
					// A MovingCell handler is consulted only for key-driven moves (e_ not null).
					// GetMoveFNo supplies an explicit successor; when it returns empty,
					// GetNextCell chooses by position and may change record, and when it returns
					// the same field the editor re-enters its own field.
					MoveEventArgs e = new MoveEventArgs(fNo_, e_, false);
					if (e_ != null)
						OnMovingCell(e);
					else
						e.Handled = false;
					Cell n = null;
					if (!e.Handled)
					{
						string s = "";
						s = this.GetMoveFNo(fNo_, cellMove_);
						if (s == string.Empty)
						{
							// The current record goes in and GetNextCell returns the record of the
							// chosen cell through it; the enterability check uses that record.
							int _currentRowNum = this._currentRowNum;
							n = this.GetNextCell(fNo_, cellMove_, out _currentRowNum);
							if (n != null)
							{
								if (IsMoveCell(n.FieldName, _currentRowNum))
								{
									MoveControl(n);
								}
								else
								{
									// failureFNoList holds the fields already passed along this
									// recursive chain and is cleared as the calls return. If the
									// chain comes back to a listed field, the editor goes to the
									// first one recorded. With A, B and C linked in a ring and
									// none enterable, MoveCell(A) recurses through B and C back to
									// A, finds A listed and calls MoveControlEx(A), which does
									// nothing because A cannot be entered.
									foreach (string str in failureFNoList)
									{
										if (fNo_ == str)
										{
											MoveControlEx(failureFNoList[0].ToString());
											return;
										}
									}
									failureFNoList.Add(fNo_);
									MoveCell(n.FieldName, cellMove_, e_);
								}
							}
							else
							{
								// With no positional successor, the editor re-enters its own field
								// on the record derived from its position.
								MoveControlEx((this.Editor as IInputCompo).GetFldNo());
							}
						}
						else if (fNo_ != s)
						{
							if (IsMoveCell(s))
							{
								MoveControlEx(s);
							}
							else
							{
								foreach (string str in failureFNoList)
								{
									if (fNo_ == str)
									{
										MoveControlEx(failureFNoList[0].ToString());
										return;
									}
								}
								failureFNoList.Add(fNo_);
								MoveCell(s, cellMove_, e_);
							}
						}
						else
						{
							MoveControlEx((this.Editor as IInputCompo).GetFldNo());
						}
					}
				}
				catch
				{
					throw;
				}
			}
			finally
			{
				failureFNoList.Clear();
			}
		}

		/// <summary>
		///<!--JP====================================================================-->
		///MoveCellからは呼ばれないで、フィードの移動を行う処理。
		///<!--===========================================================JP-->
		/// </summary>
		/// <param name="fNo_"></param>
		/// <param name="cellMove_"></param>
		/// <returns></returns>
		public void MoveCellEx(string fNo_, CellMove cellMove_)
		{
			// Follows only GetMoveFNo successors from fNo_ until one can be entered on the current
			// record, using the same ring detection through failureFNoList.
			try
			{
				try
				{
					if (this.IsMoveCell(fNo_))
					{
						MoveControlEx(fNo_);
					}
					else
					{
						foreach (string str in failureFNoList)
						{
							if (fNo_ == str)
							{
								MoveControlEx(failureFNoList[0].ToString());
								return;
							}
						}
						failureFNoList.Add(fNo_);
						string s = this.GetMoveFNo(fNo_, cellMove_);
						this.MoveCellEx(s, cellMove_);
					}
				}
				catch
				{
					throw;
				}
			}
			finally
			{
				failureFNoList.Clear();
			}
		}

		private void MoveControlEx(string fNo_)
		{
			// The target record comes from the editor's on-screen position: with a scaled pitch of
			// 30 and the editor at Y 95, record 3. The field's template is shifted to that record,
			// while a non-IInputCompo editor leaves it unshifted at row 0; nothing moves unless
			// the field can be entered on _currentRowNum.
			int currentRecordNum = 0;
			if (this.IsMoveCell(fNo_))
			{
				Cell c = this.GetCell(fNo_);
				Cell mc = c.CloneCopy();
				if (Editor is IInputCompo)
				{
					if (this.GridType == MeisaiType.縦明細)
					{
						currentRecordNum = (int)((Editor as Control).Location.Y / (this._unitHeight * ControlsManager.GetInstance().AdjustmentHeight));
						mc.Location = new Point(c.Location.X, c.Location.Y + currentRecordNum * this.UnitHeight);
					}
					else
					{
						currentRecordNum = (int)((Editor as Control).Location.X / (this._unitWidth * ControlsManager.GetInstance().AdjustmentWidth));
						mc.Location = new Point(c.Location.X + (int)(currentRecordNum * this._unitWidth), c.Location.Y);
					}
				}
				this.MoveControl(mc);
			}
		}

		/// <summary>
		///<!--JP====================================================================-->
		///　<para name="jpSummary">機能概要</para>
		///　移動先のセルを取得
		///<!--===========================================================JP-->
		/// </summary>
		/// <param name="fNo_">フィールド番号</param>
		/// <param name="cellMove_">移動方法</param>
		/// <param name="moveRowIndex_">移動先行位置</param>
		/// <returns></returns>
		private Cell GetNextCell(string fNo_, CellMove cellMove_, out int moveRowIndex_)
		{
			// Returns a copy of the target template shifted to its record, and that record through
			// moveRowIndex_; with no target it returns null and the record stays current. Cells of
			// the same record are chosen by position alone, leaving enterability to the caller,
			// while cells of a neighbouring record must pass IsMoveCell there. Errors return null.
			Cell r = null;
			moveRowIndex_ = this._currentRowNum;
			try
			{
				Cell movc = null;
				Cell thisc = this.GetCell(fNo_);
				int moveRow = 0;
				moveRow = this._currentRowNum;
				switch (cellMove_)
				{
					case CellMove.cmUp:
						#region 移動方法上移動
						// Up looks first for cells above in the same column, keeping the nearest
						// (largest Y). Failing that, in vertical layout it takes from the previous
						// record the lowest enterable cell whose X lies within this cell's width;
						// on record 0 it turns to the previous page's last record and returns
						// null.
						foreach (Cell c1 in this.Cells)
						{
							if (thisc.Location.X == c1.Location.X && thisc.Location.Y > c1.Location.Y)
							{
								movc = (movc != null && movc.Location.Y > c1.Location.Y) ? movc : c1;
							}
						}
						if (movc == null)
						{
							if (this.GridType == MeisaiType.縦明細)
							{
								if (moveRow > 0)
								{
									foreach (Cell c1 in this.Cells)
									{
										if (thisc.Location.X <= c1.Location.X
											&& c1.Location.X < thisc.Location.X + thisc.Size.Width
											&& IsMoveCell(c1.FieldName, moveRow - 1))
										{
											movc = (movc != null && movc.Location.Y > c1.Location.Y) ? movc : c1;
										}
									}
									if (movc != null)
										moveRow--;
								}
								else if (moveRow == 0)
								{
									PrevPageChange(this.MaxMeisaiCount - 1);
								}
							}
						}
						break;
						#endregion
					case CellMove.cmDown:
						#region 移動方法下移動
						// Down mirrors Up: the nearest cell below in the same column, else the
						// highest enterable overlapping cell of the next record, and on the last
						// record the next page.
						foreach (Cell c1 in this.Cells)
						{
							if (thisc.Location.X == c1.Location.X && thisc.Location.Y < c1.Location.Y)
							{
								movc = (movc != null && movc.Location.Y < c1.Location.Y) ? movc : c1;
							}
						}
						if (movc == null)
						{
							if (this.GridType == MeisaiType.縦明細)
							{
								if (moveRow + 1 < this.RowsCount)
								{
									foreach (Cell c1 in this.Cells)
									{
										if (thisc.Location.X <= c1.Location.X
											&& c1.Location.X < thisc.Location.X + thisc.Size.Width
											&& IsMoveCell(c1.FieldName, moveRow + 1))
										{
											movc = (movc != null && movc.Location.Y < c1.Location.Y) ? movc : c1;
										}
									}
									if (movc != null)
										moveRow++;
								}
								else if (moveRow + 1 == this.RowsCount)
								{
									this.NextPageChange();
								}
							}
						}
						break;
						#endregion
					case CellMove.cmLeft:
						#region 移動方法左移動
						// Left and Right use the same logic along the other axis and only cross
						// records in horizontal layout; when no overlapping cell of the
						// neighbouring record can be entered, they search further records for this
						// same field and take the first enterable one.
						foreach (Cell c1 in this.Cells)
						{
							if (thisc.Location.Y == c1.Location.Y && thisc.Location.X > c1.Location.X)
							{
								movc = (movc != null && movc.Location.X > c1.Location.X) ? movc : c1;
							}
						}
						if (movc == null)
						{
							if (this.GridType == MeisaiType.横明細)
							{
								if (moveRow > 0)
								{
									foreach (Cell c1 in this.Cells)
									{
										if (thisc.Location.Y <= c1.Location.Y
										&& c1.Location.Y < thisc.Location.Y + thisc.Size.Height
										&& IsMoveCell(c1.FieldName, moveRow - 1))
										{
											movc = (movc != null && movc.Location.X > c1.Location.X) ? movc : c1;
										}
									}
									if (movc != null)
										moveRow--;
									else
									{
										for (int i = moveRow - 1; i >= 0; i--)
										{
											if (IsMoveCell(thisc.FieldName, i))
											{
												movc = thisc;
												moveRow = i;
												break;
											}
										}
									}
								}
								else if (moveRow == 0)
								{
									PrevPageChange(this.MaxMeisaiCount - 1);
								}
							}
						}
						break;
						#endregion
					case CellMove.cmRight:
						#region 移動方法右移動
						foreach (Cell c1 in this.Cells)
						{
							if (thisc.Location.Y == c1.Location.Y && thisc.Location.X < c1.Location.X)
							{
								movc = (movc != null && movc.Location.X < c1.Location.X) ? movc : c1;
							}
						}
						if (movc == null)
						{
							if (this.GridType == MeisaiType.横明細)
							{
								if (moveRow + 1 < this.RowsCount)
								{
									foreach (Cell c1 in this.Cells)
									{
										if (thisc.Location.Y <= c1.Location.Y
											&& c1.Location.Y < thisc.Location.Y + thisc.Size.Height
											&& IsMoveCell(c1.FieldName, moveRow + 1))
										{
											movc = (movc != null && movc.Location.X < c1.Location.X) ? movc : c1;
										}
									}
									if (movc != null)
										moveRow++;
									else
									{
										for (int i = moveRow + 1; i < this.RowsCount; i++)
										{
											if (IsMoveCell(thisc.FieldName, i))
											{
												movc = thisc;
												moveRow = i;
												break;
											}
										}
									}
								}
								else if (moveRow + 1 == this.RowsCount)
								{
									this.NextPageChange();
								}
							}
						}
						break;
						#endregion
					case CellMove.cmNext:
						#region 移動方法次を移動
						// cmNext considers only the following record and takes its top-most
						// enterable cell, left-most at equal Y; with cells at (0,0) not enterable,
						// (5,0) and (2,1) enterable, it picks (5,0). On the last record of the
						// page it turns the page instead.
						if (movc == null && moveRow + 1 < this.RowsCount)
						{
							foreach (Cell c1 in this.Cells)
							{
								if (movc == null)
								{
									if (IsMoveCell(c1.FieldName, moveRow + 1))
									{
										movc = c1;
									}
								}
								if (movc != null)
								{
									if (!(c1.Location.Y < movc.Location.Y && IsMoveCell(c1.FieldName, moveRow + 1)))
									{
										if (c1.Location.Y == movc.Location.Y)
										{
											if (!(c1.Location.X < movc.Location.X && IsMoveCell(c1.FieldName, moveRow + 1)))
											{
												continue;
											}
										}
										else
										{
											continue;
										}
									}
									movc = c1;
								}
							}
							if (movc != null)
								moveRow++;
						}
						else if (moveRow + 1 == this.RowsCount)
						{
							this.NextPageChange();
						}
						break;
						#endregion
					case CellMove.cmPrev:
						#region 移動方法前を移動
						// cmPrev moves to the previous record: first the first cell in Cells order
						// with no MoveNext that can be entered there, else the last cell by
						// layout, right-most then lowest in vertical layout and lowest then
						// right-most in horizontal; on record 0 it goes to the previous page's
						// last record.
						if (movc == null && moveRow > 0)
						{
							foreach (Cell c1 in this.Cells)
							{
								if (string.IsNullOrEmpty(c1.MoveNext) && IsMoveCell(c1.FieldName, moveRow - 1))
								{
									movc = c1;
									break;
								}
							}
							if (movc == null)
							{
								foreach (Cell c1 in this.Cells)
								{
									if (movc == null)
									{
										if (IsMoveCell(c1.FieldName, moveRow - 1))
										{
											movc = c1;
										}
									}
									if (movc != null)
									{
										if (this.GridType == MeisaiType.縦明細)
										{
											if (!(c1.Location.X > movc.Location.X && IsMoveCell(c1.FieldName, moveRow - 1)))
											{
												if (c1.Location.X == movc.Location.X)
												{
													if(!(c1.Location.Y>movc.Location.Y&&IsMoveCell(c1.FieldName, moveRow - 1)))
													{
														continue;
													}
												}
												else
												{
													continue;
												}
											}
											movc = c1;
										}
										else
										{
											if (!(c1.Location.Y > movc.Location.Y && IsMoveCell(c1.FieldName, moveRow - 1)))
											{
												if (c1.Location.Y == movc.Location.Y)
												{
													if(!(c1.Location.X>movc.Location.X&&IsMoveCell(c1.FieldName, moveRow - 1)))
													{
														continue;
													}
												}
												else
												{
													continue;
												}
											}
											movc = c1;
										}
									}
								}
							}
							if (movc != null)
								moveRow--;
						}
						else if (moveRow == 0)
						{
							PrevPageChange(this.MaxMeisaiCount - 1);
						}
						break;
						#endregion
				}
				// The chosen template is copied and shifted by the target record, so MoveControl
				// can turn its position back into the record index.
				if (movc != null)
				{
					r = movc.CloneCopy();
					if (this.GridType == MeisaiType.縦明細)
					{
						r.Location = new Point(movc.Location.X, movc.Location.Y + moveRow * this._unitHeight);
					}
					else
					{
						r.Location = new Point((int)(movc.Location.X + moveRow * this._unitWidth), movc.Location.Y);
					}
					moveRowIndex_ = moveRow;
				}
			}
			catch
			{
			}
			return r;
		}

		/// <summary>
		///<!--JP====================================================================-->
		///　<para name="jpSummary">機能概要</para>
		///　フィールド名から列名を取得
		///<!--===========================================================JP-->
		/// </summary>
		/// <param name="fieldname_">フィールド名</param>
		/// <returns></returns>
		public string GetColumnName(string fieldname_)
		{
			// GetData and GetAttribute call this only for names of four underscore-separated parts
			// whose second part is D.
			return Utility.GetColumnName(fieldname_);
		}

		/// <summary>
		///<!--JP====================================================================-->
		///　<para name="jpSummary">機能概要</para>
		///　フィールドのデータを取得
		///<!--===========================================================JP-->
		/// </summary>
		/// <param name="fieldname_">フィールド名</param>
		/// <param name="recordNum_">データ行位置</param>
		/// <returns></returns>
		public string GetData(string fieldname_, int recordNum_)
		{
			try
			{
				// Names with four underscore-separated parts and D as the second part are mapped
				// to a column name; any other name is used as the column name directly. An empty
				// mapped name, a missing row or column, or no data yields an empty string, and
				// DBNull reads as empty through ToString.
				string[] splitName = fieldname_.Split('_');
				bool dMode = false;
				if (splitName.Length == 4 && splitName[1] == "D") dMode = true;
				string fieldName = string.Empty;
				string retVal = string.Empty;

				if (dMode)
					fieldName = GetColumnName(fieldname_);
				else
					fieldName = fieldname_;
				if (fieldName != string.Empty)
				{
					try { retVal = this._dataRows[recordNum_][fieldName].ToString(); }
					catch { return string.Empty; }
					// null対策
					if (retVal == null)
					{
						retVal = string.Empty;
					}
					return retVal;
				}
				return string.Empty;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		///<!--JP====================================================================-->
		///　<para name="jpSummary">機能概要</para>
		///　フィールド属性を取得
		///<!--===========================================================JP-->
		/// </summary>
		/// <param name="fieldname_">フィールド名</param>
		/// <param name="recordNum_">データ行位置</param>
		/// <returns></returns>
		public FieldAttribute GetAttribute(string fieldname_, int recordNum_)
		{
			try
			{
				// Only D-style names carry per-record attributes; any other name, a missing row or
				// A_ column, or a stored value that cannot be unboxed to FieldAttribute, such as
				// DBNull, yields 未指定.
				FieldAttribute r = FieldAttribute.未指定;
				try
				{
					string[] splitName = fieldname_.Split('_');
					if (splitName.Length != 4) return r;
					if (splitName[1] != "D") return r;
					string fieldName = GetColumnName(fieldname_);
					if (fieldName != string.Empty && this._dataRows[recordNum_]["A_" + fieldName] != null)
					{
						r = (FieldAttribute)this._dataRows[recordNum_]["A_" + fieldName];
					}
				}
				catch (Exception) { }
				return r;
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Toggles the editor's field on its current record between 上書計算 and 上書入力 when BeforeCalc
		/// allows it, then refreshes the editor and calls Calculated; other attributes, and editors
		/// other than text and combo boxes, are left alone.
		/// </summary>
		public override void ChangeOverWrite()
		{
			try
			{
				if (this.Editor is laTextBox)
				{
					laTextBox _laTxt = (laTextBox)Editor;
					if (!this.BeforeCalc(_laTxt.Cell.FieldName, ""))
						return;
					FieldAttribute att = this.GetAttribute(_laTxt.Cell.FieldName, _laTxt.CurrentRecordNum);
					if (att == FieldAttribute.上書計算)
					{
						this.DataRows[_laTxt.CurrentRecordNum]["A_" + this.GetColumnName(_laTxt.Cell.FieldName)] = FieldAttribute.上書入力;
						((IInputCompo)_laTxt).RefreshCell();
						this.Calculated(_laTxt.GetFldNo());
					}
					else if (att == FieldAttribute.上書入力)
					{
						this.DataRows[_laTxt.CurrentRecordNum]["A_" + this.GetColumnName(_laTxt.Cell.FieldName)] = FieldAttribute.上書計算;
						((IInputCompo)_laTxt).RefreshCell();
						this.Calculated(_laTxt.GetFldNo());
					}
				}
				else if (this.Editor is laComboBox)
				{
					laComboBox _laCmb = (laComboBox)Editor;
					if (!this.BeforeCalc(_laCmb.Cell.FieldName, ""))
						return;
					FieldAttribute att = this.GetAttribute(_laCmb.Cell.FieldName, _laCmb.CurrentRecordNum);
					if (att == FieldAttribute.上書計算)
					{
						this.DataRows[_laCmb.CurrentRecordNum]["A_" + GetColumnName(_laCmb.Cell.FieldName)] = FieldAttribute.上書入力;
						((IInputCompo)_laCmb).RefreshCell();
						this.Calculated(_laCmb.GetFldNo());
					}
					else if (att == FieldAttribute.上書入力)
					{
						this.DataRows[_laCmb.CurrentRecordNum]["A_" + GetColumnName(_laCmb.Cell.FieldName)] = FieldAttribute.上書計算;
						((IInputCompo)_laCmb).RefreshCell();
						this.Calculated(_laCmb.GetFldNo());
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		///<!--JP====================================================================-->
		///　<para name="jpSummary">機能概要</para>
		///　指定行で最初に移動できるフィールド番号を取得
		///<!--===========================================================JP-->
		/// </summary>
		/// <param name="rowIndex_">行番号</param>
		/// <returns></returns>
		private string GetFirstFieldNo(int rowIndex_)
		{
			// Returns the top-most enterable field on the record, the left-most at equal Y, or an
			// empty string when none can be entered.
			string fieldNo = string.Empty;
			Cell first = null;
			foreach (Cell c in this.Cells)
			{
				if (first == null && IsMoveCell(c.FieldName, rowIndex_))
				{
					first = c;
					fieldNo = first.FieldName;
				}
				if (first != null)
				{
					if (!(c.Location.Y < first.Location.Y && IsMoveCell(c.FieldName, rowIndex_)))
					{
						if (c.Location.Y != first.Location.Y)
						{
							continue;
						}
						if (!(c.Location.X < first.Location.X && IsMoveCell(c.FieldName, rowIndex_)))
						{
							continue;
						}
					}
					first = c;
					fieldNo = first.FieldName;
				}
			}
			return fieldNo;
		}

		/// <summary>
		/// Turns to the next page and lands on its first record.
		/// </summary>
		public void NextPageChange()
		{
			NextPageChange(0);
		}

		/// <summary>
		/// Does nothing unless paging is on and a later page exists. The page number is raised
		/// before DataRows is reassigned from AllRows, because the setter picks the slice from
		/// CurrentPage; the editor then gets the target record, reloads, and moves to that record's
		/// first enterable field if there is one.
		/// </summary>
		public void NextPageChange(int rowIndex_)
		{
			if (this.IsPageChange)
			{
				if (this.CurrentPage < this.MaxPage - 1)
				{
					this.SuspendLayout();
					try
					{
						if (this.Editor != null)
						{
							//ここでcellの値を格納
							(this.Editor as IInputCompo).LeaveCell();
						}
						this.CurrentPage = this.CurrentPage + 1;
						this.DataRows = this.AllRows;
						this.CurrentRowNum = rowIndex_;
						if (this.Editor != null)
						{
							(this.Editor as IInputCompo).CurrentRecordNum = rowIndex_;
							if (this.Editor != null)
							{
								//ここでレイアウト上にセルの値を表示
								(this.Editor as IInputCompo).RefreshCell();
							}
						}
						if (!string.IsNullOrEmpty(this.GetFirstFieldNo(rowIndex_)))
						{
							MoveFieldNo(this.GetFirstFieldNo(rowIndex_), rowIndex_);
						}
						this.Refresh();
					}
					finally
					{
						this.ResumeLayout();
					}
				}
			}
		}

		/// <summary>
		/// Turns back and lands on record 0; GetNextCell instead passes MaxMeisaiCount - 1 to land
		/// on the last record, which exists because every page before the last is full.
		/// </summary>
		public void PrevPageChange()
		{
			PrevPageChange(0);
		}

		/// <summary>
		///<!--JP====================================================================-->
		///　<para name="jpSummary">機能概要</para>
		///　前ページに移動
		///<!--===========================================================JP-->
		/// </summary>
		/// <param name="rowIndex_">行番号</param>
		public void PrevPageChange(int rowIndex_)
		{
			// Mirror of NextPageChange, stopping at page 0.
			if (this.IsPageChange)
			{
				if (this.CurrentPage > 0)
				{
					this.SuspendLayout();
					try
					{
						if (this.Editor != null)
						{
							//改ページ直前にもセレクトする
							(this.Editor as IInputCompo).LeaveCell();
						}
						this.CurrentPage = this.CurrentPage - 1;
						this.DataRows = this.AllRows;
						this.CurrentRowNum = rowIndex_;
						if (this.Editor != null)
						{
							(this.Editor as IInputCompo).CurrentRecordNum = rowIndex_;
							if (this.Editor != null)
							{
								(this.Editor as IInputCompo).RefreshCell();
							}
						}
						if (!string.IsNullOrEmpty(this.GetFirstFieldNo(rowIndex_)))
						{
							MoveFieldNo(this.GetFirstFieldNo(rowIndex_), rowIndex_);
						}
						this.Refresh();
					}
					finally
					{
						this.ResumeLayout();
					}
				}
			}
		}
		#endregion


		#region "コンポーネントデザイナの生成したコード"

		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container before the base control is disposed.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ResumeLayout(false);
		}
		#endregion

	}
}
