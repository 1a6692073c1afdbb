/*
 * Wraps one drawing record (OutRecClass) in property-grid friendly objects, one wrapper per kind
 * of drawing item: string, line, rectangle, circle, arc, triangle, loop start, loop end and
 * comment. Each constructor copies values out of a record into its own fields. The grid then edits
 * them through setters, most of which also raise a private "keyin" flag. Each GetProperty writes
 * the values back into a record and returns it. When multi_ is false it copies every value; when
 * true it copies only the values whose flag is set, so values left untouched keep each record's
 * own setting. The shape wrappers share a Common object, and their GetProperty always runs
 * Common.GetProperty first, which also shifts the position by the add_ offset.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace JalvaTia.Lambda.Print
{
	/// <summary>
	/// Holds only the nested wrapper classes; it has no members of its own.
	/// </summary>
	public class Property
	{
		/// <summary>
		/// Settings shared by every drawing wrapper. ExpandableObjectConverter lets the property
		/// grid unfold it into its own sub-properties, and DefaultProperty picks FieldName as the
		/// entry selected first.
		/// </summary>
		[DefaultProperty("FieldName")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public class Common
		{
			#region データ
			private DrawCode _Code;
			private FieldNameClass _FieldName;
			private TargetClass _Target;
			private JyokenClass _Jyoken;
			private RectFClass _Range;
			private Color _Color;
			private string _MoveDst;
			/// <summary>
			/// Starts at 1 so an object built with the parameterless constructor draws once in its
			/// range unless told otherwise.
			/// </summary>
			private int _Count = 1;
			/// <summary>
			/// These four flags stay false until the matching setter runs, and the constructor
			/// never sets them. GetProperty reads them to decide what to copy when multi_ is true.
			/// </summary>
			private bool _keyinColor;
			private bool _keyinAlfa;
			private bool _keyinCount;
			private bool _keyinMoveDst;
			#endregion
			/// <summary>
			/// Leaves FieldName, Target, Jyoken and Range null, so GetProperty would fail on an
			/// object built this way unless those properties are assigned first.
			/// </summary>
			public Common()
			{
			}
			/// <summary>
			/// Builds fresh wrapper objects for the target, condition, field name and range from
			/// the record's values. Grid edits go to these wrappers and reach a record only through
			/// GetProperty.
			/// </summary>
			public Common(OutRecClass OutRec_)
				:
				this()
			{
				_Code = OutRec_.Code;
				_Target = new TargetClass(OutRec_.Target.Target);
				_Jyoken = new JyokenClass(OutRec_.Jyoken.Jyoken, OutRec_.Jyoken.個別判定要素);
				_FieldName = new FieldNameClass(OutRec_.FieldName.ToString());
				_Color = Color.FromArgb(OutRec_.Color.A, OutRec_.Color.R, OutRec_.Color.G, OutRec_.Color.B);
				_Range = new RectFClass(OutRec_.Range.X, OutRec_.Range.Y, OutRec_.Range.Width, OutRec_.Range.Height);
				_Count = OutRec_.Repeat;
				// The boolean direction becomes the grid's text choice: true gives "縦", false
				// gives "横". GetProperty turns it back by comparing against "縦".
				_MoveDst = (OutRec_.IsMoveV ? "縦" : "横");
			}

			/// <summary>
			/// Hidden from the grid and read-only there. Common.GetProperty never writes it back,
			/// so the record keeps its own drawing code.
			/// </summary>
			[Description("描画種類")]
			[Category("1.全般")]
			[Browsable(false)]
			[ReadOnly(true)]
			public DrawCode 描画コード
			{
				get
				{
					return _Code;
				}
				set
				{
					_Code = value;
				}
			}
			[DefaultValue("FIELDNAME")]
			[Description("フィールド名")]
			[Category("1.全般")]
			public FieldNameClass FieldName
			{
				get
				{
					return _FieldName;
				}
				set
				{
					_FieldName = value;
				}
			}
			[Description("印刷対象を選択")]
			[Category("1.全般")]
			public TargetClass 印刷対象
			{
				get
				{
					return _Target;
				}
				set
				{
					_Target = value;
				}
			}
			[Description("印刷条件の条件の設定")]
			[Category("1.全般")]
			public JyokenClass 印刷条件
			{
				get
				{
					return _Jyoken;
				}
				set
				{
					_Jyoken = value;
				}
			}
			[Description("色の指定")]
			[Category("2.色")]
			public Color 色
			{
				get
				{
					return _Color;
				}
				// Takes only R, G and B from the chosen colour and keeps the current alpha, so
				// picking a colour never changes the transparency set through 透明度.
				set
				{
					_Color = Color.FromArgb(_Color.A, value.R, value.G, value.B);
					_keyinColor = true;
				}
			}
			[Description("透過モードで出力したい場合[255=不透明..0=透明]")]
			[Category("2.色")]
			public int 透明度
			{
				get
				{
					return _Color.A;
				}
				// A value of 0 is stored as 255 (opaque) rather than fully transparent; any other
				// value is used as the alpha. For example 0 gives 255 and 128 gives 128.
				// Color.FromArgb throws ArgumentException for values outside 0–255.
				set
				{
					int nHante = 255;
					if (value != 0)
					{
						nHante = value;
					}
					_Color = Color.FromArgb(nHante, _Color.R, _Color.G, _Color.B);
					this._keyinAlfa = true;
				}
			}
			[Category("3.描画領域")]
			[Description("描画領域の左上XY座標及び幅と高さ[0.1㎜単位]")]
			public RectFClass 描画領域
			{
				get
				{
					return _Range;
				}
				set
				{
					_Range = value;
				}
			}
			[Category("4.領域内描画数")]
			[Description("描画領域内で繰り返し描画する場合")]
			public int 領域内描画個数
			{
				get
				{
					return _Count;
				}
				set
				{
					_Count = value;
					this._keyinCount = true;
				}
			}
			[Category("4.領域内描画数")]
			[TypeConverter(typeof(PaperDstConverter))]
			[Description("描画領域内で繰り返し描画する場合")]
			public string 領域内移動方向
			{
				get
				{
					return _MoveDst;
				}
				set
				{
					_MoveDst = value;
					this._keyinMoveDst = true;
				}
			}

			/// <summary>
			/// Copies the edited values into outrec_ and returns the same object. add_ is added to
			/// the range's X and Y on every call, whether or not X or Y was copied.
			/// </summary>
			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_
				, PointF add_, bool multi_)
			{
				// Each block below follows the same rule. The value is copied when its
				// sub-object's flag shows it was keyed in, or when multi_ is false.
				if ((this._FieldName.KeyinIdentifier) || (!multi_))
				{
					outrec_.FieldName._データ種類 = this.FieldName._データ種類;
				}

				if ((this._FieldName.KeinGroupName) || (!multi_))
				{
					outrec_.FieldName.タグ名 = this.FieldName.タグ名;
				}
				if ((this._FieldName.KeyinX) || (!multi_))
				{
					outrec_.FieldName.要素１ = this.FieldName.要素１;
				}
				if ((this._FieldName.KeyinY) || (!multi_))
				{
					outrec_.FieldName.要素２ = this.FieldName.要素２;
				}
				if ((this._FieldName.KeyinZ) || (!multi_))
				{
					outrec_.FieldName.要素３ = this.FieldName.要素３;
				}
				if ((this._Target.Keyin提出用) || (!multi_))
				{
					outrec_.Target.提出用 = this.印刷対象.提出用;
				}
				if ((this._Target.Keyin入力用) || (!multi_))
				{
					outrec_.Target.入力用 = this.印刷対象.入力用;
				}
				if ((this._Target.Keyin控用) || (!multi_))
				{
					outrec_.Target.控用 = this.印刷対象.控用;
				}
				if ((this._Target.KeyinOCR) || (!multi_))
				{
					outrec_.Target.OCR = this.印刷対象.OCR;
				}
				if ((this._Target.KeyinOCR2) || (!multi_))
				{
					outrec_.Target.OCR入力 = this.印刷対象.OCR入力;
				}
				if ((this._Jyoken.Keyinゼロ印刷) || (!multi_))
				{
					outrec_.Jyoken.ゼロ印刷 = this.印刷条件.ゼロ印刷;
				}
				if ((this._Jyoken.Keyin条件あり) || (!multi_))
				{
					outrec_.Jyoken.条件あり = this.印刷条件.条件あり;
				}
				if ((this._Jyoken.Keyin税務署印字項目) || (!multi_))
				{
					outrec_.Jyoken.税務署印字項目 = this.印刷条件.税務署印字項目;
				}
				if ((this._Jyoken.Keyin実体なし) || (!multi_))
				{
					outrec_.Jyoken.実体なし = this.印刷条件.実体なし;
				}
				if ((this._Jyoken.Keyin個別判定要素) || (!multi_))
				{
					outrec_.Jyoken.個別判定要素 = this.印刷条件.個別判定要素;
				}
				if ((this._Jyoken.Keyin選択項目) || (!multi_))
				{
					outrec_.Jyoken.選択項目 = this.印刷条件.選択項目;
				}
				if ((this._Jyoken.Keyin最初頁のみ) || (!multi_))
				{
					outrec_.Jyoken.最初頁のみ = this.印刷条件.最初頁のみ;
				}
				if ((this._Jyoken.Keyin最終頁のみ) || (!multi_))
				{
					outrec_.Jyoken.最終頁のみ = this.印刷条件.最終頁のみ;
				}
				if ((this._Jyoken.Keyin丸括弧) || (!multi_))
				{
					outrec_.Jyoken.丸括弧 = this.印刷条件.丸括弧;
				}
				// Starts from the record's current range, so in multi mode an X, Y, width or
				// height that was not keyed in keeps the record's own value.
				RectangleF pt = new RectangleF(outrec_.Range.X, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
				if ((this._Range.KeyinX) || (!multi_))
				{
					pt.X = this._Range.X座標;
				}
				// The sum is done in decimal. Each float is converted to decimal with at most
				// seven significant digits, which avoids binary rounding noise. For example 10.1
				// plus an offset of 0.2 comes out as 10.3.
				pt.X = (float)((decimal)pt.X + (decimal)add_.X);
				if ((this._Range.KeyinY) || (!multi_))
				{
					pt.Y = this._Range.Y座標;
				}
				pt.Y = (float)((decimal)pt.Y + (decimal)add_.Y);
				if ((this._Range.KeyinWidth) || (!multi_))
				{
					pt.Width = this._Range.横幅;
				}
				if ((this._Range.KeyinHeight) || (!multi_))
				{
					pt.Height = this._Range.縦幅;
				}
				outrec_.Range = new RectangleF((float)pt.X, (float)pt.Y, (float)pt.Width, (float)pt.Height);
				// Colour is applied before alpha. The colour step keeps the record's alpha, and
				// the alpha step then keeps whatever RGB the record now holds, so either can be
				// applied alone.
				if ((this._keyinColor) || (!multi_))
				{
					outrec_.Color = Color.FromArgb(outrec_.Color.A, this.色);
				}
				if ((this._keyinAlfa) || (!multi_))
				{
					outrec_.Color = Color.FromArgb(this.透明度, outrec_.Color.R, outrec_.Color.G, outrec_.Color.B);
				}
				// Any text other than "縦" sets IsMoveV to false.
				if ((this._keyinMoveDst) || (!multi_))
				{
					outrec_.IsMoveV = this.領域内移動方向 == "縦";
				}

				if ((this._keyinCount) || (!multi_))
				{
					outrec_.Repeat = this.領域内描画個数;
				}
				return outrec_;
			}
		}

		/// <summary>
		/// Property-grid wrapper for a text item. It adds font, stretch, rotation, format, text
		/// lines and alignment to the shared Common settings.
		/// </summary>
		[DefaultProperty("共通")]
		public class String
		{
			public enum PositionLR
			{
				左寄せ, 中央, 右寄せ, 両端揃え
			}
			public enum PositionUD
			{
				上寄せ, 中央, 下寄せ, 両端揃え
			}
			#region データ
			private Common _Common;
			private PositionLR _PositionLR;
			private PositionUD _PositionUD;
			private Boolean _isVert;
			private int _Rotate;
			private FormatClass _FormatStr;
			private string[] _Text;
			/// <summary>
			/// This default font is replaced by the record's font in the only constructor shown.
			/// </summary>
			private Font _Font = new Font("MS UI Gothic", 3.0f, FontStyle.Regular, GraphicsUnit.Millimeter);
			private float _Stretch = 1.0f;
			private Boolean _keyinFont;
			private Boolean _keyinStretch;
			private Boolean _keyinPositionLR;
			private Boolean _keyinPositionUD;
			private Boolean _keyinVert;
			private Boolean _keyinRotate;
			private Boolean _keinText;
			string[] formatArray = { "", "#,###", "#,##0", "#,##0.0", "YYYY/MM/DD" };
			#endregion

			/// <summary>
			/// Maps the record's two StringAlignment values and IsJustify flags onto the four-way
			/// enums. StringAlignment has no justify value, so justification is carried in
			/// IsJustify[0] for horizontal and IsJustify[1] for vertical.
			/// </summary>
			public String(OutRecClass OutRec_)
			{
				_Common = new Common(OutRec_);
				_Font = OutRec_.Font;
				_Stretch = OutRec_.Stretch;
				StringAlignment sa = OutRec_.Position.Alignment;
				switch (sa)
				{
					case StringAlignment.Center:
						_PositionLR = PositionLR.中央;
						break;
					case StringAlignment.Far:
						_PositionLR = PositionLR.右寄せ;
						break;
					// Near, or any other value, becomes 両端揃え when IsJustify[0] is set and 左寄せ
					// otherwise. For example Near with IsJustify[0] true shows as 両端揃え.
					default:
						_PositionLR = (OutRec_.IsJustify[0] ? PositionLR.両端揃え : PositionLR.左寄せ);
						break;
				}
				switch (OutRec_.Position.LineAlignment)
				{
					case StringAlignment.Center:
						this._PositionUD = PositionUD.中央;
						break;
					case StringAlignment.Far:
						this._PositionUD = PositionUD.下寄せ;
						break;
					default:
						_PositionUD = (OutRec_.IsJustify[1] ? PositionUD.両端揃え : PositionUD.上寄せ);
						break;
				}
				_isVert = OutRec_.IsVert;
				_Rotate = OutRec_.Rotate;
				_FormatStr = OutRec_.OutFormat;
				// Copies the record's text into a new array element by element, so grid edits to
				// entries do not change the record's array directly.
				_Text = new string[OutRec_.Text.Length];
				for (int ic = 0; ic < _Text.Length; ++ic)
				{
					_Text[ic] = OutRec_.Text[ic];
				}
			}
			[Description("全般")]
			[Category("1.全般")]
			public Common 共通
			{
				get
				{
					return _Common;
				}
				set
				{
					_Common = value;
				}
			}
			[Description("使用するフォント")]
			[Category("文字列設定")]
			public Font フォント
			{
				get
				{
					return _Font;
				}
				set
				{
					_Font = value;
					_keyinFont = true;
				}
			}
			[Description("フォント高さの倍率")]
			[Category("文字列設定")]
			public float フォント高さ比
			{
				get
				{
					return _Stretch;
				}
				set
				{
					_Stretch = value;
					_keyinStretch = true;
				}
			}
			[Description("回転角度[0°～360°]")]
			[Category("文字列設定")]
			public int 回転角度
			{
				get
				{
					return _Rotate;
				}
				set
				{
					_Rotate = value;
					_keyinRotate = true;
				}
			}
			[Description("出力文字列")]
			[Category("文字列設定")]
			public string[] 出力文字列
			{
				get
				{
					return _Text;
				}
				set
				{
					_Text = value;
					_keinText = true;
				}
			}
			[Description("出力形式")]
			[Category("出力形式")]
			public FormatClass 出力形式
			{
				get
				{
					return _FormatStr;
				}
				set
				{
					_FormatStr = value;
				}
			}
			[Description("左右の配置")]
			[Category("文字列の配置")]
			public PositionLR 配置左右
			{
				get
				{
					return _PositionLR;
				}
				set
				{
					_PositionLR = value;
					_keyinPositionLR = true;
				}
			}
			[Description("上下の配置")]
			[Category("文字列の配置")]
			public PositionUD 配置上下
			{
				get
				{
					return _PositionUD;
				}
				set
				{
					_PositionUD = value;
					_keyinPositionUD = true;
				}
			}
			[Description("縦書き文字列の場合、True")]
			[Category("文字列の配置")]
			public Boolean 縦書き
			{
				get
				{
					return _isVert;
				}
				set
				{
					_isVert = value;
					_keyinVert = true;
				}
			}

			/// <summary>
			/// Applies the Common settings first, which include the offset, then the
			/// string-specific values, under the same multi_ and flag rule.
			/// </summary>
			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_
				, PointF add_, bool multi_)
			{
				outrec_ = _Common.GetProperty(outrec_, add_, multi_);

				if ((this._keyinPositionLR) || (!multi_))
				{
					switch (配置左右)
					{
						case PositionLR.中央:
							outrec_.Position.Alignment = StringAlignment.Center;
							break;
						case PositionLR.右寄せ:
							outrec_.Position.Alignment = StringAlignment.Far;
							break;
						// Both 左寄せ and 両端揃え map to Near. The IsJustify flag set just after the
						// switch is what tells them apart, and this round-trips with the
						// constructor's mapping.
						default:
							outrec_.Position.Alignment = StringAlignment.Near;
							break;
					}
					outrec_.IsJustify[0] = (配置左右 == PositionLR.両端揃え);
				}
				if ((this._keyinPositionUD) || (!multi_))
				{
					switch (配置上下)
					{
						case PositionUD.中央:
							outrec_.Position.LineAlignment = StringAlignment.Center;
							break;
						case PositionUD.下寄せ:
							outrec_.Position.LineAlignment = StringAlignment.Far;
							break;
						default:
							outrec_.Position.LineAlignment = StringAlignment.Near;
							break;
					}
					outrec_.IsJustify[1] = (配置上下 == PositionUD.両端揃え);
				}
				if ((this._keyinVert) || (!multi_))
				{
					outrec_.IsVert = this.縦書き;
				}
				if ((this._keyinFont) || (!multi_))
				{
					outrec_.Font = this.フォント;
				}
				if ((this._keyinStretch) || (!multi_))
				{
					outrec_.Stretch = this.フォント高さ比;
				}
				if ((this._keyinRotate) || (!multi_))
				{
					outrec_.Rotate = this.回転角度;
				}
				// The flag for the format lives on the FormatClass object, not in this wrapper,
				// and the whole object is assigned to the record.
				if ((this.出力形式.KeyinFormat) || (!multi_))
				{
					outrec_.OutFormat = this.出力形式;
				}
				// Replaces the record's text with a new array of the same length as the edited
				// one. Null entries become empty strings, so the record never receives a null line
				// from here.
				if ((this._keinText) || (!multi_))
				{
					outrec_.Text = new string[this.出力文字列.Length];
					for (int ic = 0; ic < this.出力文字列.Length; ++ic)
					{
						outrec_.Text[ic] = this.出力文字列[ic] != null ? this.出力文字列[ic] : string.Empty;
					}
				}
				return outrec_;
			}
		}

		/// <summary>
		/// Property-grid wrapper for a line: a pen, a size in width and height, and whether the
		/// ends are drawn when there are several lines.
		/// </summary>
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public class Line
		{
			#region データ
			private Common _Common;
			private SizeFClass _Size;
			private PenClass _Pen = new PenClass(DashStyle.Solid, 0.1f);
			private Boolean _Edge = true;
			private Boolean _keyinEdge;
			#endregion
			public Line(OutRecClass OutRec_)
			{
				_Common = new Common(OutRec_);
				_Size = new SizeFClass(OutRec_.Size.Width, OutRec_.Size.Height);
				_Pen = new PenClass(OutRec_.Pen.線種, OutRec_.Pen.太さ);
				_Edge = OutRec_.IsEdge;
			}
			[Description("全般")]
			[Category("1.全般")]
			public Common 共通
			{
				get
				{
					return _Common;
				}
				set
				{
					_Common = value;
				}
			}
			[Description("使用するペン")]
			[Category("2.直線")]
			public PenClass ペン
			{
				get
				{
					return _Pen;
				}
				set
				{
					this._Pen = value;
				}
			}


			[Description("縦方向、横方向の長さを[0.1㎜単位]で入力")]
			[Category("2.直線")]
			public SizeFClass サイズ
			{
				get
				{
					return _Size;
				}
				set
				{
					this._Size = value;
				}
			}

			[Description("複数行の場合、両端も印刷するかどうか")]
			[Category("2.直線")]
			public Boolean 両端
			{
				get
				{
					return _Edge;
				}
				set
				{
					_Edge = value;
					_keyinEdge = true;
				}
			}
			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
			{
				outrec_ = _Common.GetProperty(outrec_, add_, multi_);
				if ((ペン.KeyinPenWidth) || (!multi_))
				{
					outrec_.Pen.太さ = this.ペン.太さ;
				}
				if ((ペン.KeyinPenStyle) || (!multi_))
				{
					outrec_.Pen.線種 = this.ペン.線種;
				}
				// Width and height are applied separately. Each builds a new SizeF that carries
				// over the other dimension already in the record.
				if ((this._Size.KeyinWidth) || (!multi_))
				{
					outrec_.Size = new SizeF(this.サイズ.横, outrec_.Size.Height);
				}
				if ((this._Size.KeyinHeight) || (!multi_))
				{
					outrec_.Size = new SizeF(outrec_.Size.Width, this.サイズ.縦);
				}

				if ((this._keyinEdge) || (!multi_))
				{
					outrec_.IsEdge = this.両端;
				}
				return outrec_;
			}
		}
		/// <summary>
		/// Property-grid wrapper for a rectangle, with pen, fill, size and four corner radii for
		/// rounded corners.
		/// </summary>
		public class Rect
		{
			#region データ
			private Common _Common;
			private PenClass _Pen = new PenClass(DashStyle.Solid, 0.1f);
			private Boolean _IsBrush;
			private SizeFClass _Size;
			/// <summary>
			/// Holds the four corner radii in a RectangleF: X is top-left, Y is bottom-left, Width
			/// is bottom-right and Height is top-right. This matches the record's Angle field slot
			/// for slot.
			/// </summary>
			private RectangleF _Arc = new RectangleF();

			private Boolean _keyinKeyBrush;
			private Boolean _keyinX;
			private Boolean _keyinY;
			private Boolean _keyinWidth;
			private Boolean _keyinHeight;
			#endregion
			public Rect(OutRecClass OutRec_)
			{
				_Common = new Common(OutRec_);
				_Pen = new PenClass(OutRec_.Pen.線種, OutRec_.Pen.太さ);
				_IsBrush = OutRec_.IsBrush;
				_Size = new SizeFClass(OutRec_.Size.Width, OutRec_.Size.Height);
				_Arc.X = OutRec_.Angle.X;
				_Arc.Y = OutRec_.Angle.Y;
				_Arc.Width = OutRec_.Angle.Width;
				_Arc.Height = OutRec_.Angle.Height;
			}

			[Description("全般")]
			[Category("1.全般")]
			public Common 共通
			{
				get
				{
					return _Common;
				}
				set
				{
					_Common = value;
				}
			}
			[Description("使用するペン")]
			[Category("2.矩形")]
			public PenClass ペン
			{
				get
				{
					return this._Pen;
				}
				set
				{
					this._Pen = value;
				}
			}
			[Description("塗りつぶしの場合、True")]
			[Category("2.矩形")]
			public Boolean 塗りつぶし
			{
				get
				{
					return _IsBrush;
				}
				set
				{
					_IsBrush = value;
					_keyinKeyBrush = true;
				}
			}
			[Description("縦方向、横方向の長さを[0.1㎜単位]で入力")]
			[Category("2.矩形")]
			public SizeFClass サイズ
			{
				get
				{
					return _Size;
				}
				set
				{
					this._Size = value;
				}
			}
			[Description("左上角の半径[0.1㎜単位]")]
			[Category("3.角を丸める")]
			public float 左上角
			{
				get
				{
					return _Arc.X;
				}
				set
				{
					this._Arc.X = value;
					_keyinX = true;
				}
			}
			[Description("左下角の半径[0.1㎜単位]")]
			[Category("3.角を丸める")]
			public float 左下角
			{
				get
				{
					return _Arc.Y;
				}
				set
				{
					this._Arc.Y = value;
					_keyinY = true;

				}
			}
			[Description("右下角の半径[0.1㎜単位]")]
			[Category("3.角を丸める")]
			public float 右下角
			{
				get
				{
					return _Arc.Width;
				}
				set
				{
					this._Arc.Width = value;
					_keyinWidth = true;
				}
			}
			[Description("右上角の半径[0.1㎜単位]")]
			[Category("3.角を丸める")]
			public float 右上角
			{
				get
				{
					return _Arc.Height;
				}
				set
				{
					this._Arc.Height = value;
					_keyinHeight = true;
				}
			}
			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
			{
				outrec_ = _Common.GetProperty(outrec_, add_, multi_);
				if ((ペン.KeyinPenWidth) || (!multi_))
				{
					outrec_.Pen.太さ = this.ペン.太さ;
				}
				if ((ペン.KeyinPenStyle) || (!multi_))
				{
					outrec_.Pen.線種 = this.ペン.線種;
				}
				if ((_keyinKeyBrush) || (!multi_))
				{
					outrec_.IsBrush = this.塗りつぶし;
				}
				if ((this._Size.KeyinWidth) || (!multi_))
				{
					outrec_.Size = new SizeF(this.サイズ.横, outrec_.Size.Height);
				}
				if ((this._Size.KeyinHeight) || (!multi_))
				{
					outrec_.Size = new SizeF(outrec_.Size.Width, this.サイズ.縦);
				}
				// Works on a copy of the record's Angle and assigns it back at the end. Corners
				// that were not keyed in keep the record's radii in multi mode.
				RectangleF pt = outrec_.Angle;
				if ((_keyinX) || (!multi_))
				{
					pt.X = this.左上角;
				}
				if ((_keyinY) || (!multi_))
				{
					pt.Y = this.左下角;
				}
				if ((_keyinWidth) || (!multi_))
				{
					pt.Width = this.右下角;
				}
				if ((_keyinHeight) || (!multi_))
				{
					pt.Height = this.右上角;
				}
				outrec_.Angle = new RectangleF((float)pt.X, (float)pt.Y, (float)pt.Width, (float)pt.Height);
				return outrec_;
			}
		}
		/// <summary>
		/// Property-grid wrapper for a circle, with pen, fill and a radius taken from and written
		/// to the record's Size.
		/// </summary>
		public class Circle
		{
			#region データ
			private Common _Common;
			private PenClass _Pen = new PenClass(DashStyle.Solid, 0.1f);
			private Boolean _IsBrush;
			private float _Radius;

			private Boolean _keyinKeyBrush;
			private Boolean _keyinRadius;
			#endregion
			public Circle(OutRecClass OutRec_)
			{
				_Common = new Common(OutRec_);
				_Pen = new PenClass(OutRec_.Pen.線種, OutRec_.Pen.太さ);
				_IsBrush = OutRec_.IsBrush;
				// The radius is read from Size.Width only, and Size.Height is ignored here.
				_Radius = OutRec_.Size.Width;
			}

			[Description("全般")]
			[Category("1.全般")]
			public Common 共通
			{
				get
				{
					return _Common;
				}
				set
				{
					_Common = value;
				}
			}
			[Description("使用するペン")]
			[Category("2.円")]
			public PenClass ペン
			{
				get
				{
					return this._Pen;
				}
				set
				{
					this._Pen = value;
				}
			}
			[Description("塗りつぶしの場合、True")]
			[Category("2.円")]
			public Boolean 塗りつぶし
			{
				get
				{
					return _IsBrush;
				}
				set
				{
					_IsBrush = value;
					_keyinKeyBrush = true;
				}
			}
			[Description("円の半径を[0.1㎜単位]で入力")]
			[Category("2.円")]
			public float 半径
			{
				get
				{
					return _Radius;
				}
				set
				{
					_Radius = value;
					_keyinRadius = true;
				}
			}
			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
			{
				outrec_ = _Common.GetProperty(outrec_, add_, multi_);
				if ((ペン.KeyinPenWidth) || (!multi_))
				{
					outrec_.Pen.太さ = this.ペン.太さ;
				}
				if ((ペン.KeyinPenStyle) || (!multi_))
				{
					outrec_.Pen.線種 = this.ペン.線種;
				}
				if ((_keyinKeyBrush) || (!multi_))
				{
					outrec_.IsBrush = this.塗りつぶし;
				}
				// A radius of 0 makes the size equal to the drawing range, and any other radius
				// gives a square size. For example, with a 200×100 range a radius of 0 gives
				// 200×100, while a radius of 50 gives 50×50.
				if ((_keyinRadius) || (!multi_))
				{
					if (半径 == 0f)
					{
						outrec_.Size = new SizeF(outrec_.Range.Width, outrec_.Range.Height);
					}
					else
					{
						outrec_.Size = new SizeF(半径, 半径);
					}
				}
				return outrec_;
			}
		}
		/// <summary>
		/// Property-grid wrapper for an arc, with pen, radius, start angle and sweep angle.
		/// </summary>
		public class Arc
		{
			#region データ
			private Common _Common;
			private PenClass _Pen = new PenClass(DashStyle.Solid, 0.1f);
			/// <summary>
			/// Used as a pair of angles, not a size: Width is the start angle (the record's
			/// Angle.X) and Height is the sweep (the record's Angle.Y).
			/// </summary>
			private SizeF _Size;
			private float _Radius;
			private Boolean _keyinSizeWidth;
			private Boolean _keyinSizeHeight;
			private Boolean _keyinRadius;
			#endregion
			public Arc(OutRecClass OutRec_)
			{
				_Common = new Common(OutRec_);
				_Pen = new PenClass(OutRec_.Pen.線種, OutRec_.Pen.太さ);
				_Size = new SizeF(OutRec_.Angle.X, OutRec_.Angle.Y);
				_Radius = OutRec_.Size.Width;
			}
			[Description("全般")]
			[Category("1.全般")]
			public Common 共通
			{
				get
				{
					return _Common;
				}
				set
				{
					_Common = value;
				}
			}
			[Description("使用するペン")]
			[Category("2.弧")]
			public PenClass ペン
			{
				get
				{
					return this._Pen;
				}
				set
				{
					this._Pen = value;
				}
			}
			[Description("円の半径を[0.1㎜単位]で入力")]
			[Category("2.弧")]
			public float 半径
			{
				get
				{
					return _Radius;
				}
				set
				{
					_Radius = value;
					_keyinRadius = true;
				}
			}
			[Description("開始角度＜終了角:3時の方向から時計回りに設定")]
			[Category("2.弧")]
			public float 開始角度
			{
				get
				{
					return _Size.Width;
				}
				set
				{
					this._Size.Width = value;
					_keyinSizeWidth = true;
				}
			}
			[Description("弧を描く範囲を設定します。")]
			[Category("2.弧")]
			public float 範囲角度
			{
				get
				{
					return _Size.Height;
				}
				set
				{
					this._Size.Height = value;
					_keyinSizeHeight = true;
				}
			}
			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
			{
				outrec_ = _Common.GetProperty(outrec_, add_, multi_);

				if ((ペン.KeyinPenWidth) || (!multi_))
				{
					outrec_.Pen.太さ = this.ペン.太さ;
				}
				if ((ペン.KeyinPenStyle) || (!multi_))
				{
					outrec_.Pen.線種 = this.ペン.線種;
				}
				if ((_keyinRadius) || (!multi_))
				{
					outrec_.Size = new SizeF(半径, 半径);
				}

				// Each angle rebuilds the record's Angle, replacing only X (start) or only Y
				// (sweep) and keeping the other three components.
				if ((_keyinSizeWidth) || (!multi_))
				{
					outrec_.Angle = new RectangleF(開始角度, outrec_.Angle.Y, outrec_.Angle.Width, outrec_.Angle.Height);
				}
				if ((_keyinSizeHeight) || (!multi_))
				{
					outrec_.Angle = new RectangleF(outrec_.Angle.X, 範囲角度, outrec_.Angle.Width, outrec_.Angle.Height);
				}
				return outrec_;
			}
		}
		/// <summary>
		/// Property-grid wrapper for a triangle, with pen, fill and three vertices read from the
		/// record's Pos[0] to Pos[2]. The constructor needs Pos to hold at least three points.
		/// </summary>
		public class Triangle
		{
			#region データ
			private Common _Common;
			private PenClass _Pen = new PenClass(DashStyle.Solid, 0.1f);
			private Boolean _IsBrush;
			private PointFClass _Vertex1;
			private PointFClass _Vertex2;
			private PointFClass _Vertex3;
			private Boolean _keyinBrush;
			#endregion
			public Triangle(OutRecClass OutRec_)
			{
				_Common = new Common(OutRec_);
				_Pen = new PenClass(OutRec_.Pen.線種, OutRec_.Pen.太さ);
				_IsBrush = OutRec_.IsBrush;
				_Vertex1 = new PointFClass(OutRec_.Pos[0].X, OutRec_.Pos[0].Y);
				_Vertex2 = new PointFClass(OutRec_.Pos[1].X, OutRec_.Pos[1].Y);
				_Vertex3 = new PointFClass(OutRec_.Pos[2].X, OutRec_.Pos[2].Y);

			}
			[Description("全般")]
			[Category("1.全般")]
			public Common 共通
			{
				get
				{
					return _Common;
				}
				set
				{
					_Common = value;
				}
			}
			[Description("使用するペン")]
			[Category("3.三角形")]
			public PenClass ペン
			{
				get
				{
					return this._Pen;
				}
				set
				{
					this._Pen = value;
				}
			}
			[Description("塗りつぶしの場合、True")]
			[Category("3.三角形")]
			public Boolean 塗りつぶし
			{
				get
				{
					return _IsBrush;
				}
				set
				{
					_IsBrush = value;
					_keyinBrush = true;
				}
			}
			[Description("三角形の頂点座標")]
			[Category("3.三角形")]
			public PointFClass 頂点１
			{
				get
				{
					return _Vertex1;
				}
				set
				{
					this._Vertex1 = value;
				}
			}
			[Description("三角形の頂点座標")]
			[Category("3.三角形")]
			public PointFClass 頂点２
			{
				get
				{
					return _Vertex2;
				}
				set
				{
					this._Vertex2 = value;
				}
			}
			[Description("三角形の頂点座標")]
			[Category("3.三角形")]
			public PointFClass 頂点３
			{
				get
				{
					return _Vertex3;
				}
				set
				{
					this._Vertex3 = value;
				}
			}
			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
			{
				outrec_ = _Common.GetProperty(outrec_, add_, multi_);

				if ((ペン.KeyinPenWidth) || (!multi_))
				{
					outrec_.Pen.太さ = this.ペン.太さ;
				}
				if ((ペン.KeyinPenStyle) || (!multi_))
				{
					outrec_.Pen.線種 = this.ペン.線種;
				}

				if ((_keyinBrush) || (!multi_))
				{
					outrec_.IsBrush = this.塗りつぶし;
				}

				// Each coordinate is first replaced if keyed in, or when multi_ is false. The add_
				// offset is then always added using plain float addition, not the decimal route
				// used for Common's range. For example a vertex X of 100 that is not keyed in,
				// with add_.X of 5, becomes 105.
				if ((this._Vertex1.KeyinX) || (!multi_))
				{
					outrec_.Pos[0].X = this.頂点１.X座標;
				}
				outrec_.Pos[0].X = outrec_.Pos[0].X + add_.X;
				if ((this._Vertex1.KeyinY) || (!multi_))
				{
					outrec_.Pos[0].Y = this.頂点１.Y座標;
				}
				outrec_.Pos[0].Y = outrec_.Pos[0].Y + add_.Y;

				if ((this._Vertex2.KeyinX) || (!multi_))
				{
					outrec_.Pos[1].X = this.頂点２.X座標;
				}
				outrec_.Pos[1].X = outrec_.Pos[1].X + add_.X;
				if ((this._Vertex2.KeyinY) || (!multi_))
				{
					outrec_.Pos[1].Y = this.頂点２.Y座標;
				}
				outrec_.Pos[1].Y = outrec_.Pos[1].Y + add_.Y;

				if ((this._Vertex3.KeyinX) || (!multi_))
				{
					outrec_.Pos[2].X = this.頂点３.X座標;
				}
				outrec_.Pos[2].X = outrec_.Pos[2].X + add_.X;
				if ((this._Vertex3.KeyinY) || (!multi_))
				{
					outrec_.Pos[2].Y = this.頂点３.Y座標;
				}
				outrec_.Pos[2].Y = outrec_.Pos[2].Y + add_.Y;

				return outrec_;
			}
		}
		/// <summary>
		/// Property-grid wrapper for the start of a loop block. It has no Common settings and no
		/// keyin flags.
		/// </summary>
		public class LoopStart
		{
			#region データ
			private int _Count;
			private int _Step;
			private SizeFClass _Move;
			private string _DBName;
			private string _DBNo;
			#endregion
			/// <summary>
			/// The record's fields are reused for loop data: Repeat holds the count, Rotate holds
			/// the field-number step, Size holds the per-pass move, and FieldName's タグ名 and 要素１
			/// hold the form ID and record number.
			/// </summary>
			public LoopStart(OutRecClass outrec_)
			{
				回数 = outrec_.Repeat;
				ステップ数 = outrec_.Rotate;
				移動量 = new SizeFClass(outrec_.Size.Width, outrec_.Size.Height);
				ID_帳票 = outrec_.FieldName.タグ名;
				レコード番号 = outrec_.FieldName.要素１;
			}

			[Description("繰り返し回数")]
			[Category("LOOP開始")]
			public int 回数
			{
				get
				{
					return _Count;
				}
				set
				{
					this._Count = value;
				}
			}
			[Description("フィールド番号ステップ数")]
			[Category("LOOP開始")]
			public int ステップ数
			{
				get
				{
					return _Step;
				}
				set
				{
					this._Step = value;
				}
			}
			[Description("LOOP１回ごとの移動量")]
			[Category("LOOP開始")]
			public SizeFClass 移動量
			{
				get
				{
					return _Move;
				}
				set
				{
					this._Move = value;
				}
			}
			[Description("データベースを使用している場合に帳票名を設定")]
			[Category("LOOP開始")]
			public string ID_帳票
			{
				get
				{
					return _DBName;
				}
				set
				{
					this._DBName = value;
				}
			}
			[Description("データベースを使用している場合のデータベース番号")]
			[Category("LOOP開始")]
			public string レコード番号
			{
				get
				{
					return _DBNo;
				}
				set
				{
					this._DBNo = value;
				}
			}
			/// <summary>
			/// Ignores multi_ and always writes every loop value. It also sets the drawing code to
			/// LOOP開始, so passing in a record of another kind turns it into a loop start.
			/// </summary>
			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_, bool multi_)
			{
				outrec_.Code = DrawCode.LOOP開始;
				outrec_.Repeat = this.回数;
				outrec_.Rotate = this.ステップ数;
				outrec_.Size = new SizeF(this.移動量.横, this.移動量.縦);
				outrec_.FieldName.タグ名 = this.ID_帳票;
				outrec_.FieldName.要素１ = this.レコード番号;
				return outrec_;
			}
		}
		/// <summary>
		/// Property-grid wrapper for the end of a loop block, carrying a single memo line.
		/// </summary>
		public class LoopEnd
		{
			#region データ
			private string _Memo;
			#endregion
			/// <summary>
			/// Reads Text[0], so the record's Text array must contain at least one element.
			/// </summary>
			public LoopEnd(OutRecClass outrec_)
			{
				メモ = outrec_.Text[0];
			}

			[Description("")]
			[Category("LOOP終了")]
			public string メモ
			{
				get
				{
					return _Memo;
				}
				set
				{
					this._Memo = value;
				}
			}
			/// <summary>
			/// Ignores multi_, sets the code to LOOP終了 and replaces the record's text with a
			/// one-element array holding the memo.
			/// </summary>
			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_, bool multi_)
			{
				outrec_.Code = DrawCode.LOOP終了;
				outrec_.Text = new string[1];
				outrec_.Text[0] = this.メモ;
				return outrec_;
			}
		}
		/// <summary>
		/// Property-grid wrapper for a comment item, carrying a single memo line. Its constructor
		/// likewise needs at least one Text entry.
		/// </summary>
		public class Comment
		{
			#region データ
			private string _Memo;
			#endregion
			public Comment(OutRecClass outrec_)
			{
				メモ = outrec_.Text[0];
			}

			[Description("")]
			[Category("コメント")]
			public string メモ
			{
				get
				{
					return _Memo;
				}
				set
				{
					this._Memo = value;
				}
			}
			/// <summary>
			/// Ignores multi_, sets the code to コメント and replaces the record's text with a
			/// one-element array holding the memo.
			/// </summary>
			[Browsable(false)]
			public OutRecClass GetProperty(OutRecClass outrec_, bool multi_)
			{
				outrec_.Code = DrawCode.コメント;
				outrec_.Text = new string[1];
				outrec_.Text[0] = this.メモ;
				return outrec_;
			}
		}
	}
}
