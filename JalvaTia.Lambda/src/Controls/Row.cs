/*
 * Paints a form-like grid of label cells and input cells, hosts the child editor controls that
 * edit those cells, and moves focus between cells by mouse or key. Cell positions and sizes are in
 * grid units, and each method scales them to pixels with ControlsManager's AdjustmentWidth and
 * AdjustmentHeight. Values and attributes come from the DataManager, indexed by each cell's
 * FieldName. Setting DataManager lists the editor children and hides the text and combo editors,
 * so painting and moving need it to be set first. MoveControl hands editing from one editor to the
 * next, and MoveCell picks the target cell. Static helpers format numeric values and cut text to
 * width limits.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using JalvaTia.ZendaTro;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.Controls
{
	/// <summary>
	/// Rowの概要の説明です。
	/// </summary>
    [Designer(typeof(RowEditor))]
	public class Row : System.Windows.Forms.Control
	{
		#region メンバ変数

		protected bool _isStopPaint;

		protected Bitmap _graphics;

		/// <summary>
		/// When true, MoveControl gives a newly chosen text or combo editor the previous editor's
		/// size and location. It then shows and focuses that editor before the previous one is
		/// hidden.
		/// </summary>
		protected bool _isScrollEx;

		/// <summary>
		/// Holds field numbers passed over while MoveCell calls itself to skip cells that cannot
		/// take focus. It fills as the calls go deeper and is emptied in each call's finally, so a
		/// new move starts with it empty.
		/// </summary>
		protected ArrayList failureFNoList = new ArrayList();

		/// <summary>
		/// Holds the editor child controls found by SetInputControlList. GetInputControl looks
		/// editors up here by control name, and SetContextMenu walks the same list, so both see
		/// only what was found when DataManager was last set.
		/// </summary>
		private ArrayList inputControlList = new ArrayList();

		/// <summary>
		/// The input control now editing a cell. MoveControl calls LeaveCell on it before replacing
		/// it, and ChangeOverWrite, ChangeSelectComboBox and ExecuteLeaveCell act on whatever it
		/// holds.
		/// </summary>
		private Object _editor;

		/// <summary>
		/// Cleared by Calculated and by a BeforeCalc that a handler cancels. Outside code sets it
		/// through IsAtrCalc.
		/// </summary>
		private bool _isAtrCalc;

		/// <summary>
		/// MoveControl moves the editor only while this is true. The DataManager setter sets it to
		/// true after rebuilding the editor list.
		/// </summary>
		private bool _isMoveControl = true;

		/// <summary>
		/// Disposed in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// 枠外左下の出力任意項目数数用の背景色を決めるためのプロパティを追加
		/// </summary>
		private LaColorIndex _calcColor = LaColorIndex.LightGray;
		/// <summary>
		/// Palette indexed by casting a LaColorIndex to short, so the order of its entries has to
		/// follow that enum. Some code also uses fixed indices: SetAttr uses 1, 3 and 4 for the
		/// input and overwrite backgrounds, and DrawInputCell uses 16 and 17 for dimmed text.
		/// </summary>
		public static readonly Color[] LaColor = {
										Color.FromArgb(0x00,0x00,0x00),//Black
										Color.FromArgb(0xff,0xff,0xff),//White
										Color.FromArgb(0xd3,0xd3,0xd3),//LightGray
										Color.FromArgb(0x00,0xff,0xff),//Aqua
										Color.FromArgb(0x00,0xff,0x00),//ライムグリーン
										Color.FromArgb(0x31,0x6A,0xC5),//WindowsXpColor
										Color.FromArgb(0xEC,0xE9,0xD8),
										Color.FromArgb(0xAC,0xA8,0x99),
										Color.FromArgb(0x33,0x99,0x66),
										Color.FromArgb(0xFF,0x00,0x00),//赤
										Color.FromArgb(0x80,0x00,0x80),//紫
										Color.FromArgb(0x00,0xCC,0xFF),
										Color.FromArgb(0xFF,0x99,0x00),
										Color.FromArgb(0x33,0x66,0xFF),
										Color.FromArgb(0xFF,0x00,0xFF),
										Color.FromArgb(0x99,0xCC,0x00),
										Color.FromArgb(0xA0,0xA0,0xA0),//ゴシック用濃いグレー
										Color.FromArgb(0xDC,0xDC,0xDC),//ゴシック用薄いグレー
		};
		//シート最小化時に明細部に表示されるスクロールバー回避用
		public bool IsStopPaint
		{
			get
			{
				return _isStopPaint;
			}
			set
			{
			}
		}

		public bool IsScrollEx
		{
			get
			{
				return _isScrollEx;
			}
			set
			{
				_isScrollEx = value;
			}
		}

		public bool IsMoveControl
		{
			get
			{
				return true;
			}
			set
			{
				_isMoveControl = true;
			}
		}

		/// <summary>
		/// 計算結果格納欄の色を指定することができる
		/// </summary>
		public LaColorIndex CalcColor
		{
			// CalcColor sets the background of the whole row in OnPaint and of calculated, dimmed
			// and hidden cells in SetAttr. Check and radio editors use it as their back color.
			// Hidden cells draw their text in this same color, so that text blends into the
			// background.
			get
			{
				return _calcColor;
			}
			set
			{
				_calcColor = value;
			}
		}
		#endregion

		#region プロパティ

		/// <summary>
		/// Set by MoveControl. Code in this class casts it to IInputCompo and to Control, so it is
		/// expected to hold one of the la editor controls.
		/// </summary>
		[Browsable(false)]
		public Object Editor
		{
			get
			{
				return _editor;
			}
			set
			{
				_editor = value;
			}
		}

		[Browsable(false)]
		public bool IsAtrCalc
		{
			get
			{
				return _isAtrCalc;
			}
			set
			{
				_isAtrCalc = value;
			}
		}

		private ArrayList _MinusCancelFNoList = new ArrayList();
		[Browsable(false)]
		public ArrayList MinusCancelFNoList
		{
			get
			{
				return _MinusCancelFNoList;
			}
			set
			{
				_MinusCancelFNoList = value;
			}
		}

		/// <summary>
		/// OnMouseDown focuses this form before the editor moves. DrawInputCell reads its
		/// IsDebugFieldNo flag whenever a data manager is attached.
		/// </summary>
		private FormMDIBase _mdi;
		[Browsable(false)]
		public FormMDIBase MDI
		{
			get
			{
				return _mdi;
			}
			set
			{
				_mdi = value;
			}
		}

		/// <summary>
		/// The source of each field's value and attribute, indexed by field name. While it is null,
		/// input cells show their field names instead of values.
		/// </summary>
		private DataManager _dataManager;
		[Browsable(false)]
		public DataManager DataManager
		{
			get
			{
				return _dataManager;
			}
			set
			{
				try
				{
					// A null value is ignored, so the row keeps its current data manager and its
					// editor list and visibility stay as they were.
					if (value == null)
					{
						return;
					}

					_dataManager = value;
					// Setting a data manager resets the font, rebuilds the list of input controls
					// and hides the text and combo editors, since those cells are painted by the
					// row itself until focus moves into them.
					Font = new Font("ＭＳ ゴシック",9.75F);
					// The list is cleared before the child controls are scanned again, so setting
					// a data manager a second time does not list any editor twice.
					inputControlList.Clear();
					SetInputControlList(this.Controls);

					foreach (Control inputControl in inputControlList)
					{
						if (inputControl is laTextBox || inputControl is laComboBox)
						{
					
							inputControl.Visible = false;
						}
					}
					// With data attached the row paints itself with double buffering. CellReDraw
					// then draws every input cell at once through its own Graphics.
					SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.UserPaint, true);
					CellReDraw();

					_isMoveControl = true;
				}
				catch
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Fixed cells are painted and counted by GetRowSize and GetRowSizeEx. GetCell, IsMoveCell
		/// and navigation look only at Cells, so a fixed cell can never take focus.
		/// </summary>
		private System.Collections.ObjectModel.Collection<FixedCell> _fixed = new System.Collections.ObjectModel.Collection<FixedCell>();
		/// <summary>
		/// ロー上の固定セルリスト
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
		public System.Collections.ObjectModel.Collection<FixedCell> FixedCells
		{
			get
			{
				return _fixed;
			}
			set
			{
				_fixed = value;
			}
		}

		/// <summary>
		/// Cell order matters: OnMouseDown hit-tests in this order, and GetCell returns the first
		/// cell with a given field name.
		/// </summary>
		private System.Collections.ObjectModel.Collection<Cell> _cells = new System.Collections.ObjectModel.Collection<Cell>();
		/// <summary>
		/// ロー上の入力セルリスト
		/// </summary>
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
		public System.Collections.ObjectModel.Collection<Cell> Cells
		{
			get
			{
				return _cells;
			}
			set
			{
				_cells = value;
			}
		}

		#endregion

		#region デリゲート
		public delegate void InvokeInputAreaSizeChange(SizeChangeEventArgs e);
		public delegate void InvokeMoveCell(MoveEventArgs e);
		public delegate void InvokeEnterCell(object sender);
		public delegate void InvokeCalculatedCell(string fno);
		public delegate void InvokeBeforeCalculate(CalcEventArgs calc_);
		public delegate void InvokeMakeList(MakeListEventArg e);
		#endregion

		#region イベント
		/// <summary>
		/// SizeChange raises InputAreaSizeChange, and MoveCell and OnMovingCell raise MovingCell.
		/// MoveControl and OnEnterCell raise EnterCell, Calculated raises CalculatedCell,
		/// BeforeCalc raises BeforeCalculate and MakeListData raises MakeList. The raising method
		/// reads Handled and result fields back from the event arguments after the handlers return.
		/// </summary>
		public event InvokeInputAreaSizeChange InputAreaSizeChange;
		public event InvokeMoveCell MovingCell;
		public event InvokeEnterCell EnterCell;
		public event InvokeCalculatedCell CalculatedCell;
		public event InvokeBeforeCalculate BeforeCalculate;
		public event InvokeMakeList MakeList;
		#endregion

		#region コンストラクタ

		/// <summary>
		/// Only the designer setup runs here. Cells, the data manager, the form and the editors are
		/// all attached later through properties.
		/// </summary>
		public Row()
		{
			// コントロールを初期化するコード
			InitializeComponent();
		}
		#endregion

        /// <summary>
        /// In debug mode a right click copies the given field name to the clipboard. Any exception,
        /// such as a clipboard held by another process, is swallowed so that the click still goes
        /// on.
        /// </summary>
        public static void DebugFieldNoMemory(string fNo_, MouseEventArgs e)
        {
            try
            {
                if (ConfigManager.GetInstance().Setting.IsDebugMode &&
                    e.Button == MouseButtons.Right)
                {
                    Clipboard.SetDataObject(fNo_);
                }
            }
            catch
            {
            }


        }
        
        /// <summary>
        /// Handles a click on an input cell by moving the editor to the first cell whose scaled
        /// rectangle contains the point, if IsMoveCell allows it. When this instance is a Rows,
        /// only the base handler runs. For Gen18 it sets temporary check flags before the hit test
        /// and deletes them afterwards. For Gen04_2 the form's own checks can cancel the move.
        /// Every exception in these steps is swallowed, so a click never fails.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
		{
            FormMDIBase mdi1 = null;
            
            //***ver3.1.3.1 FCTC計算外納付額確認起動中にフォーカスを移動すると強制終了する***
            try
            {
                if ( !(this is Rows))
                {
                    if (DataManager.Product == ProductType.Gen18)
                    {
                        if (MDI.MdiParent.ActiveMdiChild is FormMDIBase)
                        {
                            mdi1 = (FormMDIBase)MDI.MdiParent.ActiveMdiChild;
                            // The Modified flag is saved and put back, so setting these working
                            // flags never marks the document as changed.
                            bool modify = DataManager.Modified;
                            DataManager["GenkaDataCheck_OnMouseDownFlg"].B = true;
                            DataManager["GenkaDataCheck_NonMessageFlg"].B = false;
                            DataManager.Modified = modify;
                        }
                    }
                }
            }
            catch
            {
            }
            //***ver3.1.0.40 総額繰入額数量が自動計算されて変わるのを防ぐ***
            try
            {
                if (!(this is Rows))
                {
                    // Cells are tested in collection order and the loop breaks on the first hit,
                    // so where scaled rectangles touch, the earlier cell wins. Bounds are
                    // inclusive on both sides: a cell at X 2 with width 3 and AdjustmentWidth 10
                    // takes pixels 20 to 50.
                    foreach (Cell c in Cells)
                    {
                        // Cell bounds are given in grid units and scaled by the adjustment factors
                        // into pixels before the hit test.
                        if (c.Location.X * ControlsManager.GetInstance().AdjustmentWidth <= e.X &&
                            e.X <= c.Location.X * ControlsManager.GetInstance().AdjustmentWidth +
                            c.Size.Width * ControlsManager.GetInstance().AdjustmentWidth)
                        {
                            if (c.Location.Y * ControlsManager.GetInstance().AdjustmentHeight <= e.Y &&
                                e.Y <= c.Location.Y * ControlsManager.GetInstance().AdjustmentHeight +
                                c.Size.Height * ControlsManager.GetInstance().AdjustmentHeight)
                            {
                                DebugFieldNoMemory(c.FieldName, e);
                                // A hit on a cell that cannot take focus ends the search without
                                // moving, so a click on a calculated cell leaves the editor where
                                // it was.
                                if (!IsMoveCell(c.FieldName))
                                {
                                    break;
                                }
                                if (DataManager.Product == ProductType.Gen04_2)
                                {
                                    bool modify1 = DataManager.Modified;
                                    try
                                    {
                                        DataManager["SOZOKDataCheck_OnMouseDownFlag"].B = true;

                                        // Focusing the form first lets the document's own checks
                                        // run before the new cell takes focus; if they set the end
                                        // flag, the click is ignored.
                                        if (!MDI.Focused)
                                        {
                                            MDI.Focus();
                                        }
                                        DataManager["SOZOKDataCheck_OnMouseDownFlag"].B = false;
                                        if (DataManager["SOZOKDataCheck_EndFlag"].B == true)
                                        {
                                            DataManager["SOZOKDataCheck_EndFlag"].B = false;
                                            return;
                                        }
                                    }
                                    finally
                                    {
                                        // The working flags are removed in finally, so they never
                                        // outlive this click even if focusing throws.
                                        DataManager.DeleteField("SOZOKDataCheck_OnMouseDownFlag");
                                        DataManager.DeleteField("SOZOKDataCheck_EndFlag");
                                        DataManager.Modified = modify1;
                                    }
                                    // The editor moves only after the working flags are deleted
                                    // and Modified is restored. The new editor is then focused
                                    // explicitly.
                                    MoveControl(c);
                                    (Editor as Control).Focus();
                                    break;
                                }

                                // Products other than Gen04_2 follow the same order of focusing
                                // the form and then moving, without the check flags.
                                if (!MDI.Focused)
                                {
                                    MDI.Focus();
                                }

                                MoveControl(c);
                                (Editor as Control).Focus();
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // The base handler runs after the editor has moved, so MouseDown handlers already see
            // the new Editor.
            base.OnMouseDown(e);
            if (this is Rows)
            {
                return;
            }

            //*** ver3.2.8.0 巻戻防止対策***
            try
            {
                if (DataManager.Product == ProductType.Gen18)
                {
                    if (DataManager["GenkaDataCheck_NonMessageFlg"].B)
                    {
                        // mdi1 stays null unless the first block found an MDI child, in which case
                        // the NullReferenceException here is swallowed by the catch.
                        mdi1.Focus();
                        mdi1.Activate();
                    }
                    // The Gen18 flags are deleted whatever their values, so they last for one
                    // click only.
                    DataManager.DeleteField("GenkaDataCheck_OnMouseDownFlg");
                    DataManager.DeleteField("GenkaDataCheck_NonMessageFlg");
                }
            }
            catch
            {
            }
        }

		/// <summary>
		/// Paints one label cell: the border, then the background and text in its scaled rectangle,
		/// then an optional diagonal, middle, top or bottom line. The background and text are drawn
		/// only when Text is not empty, so an empty label shows just its border and line.
		/// </summary>
		private void DrawFixedCell(FixedCell f_, System.Drawing.Graphics g_)
		{
			try
			{
				RectangleF r = new RectangleF((f_.Location.X * ControlsManager.GetInstance().AdjustmentWidth),
					f_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight,
					f_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth,
					f_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight);
				// The float rectangle r lays out the text, and the rounded rr is used for the
				// border, fill and lines. With AdjustmentWidth 7.4, X 3 and width 4 give r at 22.2
				// with width 29.6, and rr at 22 with width 30.
				Rectangle rr = Rectangle.Round(r);

				if (!f_.BorderOff)
				{
					g_.DrawRectangle(Pens.Black, rr);
				}

				if (!string.IsNullOrEmpty(f_.Text))
				{

					if (_calcColor != LaColorIndex.LightGray&&
						f_.BackColor == LaColorIndex.LightGray)
					{
						// A label cell with a LightGray background takes the row's calculation
						// color whenever CalcColor has been changed, so labels blend with the
						// calculated cells.
						g_.FillRectangle(new SolidBrush(LaColor[(short)_calcColor]), rr.Location.X + 1, rr.Location.Y + 1, rr.Size.Width - 1, rr.Size.Height - 1);
					}
					else
					{
						// The fill starts one pixel inside and is one pixel smaller, so the left
						// and top border lines stay uncovered.
						g_.FillRectangle(new SolidBrush(LaColor[(short)f_.BackColor]), rr.Location.X + 1, rr.Location.Y + 1, rr.Size.Width - 1, rr.Size.Height - 1);
					}
						
					StringFormat sf = new System.Drawing.StringFormat();
					// Maps the nine ContentAlignment positions onto Alignment, which is
					// horizontal, and LineAlignment, which is vertical. Near, Center and Far mean
					// left, center and right across, and top, middle and bottom down.
					switch (f_.Alignment)
					{
						case ContentAlignment.BottomCenter:
							sf.LineAlignment = StringAlignment.Far;
							sf.Alignment = StringAlignment.Center;
							break;
						case ContentAlignment.BottomLeft:
							sf.LineAlignment = StringAlignment.Far;
							sf.Alignment = StringAlignment.Near;
							break;
						case ContentAlignment.BottomRight:
							sf.LineAlignment = StringAlignment.Far;
							sf.Alignment = StringAlignment.Far;
							break;
						case ContentAlignment.MiddleCenter:
							sf.LineAlignment = StringAlignment.Center;
							sf.Alignment = StringAlignment.Center;
							break;
						case ContentAlignment.MiddleLeft:
							sf.LineAlignment = StringAlignment.Center;
							sf.Alignment = StringAlignment.Near;
							break;
						case ContentAlignment.MiddleRight:
							sf.LineAlignment = StringAlignment.Center;
							sf.Alignment = StringAlignment.Far;
							break;
						case ContentAlignment.TopCenter:
							sf.LineAlignment = StringAlignment.Near;
							sf.Alignment = StringAlignment.Center;
							break;
						case ContentAlignment.TopLeft:
							sf.LineAlignment = StringAlignment.Near;
							sf.Alignment = StringAlignment.Near;
							break;
						case ContentAlignment.TopRight:
							sf.LineAlignment = StringAlignment.Near;
							sf.Alignment = StringAlignment.Far;
							break;

					}
					// Vertical even spacing allows wrapping even when WordWrap is off.
					if (f_.WordWrap == false && f_.Evenness != Evenness.均等割縦)
					{
						sf.FormatFlags |= StringFormatFlags.NoWrap;
					}

					//200文字通知書用の分割タイプオフの処理を改修
					if (f_.Evenness == Evenness.なし || f_.Text.Length > 32)
					{
						// The plain path is taken when Evenness is none, and also for any text
						// longer than 32 characters whatever Evenness says.
						g_.DrawString(f_.Text, this.Font, new SolidBrush(LaColor[(short)f_.ForeColor]), r, sf);
					}
					else
					{
						CharacterRange[] ranges = { new CharacterRange(0, f_.Text.Length) };
						sf.SetMeasurableCharacterRanges(ranges);
						// regions[0] measures the whole string as a single range. Its width is the
						// total text width that horizontal spacing subtracts from the cell width.
						Region[] regions = g_.MeasureCharacterRanges(f_.Text, this.Font, r, sf);
						ArrayList valueList = new ArrayList();
						StringBuilder sb = new StringBuilder();

						// Runs of half-width ASCII or half-width katakana stay together as one
						// unit, while every other character becomes a unit of its own; the units
						// are then spaced out evenly across the cell.
						Regex MatchRegex = new Regex(@".*[\u0021-\u007e].*");
						Regex MatchRegex2 = new Regex(@".*[\uff61-\uff9f].*");

						// For example, "AB東京" gives the units "AB", "東" and "京", while "東A京" gives
						// "東", "A" and "京". A half-width space is outside the first range, so a
						// space becomes a unit of its own.
						for (int i = 0; i < f_.Text.Length; i++)
						{
							if (MatchRegex.IsMatch(f_.Text.Substring(i, 1)) || MatchRegex2.IsMatch(f_.Text.Substring(i, 1)))
							{
								sb.Append(f_.Text.Substring(i, 1));
							}
							else
							{
								if (!string.IsNullOrEmpty(sb.ToString()))
								{
									valueList.Add(sb.ToString());
									sb = new StringBuilder();
								}
								valueList.Add(f_.Text.Substring(i, 1));
							}

						}
						if (!string.IsNullOrEmpty(sb.ToString()))
						{
							valueList.Add(sb.ToString());
						}

						// Each range covers one unit's characters in order, so "AB", "東" and "京"
						// give (0,2), (2,1) and (3,1), and addRegions[i] measures unit i where it
						// sits in the string. At most 32 characters reach this point, which is the
						// number of ranges GDI+ measures at once.
						CharacterRange[] addRanges = new CharacterRange[valueList.Count];

						int test = 0;
						for (int i = 0; i < valueList.Count; i++)
						{
							addRanges[i] = new CharacterRange(test, valueList[i].ToString().Length);

							test += valueList[i].ToString().Length;
						}

						sf.SetMeasurableCharacterRanges(addRanges);
						Region[] addRegions = g_.MeasureCharacterRanges(f_.Text, this.Font, r, sf);

						if (f_.Evenness == Evenness.均等割横)
						{
							sf.Alignment = StringAlignment.Near;

							float addWidth = 0;
							// The free width left after the whole string is spread across the gaps
							// between units; with a single unit this divides by zero and, being
							// float arithmetic, gives infinity rather than throwing.
							addWidth = (r.Width - regions[0].GetBounds(g_).Width - 4) / (valueList.Count - 1);

							r.Y += 1;
							// Each unit is drawn left aligned at the current X, and X then moves
							// on by that unit's measured width plus the shared gap. A cell 100
							// wide with text 40 wide and three units gives a gap of (100 - 40 - 4)
							// / 2 = 28.
							for (int i = 0; i < valueList.Count; i++)
							{

								g_.DrawString(valueList[i].ToString(), this.Font
									, new SolidBrush(LaColor[(short)f_.ForeColor]), r, sf);
								r.X += (addRegions[i].GetBounds(g_).Width + addWidth);

							}
						}
						else
						{
							sf.LineAlignment = StringAlignment.Center;

							float addHeight = r.Height - 4;
							// The free height is the cell height minus 4 minus the height of every
							// unit. A cell 60 high with three units 12 high each leaves 60 - 4 -
							// 36 = 20, which gives a gap of 10 between units.
							for (int i = 0; i < valueList.Count; i++)
							{
								addHeight -= addRegions[i].GetBounds(g_).Height;
							}
							// The free height is likewise spread across the gaps between units
							// when they are stacked vertically.
							addHeight /= (valueList.Count - 1);

							r.Y += 2;

							// The padding added to each line's height depends on the screen DPI: 2
							// pixels at 96 DPI, 4 otherwise.
							int onusi13 = Utility.GetDpiX(this.Handle) == 96 ? 2 : 4;
							for (int i = 0; i < valueList.Count; i++)
							{

								RectangleF myTest = addRegions[i].GetBounds(g_);
								r.Height = myTest.Height + onusi13;
								g_.DrawString(valueList[i].ToString(), this.Font
									, new SolidBrush(LaColor[(short)f_.ForeColor]), r, sf);
								r.Y += (addRegions[i].GetBounds(g_).Height + addHeight);


							}
						}

					}
				}

				// The lines are drawn on the edges of the rounded rectangle. 右上がり runs from bottom
				// left to top right, 左上がり from top left to bottom right, and クロス draws both.
				Pen p = new Pen(Color.Black, 1);
				switch (f_.Slash)
				{
					case CrossBorderStyle.右上がり:
						g_.DrawLine(p, new Point(rr.Left, rr.Bottom), new Point(rr.Right, rr.Top));
						break;
					case CrossBorderStyle.左上がり:
						g_.DrawLine(p, new Point(rr.Left, rr.Top), new Point(rr.Right, rr.Bottom));
						break;
					case CrossBorderStyle.クロス:
						g_.DrawLine(p, new Point(rr.Left, rr.Top), new Point(rr.Right, rr.Bottom));
						g_.DrawLine(p, new Point(rr.Left, rr.Bottom), new Point(rr.Right, rr.Top));
						break;
					case CrossBorderStyle.真ん中:
						// The middle line uses the integer midpoint of top and bottom and is
						// skipped when that midpoint is 0, for example with top 0 and bottom 1.
						int mid = (rr.Bottom + rr.Top) / 2;
						if (mid > 0)
						{
							g_.DrawLine(p, new Point(rr.Left, mid), new Point(rr.Right, mid));
						}
						break;
					case CrossBorderStyle.上線:
						g_.DrawLine(p, new Point(rr.Left, rr.Top), new Point(rr.Right, rr.Top));
						break;
					case CrossBorderStyle.下線:
						g_.DrawLine(p, new Point(rr.Left, rr.Bottom), new Point(rr.Right, rr.Bottom));
						break;
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the pixel size that covers every fixed and input cell, as the largest right and
		/// bottom edge. Both start at 0, so an empty row gives 0 by 0. An exception part way
		/// through is swallowed, and the edges found so far are returned. With AdjustmentHeight 2,
		/// cells ending at grid rows 3 and 5 give a height of 10.
		/// </summary>
		public virtual Size GetRowSize()
		{
			System.Drawing.Size result = new Size();
			int right = 0;
			int bottom = 0;
			try
			{
				foreach (FixedCell c in FixedCells)
				{
					if (bottom < c.Location.Y * ControlsManager.GetInstance().AdjustmentHeight + c.Size.Height * ControlsManager.GetInstance().AdjustmentHeight)
					{
						// Bottom and right edges are rounded per cell here, whereas GetRowSizeEx
						// takes the maximum in grid units first and rounds once.
						bottom = System.Convert.ToInt32(System.Math.Round((c.Location.Y * ControlsManager.GetInstance().AdjustmentHeight) + (c.Size.Height * ControlsManager.GetInstance().AdjustmentHeight)));
					}
					if (right < c.Location.X * ControlsManager.GetInstance().AdjustmentWidth + c.Size.Width * ControlsManager.GetInstance().AdjustmentWidth)
					{
						right = System.Convert.ToInt32(System.Math.Round((c.Location.X * ControlsManager.GetInstance().AdjustmentWidth) + (c.Size.Width * ControlsManager.GetInstance().AdjustmentWidth)));
					}
				}
				foreach (Cell c in Cells)
				{
					if (bottom < c.Location.Y * ControlsManager.GetInstance().AdjustmentHeight + c.Size.Height * ControlsManager.GetInstance().AdjustmentHeight)
					{
						bottom = System.Convert.ToInt32(System.Math.Round((c.Location.Y * ControlsManager.GetInstance().AdjustmentHeight) + (c.Size.Height * ControlsManager.GetInstance().AdjustmentHeight)));
					}
					if (right < c.Location.X * ControlsManager.GetInstance().AdjustmentWidth + c.Size.Width * ControlsManager.GetInstance().AdjustmentWidth)
					{
						right = System.Convert.ToInt32(System.Math.Round((c.Location.X * ControlsManager.GetInstance().AdjustmentWidth) + (c.Size.Width * ControlsManager.GetInstance().AdjustmentWidth)));
					}
				}
			}
			catch
			{
			}
			result.Width = right;
			result.Height = bottom;
			return result;
		}

		/// <summary>
		/// Finds the same extent in grid units and scales it once at the end. Bottom edges at 5
		/// with AdjustmentHeight 1.5 give 7.5, which Math.Round's default round-to-even rule turns
		/// into 8.
		/// </summary>
		public virtual Size GetRowSizeEx()
		{
			System.Drawing.Size result = new Size();
			int right = 0;
			int bottom = 0;
			try
			{
				foreach (FixedCell c in FixedCells)
				{
					bottom = Math.Max(bottom, c.Location.Y + c.Size.Height);
					right = Math.Max(right, c.Location.X + c.Size.Width);
				}
				foreach (Cell c in Cells)
				{
					bottom = Math.Max(bottom, c.Location.Y + c.Size.Height);
					right = Math.Max(right, c.Location.X + c.Size.Width);
				}
			}
			catch
			{
			}

			result.Width = (int)Math.Round(right * ControlsManager.GetInstance().AdjustmentWidth);
			result.Height = (int)Math.Round(bottom * ControlsManager.GetInstance().AdjustmentHeight);
			return result;
		}

		/// <summary>
		/// Asks InputAreaSizeChange handlers for an adjusted input width for field fNo_. A handler
		/// that sets Handled supplies the width in Width; otherwise inputSize_ comes back
		/// unchanged.
		/// </summary>
		public int SizeChange(string fNo_, int inputSize_)
		{
			try
			{
				SizeChangeEventArgs e = new SizeChangeEventArgs(fNo_, inputSize_, false);
				// If no handler is attached, the exception is caught and the requested size is
				// returned unchanged.
				InputAreaSizeChange(e);
				if (e.Handled)
				{
					return e.Width;
				}
				else
				{
					return inputSize_;
				}

			}
			catch
			{
				return inputSize_;
			}


		}

		/// <summary>
		/// Calculated and dimmed fields disable their control. Every other attribute, including
		/// hidden, leaves the control enabled.
		/// </summary>
		protected void SetAttr(FieldAttribute atr_, Control c_)
		{
			try
			{
				c_.Enabled = !(atr_ == FieldAttribute.計算 || atr_ == FieldAttribute.淡色化);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Fills the inside of a cell rectangle by attribute. Input is white, and calculated,
		/// dimmed and hidden use CalcColor. Overwrite-calculated uses palette entry 3 and
		/// overwrite-input entry 4. Any other value, including 0, leaves the row background that
		/// OnPaint set.
		/// </summary>
		protected void SetAttr(Graphics g_, Rectangle r_, FieldAttribute atr_)
		{
			try
			{
				SolidBrush brush = new SolidBrush(Color.Black);
				switch (atr_)
				{
					case FieldAttribute.入力:
						brush = new SolidBrush(LaColor[1]);
						g_.FillRectangle(brush, r_.Location.X + 1, r_.Location.Y + 1, r_.Size.Width - 1, r_.Size.Height - 1);
						break;
					case FieldAttribute.計算:
						brush = new SolidBrush(LaColor[(short)_calcColor]);
						g_.FillRectangle(brush, r_.Location.X + 1, r_.Location.Y + 1, r_.Size.Width - 1, r_.Size.Height - 1);
						break;
					case FieldAttribute.淡色化:
						brush = new SolidBrush(LaColor[(short)_calcColor]);
						g_.FillRectangle(brush, r_.Location.X + 1, r_.Location.Y + 1, r_.Size.Width - 1, r_.Size.Height - 1);
						break;
					case FieldAttribute.上書計算:
						brush = new SolidBrush(LaColor[3]);
						g_.FillRectangle(brush, r_.Location.X + 1, r_.Location.Y + 1, r_.Size.Width - 1, r_.Size.Height - 1);
						break;
					case FieldAttribute.上書入力:
						brush = new SolidBrush(LaColor[4]);
						g_.FillRectangle(brush, r_.Location.X + 1, r_.Location.Y + 1, r_.Size.Width - 1, r_.Size.Height - 1);
						break;
					case FieldAttribute.非表示:
						brush = new SolidBrush(LaColor[(short)_calcColor]);
						g_.FillRectangle(brush, r_.Location.X + 1, r_.Location.Y + 1, r_.Size.Width - 1, r_.Size.Height - 1);
						break;
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Paints a text or combo cell: the border, the attribute background, then the value text
		/// from the data manager. It shows the field name instead when no data manager is set, or
		/// when the form shows field numbers. Text is black except for dimmed fields, which are
		/// gray, and hidden fields, whose text takes the background color.
		/// </summary>
		private void DrawInputCell(Cell c_, System.Drawing.Graphics g_)
		{
			try
			{
				RectangleF r = new RectangleF((c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth),
					c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight,
					c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth,
					c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight);
				Rectangle rr = Rectangle.Round(r);

				if (!c_.BorderOff)
				{
					g_.DrawRectangle(Pens.Black, rr);
				}
				if (this._dataManager != null)
				{
					// An attribute of 0 in the data means the field has no attribute yet, so the
					// cell's designed attribute is copied in on first draw; after that the data
					// value decides the color.
					if (this._dataManager[c_.FieldName].A == 0)
					{
						SetAttr(g_, rr, c_.Attribute);
						this._dataManager[c_.FieldName].A = c_.Attribute;
					}
					else
					{
						SetAttr(g_, rr, this._dataManager[c_.FieldName].A);
					}
				}
				else
				{
					SetAttr(g_, rr, c_.Attribute);
				}

				StringFormat sf = new StringFormat();

				switch (c_.Alignment)
				{
					case ContentAlignment.BottomCenter:
						sf.LineAlignment = StringAlignment.Far;
						sf.Alignment = StringAlignment.Center;
						break;
					case ContentAlignment.BottomLeft:
						sf.LineAlignment = StringAlignment.Far;
						sf.Alignment = StringAlignment.Near;
						break;
					case ContentAlignment.BottomRight:
						sf.LineAlignment = StringAlignment.Far;
						sf.Alignment = StringAlignment.Far;
						break;
					case ContentAlignment.MiddleCenter:
						sf.LineAlignment = StringAlignment.Center;
						sf.Alignment = StringAlignment.Center;
						break;
					case ContentAlignment.MiddleLeft:
						sf.LineAlignment = StringAlignment.Center;
						sf.Alignment = StringAlignment.Near;
						break;
					case ContentAlignment.MiddleRight:
						sf.LineAlignment = StringAlignment.Center;
						sf.Alignment = StringAlignment.Far;
						break;
					case ContentAlignment.TopCenter:
						sf.LineAlignment = StringAlignment.Near;
						sf.Alignment = StringAlignment.Center;
						break;
					case ContentAlignment.TopLeft:
						sf.LineAlignment = StringAlignment.Near;
						sf.Alignment = StringAlignment.Near;
						break;
					case ContentAlignment.TopRight:
						sf.LineAlignment = StringAlignment.Near;
						sf.Alignment = StringAlignment.Far;
						break;

				}

				sf.FormatFlags = StringFormatFlags.NoWrap; //改行防止
				SolidBrush fontBrush = new SolidBrush(Color.Black);

				// After the copy above, the data attribute is non-zero whenever the cell's
				// designed attribute is. So with a data manager this branch decides, and the
				// branches on c_.Attribute matter mainly without one.
				if (_dataManager != null && this._dataManager[c_.FieldName].A != 0)
				{
					if (_dataManager[c_.FieldName].A == FieldAttribute.淡色化)
					{
						// On a GrayText background dimmed text uses the lighter gray, entry 17. On
						// any other background it uses the darker gray, entry 16.
						if (_calcColor == LaColorIndex.GrayText)
						{
							fontBrush = new SolidBrush(LaColor[17]);
						}
						else
						{
							fontBrush = new SolidBrush(LaColor[16]);
						}
					}
					else if (_dataManager[c_.FieldName].A == FieldAttribute.非表示)
					{
						fontBrush = new SolidBrush(LaColor[(short)_calcColor]);
					}
				}
				else if (c_.Attribute == FieldAttribute.淡色化)
				{
					if (_calcColor == LaColorIndex.GrayText)
					{
						fontBrush = new SolidBrush(LaColor[17]);
					}
					else
					{
						fontBrush = new SolidBrush(LaColor[16]);
					}
				}
				else if (c_.Attribute == FieldAttribute.非表示)
				{
					fontBrush = new SolidBrush(LaColor[(short)_calcColor]);
				}

				// Field-number display shows the full field name while no data is attached. With
				// data and the form's IsDebugFieldNo flag set, it shows the short form from
				// GetAbbreviationFieldNo.
				if (_dataManager == null || MDI.IsDebugFieldNo)
				{
					if (_dataManager == null)
					{
						g_.DrawString(c_.FieldName, Font, fontBrush, r, sf);
					}
					else
					{
						//----------------------------# Option for the abbreviation of the number of column ------------------------------#
						g_.DrawString(GetAbbreviationFieldNo(c_.FieldName), Font, fontBrush, r, sf);
						//------------------------------------------------------------------------------------------------------------------#
					}
				}
				else
				{
					if (c_.ControlType == CellControl.ComboBox)
					{
						// Combo cells show LV indexed by null, and do not go through
						// GetDisplayValue.
						g_.DrawString(_dataManager[c_.FieldName].LV[null], Font, fontBrush, r, sf);
					}
					else if (c_.ControlType == CellControl.TextBox && c_.MultiLine && c_.MaxLine > 0 && c_.ValueType == ValueType.文字列)
					{
						#region 名前、住所管理番号用の処理
						try
						{
							// Dotted guide lines go between the lines of a multiline text cell, at
							// each grid row boundary from the first to MaxLine - 1. Each line is a
							// short dash every 5 pixels across the cell.
							for (int i = 1; i < c_.MaxLine; i++)
							{
								double y = (c_.Location.Y + i) * ControlsManager.GetInstance().AdjustmentHeight;
								for (int j = (int)r.Left; j < (int)r.Right; j += 5)
								{
									g_.DrawLine(
										Pens.LightGray
										, new Point(j, (int)(y))
										, new Point(j + 1, (int)(y))
										);
								}

							}
						}
						catch
						{
						}

						string thisValue = GetDisplayValue(c_, _dataManager[c_.FieldName]);
						// The TextBox is used only to split the value into Lines. Each line is
						// drawn in its own rectangle one grid row high, so at most MaxLine lines
						// show and any further lines are not drawn.
						TextBox t = new TextBox();
						t.Text = thisValue;
						for (int i = 0; i < c_.MaxLine; i++)
						{
							if (string.IsNullOrEmpty(thisValue))
							{
								break;
							}

							
							r.Y = ((c_.Location.Y + i) * ControlsManager.GetInstance().AdjustmentHeight);
							r.Height = ControlsManager.GetInstance().AdjustmentHeight;
							if (i < t.Lines.Length)
							{
								g_.DrawString(t.Lines[i], Font, fontBrush, r, sf);
							}
						}
						#endregion
					}
					else
					{
						// Single-line cells have their newline pairs removed, so a multiline value
						// shows joined on one line.
						g_.DrawString(GetDisplayValue(c_, _dataManager[c_.FieldName]).Replace(Environment.NewLine, string.Empty), Font, fontBrush, r, sf);
					}
				}


			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// For a check cell, the real laCheckBox child is moved over the cell, 4 pixels in from the
		/// left and 3 down. It is given the cell, the data item and the attribute's enabled state.
		/// Only the border is painted here; the check box draws itself.
		/// </summary>
		private void DrawCheckCell(Cell c_,Graphics g_)
		{
			try
			{
				laCheckBox chk = (laCheckBox)GetInputControl(c_);
                if (chk != null)
                {
                    chk.Location = new Point((int)(c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth + 4), (int)((c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight)) + 3);
                    if (!chk.AutoSize)
                    {
                        chk.Size = new System.Drawing.Size((int)(c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth - 4), (int)(c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) - 3);
                    }
                    chk.Font = this.Font;
                    chk.Cell = c_;
                    chk.DataItem = _dataManager[c_.FieldName];
                    // The check box background follows CalcColor whatever the cell's attribute is.
                    chk.BackColor = LaColor[(short)_calcColor];

                    if (_dataManager != null)
                    {
                        if (this._dataManager[c_.FieldName].A == 0)
                        {
                            SetAttr(c_.Attribute, chk);
                            this._dataManager[c_.FieldName].A = c_.Attribute;
                        }
                        else
                        {
                            SetAttr(this._dataManager[c_.FieldName].A, chk);
                        }
                    }
                    else
                    {
                        SetAttr(c_.Attribute, chk);
                    }

                    // The box is checked only when C is 1, and any other value clears it.
                    if (_dataManager != null)
                    {
                        chk.Checked = (_dataManager[c_.FieldName].C == 1 ? true : false);
                    }
                }

				RectangleF r = new RectangleF((c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth),
					c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight,
					c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth,
					c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight);
				Rectangle rr = Rectangle.Round(r);

				if (!c_.BorderOff)
				{
					g_.DrawRectangle(Pens.Black, rr);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Places the laRadioGroup child 4 pixels right and 1 down inside the cell and binds it
		/// like a check box. The button whose index equals the data item's C is checked.
		/// </summary>
		private void DrawRadioCell(Cell c_,Graphics g_)
		{
			try
			{
				laRadioGroup r1 = (laRadioGroup)GetInputControl(c_);
                if (r1 != null)
                {
                    r1.Location = new Point((int)(c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth + 4), (int)(c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight) + 1);
                    r1.Size = new System.Drawing.Size((int)(c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth - 4), (int)(c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) - 1);
                    r1.Font = this.Font;
                    r1.Cell = c_;
                    r1.DataItem = _dataManager[c_.FieldName];
                    r1.BackColor = LaColor[(short)_calcColor];

                    if (this._dataManager != null)
                    {
                        if (this._dataManager[c_.FieldName].A == 0)
                        {
                            SetAttr(c_.Attribute, r1);
                            this._dataManager[c_.FieldName].A = c_.Attribute;
                        }
                        else
                        {
                            SetAttr(this._dataManager[c_.FieldName].A, r1);
                        }
                    }
                    else
                    {
                        SetAttr(c_.Attribute, r1);
                    }

                    if (_dataManager != null)
                    {
                        // Buttons are only ever set to checked here and never cleared, and a C
                        // outside the range checks none of them.
                        for (int i = 0; i < r1.RadioButton.Count; i++)
                        {
                            if (i == this._dataManager[c_.FieldName].C)
                            {
                                r1.RadioButton[i].Checked = true;
                            }
                        }
                    }
                }

                RectangleF r = new RectangleF(
                    (c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth),
                    c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight,
                    c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth,
                    c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight);

                Rectangle rr = Rectangle.Round(r);

                if (!c_.BorderOff)
                {
                    g_.DrawRectangle(Pens.Black, rr);
                }
            }
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Places the laButton child flush with the cell's left edge. A button one grid row high is
		/// raised 2 pixels and made 4 pixels taller: with AdjustmentHeight 20 and Y 2 it spans 39
		/// to 62 against a cell of 40 to 60.
		/// </summary>
		private void DrawButtonCell(Cell c_, System.Drawing.Graphics g_)
		{
			try
			{
				laButton btn = (laButton)GetInputControl(c_);
                if (btn != null)
                {
                    btn.AutoSize = false;
                    btn.Location = new Point((int)(c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth), (int)((c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight) + 1) - (c_.Size.Height == 1 ? 2 : 0));
                    btn.Size = new System.Drawing.Size((int)(c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth), (int)(c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight - 1) + (c_.Size.Height == 1 ? 4 : 0));


                    btn.Font = this.Font;
                    btn.Cell = c_;

                    // The data item and attribute are bound only when the cell has a field name,
                    // so a button without one keeps its current enabled state.
                    if (c_.FieldName != null && c_.FieldName != string.Empty)
                    {
                        btn.DataItem = _dataManager[c_.FieldName];
                        if (_dataManager != null)
                        {
                            if (this._dataManager[c_.FieldName].A == 0)
                            {
                                SetAttr(c_.Attribute, btn);
                                this._dataManager[c_.FieldName].A = c_.Attribute;
                            }
                            else
                            {
                                SetAttr(this._dataManager[c_.FieldName].A, btn);
                            }

                        }
                        else
                        {
                            SetAttr(c_.Attribute, btn);
                        }
                    }
                }

                RectangleF r = new RectangleF((c_.Location.X * ControlsManager.GetInstance().AdjustmentWidth),
                c_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight,
                c_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth,
                c_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight);

                Rectangle rr = Rectangle.Round(r);

				if (!c_.BorderOff)
				{
					g_.DrawRectangle(Pens.Black, rr);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// With an empty override the base OnResize does not run, so no Resize event is raised for
		/// this control.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
		}
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);   // Mono drops its double-buffer bitmap here for one of the new size
		}

		/// <summary>
		/// Paints the fixed cells first and then the input cells, so input borders are drawn over
		/// label borders where they share an edge. Layout is suspended because drawing check, radio
		/// and button cells moves and resizes child controls. Layout then runs once, in
		/// ResumeLayout.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			try
			{
				SuspendLayout();
				this.BackColor = LaColor[(short)_calcColor];
				System.Drawing.Graphics g = pe.Graphics;

				foreach (FixedCell c in _fixed)
				{
					DrawFixedCell(c, g);
				}

				foreach (Cell c in _cells)
				{
					DrawCell(c, g);
				}

			}
			catch
			{
				throw;
			}
			finally
			{
				// ResumeLayout runs in finally, so a paint that throws does not leave layout
				// suspended.
				ResumeLayout();
			}
		}

		/// <summary>
		/// Gives the menu to the row and to each listed editor. Editors are listed when DataManager
		/// is set, so a call made before that reaches the row only. An item that is not a Control
		/// is skipped through the swallowed exception.
		/// </summary>
		public void SetContextMenu(ContextMenuStrip menu_)
		{
			ContextMenuStrip = menu_;
			for (int i = 0; i < inputControlList.Count;i++ )
			{
				try
				{
					(inputControlList[i] as Control).ContextMenuStrip = menu_;
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Toggles the current text or combo editor's field between overwrite-calculated and
		/// overwrite-input, once BeforeCalc allows it with an empty value. The new attribute is
		/// written through AC, the cell is refreshed, and CalculatedCell is raised. Fields with any
		/// other attribute, and editors of any other type, are left alone.
		/// </summary>
		public virtual void ChangeOverWrite()
		{
			try
			{
				if (Editor is laTextBox)
				{
					laTextBox LaEditor = (laTextBox)Editor;
					if (!BeforeCalc(LaEditor.GetFldNo(), ""))
					{
						return;
					}
					if (LaEditor.DataItem.A == FieldAttribute.上書計算)
					{
						LaEditor.DataItem.AC = FieldAttribute.上書入力;
						((IInputCompo)LaEditor).RefreshCell();
						Calculated(LaEditor.GetFldNo());
					}
					else if (LaEditor.DataItem.A == FieldAttribute.上書入力)
					{
						LaEditor.DataItem.AC = FieldAttribute.上書計算;
						((IInputCompo)LaEditor).RefreshCell();
                        Calculated(LaEditor.GetFldNo());
                    }

				}
				else if (Editor is laComboBox)
				{
					laComboBox LaEditor = (laComboBox)Editor;
					if (!BeforeCalc(LaEditor.GetFldNo(), ""))
					{
						return;
					}

					if (LaEditor.DataItem.A == FieldAttribute.上書計算)
					{
						LaEditor.DataItem.AC = FieldAttribute.上書入力;
						((IInputCompo)LaEditor).RefreshCell();
                        Calculated(LaEditor.GetFldNo());
					}
					else if (LaEditor.DataItem.A == FieldAttribute.上書入力)
					{
						LaEditor.DataItem.AC = FieldAttribute.上書計算;
						((IInputCompo)LaEditor).RefreshCell();
                        Calculated(LaEditor.GetFldNo());
                    }

				}
			}
			catch
			{
				throw;
			}
		}

		public void ChangeSelectComboBox(bool isShift_)
		{
			try
			{
				// With three items, forward from index 2 gives 0, and Shift from index 0 gives 2.
				// Any exception, such as an index out of range on an empty list, is swallowed.
				if (Editor is laComboBox)
				{
					laComboBox laCtl = (laComboBox)Editor;
					if (isShift_)
					{
						// With Shift the selection steps backwards, wrapping from the first item
						// (or from no selection) to the last; otherwise it steps forwards and
						// wraps from the last back to the first.
						laCtl.SelectedIndex = laCtl.SelectedIndex <= 0 ? laCtl.Items.Count - 1 : laCtl.SelectedIndex - 1;
					}
					else
					{
						laCtl.SelectedIndex = laCtl.SelectedIndex == laCtl.Items.Count - 1 ? 0 : laCtl.SelectedIndex + 1;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Lets outside code make the current editor give up its cell without moving to another
		/// one. It does nothing while no editor has been chosen.
		/// </summary>
		public void ExecuteLeaveCell() 
		{
			try
			{
				if (Editor != null)
				{
					((IInputCompo)Editor).LeaveCell();
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Does the same as ExecuteLeaveCell.
		/// </summary>
		public void ExecuteLeaveCellEx()
		{
			try
			{
				if (Editor != null)
				{
					((IInputCompo)Editor).LeaveCell();
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Chooses the drawing method from ControlType. A type outside the five handled values
		/// draws nothing, not even a border.
		/// </summary>
		protected virtual void DrawCell(Cell c_, System.Drawing.Graphics g_)
		{
			try
			{
				if (c_.ControlType == CellControl.TextBox || c_.ControlType == CellControl.ComboBox)
				{
					DrawInputCell(c_, g_);
				}
				else if (c_.ControlType == CellControl.CheckBox)
				{
					DrawCheckCell(c_, g_);
				}
				else if (c_.ControlType == CellControl.RadioButton)
				{
					DrawRadioCell(c_, g_);
				}
				else if (c_.ControlType == CellControl.Button)
				{
					DrawButtonCell(c_, g_);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Raises CalculatedCell before clearing IsAtrCalc, so handlers still see the flag's old
		/// value. If a handler throws, the flag stays set.
		/// </summary>
		public void Calculated(string fno_)
		{
			try
			{
				this.CalculatedCell(fno_);
				this._isAtrCalc = false;
			}
			catch
			{
				throw;
			}
		}

		public bool BeforeCalc(string fno_, string val_)
		{
			bool result = true;
			try
			{
				CalcEventArgs e = new CalcEventArgs(fno_, val_, false);
				// With no handler attached, the exception is swallowed and the calculation goes
				// ahead; when a handler does cancel it, IsAtrCalc is cleared.
				BeforeCalculate(e);
				if (e.Handled)
				{
					result = false;
				}
			}
			catch
			{
			}
			if (result == false)
			{
				this._isAtrCalc = false;
			}
			return result;
		}

		/// <summary>
		/// handle_ sets the starting value of Handled. With handle_ true the calculation is
		/// cancelled unless a handler clears Handled. With no handler attached, the call throws
		/// before Handled is read, so the result stays true.
		/// </summary>
		public bool BeforeCalc(string fno_, string val_, bool handle_)
		{
			bool result = true;
			try
			{
				CalcEventArgs e = new CalcEventArgs(fno_, val_, handle_);
				BeforeCalculate(e);
				if (e.Handled)
				{
					result = false;
				}
			}
			catch
			{
			}
			if (result == false)
			{
				this._isAtrCalc = false;
			}
			return result;
		}

		/// <summary>
		/// Draws the input cells straight onto a Graphics from CreateGraphics, outside a paint
		/// message. Fixed cells and the background are not redrawn, and what is drawn lasts only
		/// until the next paint. It also moves the check, radio and button editors into place.
		/// </summary>
		public void CellReDraw()
		{
			SuspendLayout();
			try
			{
				using (System.Drawing.Graphics g = this.CreateGraphics())
				{
					foreach (Cell c in _cells)
					{
						DrawCell(c, g);
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				ResumeLayout();
			}
		}

		/// <summary>
		/// A linear search by FieldName that returns the first match, or null when no cell matches.
		/// </summary>
		public Cell GetCell(string fNo_)
		{
			try
			{
				foreach (Cell c in this.Cells)
				{
					if (c.FieldName == fNo_)
					{
						return (c);
					}
				}
				return (null);
			}
			catch
			{
				return (null);
			}
		}

		/// <summary>
		/// Requires DataManager to be set, because the data attribute is read first. For example, a
		/// field whose data attribute is 0 and whose cell is designed as input can take focus; once
		/// its data attribute becomes 計算, it cannot.
		/// </summary>
		public virtual bool IsMoveCell(string fNo_)
		{
			try
			{
				bool isMove = true;
				// Any field named by a cell can take focus unless its data attribute is
				// calculated, dimmed or hidden; while the data attribute is still 0, the cell's
				// own attribute decides, and an attribute of 0 there also blocks focus.
				if (GetCell(fNo_) != null || fNo_ == string.Empty)
				{
					Cell c = GetCell(fNo_);

					if (this._dataManager[fNo_].A == FieldAttribute.計算 || this._dataManager[fNo_].A == FieldAttribute.淡色化 || this._dataManager[fNo_].A == FieldAttribute.非表示)
					{
						isMove = false;
					}
					else if (_dataManager[fNo_].A == 0 && (c == null || c.Attribute == FieldAttribute.計算 || c.Attribute == FieldAttribute.淡色化
						|| c.Attribute == 0 || c.Attribute == FieldAttribute.非表示))
					{
						isMove = false;
					}
				}
				else
				{
					isMove = false;
				}

				return (isMove);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the cell's designed target field for the given direction. An unknown fNo_ gives
		/// an empty result.
		/// </summary>
		protected string GetMoveFNo(string fNo_, CellMove cellMove_)
		{
			string result = string.Empty;
			try
			{
				if (GetCell(fNo_) != null)
				{
					Cell c = GetCell(fNo_);
					switch (cellMove_)
					{
						case CellMove.cmNext:
							result = c.MoveNext;
							break;
						case CellMove.cmPrev:
							result = c.MovePrev;
							break;
						case CellMove.cmRight:
							result = c.MoveRight;
							break;
						case CellMove.cmLeft:
							result = c.MoveLeft;
							break;
						case CellMove.cmUp:
							result = c.MoveUp;
							break;
						case CellMove.cmDown:
							result = c.MoveDown;
							break;
					}
					// A named target that is not a cell in this row gives an empty result, which
					// makes the caller fall back to a search by position.
					if (GetCell(result) == null)
					{
						result = string.Empty;
					}
				}
			}
			catch
			{
			}

			return result;
		}

		/// <summary>
		/// Walks the child controls depth first. An editor control is listed and its own children
		/// are not searched, while any other control with children is searched recursively.
		/// </summary>
		private void SetInputControlList(Control.ControlCollection cc_)
		{
			try
			{
				foreach (Control Controls in cc_)
				{
					if (Controls is laTextBox || Controls is laComboBox || Controls is laCheckBox || Controls is laRadioGroup || Controls is laButton)
					{
						inputControlList.Add(Controls);
					}
					else if (Controls.HasChildren == true)
					{
						SetInputControlList(Controls.Controls);
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Finds the listed editor whose Name equals the cell's Control value and whose type
		/// matches the cell's ControlType; the first match in list order wins. Null means the cell
		/// has no editor, and the draw methods and MoveControl then skip positioning or moving.
		/// </summary>
		protected object GetInputControl(Cell cell_)
		{
			object control = null;
			try
			{
				foreach (Control c in inputControlList)
				{
					switch (cell_.ControlType)
					{
						case CellControl.TextBox:
							if (c is laTextBox && cell_.Control == c.Name)
							{
								control = c;
							}
							break;
						case CellControl.RadioButton:
							if (c is laRadioGroup && cell_.Control == c.Name)
							{
								control = c;
							}
							break;
						case CellControl.ComboBox:
							if (c is laComboBox && cell_.Control == c.Name)
							{
								control = c;
							}
							break;
						case CellControl.CheckBox:
							if (c is laCheckBox && cell_.Control == c.Name)
							{
								control = c;
							}
							break;
						case CellControl.Button:
							if (c is laButton && cell_.Control == c.Name)
							{
								control = c;
							}
							break;
					}

					if (control != null)
					{
						break;
					}
				}
			}
			catch
			{
			}


			return (control);
		}

		/// <summary>
		/// The positional search used when a cell has no usable designed target. Up and down look
		/// at cells with the same X, left and right at cells with the same Y, and the nearest one
		/// in that direction is kept. Null comes back when nothing lies that way, and also for an
		/// unknown fNo_, whose exception is swallowed.
		/// </summary>
		private Cell GetNextCell(string fNo_, CellMove cellMove_)
		{
			Cell c1 = null;
			try
			{
				Cell c2 = GetCell(fNo_);
				switch (cellMove_)
				{
					case CellMove.cmUp:
						foreach (Cell c in _cells)
						{
							if (c2.Location.X == c.Location.X)
							{
								if (c2.Location.Y > c.Location.Y)
								{
									// Looks for the nearest cell above in the same column and
									// stops early once it finds one directly adjacent, one row up.
									c1 = (c1 == null ? c : (c1.Location.Y > c.Location.Y ? c1 : c));
									if (c1.Location.Y == c2.Location.Y - 1)
									{
										break;
									}
								}
							}
						}
						break;
					case CellMove.cmDown:
						foreach (Cell c in _cells)
						{
							if (c2.Location.X == c.Location.X)
							{
								if (c2.Location.Y < c.Location.Y)
								{
									// Going down from a cell at Y 2 with height 1, with
									// same-column cells at Y 6 and Y 3, the nearer Y 3 is kept.
									// Because 3 equals 2 + 1, the search stops there.
									c1 = (c1 == null ? c : (c1.Location.Y < c.Location.Y ? c1 : c));
									if (c1.Location.Y == c2.Location.Y + c2.Size.Height)
									{
										break;
									}
								}
							}
						}
						break;
					case CellMove.cmLeft:
						foreach (Cell c in _cells)
						{
							if (c2.Location.Y == c.Location.Y)
							{
								if (c2.Location.X > c.Location.X)
								{
									// Leftward search has no early stop, so every cell in the row
									// is checked for the nearest one to the left.
									c1 = (c1 == null ? c : (c1.Location.X > c.Location.X ? c1 : c));
								}
							}
						}
						break;
					case CellMove.cmRight:
						foreach (Cell c in _cells)
						{
							if (c2.Location.Y == c.Location.Y)
							{
								if (c2.Location.X < c.Location.X)
								{
									c1 = (c1 == null ? c : (c1.Location.X < c.Location.X ? c1 : c));
									if (c1.Location.X == c2.Location.X + c2.Size.Width)
									{
										break;
									}
								}
							}
						}
						break;
				}
			}
			catch
			{
			}


			return (c1);
		}

		/// <summary>
		/// Collects every ancestor that autoscrolls, nearest first, and stops on reaching an
		/// MdiClient or FormMainBase parent. Neither of those, nor anything above them, is ever
		/// added.
		/// </summary>
		protected void SetParentList(Control c_, ArrayList parentList_)
		{
			try
			{
				if (c_.Parent != null)
				{
					if ((c_.Parent is System.Windows.Forms.MdiClient) || (c_.Parent is FormMainBase))
					{
						
						return;
					}

					if ((c_.Parent is ScrollableControl) && ((ScrollableControl)c_.Parent).AutoScroll == true)
					{
						parentList_.Add(c_.Parent);
					}


					SetParentList(c_.Parent, parentList_);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns the autoscrolling ancestors of this row, nearest first, or an empty list when
		/// there are none.
		/// </summary>
		protected ArrayList GetParentList()
		{
			ArrayList result = new ArrayList();
			try
			{
				SetParentList(this, result);
			}
			catch
			{
			}
			return (result);
		}

		/// <summary>
		/// Hands editing to the editor of cell_. It calls LeaveCell on the current editor, hides it
		/// unless it is a check, radio or button editor, and clears its text. It then makes the new
		/// control the editor and calls EnterCell on it while parent scrolling is paused, scrolls
		/// it into view and raises EnterCell. A call for the current editor's own cell still leaves
		/// and enters that cell again.
		/// </summary>
		public void MoveControl(Cell cell_)
		{
			try
			{
				if (GetInputControl(cell_) != null && _isMoveControl)
				{
					Object control = GetInputControl(cell_);
					if (_editor != null)
					{
						((IInputCompo)_editor).LeaveCell();
						if (_editor != control)
						{
							if (!(_editor is laCheckBox || _editor is laRadioGroup || _editor is laButton))
							{
								if (_isScrollEx)
								{
									try
									{
										// The new text or combo editor is given a white background
										// and the old editor's size and location. It is shown and
										// focused before the old editor is hidden.
										if (control is laTextBox || control is laComboBox)
										{
											(control as Control).BackColor = LaColor[1];
											(control as Control).Size = (_editor as Control).Size;
											(control as Control).Location = (_editor as Control).Location;
										}
										(control as Control).Visible = true;
										(control as Control).Focus();
									}
									catch
									{
									}
								}
								(_editor as Control).Visible = false;
							}
						}
					}

					// A text editor's Text is set to a single space and then to empty, so the
					// final assignment is a change even when the text was already empty.
					if (_editor is laTextBox || _editor is laComboBox)
					{
						//Datazoom問題対策----------------------------------------------------------------------
						if (_editor is laTextBox)
						{
							((laTextBox)_editor).Text = " ";
						}
						//--------------------------------------------------------------------------------------
						(_editor as Control).Text = string.Empty;
					}
					// The old editor is cleared before the new control takes over, so it never
					// keeps showing a stale value.
					_editor = control;


					// AutoScroll is turned off on every scrolling parent while the editor enters
					// the cell, so the layout does not scroll away in the middle of the move; it
					// is restored in finally even if EnterCell throws.
					ArrayList parentList = GetParentList();
					try
					{
						// The list holds the nearest parent first, so it is walked backwards to
						// suspend the outermost parent first. Layout is resumed nearest first in
						// finally.
						for (int i = (parentList.Count - 1); i >= 0; i--)
						{
							if (parentList[i] is ScrollableControl)
							{
								(parentList[i] as ScrollableControl).SuspendLayout();
								(parentList[i] as ScrollableControl).AutoScroll = false;
							}
						}
						((IInputCompo)_editor).EnterCell(cell_, _dataManager[cell_.FieldName]);
					}
					finally
					{
						for (int i = 0; i < parentList.Count; i++)
						{
							if (parentList[i] is ScrollableControl)
							{
								(parentList[i] as ScrollableControl).AutoScroll = true;
								(parentList[i] as ScrollableControl).ResumeLayout();
							}
						}
					}

					// Each scrolling parent then brings the new editor into view, outermost first.
					for (int i = (parentList.Count - 1); i >= 0; i--)
					{
						if (parentList[i] is ScrollableControl)
						{
							(parentList[i] as ScrollableControl).ScrollControlIntoView(this.Editor as Control);
						}
					}
					// EnterCell is raised with the row as sender after the scrolling, so handlers
					// see the editor already in place.
					EnterCell(this);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Moves to the named field when it can take focus. Otherwise it searches onward with
		/// cmNext from that field as a non-keyboard move, so no MovingCell event is raised.
		/// </summary>
		public virtual void MoveFieldNo(string fno_)
		{
			try
			{
				if (this.IsMoveCell(fno_))
				{
					MoveControl(GetCell(fno_));
				}
				else
				{
					MoveCell(fno_, CellMove.cmNext, null);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Like the one-argument form, but a field that cannot take focus starts a search in the
		/// given direction.
		/// </summary>
		public void MoveFieldNo(string fno_, CellMove cellMove_)
		{
			try
			{
				if (this.IsMoveCell(fno_))
				{
					MoveControl(GetCell(fno_));
				}
				else
				{
					MoveCell(fno_, cellMove_, null);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Moves the editor to the cell carried by a check box, radio group or button sender. Any
		/// other sender does nothing.
		/// </summary>
		public void MoveCell(object sender)
		{
			try
			{
				if (sender is laCheckBox)
				{
					MoveControl(((laCheckBox)sender).Cell);
				}
				else if (sender is laRadioGroup)
				{
					MoveControl(((laRadioGroup)sender).Cell);
				}
				else if (sender is laButton)
				{
					MoveControl(((laButton)sender).Cell);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Moves one step from fNo_ in cellMove_, trying the designed target from GetMoveFNo first
		/// and then GetNextCell. A target that cannot take focus is skipped by calling this method
		/// again from it. failureFNoList records the fields passed on the way, and meeting one
		/// again ends the chain. If nothing suitable is found, the editor moves back onto its own
		/// field when that can still take focus.
		/// </summary>
		public virtual void MoveCell(string fNo_, CellMove cellMove_, KeyEventArgs e_)
		{
			try
			{
				try
				{

					// The hosting form is asked about a move only for keyboard moves; with e_ null
					// the event is skipped and the move goes ahead.
					MoveEventArgs e = new MoveEventArgs(fNo_, e_, false);
					if ((e_ == null))
					{
						e.Handled = false;
					}
					else
					{
						MovingCell(e);
					}

					// A handler that sets Handled takes over the move, and nothing further happens
					// here.
					if (!e.Handled)
					{

						string s = GetMoveFNo(fNo_, cellMove_);
						// 主に上下の移動用
						if (s == string.Empty)
						{
							Cell c;
							c = GetNextCell(fNo_, cellMove_);
							if (c != null)
							{
								if (IsMoveCell(c.FieldName))
								{
									MoveControl(c);
								}
								else
								{
									// エラーの発生したFNoを記憶しリストにあるFNoは無視する
									foreach (string f in failureFNoList)
									{
										// The chain stops without moving when the next positional
										// cell was already passed, so the editor stays where it
										// was.
										if (c.FieldName == f)
										{
											return;
										}
									}
									failureFNoList.Add(fNo_);
									MoveCell(c.FieldName, cellMove_, e_);
								}
							}
							else if (IsMoveCell((Editor as IInputCompo).GetFldNo()))
							{
								MoveControl(GetCell((Editor as IInputCompo).GetFldNo()));
							}
						}
						else if (fNo_ != s)
						{
							// With designed targets A to B to C where B is calculated: from A, s
							// is B, which cannot take focus. A is recorded and the move runs again
							// from B, where s is C and the editor moves to C.
							if (IsMoveCell(s))
							{
								MoveControl(GetCell(s));
							}
							else
							{
								// エラーの発生したFNoを記憶しリストにあるFNoは無視する
								foreach (string f in failureFNoList)
								{
									if (fNo_ == f)
									{
										// On a repeat the chain returns to the first field
										// recorded, which is the field the move started from, when
										// that field can take focus.
										if (IsMoveCell(failureFNoList[0].ToString()))
										{
											MoveControl(GetCell(failureFNoList[0].ToString()));
										}
										return;
									}

								}
								failureFNoList.Add(fNo_);
								MoveCell(s, cellMove_, e_);
							}
						}
						else if (IsMoveCell((Editor as IInputCompo).GetFldNo()))
						{
							MoveControl(GetCell((Editor as IInputCompo).GetFldNo()));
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
				// The list of skipped cells is cleared after every outermost move, so each move
				// starts fresh.
				failureFNoList.Clear();
			}
		}

		public static string GetDisplayValue(Controls.Cell cell_, DataItem item_)
		{
			string result = string.Empty;

			try
			{
				// The && operators bind tighter than ||, so this reads as text cells, or numeric
				// cells with StringNum, or numeric cells with HalfNum. A null S shows as empty
				// text.
				if (cell_.ValueType == ValueType.文字列 || cell_.ValueType == ValueType.数値 && cell_.StringNum || cell_.ValueType == ValueType.数値 && cell_.HalfNum)
				{
					if (item_.S == null)
					{
						result = string.Empty;
					}
					else
					{
						result = item_.S;
					}

				}
				else
				{
					result = item_.C.ToString();
				}
			}
			catch
			{
			}
			// The raw value (S for text cells and for numeric cells flagged StringNum or HalfNum,
			// otherwise C) then goes through the string overload for display formatting.
			return GetDisplayValue(cell_, result);

		}

		/// <summary>
		/// For numeric cells the text is reduced to digits, one point and a leading sign, cut to
		/// MaxInt, padded to MaxDec places and grouped unless CommaOff is set; any other cell is
		/// returned unchanged, and text that fails to parse is returned as far as it got.
		/// </summary>
		public static string GetDisplayValue(Cell cell_, string text_)
		{
			string result = text_;
			try
			{
				if ((cell_.ValueType == ValueType.数値))
				{
					//文字列でマイナスが入りうる部分はマイナスを一度取る
					int minusidx = Math.Min(1, text_.Length - 1);
					// Every minus after the first character is removed, so only a leading sign
					// survives: "12-3" becomes "123" and "-5-" becomes "-5". A one-character text
					// is searched from index 0, so a lone "-" is removed as well. With empty text
					// the start index is -1, the search throws, and the empty input comes back.
					while ((minusidx = text_.IndexOf("-", minusidx)) != -1)
						text_ = text_.Remove(minusidx, 1);

					StringBuilder sb = new StringBuilder();
					result = string.Empty;
					if (cell_.HalfNum)
					{
						// HalfNum keeps only ASCII digits, so every sign, point and separator is
						// dropped before the cut to MaxInt.
						foreach (Char c in text_)
						{
							Regex MatchRegex = new Regex(@".*[\u0030-\u0039].*");
							if (MatchRegex.IsMatch(c.ToString()))
							{
								sb.Append(c.ToString());
							}
						}
						result = sb.ToString();
						// With MaxInt 4, "12,345" is reduced to the digits "12345" and then cut to
						// "1234".
						if (cell_.MaxInt > 0 && result.Length > cell_.MaxInt)
						{
							result = result.Substring(0, cell_.MaxInt);
						}
					}
					else
					{
						#region 数値
						//下のminusidxはString型,以下は数値型
						int minusidx1 = text_.IndexOf(".", 0) + 1;
						// Every point after the first is removed and the first one kept, so
						// "1.2.3" becomes "1.23".
						if (minusidx1 < text_.Length - 1)
						{
							while ((minusidx1 = text_.IndexOf(".", minusidx1)) != -1)
								text_ = text_.Remove(minusidx1, 1);
						}

						foreach (Char c in text_)
						{
							Regex MatchRegex = new Regex(@".*[\u0030-\u0039].*");
							Regex MatchRegex2 = new Regex(@".*[\u002d-\u002e].*");
							// Digits, '-' and '.' are kept, and every other character, such as a
							// comma or a space, is dropped.
							if (MatchRegex.IsMatch(c.ToString()) || MatchRegex2.IsMatch(c.ToString()))
							{
								sb.Append(c.ToString());
							}
						}
						result = sb.ToString();

						if (!string.IsNullOrEmpty(result))
						{
							string minus = string.Empty;
							if (cell_.MaxInt > 0)
							{
								// MaxInt counts digits only, so one more character is allowed when
								// a minus sign is present; with MaxInt 3, "-1234" is cut to
								// "-123".
								int max = cell_.MaxInt;
								if (result.ToString().IndexOf("-") != -1)
								{
									max++;
								}
								// With StringNum the cut counts the point too. With MaxInt 3,
								// "12.5" becomes "12." and then "12".
								if (cell_.StringNum)
								{
									if (result.Length > max)
									{
										result = result.Substring(0, max);
										// A result that would end on the decimal point is cut one
										// character shorter so that no trailing "." is shown.
										if (result.IndexOf(".") == result.Length - 1)
										{
											result = result.Substring(0, max - 1);
										}
									}
								}
								else if (result.IndexOf(".") != -1 && result.Substring(0, result.IndexOf(".")).Length > max)
								{
									string workStr = result;
									result = workStr.Substring(0, workStr.IndexOf(".")).Substring(0, max);
									result += workStr.Substring(workStr.IndexOf(".") , workStr.Length - workStr.IndexOf("."));
								}
								else if (result.IndexOf(".") == -1 && result.Length > max)
								{
									result = result.Substring(0, max);
								}
							}

							Decimal dec = 0;
							sb = new StringBuilder();
							if (result.IndexOf(".") != -1)
							{
								if (result.IndexOf(".") == 0)
								{
									// A leading point is given a zero so that the integer part
									// passed to decimal.Parse is never empty; ".5" becomes "0.5".
									result = "0" + result;
								}

								if (result.IndexOf("-") != -1)
								{									
									minus = "-";
								}
								// The integer part goes through decimal so N0 can add group
								// separators, while the fraction is kept as text so it is never
								// rounded.
								dec = decimal.Parse(result.Substring(0, result.IndexOf(".")));
								string dec2 = result.Substring(result.IndexOf("."), result.Length - result.IndexOf("."));
								if (cell_.StringNum)
								{
									sb.Append(dec2 + "");
								}
								else if (cell_.MaxDec > 0)
								{
									// The loop runs MaxDec + 1 times because dec2 still holds the
									// point at index 0; with MaxDec 2, ".5" becomes ".50" and
									// ".567" becomes ".56", a cut rather than a rounding.
									for (int i = 0; i < cell_.MaxDec + 1; i++)
									{
										sb.Append(dec2.Length > i ? dec2[i] + "" : "0");
									}
								}
							}
							else
							{
								if (result.IndexOf("-") != -1)
								{
									minus = "-";									
								}
								dec = decimal.Parse(result);

								// A whole number gets MaxDec zeros. With MaxDec 2 and CommaOff
								// false, "1234" becomes "1,234.00" in a culture that groups digits
								// with commas.
								if (cell_.MaxDec > 0 && cell_.StringNum == false)
								{
									sb.Append(".");
									for (int i = 0; i < cell_.MaxDec; i++)
									{
										sb.Append("0");
									}
								}
							}
							if (cell_.CommaOff == false)
							{
								// N0 on a value such as -0 prints "0", so the sign taken from the
								// text is restored below; with MaxDec 1, "-0.5" parses to 0 and is
								// shown as "-0.5".
								result = dec.ToString("N0") + sb.ToString();
							}
							else
							{
								// F0 prints the integer part with no group separators.
								result = dec.ToString("F0") + sb.ToString();
							}
							// The sign is added back only when the formatted text has lost it, so
							// a negative integer part is never given two minus signs.
							if (result.IndexOf("-") == -1 && minus != string.Empty)
							{
								result = minus + result;
							}
						}
						#endregion
					}
				}
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// 文字列が半角文字かのチェック
		/// </summary>
		/// <param name="str_"></param>
		/// <returns></returns>
		public static bool IsHalfWidth(string str_)
		{
			bool result = false;
			try
			{
				try
				{
					// The result is true if any character in the string is half-width, because
					// each pattern is wrapped in ".*"; callers pass one character at a time to get
					// a per-character answer.
					Regex MatchRegex = new Regex(@".*[\u0020-\u007e].*");
					Regex MatchRegex2 = new Regex(@".*[\uff61-\uff9f].*");
					// This range starts at the space character, so a half-width space counts as
					// half-width here, unlike the grouping in DrawFixedCell. A null string throws
					// inside the inner try and gives false.
					if (MatchRegex.IsMatch(str_) || MatchRegex2.IsMatch(str_))
					{
						result = true;
					}
				}
				catch
				{
				}
			}
			catch
			{

			}
			return result;
		}

		/// <summary>
		/// Cuts the text to MaxInt width units and trims trailing whitespace. The cut stops at the
		/// first character that would pass the limit, so later half-width characters that would
		/// still fit are not taken.
		/// </summary>
		public string LimitInputCheckStr(Cell cell_, string text_)
		{
			string stResult = text_;
			int count;
			StringBuilder sb;
			int i;
			string result;
			try
			{
				if (cell_.MaxInt > 0)
				{
					count = 0;
					sb = new StringBuilder();

					for (i = 0; i < text_.Length; i++)
					{
						// A half-width character counts 1 and any other character 2; with MaxInt
						// 5, "ab全角" keeps "ab全" (1+1+2 = 4) and stops at the next 2.
						count += (Row.IsHalfWidth(text_[i].ToString())) ? 1 : 2;
						if (count > cell_.MaxInt)
						{
							break;
						}
						else
						{
							sb.Append(text_[i].ToString());
						}
					}
					stResult = sb.ToString();

				}
				// Trailing spaces are trimmed even when MaxInt is 0 and no length limit is
				// applied.
				stResult = stResult.TrimEnd();

				result = stResult;

			}
			catch
			{
				throw;
			}

			return result;
		}

		/// <summary>
		/// Wraps text into at most MaxLine lines of MaxInt width units each, counting half-width
		/// characters as 1 and others as 2. It keeps existing line breaks and adds new ones where a
		/// line fills, and changes nothing unless both limits are positive. With MaxInt 4 and
		/// MaxLine 2, "abcdef" gives "abcd", a newline and "ef"; with MaxLine 1 it gives "abcd".
		/// </summary>
		public string MultiInputCheckStr(Cell cell_,string text_)
		{
			int iMaxInput = cell_.MaxInt;
			int iMaxLine = cell_.MaxLine;
			string stResult = text_;
			int iCount, iLine, i;
			StringBuilder sb;
			string result;
			try
			{
				if (iMaxLine > 0 && iMaxInput > 0)
				{
					iCount = 0;
					iLine = 0;
					sb = new StringBuilder();
					for (i = 0; i < text_.Length; i++)
					{
						char c = text_[i];
						// 全角半角で分岐 (半角:1  全角:2)
						if (Row.IsHalfWidth(c.ToString()))
						{
							iCount++;
						}
						// 改行コードがあった場合
						else
						{
							// Only a full two-character newline pair starts a new line; a lone CR
							// or LF is counted as a two-unit character.
							if (text_.Length > i + 1)
							{
								char a = text_[i];
								if (a.ToString() + text_[i + 1].ToString() == Environment.NewLine)
								{
									iLine++;
									// Text after the last allowed line is dropped without warning,
									// and no newline is written for a line beyond MaxLine.
									if (iLine >= iMaxLine)
									{
										break;
									}
									sb.Append(Environment.NewLine);

									iCount = 0;
									i++;
									continue;
								}
							}
							iCount += 2;
						}

						// 入力可能字数内であれば
						if (iCount <= iMaxInput)
						{
							sb.Append(text_[i].ToString());
						}
						else
						{
							iLine++;
							if (iLine >= iMaxLine)
							{
								break;
							}
							// When a character would overflow the line it is not appended; i steps
							// back so the same character is tried again as the first one of a
							// fresh line.
							i--;
							sb.Append(Environment.NewLine);

							iCount = 0;
						}
					}
					stResult = sb.ToString();
				}
				result = stResult;




			}
			catch
			{
				throw;
			}
			return result;
		}

		/// <summary>
		/// Raises MovingCell only when a handler is attached. MoveCell raises the event itself and
		/// does not call this.
		/// </summary>
		protected virtual void OnMovingCell(MoveEventArgs e_)
		{
			try
			{
				if (MovingCell != null)
					MovingCell(e_);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Raises EnterCell only when a handler is attached. MoveControl raises the event itself
		/// and does not call this.
		/// </summary>
		protected virtual void OnEnterCell(object sender)
		{
			try
			{
				if (EnterCell != null)
					EnterCell(sender);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Lets MakeList handlers supply the list through ReturnList; otherwise the list is built
		/// here. Codes are read at the same index as items, so itemCodeList_ needs at least as many
		/// entries as itemList_. For text "B" with items A and B and codes 1 and 2, the rows are
		/// {"B","2"}, {"A","1"} and {"B","2"}.
		/// </summary>
		public string[,] MakeListData(string text_, ComboBox.ObjectCollection itemList_, ArrayList itemCodeList_)
		{
			try
			{
				MakeListEventArg e = new MakeListEventArg(text_, itemList_, itemCodeList_, false);
				MakeList(e);
				if (e.Handled)
				{
					return e.ReturnList;
				}

				// Row 0 holds the typed text together with the code of the first item that matches
				// it exactly, or null if none matches; every item follows from row 1 on.
				string[,] autoList = new string[itemList_.Count + 1, 2];

				autoList[0, 0] = text_;
				for (int i = 0; i < itemList_.Count; i++)
				{
					if (itemList_[i].ToString() == text_)
					{
						autoList[0, 1] = itemCodeList_[i].ToString();
						break;
					}
				}

				for (int i = 0; i < itemList_.Count; i++)
				{
					autoList[i + 1, 0] = itemList_[i].ToString();
					autoList[i + 1, 1] = itemCodeList_[i].ToString();
				}
				return (string[,])autoList.Clone();
			}
			catch
			{
				throw;
			}
		}

		#region//------------------------# Abbreviation of the name of column No ------------------------#
		protected string GetAbbreviationFieldNo(string fno_)
		{
			string Abbreviation_fno = fno_;

			try
			{
				// Split on '_' never yields "X_" as its first piece, so this branch never runs.
				if (fno_.Split('_')[0] == "X_")
					Abbreviation_fno = fno_.Substring(2);

				// For example, "P_12" gives "12", "A_B_C_D" gives "D", and "A_B_C_D_E_F" gives
				// "C_D_E".
				string[] array = Abbreviation_fno.Split('_');
				// Two or three pieces give the second piece, four give the fourth, and five or
				// more give pieces three to five joined by "_"; a name without '_' throws and is
				// shown as is.
				if (array.Length < 4)
					Abbreviation_fno = array[1].ToString();
				else if (array.Length < 5)
					Abbreviation_fno = array[3].ToString();
				else
					Abbreviation_fno = array[2].ToString() + "_" + array[3].ToString() + "_" + array[4].ToString();
			}
			catch
			{
				Abbreviation_fno = fno_;
			}

			return Abbreviation_fno;
		}//------------------------------------------------------------------------------------------------#
		
		#endregion

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit dispose, and the base Control
			// then releases its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// Row
			// 
			this.BackColor = System.Drawing.Color.LightGray;
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TabStop = false;
			this.ResumeLayout(false);

		}
		#endregion


    }
}
