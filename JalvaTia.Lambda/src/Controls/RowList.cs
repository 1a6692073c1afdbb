/*
 * Combines a header row, a footer row and a scrolling body grid (meisai) into one control, and
 * forwards their cells, sizes and data through its properties. The body sits inside an
 * auto-scrolling area, so scrolling moves meisai's Location, and the cursor drawing reads that
 * offset. Optional cursor panels run along one edge: a row cursor on the left for 縦明細 or a column
 * cursor on top for 横明細. Each panel draws unit lines aligned with the scrolled grid and a triangle
 * marking the active editor's row or column. The panels are created lazily on the first OnPaint
 * and are repainted on scroll, cell entry, resize and ReDraw, while LockWindowUpdate holds back
 * drawing while data rows are replaced.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.ObjectModel;
using System.Data;
using System.ComponentModel;
using System.Runtime.InteropServices;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.Controls
{
	[Designer(typeof(JalvaTia.Lambda.Controls.RowListEditor))]
	public partial class RowList : Control
	{
		#region //声明

		#region //变量

		/// <summary>
		/// Read by OnPaint only while no row cursor panel exists yet; OnPaint resets it to false
		/// when the grid is not 縦明細.
		/// </summary>
		private bool _showRowCursor;
		private bool _showColumnCursor;
		/// <summary>
		/// Pixel width given to the row cursor panel when it is created; OnPaint forces it to 0
		/// whenever the row cursor is off.
		/// </summary>
		private int _rowCursorWidth = 10;
		/// <summary>
		/// Pixel height of the column cursor panel; it is also the top offset of the row cursor
		/// drawing, and OnPaint zeroes it whenever the column cursor is off.
		/// </summary>
		private int _columnCursorHeight = 10;
		#endregion

		#region //控件对象

		/// <summary>
		/// Stays null until OnPaint creates it; every use checks for null first.
		/// </summary>
		public CursorPanel rowCursorPanel;
		public CursorPanel columnCursorPanel;
		#endregion

		#region //结构

		#endregion

		#region //方法

		/// <summary>
		/// Win32 call: a window handle stops drawing in that window and IntPtr.Zero lifts the lock.
		/// Only one window can be locked at a time system-wide.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
		public static extern bool LockWindowUpdate(IntPtr handle);

		#endregion

		#endregion

		#region //属性

		/// <summary>
		/// Turning this on after the first paint has no effect if the grid is not 縦明細. Turning it
		/// off after creation leaves the panel in place but blank, because the repaint checks this
		/// flag.
		/// </summary>
		public bool ShowRowCursor
		{
			get
			{
				return _showRowCursor;
			}
			set
			{
				_showRowCursor = value;
			}
		}
		public bool ShowColumnCursor
		{
			get
			{
				return _showColumnCursor;
			}
			set
			{
				_showColumnCursor = value;
			}
		}
		/// <summary>
		/// Used only when the panel is created, so a later change does not resize an existing
		/// panel.
		/// </summary>
		public int RowCursorWidth
		{
			get
			{
				return _rowCursorWidth;
			}
			set
			{
				_rowCursorWidth = value;
			}
		}
		public int ColumnCursorHeight
		{
			get
			{
				return _columnCursorHeight;
			}
			set
			{
				_columnCursorHeight = value;
			}
		}
		/// <summary>
		/// Content serialization makes the designer write out the collection's items rather than
		/// replace the collection reference.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Collection<FixedCell> HeaderFixedCells
		{
			set
			{
				header.FixedCells = value;
			}
			get
			{
				return header.FixedCells;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Collection<FixedCell> FooterFixedCells
		{
			set
			{
				footer.FixedCells = value;
			}
			get
			{
				return footer.FixedCells;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Collection<FixedCell> MeisaiFixedCells
		{
			set
			{
				meisai.FixedCells = value;
			}
			get
			{
				return meisai.FixedCells;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Collection<Cell> HeaderCells
		{
			set
			{
				header.Cells = value;
			}
			get
			{
				return header.Cells;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Collection<Cell> FooterCells
		{
			set
			{
				footer.Cells = value;
			}
			get
			{
				return footer.Cells;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Collection<Cell> MeisaiCells
		{
			set
			{
				meisai.Cells = value;
			}
			get
			{
				return meisai.Cells;
			}
		}
		/// <summary>
		/// SetControlSize overwrites this and the other header and footer sizes from the extents of
		/// their cells.
		/// </summary>
		public int HeaderHeight
		{
			get
			{
				return header.Height;
			}
			set
			{
				header.Height = value;
			}
		}
		public int HeaderWidth
		{
			get
			{
				return header.Width;
			}
			set
			{
				header.Width = value;
			}
		}
		public int FooterHeight
		{
			get
			{
				return footer.Height;
			}
			set
			{
				footer.Height = value;
			}
		}
		public int FooterWidth
		{
			get
			{
				return footer.Width;
			}
			set
			{
				footer.Width = value;
			}
		}
		public Color AlternatingRowColor
		{
			set
			{
				meisai.AlternatingRowColor = value;
			}
			get
			{
				return meisai.AlternatingRowColor;
			}
		}
		/// <summary>
		/// 横明細 docks header left, footer right and meisai left so the body grows sideways inside
		/// the scroll area. Any other value is stored as 縦明細 with top and bottom docking.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public MeisaiType GridType
		{
			set
			{
				if (value == MeisaiType.横明細)
				{
					header.Dock = DockStyle.Left;
					footer.Dock = DockStyle.Right;
					scrollArea.Dock = DockStyle.Fill;
					meisai.Dock = DockStyle.Left;
					meisai.GridType = value;
				}
				else
				{
					header.Dock = DockStyle.Top;
					footer.Dock = DockStyle.Bottom;
					scrollArea.Dock = DockStyle.Fill;
					meisai.Dock = DockStyle.Top;
					meisai.GridType = MeisaiType.縦明細;
				}
			}
			get
			{
				return meisai.GridType;
			}
		}
		/// <summary>
		/// Negative counts are clamped, e.g. -3 is stored as 0; OnPaint applies the value to
		/// meisai.RowsCount only in design mode.
		/// </summary>
		public int DesignRowCount
		{
			set
			{
				if (value < 0)
				{
					meisai.DesignRowCount = 0;
				}
				else
				{
					meisai.DesignRowCount = value;
				}
			}
			get
			{
				return meisai.DesignRowCount;
			}
		}
		/// <summary>
		/// Hidden from the property grid; the Fenlezo branch of the row cursor drawing reads it to
		/// place the current row marker.
		/// </summary>
		[Browsable(false)]
		public int CurrentRowNum
		{
			get
			{
				return meisai.CurrentRowNum;
			}
			set
			{
				meisai.CurrentRowNum = value;
			}
		}
		[Browsable(false)]
		public DataRow[] DataRows
		{
			get { return meisai.DataRows; }
			// The window is locked only for a non-null value, and the finally block unlocks it
			// even if meisai's setter throws.
			set
			{
				if (value != null)
				{
					RowList.LockWindowUpdate(this.Handle);
				}
				try
				{
					meisai.DataRows = value;
				}
				finally
				{
					if (value != null)
					{
						RowList.LockWindowUpdate(IntPtr.Zero);
					}
				}
			}
		}
		#endregion

		#region //构造函数

		/// <summary>
		/// Layout is suspended so docking is worked out once, after all three rows are in place.
		/// </summary>
		public RowList()
		{
			// この呼び出しはデザイナで必要です。
			try
			{
				InitializeComponent();

				this.SuspendLayout();

				//  メイングリッドのスクロールを親クラスのスクロールデータと一致させる
				scrollArea.Controls.Add(meisai);
				// Added first, scrollArea ends at the front of the z-order, which WinForms docks
				// last, so its Fill takes only the space header and footer leave.
				this.Controls.Add(scrollArea);
				this.Controls.Add(header);
				this.Controls.Add(footer);
				// Entering a cell in any of the three rows invalidates the cursor panels so the
				// marker follows the editor.
				header.EnterCell += new Row.InvokeEnterCell(rowList_EnterCell);
				meisai.EnterCell += new Row.InvokeEnterCell(rowList_EnterCell);
				footer.EnterCell += new Row.InvokeEnterCell(rowList_EnterCell);
			}
			catch
			{
				throw;
			}
			finally
			{
				// Passing true applies the pending docking at once.
				this.ResumeLayout(true);
			}
		}
		#endregion

		#region //事件响应

		/// <summary>
		/// 在表示时重绘图像，使光标及用户数据应用于界面
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			try
			{
				this.SuspendLayout();

				// The cursor panels are built here rather than in the constructor, so the Show
				// flags and sizes set after construction are honoured.
				if (ShowColumnCursor && columnCursorPanel == null)
				{
					//仅在横明细时显示列光标
					if (meisai.GridType == MeisaiType.横明細)
					{
						// Added after the rows, the panel sits behind them in the z-order and
						// docks first, so it spans the full width above header, body and footer.
						columnCursorPanel = new CursorPanel();
						columnCursorPanel.Height = _columnCursorHeight;
						columnCursorPanel.Dock = DockStyle.Top;
						columnCursorPanel.BackColor = meisai.BackColor;
						//显示屏幕时可以通过点击鼠标切换到对应窗口
						columnCursorPanel.MouseDown += new MouseEventHandler(columnCursorPanel_MouseDown);
						this.Controls.Add(columnCursorPanel);
						//显示光标
						columnCursorPanel.DrawCursor += new CursorPanel.InvokeDrawCursor(columnCursorPanel_Paint);
					}
					else
					{
						// A vertical grid cannot show a column cursor, so the flag is cleared and
						// the height zeroed, which also removes the offset in the row cursor
						// drawing.
						ShowColumnCursor = false;
						_columnCursorHeight = 0;
					}
				}
				else if (!ShowColumnCursor)
				{
					_columnCursorHeight = 0;
				}
				if (ShowRowCursor && rowCursorPanel == null)
				{
					if (meisai.GridType == MeisaiType.縦明細)
					{
						rowCursorPanel = new CursorPanel();
						rowCursorPanel.Width = _rowCursorWidth;
						// Docked first along the left edge for the same z-order reason, so it
						// spans the full height, including the header and footer strips.
						rowCursorPanel.Dock = DockStyle.Left;
						rowCursorPanel.BackColor = meisai.BackColor;
						//显示屏幕时可以通过点击鼠标切换到对应窗口
						rowCursorPanel.MouseDown += new MouseEventHandler(rowCursorPanel_MouseDown);
						this.Controls.Add(rowCursorPanel);
						//显示光标
						rowCursorPanel.DrawCursor += new CursorPanel.InvokeDrawCursor(rowCursorPanel_Paint);

					}
					else
					{
						// Same as the column case: a horizontal grid cannot show a row cursor.
						ShowRowCursor = false;
						_rowCursorWidth = 0;
					}
				}
				else if (!ShowRowCursor)
				{
					_rowCursorWidth = 0;
				}

				// Lets the designer preview DesignRowCount rows instead of the default RowsCount.
				if (this.DesignMode)
				{
					meisai.RowsCount = DesignRowCount;
				}

				base.OnPaint(pe);
			}
			catch
			{
				throw;
			}
			finally
			{
				this.ResumeLayout(true);
			}
		}
		/// <summary>
		/// 点击行光标面板时激活所属的MDI子窗口
		/// </summary>
		void rowCursorPanel_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				// Clicking the panel brings the owning MDI window forward; failures are swallowed
				// so a click never throws.
				if (meisai.MDI != null)
				{
					if (!meisai.MDI.Focused)
					{
						meisai.MDI.Activate();
					}
				}
			}
			catch
			{

			}
		}
		/// <summary>
		/// 点击列光标面板时激活所属的MDI子窗口
		/// </summary>
		void columnCursorPanel_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				if (meisai.MDI != null)
				{
					if (!meisai.MDI.Focused)
					{
						meisai.MDI.Activate();
					}
				}
			}
			catch
			{

			}
		}
		/// <summary>
		/// 设定列光标面板的背景色并重绘光标
		/// </summary>
		void columnCursorPanel_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				// BackColor is reapplied on every paint so the panel follows later changes to
				// meisai's colour.
				if (sender is CursorPanel)
				{
					(sender as CursorPanel).BackColor = meisai.BackColor;
				}
				columnCursorPanelRepaint(e.Graphics);
			}
			catch
			{
				throw;
			}
		}
		private void columnCursorPanelRepaint(Graphics g_)
		{
			try
			{
				if (ShowColumnCursor && columnCursorPanel != null)
				{
					using (Pen myPen = new Pen(meisai.ForeColor, 1))
					using (SolidBrush b = new SolidBrush(meisai.BackColor))
					{

					// The panel spans the header strip, so column lines start at the header's
					// right edge.
					int leftover = header.Width;
					int point = leftover;
					if (meisai.UnitWidth > 0 && meisai.DataRows != null)
					{

						// Offset of the first partly visible column, e.g. UnitWidth 40, adjustment
						// 1 and Location.X -100 give 100 % 40 = 20, and the first visible column
						// is 100 / 40 = 2.
						int _past = -meisai.Location.X % (int)(meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth);

						// Visible columns plus one for the partial one, e.g. panel 500, header 50,
						// footer 50: 400/40+1 = 11, so i runs from 0 to 11.
						for (int i = 0; i <= (columnCursorPanel.Width - leftover - footer.Width)
							/ (meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth) + 1; i++)
						{
							// Stops after the boundary at index DataRows.Length, so the line
							// closing the last data column is still drawn.
							if (-meisai.Location.X / (int)(meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth) + i > meisai.DataRows.Length)
							{
								break;
							}
							// With a scroll offset the first boundary falls inside the header
							// strip and is skipped, e.g. 50-20 = 30 < 50, while i=1 draws at 70.
							if (leftover - _past + i * meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth >= leftover)
							{
								point = (int)(leftover - _past + i * meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth);
								g_.DrawLine(myPen, point, 0, point, columnCursorPanel.Height);
							}

							if (meisai.Editor != null)
							{
								if ((meisai.Editor as Control).Visible == true)
								{
									// Editor X plus meisai's offset gives its position in
									// scroll-area terms; when it lies inside column i, a 10px
									// downward triangle is centred in that column.
									if ((meisai.Editor as Control).Location.X + meisai.Location.X >
										i * meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth - _past)
									{
										if ((meisai.Editor as Control).Location.X + meisai.Location.X <
											(i + 1) * meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth - _past)
										{
											int xLine = (int)(leftover - _past +
											i * meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth +
											meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth / 2);
											int sankakuMinX = xLine - 5;
											int sankakuMaxX = xLine + 5;
											int sankakuY = columnCursorPanel.Height / 2;
											Point[] bubble = {
														new Point(sankakuMinX, sankakuY - 2),
														new Point(sankakuMaxX,sankakuY - 2),
                                                      new Point(xLine, sankakuY + 3)};
											b.Color = meisai.ForeColor;
											g_.FillPolygon(b, bubble);
										}
									}
								}
							}


						}

						// The header strip is painted over after the loop, covering anything the
						// loop drew into it.
						b.Color = meisai.BackColor;
						g_.FillRectangle(b, 0, 0, header.Width,
							columnCursorPanel.Height);

						// SetControlSize gives an empty header a size of 1, so borders are drawn
						// only for a header with content.
						if (HeaderHeight > 1)
						{
							g_.DrawLine(myPen, 0, 0, 0, columnCursorPanel.Height);
							g_.DrawLine(myPen, header.Width - 1, 0, header.Width - 1, columnCursorPanel.Height);
						}

						g_.FillRectangle(b, columnCursorPanel.Width - footer.Width, 0, footer.Width,
							columnCursorPanel.Height);

						if (FooterHeight > 1)
						{
							g_.DrawLine(myPen, columnCursorPanel.Width - footer.Width, 0, columnCursorPanel.Width - footer.Width, columnCursorPanel.Height);
							g_.DrawLine(myPen, columnCursorPanel.Width - 1, 0, columnCursorPanel.Width - 1, columnCursorPanel.Height);
							g_.DrawLine(myPen, columnCursorPanel.Width - footer.Width, 0, columnCursorPanel.Width, 0);
						}

						// point is the last boundary drawn; if data continues past it the top
						// border spans up to the footer, otherwise it stops at the last column.
						if ((-meisai.Location.X + point) / (int)(meisai.UnitWidth * ControlsManager.GetInstance().AdjustmentWidth) < meisai.DataRows.Length)
						{
							g_.DrawLine(myPen, 0, 0, columnCursorPanel.Width - footer.Width, 0);
						}
						else
						{
							g_.DrawLine(myPen, 0, 0, point, 0);
						}
					}
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// 设定行光标面板的背景色并重绘光标
		/// </summary>
		void rowCursorPanel_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				if (sender is CursorPanel)
				{
					(sender as CursorPanel).BackColor = meisai.BackColor;
				}
				rowCursorPanelRepaint(e.Graphics);
			}
			catch
			{
				throw;
			}
		}

		private void rowCursorPanelRepaint(Graphics g_)
		{
			try
			{
				if (ShowRowCursor && rowCursorPanel != null)
				{
					using (Pen myPen = new Pen(meisai.ForeColor, 1))
					using (SolidBrush b = new SolidBrush(meisai.BackColor))
					{

					// Rows start below the column cursor height and the header height; the first
					// is zero whenever the column cursor is off.
					int leftover = _columnCursorHeight + header.Height;
					int point = leftover;
					if (meisai.UnitHeight > 0 && meisai.DataRows != null)
					{

						// Same scroll arithmetic as the column cursor, applied to Location.Y and
						// UnitHeight.
						int _past = -meisai.Location.Y % (int)(meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight);

						for (int i = 0; i <= (rowCursorPanel.Height - leftover - footer.Height)
							/ (meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight) + 1; i++)
						{
							if (-meisai.Location.Y / (int)(meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight) + i > meisai.DataRows.Length)
							{
								break;
							}
							if (leftover - _past + i * meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight >= leftover)
							{
								point = (int)(leftover - _past + i * meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight);
								g_.DrawLine(myPen, 0, point, rowCursorPanel.Width, point);
							}
							if (meisai.Editor != null)
							{
								if ((meisai.Editor as Control).Visible == true)
								{
									// The editor's Y plus meisai's offset is tested against row
									// i's span; a match draws a right-pointing triangle centred in
									// that row.
									if ((meisai.Editor as Control).Location.Y + meisai.Location.Y >
										i * meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight - _past)
									{
										if ((meisai.Editor as Control).Location.Y + meisai.Location.Y <
											(i + 1) * meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight - _past)
										{
											int xLine = (int)(leftover - _past +
											i * meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight +
											meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight / 2);
											int sankakuMinX = xLine - 5;
											int sankakuMaxX = xLine + 5;
											int sankakuY = rowCursorPanel.Width / 2;
											Point[] bubble = {
														new Point(sankakuY-1, sankakuMinX),
														new Point(sankakuY-1, sankakuMaxX),
                                                        new Point(sankakuY+4, xLine)};
											b.Color = meisai.ForeColor;
											g_.FillPolygon(b, bubble);
										}
									}
								}
							}
							// For Fenlezo the current row is also marked, whether or not an editor
							// is shown; _cardin is the first visible row index, so i is compared
							// in visible terms.
							if (LambdaMainProperty.ProductType == ProductType.Fenlezo)
							{
								int _cardin = meisai.UnitHeight == 0 ? 0 : (-meisai.Location.Y / (int)(meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight));
								if (i == CurrentRowNum - _cardin)
								{
									int xLine = (int)(leftover - _past +
									i * meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight +
									meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight / 2);
									int sankakuMinX = xLine - 5;
									int sankakuMaxX = xLine + 5;
									int sankakuY = rowCursorPanel.Width / 2;
									Point[] bubble = {
														new Point(sankakuY-1, sankakuMinX),
														new Point(sankakuY-1, sankakuMaxX),
                                                        new Point(sankakuY+4, xLine)};
									b.Color = meisai.ForeColor;
									g_.FillPolygon(b, bubble);
								}
							}
						}

						b.Color = meisai.BackColor;
						// Covers the header strip below the column cursor offset, including
						// anything drawn there by the loop.
						g_.FillRectangle(b, 0, _columnCursorHeight, rowCursorPanel.Width,
							_columnCursorHeight + header.Height);

						if (HeaderHeight > 1)
						{
							g_.DrawLine(myPen, 0, _columnCursorHeight, rowCursorPanel.Width, _columnCursorHeight);
							g_.DrawLine(myPen, 0, _columnCursorHeight + header.Height - 1, rowCursorPanel.Width, _columnCursorHeight + header.Height - 1);
						}

						g_.FillRectangle(b, 0,
							rowCursorPanel.Height - footer.Height, rowCursorPanel.Width, footer.Height);

						if (FooterHeight > 1)
						{
							g_.DrawLine(myPen, 0, rowCursorPanel.Height - footer.Height, rowCursorPanel.Width, rowCursorPanel.Height - footer.Height);
							g_.DrawLine(myPen, 0, rowCursorPanel.Height - 1, rowCursorPanel.Width, rowCursorPanel.Height - 1);
							g_.DrawLine(myPen, 0, rowCursorPanel.Height - footer.Height, 0, rowCursorPanel.Height);
						}

						// Same rule as the column cursor: the left border runs to the footer while
						// data continues, otherwise only to the last row line.
						if ((-meisai.Location.Y + point) / (int)(meisai.UnitHeight * ControlsManager.GetInstance().AdjustmentHeight) < meisai.DataRows.Length)
						{
							g_.DrawLine(myPen, 0, _columnCursorHeight, 0,
								rowCursorPanel.Height - footer.Height);
						}
						else
						{
							g_.DrawLine(myPen, 0, _columnCursorHeight, 0, point);
						}
					}
					}
				}
			}
			catch
			{
				throw;
			}
		}

		#endregion

		#region //用户自定义方法
		/// <summary>
		/// 重绘网格的值。
		/// </summary>
		public void ReDraw()
		{
			try
			{
				this.SuspendLayout();

				if (_showRowCursor == true && rowCursorPanel != null)
				{
   						// Invalidate followed by Update paints the panel synchronously before the
   						// cells are redrawn.
   						rowCursorPanel.Invalidate();
   						rowCursorPanel.Update();
				}
				if(_showColumnCursor == true && columnCursorPanel != null)
				{
   						columnCursorPanel.Invalidate();
   						columnCursorPanel.Update();
				}

				meisai.CellReDraw(true);
			}
			catch
			{
				throw;
			}
			finally
			{
				// A plain ResumeLayout performs the pending layout.
				this.ResumeLayout();
			}
		}
		/// <summary>
		/// 用指定的数据行重新显示单元格
		/// </summary>
		public void ReDraw(DataRow[] _dr,string fieldname_,int rowNum_)
		{
			try
			{
				this.SuspendLayout();
				// While the window is locked, the rows are replaced, the cursors invalidated and
				// the named field's cells redrawn, so only one repaint shows.
				RowList.LockWindowUpdate(this.Handle);
				meisai.DataRows = _dr;
				CursorRepaint();
				meisai.CellReDraw(fieldname_,rowNum_);
				RowList.LockWindowUpdate(IntPtr.Zero);
			}
			catch
			{
				throw;
			}
			finally
			{
				// False leaves layout for later instead of forcing it here.
				this.ResumeLayout(false);
			}
		}

		/// <summary>
		/// 当meisai的位置发生变化时重绘光标
		/// </summary>
		void meisai_LocationChanged(object sender, EventArgs e)
		{
			// Wired to meisai.LocationChanged, so each scroll step repaints the cursor panels at
			// once through Refresh.
			try
			{
				if (ShowColumnCursor)
				{
					if (columnCursorPanel != null)
					{
						columnCursorPanel.Invalidate();
						columnCursorPanel.Refresh();
					}
				}
				if(ShowRowCursor)
				{
					if (rowCursorPanel != null)
					{
						rowCursorPanel.Invalidate();
						rowCursorPanel.Refresh();
					}
				}
			}
			catch
			{

			}
		}
		
		/// <summary>
		/// 使光标绘制面板无效以便重绘
		/// </summary>
		public void CursorRepaint()
		{
			// Only invalidates, so drawing waits for the next paint message; errors are swallowed.
			try
			{
				if (ShowColumnCursor)
				{
					if (columnCursorPanel != null)
					{
						columnCursorPanel.Invalidate();
					}
				}
				if (ShowRowCursor)
				{
					if (rowCursorPanel != null)
					{
						rowCursorPanel.Invalidate();
					}
				}
			}
			catch
			{

			}
		}
		
		/// <summary>
		/// 根据Header和Footer中单元格的位置，设定Header和Footer的大小
		/// </summary>
		public void SetControlSize()
		{
			// Re-applies the docking that matches GridType, without touching meisai's docking.
			try
			{
				if (GridType == MeisaiType.横明細)
				{
					header.Dock = DockStyle.Left;
					footer.Dock = DockStyle.Right;
					scrollArea.Dock = DockStyle.Fill;
				}
				else
				{
					header.Dock = DockStyle.Top;
					footer.Dock = DockStyle.Bottom;
					scrollArea.Dock = DockStyle.Fill;
				}
				// Size is the furthest right and bottom edge over fixed and normal cells, scaled,
				// plus 1, e.g. bottoms 20 and 35 with adjustment 1.5 give 52+1 = 53; empty
				// collections give 1.
				float _height = 0f;
				float _width = 0f;
				foreach (FixedCell _fc in HeaderFixedCells)
				{
					if (_height < _fc.Location.Y + _fc.Size.Height)
					{
						_height = _fc.Location.Y + _fc.Size.Height;
					}
					if (_width < _fc.Location.X + _fc.Size.Width)
					{
						_width = _fc.Location.X + _fc.Size.Width;
					}
				}
				foreach (Cell _c in HeaderCells)
				{
					if (_height < _c.Location.Y + _c.Size.Height)
					{
						_height = _c.Location.Y + _c.Size.Height;
					}
					if (_width < _c.Location.X + _c.Size.Width)
					{
						_width = _c.Location.X + _c.Size.Width;
					}
				}
				HeaderHeight = (int)(_height * ControlsManager.GetInstance().AdjustmentHeight) + 1;
				HeaderWidth = (int)(_width * ControlsManager.GetInstance().AdjustmentWidth) + 1;

				_height = 0f;
				_width = 0f;
				// The footer is measured the same way after the accumulators are reset.
				foreach (FixedCell _fc in FooterFixedCells)
				{
					if (_height < _fc.Location.Y + _fc.Size.Height)
					{
						_height = _fc.Location.Y + _fc.Size.Height;
					}
					if (_width < _fc.Location.X + _fc.Size.Width)
					{
						_width = _fc.Location.X + _fc.Size.Width;
					}
				}
				foreach (Cell _c in FooterCells)
				{
					if (_height < _c.Location.Y + _c.Size.Height)
					{
						_height = _c.Location.Y + _c.Size.Height;
					}
					if (_width < _c.Location.X + _c.Size.Width)
					{
						_width = _c.Location.X + _c.Size.Width;
					}
				}
				FooterHeight = (int)(_height * ControlsManager.GetInstance().AdjustmentHeight) + 1;
				FooterWidth = (int)(_width * ControlsManager.GetInstance().AdjustmentWidth) + 1;

			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// 离开当前活动单元格
		/// </summary>
		/// <param name="keepInputControlFocus_">是否继续保持当前单元格的Focus状态</param>
		public void ExecuteLeaveCell(bool keepInputControlFocus_)
		{
			try
			{
				// Each row with a visible editor leaves its cell; if several are visible, the last
				// one checked (footer, then meisai, then header) is kept.
				Control _cellEditor = null;
				if (header.Editor != null)
				{
					if ((header.Editor as Control).Visible == true)
					{
						header.ExecuteLeaveCell();
						_cellEditor = (Control)header.Editor;
					}
				}
				if (meisai.Editor != null)
				{
					if ((meisai.Editor as Control).Visible == true)
					{
						meisai.ExecuteLeaveCell();
						_cellEditor = (Control)meisai.Editor;
					}
				}
				if (footer.Editor != null)
				{
					if ((footer.Editor as Control).Visible == true)
					{
						footer.ExecuteLeaveCell();
						_cellEditor = (Control)footer.Editor;
					}
				}
				// Keeping focus re-shows and focuses the kept editor. Otherwise it is hidden and
				// all three Editor references are cleared, so no editor stays attached.
				if (keepInputControlFocus_)
				{
					if (_cellEditor != null)
					{
						_cellEditor.Visible = true;
						_cellEditor.Focus();
					}
				}
				else
				{
					if (_cellEditor != null)
					{
						_cellEditor.Visible=false;
					}
					header.Editor = null;
					meisai.Editor = null;
					footer.Editor = null;
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// 进入单元格时重绘光标面板
		/// </summary>
		private void rowList_EnterCell(object sender)
		{
			// Runs for EnterCell from header, meisai and footer alike.
			try
			{
				//在光标子窗口中进行重绘
				CursorRepaint();
			}
			catch
			{
				throw;
			}
		}
			
		
		/// <summary>
		/// 在RowList的Resize发生变化时重绘
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			// The base resize runs first so the panels already have their new sizes when they are
			// invalidated.
			base.OnResize(e);
			
			CursorRepaint();
		}
		/// <summary>
		/// 点击滚动区域时激活所属的MDI子窗口
		/// </summary>
		private void scrollArea_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				// Unlike the cursor panels, a click here activates the MDI window only for the
				// Fenlezo product; errors are swallowed.
				if (meisai.MDI != null)
				{
					if (meisai.MDI.D.Product == ProductType.Fenlezo && !meisai.MDI.Focused)
					{
						meisai.MDI.Activate();
					}
				}
			}
			catch
			{

			}
		}
		#endregion
    }
}
