/*
 * Holds one drawing instruction for a printed form and converts it to and from one CSV row. The
 * instruction is text, number, amount or マイナンバー text, a line, rectangle, circle, arc or triangle,
 * a loop marker, or a comment. Each CSV constructor first runs the parameterless one for defaults.
 * It then splits the row with SplitCSV, maps field 0 to a DrawCode, and reads typed fields through
 * the ConvertTo overloads, which fall back to a default when the text does not parse. ToString
 * writes the fields back in the column positions the first CSV constructor reads. An exception
 * while reading fields turns the record into a non-printing comment.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Print {
	public class OutRecClass {
		private bool _IsColor;
		private bool _IsPrint;
		private DrawCode _Code;
		private FieldNameClass _FieldName;
		private TargetClass _Target;
		private JyokenClass _Jyoken;
		private RectangleF _Range;
		private Color _Color;
		private int _Repeat;
		private bool _IsMoveV;
		private bool _IsMinus;
		private bool _IsOCRFont;
		/// <summary>
		/// Length of the first text line, set only by the text branches of the CSV constructors; it
		/// stays 0 for other codes and has no setter.
		/// </summary>
		private int _Count;
		private System.Drawing.Font _Font;
		private float _Stretch;
		private StringFormat _Position;
		/// <summary>
		/// Two flags, index 0 horizontal and index 1 vertical, set when the CSV alignment field is
		/// "K"; the alignment itself is then Near, and ToString writes "K" back only for Near.
		/// </summary>
		private bool[] _IsJustify;
		private bool _IsVert;
		private int _Rotate;
		private FormatClass _OutFormat;
		//改行単位に配列拡張
		private string[] _Text;
		private PenClass _Pen;
		private bool _IsBrush;
		private bool _IsEdge;
		private SizeF _Size;
		/// <summary>
		/// Three triangle vertices, filled only for 三角形 rows from fields 23–28.
		/// </summary>
		private PointF[] _Pos;
		/// <summary>
		/// For 矩形 all four components come from fields 25–28; for 弧 only X and Y (fields 25–26) are
		/// set and Width/Height stay 0.
		/// </summary>
		private RectangleF _Angle;


		public bool IsColor {
			get { return _IsColor; }
			set { _IsColor=value; }
		}
		public bool IsPrint {
			get { return _IsPrint; }
			set { _IsPrint=value; }
		}
		public DrawCode Code {
			get { return _Code; }
			set { _Code=value; }
		}
		public FieldNameClass FieldName {
			get { return _FieldName; }
			set { _FieldName=value; }
		}
		public TargetClass Target {
			get { return _Target; }
			set { _Target=value; }
		}
		public JyokenClass Jyoken {
			get { return _Jyoken; }
			set { _Jyoken=value; }
		}
		public RectangleF Range {
			get { return _Range; }
			set { _Range=value; }
		}
		public Color Color {
			get { return _Color; }
			set { _Color=value; }
		}
		public int Repeat {
			get { return _Repeat; }
			set { _Repeat=value; }
		}
		public bool IsMoveV {
			get { return _IsMoveV; }
			set { _IsMoveV=value; }
		}
		public bool IsMinus {
			get { return _IsMinus; }
			set { _IsMinus=value; }
		}
		public bool IsOCRFont {
			get { return _IsOCRFont; }
			set { _IsOCRFont = value; }
		}
		public int Count {
			get { return _Count; }
		}
		//文字系
		public Font Font {
			get { return _Font; }
			set { _Font=value; }
		}
		public float Stretch {
			get { return _Stretch; }
			set { _Stretch=value; }
		}
		public StringFormat Position {
			get { return _Position; }
			set { _Position=value; }
		}
		public bool[] IsJustify {
			get { return _IsJustify; }
			set { _IsJustify=value; }
		}
		public bool IsVert {
			get { return _IsVert; }
			set { _IsVert=value; }
		}
		public int Rotate {
			get { return _Rotate; }
			set { _Rotate=value; }
		}
		public FormatClass OutFormat {
			get { return _OutFormat; }
			set { _OutFormat=value; }
		}
		public string[] Text {
			get { return _Text; }
			set { _Text=value; }
		}
		//線系
		public PenClass Pen {
			get { return _Pen; }
			set { _Pen=value; }
		}
		public bool IsBrush {
			get { return _IsBrush; }
			set { _IsBrush=value; }
		}
		public bool IsEdge {
			get { return _IsEdge; }
			set { _IsEdge=value; }
		}
		public SizeF Size {
			get { return _Size; }
			set { _Size=value; }
		}
		public PointF[] Pos {
			get { return _Pos; }
			set { _Pos=value; }
		}
		public RectangleF Angle {
			get { return _Angle; }
			set { _Angle=value; }
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public OutRecClass() {
			// Defaults every field so a CSV constructor only overwrites what its row supplies:
			// comment code, opaque black, one repetition, a 3 mm font with near/near alignment, a
			// one-element text array and a three-point array for triangles.
			_IsPrint=true;
			_Code=DrawCode.コメント;
			_FieldName=new FieldNameClass();
			_Target=new TargetClass();
			_Jyoken=new JyokenClass();
			_Range=new RectangleF();
			_Color=Color.FromArgb(255,0,0,0);
			_Repeat=1;
			_IsMoveV=false;
			_IsMinus=false;
			_IsOCRFont = false;
			_Font=new Font("ＭＳ Ｐ明朝",3,FontStyle.Regular,GraphicsUnit.Millimeter);
			_Stretch=1.0f;
			_Position=new StringFormat();
			_Position.Alignment=StringAlignment.Near;
			_Position.LineAlignment=StringAlignment.Near;
			_IsJustify=new bool[2];
			_IsVert=false;
			_Rotate=0;
			_OutFormat=new FormatClass();
			_Text=new string[1];
			_Pen=new PenClass(DashStyle.Solid,0.1f);
			_IsBrush=false;
			_IsEdge=true;
			_Size=new SizeF();
			_Pos=new PointF[3];
			_Angle=new RectangleF();
		}
		/// <summary>
		/// CSVによるデータセットコンストラクタ
		/// </summary>
		/// <param name="CSV">描画コード</param>
		public OutRecClass(string csv_) : this() {
			// Splitting runs outside the try, so a null row throws to the caller instead of
			// becoming a comment.
			String[] items = SplitCSV(csv_);
			try {
					//
					// 描画コード
					//
					Code=drawCode(items[0]);
					// Loop start rows: field 1 repeat count, fields 2–3 into FieldName, field 4
					// rotation, fields 5–6 width and height, the same order ToString writes.
					if (((Object)Code).Equals(DrawCode.LOOP開始)) {
						//
						// 繰り返し開始
						//
						Repeat=ConvertTo(items[1], 0);
						FieldName.タグ名=items[2];
						FieldName.要素１=items[3];
						Rotate=ConvertTo(items[4], 0);
						Size=new SizeF(ConvertTo(items[5], 0.0f), ConvertTo(items[6], 0.0f));
						//すべて出力
						Target.Target=15;
					} else if (((Object)Code).Equals(DrawCode.LOOP終了) ||
								((Object)Code).Equals(DrawCode.コメント)) {
						//
						// 繰り返し終了
						// コメント
						//
						if (items.Length > 1) Text[0]=items[1]; else Text[0]="";
						Repeat=1;
						//すべて出力
						Target.Target=15;
					} else {
						//
						// 共通項目
						//
						FieldName=new FieldNameClass(items[1]);
						//同じOutCodeRecordを作ると個別判定していない場合と
						//個別判定するものと混在してしまうのでPrintXTの合わせておく
						Target.Target=ConvertTo(items[2], 0);
						Jyoken.Jyoken=ConvertTo(items[3], 0);
						Jyoken.個別判定要素=items[4];
						Range=new RectangleF(ConvertTo(items[5], 0.0f), ConvertTo(items[6], 0.0f), ConvertTo(items[7], 0.0f), ConvertTo(items[8], 0.0f));
						// A blank alpha defaults to 255, so blank colour fields give opaque black;
						// a component outside 0–255 makes Color.FromArgb throw ArgumentException,
						// which the catch turns into a comment record.
						Color=Color.FromArgb(ConvertTo(items[9], 255), ConvertTo(items[10], 0), ConvertTo(items[11], 0), ConvertTo(items[12], 0));
						//
						//　固有項目
						//
						if (Code==DrawCode.文字列 || Code==DrawCode.金額 || Code==DrawCode.数値 || Code==DrawCode.マイナンバー) {
							// The OR yields the parsed value because the default alignment is Near
							// (0): Near|Center is Center; "K" and unknown letters give Near.
							Position.Alignment=Position.Alignment|alignLR(items[18]);
							Position.LineAlignment=Position.LineAlignment|alignUD(items[19]);
							IsJustify[0]=items[18]=="K";
							IsJustify[1]=items[19]=="K";
							IsVert=ConvertTo(items[20], false);
							if (IsVert) Position.FormatFlags=Position.FormatFlags|StringFormatFlags.DirectionVertical;
							if (items[21].Length==0) items[21]="ＭＳ Ｐ明朝";
							IsOCRFont = items[21] == "OCRB";
							// Size defaults to 1.5 mm when it doesn't parse; a parsed value of 0
							// or less makes the Font constructor throw and the row becomes a
							// comment.
							Font=new Font(items[21], ConvertTo(items[22], 1.5f), (FontStyle)ConvertTo(items[23], 0), GraphicsUnit.Millimeter);
							Stretch=ConvertTo(items[24], 1.0f);
							Rotate=ConvertTo(items[25], 0);
							OutFormat=new FormatClass(items[26], Code);
							// Every field from 27 on is one text line; with none, one empty line
							// is stored so Text[0] below is always valid. Example: a 29-field row
							// gives Text of length 2 from fields 27 and 28.
							if (items.Length-27 > 0) Text=new string[items.Length-27]; else Text=new string[] { "" };
							for (int i=27; i < items.Length; i++) Text[i-27]=items[i];
							Repeat=1;
							_Count=Text[0].Length;
						} else if (Code==DrawCode.直線) {
							Pen.太さ=ConvertTo(items[18], 0.0f);
							Pen.線種=(DashStyle)ConvertTo(items[19], 0);
							IsEdge=ConvertTo(items[20], true);
							Repeat=ConvertTo(items[21], 1);
							Size=new SizeF(ConvertTo(items[23], 0.0f), ConvertTo(items[24], 0.0f));
							IsMoveV=items[22]=="P";
						} else if (Code==DrawCode.円 || Code==DrawCode.矩形 || Code==DrawCode.弧 || Code==DrawCode.三角形) {
							Pen.太さ=ConvertTo(items[18], 0.0f);//線幅
							Pen.線種=(DashStyle)ConvertTo(items[19], 0);//線種
							IsBrush=ConvertTo(items[20], false);//塗りつぶし
							Repeat=ConvertTo(items[21], 1);//繰り返し
							Size=new SizeF(ConvertTo(items[23], 0.0f), ConvertTo(items[24], 0.0f));//自X、自Y
							IsMoveV=items[22]=="P";//縦横自動シフト
							if (Code==DrawCode.矩形) {
								Angle=new RectangleF(ConvertTo(items[25], 0.0f), ConvertTo(items[26], 0.0f), ConvertTo(items[27], 0.0f), ConvertTo(items[28], 0.0f));//左上、右下こーナー
							} else if (Code==DrawCode.弧) {
								Angle=new RectangleF(ConvertTo(items[25], 0.0f), ConvertTo(items[26], 0.0f), 0.0f, 0.0f);//開始、掃引角
							} else if (Code==DrawCode.三角形){
								// Triangle vertices reuse fields 23–24 for the first point, so
								// Size and Pos[0] hold the same numbers.
								Pos[0].X=ConvertTo(items[23], 0.0f);
								Pos[0].Y=ConvertTo(items[24], 0.0f);
								Pos[1].X=ConvertTo(items[25], 0.0f);
								Pos[1].Y=ConvertTo(items[26], 0.0f);
								Pos[2].X=ConvertTo(items[27], 0.0f);
								Pos[2].Y=ConvertTo(items[28], 0.0f);
							}
						}
					}
			} catch (Exception) {
				// A failure, such as an index past the end of a short row, keeps whatever fields
				// were already set, switches the code to comment and shows the raw row in a
				// message box.
				Code=DrawCode.コメント;
				MessageBox.Show(csv_);
			}
			// Only comments are non-printing; loop markers, including loop end, print.
			IsPrint =(Code==DrawCode.コメント)?false:true;
		}
		/// <summary>
		/// String Class 化
		/// </summary>
		public override string ToString() {
			string retVal="";
			// Loop start writes its seven fields in read order; loop end is written bare as "#LE",
			// dropping Text; a comment becomes *,"text" so a comma in the text stays one field for
			// SplitCSV; drawing codes write fields 0–12, then ",,,,," adds empty fields 13–17 so
			// code-specific data lands at index 18 where the constructor reads it.
			if (Code==DrawCode.LOOP開始) {
				//
				// 繰り返し開始
				//
				retVal=string.Format("{0},{1},{2},{3},{4},{5},{6}",
					drawCode(Code),
					Repeat,
					FieldName.タグ名,
					FieldName.要素１,
					Rotate,
					Size.Width,
					Size.Height);
			} else if (((Object)Code).Equals(DrawCode.LOOP終了)) {
				//
				// 繰り返し終了
				//
				retVal="#LE";
			} else if (((Object)Code).Equals(DrawCode.コメント)) {
				//
				// コメント
				//
				retVal=string.Format("{0},\"{1}\"", drawCode(Code), Text[0]);
			} else {
				//
				// 共通項目
				//
				retVal=string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12}," +
						",,,,,",
					drawCode(Code),
					FieldName.ToString(),
					Target.Target,
					Jyoken.Jyoken,
					Jyoken.個別判定要素,
					Range.X,
					Range.Y,
					Range.Width,
					Range.Height,
					Color.A,
					Color.R,
					Color.G,
					Color.B);
				//文字向けの固有データ
				switch (Code) {
				// Text codes write fields 18–26 and quote the font name, then one quoted field per
				// text line from 27, matching the first CSV constructor; a record read by the C10
				// constructor is written in this layout with its default stretch of 1.
				case DrawCode.文字列:
				case DrawCode.金額:
				case DrawCode.数値:
				case DrawCode.マイナンバー:
						retVal+=string.Format("{0},{1},{2},\"{3}\",{4},{5},{6},{7},{8}",
							alignLR(Position.Alignment, IsJustify[0]),
							alignUD(Position.LineAlignment, IsJustify[1]),
							IsVert.ToString(),
							Font.Name,
							Font.Size,
							(int)Font.Style,
							Stretch,
							Rotate,
							OutFormat.ToString());
						// An empty array is replaced in the record itself by one null line, which
						// string.Format writes as an empty quoted field, so the row always has
						// field 27.
						if (Text.Length==0) Text=new string[1];
						for (int i=0; i < Text.Length; i++) {
							retVal+=string.Format(",\"{0}\"", Text[i]);
						}
						break;
				//線系
				case DrawCode.直線:
						// Lines write the edge flag at 20; IsMoveV becomes "P" or "L", and reading
						// treats anything but "P" as false.
						retVal+=string.Format("{0},{1},{2},{3},{4},{5},{6}",
							Pen.太さ,
							(int)Pen.線種,
							IsEdge,
							Repeat,
							IsMoveV?"P":"L",
							Size.Width,
							Size.Height);
						break;
				case DrawCode.円:
						retVal+=string.Format("{0},{1},{2},{3},{4},{5},{6}",
							Pen.太さ,
							(int)Pen.線種,
							IsBrush,
							Repeat,
							IsMoveV?"P":"L",
							Size.Width,
							Size.Height);
						break;
				case DrawCode.矩形:
						retVal+=string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10}",
							Pen.太さ,
							(int)Pen.線種,
							IsBrush,
							Repeat,
							IsMoveV?"P":"L",
							Size.Width,
							Size.Height,
							Angle.X,
							Angle.Y,
							Angle.Width,
							Angle.Height);
						break;
				case DrawCode.弧:
						// The arc writes an empty field 20, which reads back as IsBrush false, and
						// only Angle X and Y at 25–26.
						retVal+=string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}",
							Pen.太さ,
							(int)Pen.線種,
							"",
							Repeat,
							IsMoveV?"P":"L",
							Size.Width,
							Size.Height,
							Angle.X,
							Angle.Y);
						break;
				case DrawCode.三角形:
						// The triangle writes Pos[0] at 23–24, the slots the reader also loads
						// into Size, and writes no Size of its own.
						retVal+=string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10}",
							Pen.太さ,
							(int)Pen.線種,
							IsBrush,
							Repeat,
							IsMoveV?"P":"L",
							Pos[0].X,
							Pos[0].Y,
							Pos[1].X,
							Pos[1].Y,
							Pos[2].X,
							Pos[2].Y);
						break;
					default:
						retVal+=string.Format("{0},{1}", drawCode(DrawCode.コメント), Text);
						break;
				}
			}
			return retVal;
		}
		//
		//帳票描画コードを列挙型から文字に変換
		//
		private string drawCode(DrawCode code_) {
			// Unlisted codes, comment included, become "*", which the reverse mapping reads back
			// as comment.
			switch (code_) {
			case DrawCode.LOOP開始:	return "#LS";
			case DrawCode.LOOP終了:	return "#LE";
			case DrawCode.文字列:	return "S";
			case DrawCode.数値:		return "N";
			case DrawCode.金額:		return "$";
			case DrawCode.直線:		return "L";
			case DrawCode.矩形:		return "R";
			case DrawCode.円:		return "O";
			case DrawCode.弧:		return "A";
			case DrawCode.三角形:	return "T";
			case DrawCode.マイナンバー:
									return "M";
			default:				return "*";
			}
		}
		//
		//帳票描画コードを文字から列挙型に変換
		//
		private DrawCode drawCode(String code_) {
			// Exact, case-sensitive match; any other text, including "*" and blanks, becomes a
			// comment, so unknown rows are kept but not printed.
			switch (code_) {
			case "#LS":	return DrawCode.LOOP開始;
			case "#LE":	return DrawCode.LOOP終了;
			case "S":	return DrawCode.文字列;
			case "N":	return DrawCode.数値;
			case "$":	return DrawCode.金額;
			case "L":	return DrawCode.直線;
			case "R":	return DrawCode.矩形;
			case "O":	return DrawCode.円;
			case "A":	return DrawCode.弧;
			case "T":	return DrawCode.三角形;
			case "M":	return DrawCode.マイナンバー;
			default:	return DrawCode.コメント;
			}
		}
		//
		//ターミナルアルゴリズム文字に変換 水平用
		//
		private StringAlignment alignLR(String alignment_) {
			// "K" (justify) and unknown letters fall to Near; the caller records justification
			// separately in IsJustify.
			switch (alignment_) {
			case "L":	return StringAlignment.Near;
			case "C":	return StringAlignment.Center;
			case "R":	return StringAlignment.Far;
			}
			return StringAlignment.Near;
		}
		private string alignLR(StringAlignment alignment_, bool justify_) {
			// Near with the justify flag writes "K"; the final return covers values outside the
			// three enum members.
			switch (alignment_) {
			case StringAlignment.Near  :	return justify_?"K":"L";
			case StringAlignment.Center:	return "C";
			case StringAlignment.Far   :	return "R";
			}
			return "L";
		}
		//
		//ターミナルアルゴリズム文字に変換 垂直用
		//
		private StringAlignment alignUD(String alignment_) {
			// Maps "T", "C" and "B"; "K" and anything else give Near.
			switch (alignment_) {
			case "T":	return StringAlignment.Near;
			case "C":	return StringAlignment.Center;
			case "B":	return StringAlignment.Far;
			}
			return StringAlignment.Near;
		}
		private string alignUD(StringAlignment alignment_, bool justify_) {
			// "K" for justified Near; for values outside the enum this writes "B", while the
			// horizontal version writes "L".
			switch (alignment_) {
			case StringAlignment.Near  :	return justify_?"K":"T";
			case StringAlignment.Center:	return "C";
			case StringAlignment.Far   :	return "B";
			}
			return "B";
		}
		//
		//CSV 区切り文字分解
		//
		private string[] SplitCSV(string strcsv_) {
			// Splits on commas outside quotes: the first ' or " seen in a field opens it and moves
			// the field start past it; sw counts only that character, and a comma splits only when
			// the count is even. Example: S,"a,b",x gives S, a,b and x.
			char? c=null;
			int sw=0;
			// Only CR and LF are trimmed from the ends; the appended comma lets the comma case
			// emit the last field.
			string strCSV=strcsv_.Trim(new char[] { '\r', '\n' })+',';
			int befpos=0;
			System.Collections.ArrayList ans=new System.Collections.ArrayList();
			try {
				for (int iPos=0; iPos < strCSV.Length; iPos++) {
					switch (strCSV[iPos]) {
					case '\'':	if (c==null) {
									c='\'';
									befpos=iPos+1;
								}
								if (c=='\'') {
									sw++;
								};
								break;
					case '"':	if (c==null) {
									c='"';
									befpos=iPos+1;
								}
								if (c=='"') {
									sw++;
								};
								break;
					// A quoted field drops the character just before the comma, its closing quote;
					// resetting c and sw lets the next field choose its own quote, and the other
					// quote kind inside a field is kept as text.
					case ',':	if (sw%2==0) {
									if (c==null) {
										ans.Add(strCSV.Substring(befpos, iPos-befpos));
									} else {
										ans.Add(strCSV.Substring(befpos, iPos-befpos-1));
									};
									c=null;
									sw=0;
									befpos=iPos+1;
								};
								break;
					}
				}
			} catch (Exception) {
				// On an exception the fields collected so far are still returned.
				MessageBox.Show("error");
			}
			return (string[])ans.ToArray(typeof(string));
		}
		//
		// convert (base is csv)
		//
		private int ConvertTo(String strval_, int def_) {
			// Each ConvertTo overload uses its type's TryParse with the current culture and
			// returns def_ for null, blank or unparsable text, e.g. ConvertTo("", 255) is 255 and
			// ConvertTo("x", 1.5f) is 1.5.
			int ans;
			if (!Int32.TryParse(strval_, out ans)) {
				return def_;
			} else {
				return ans;
			}
		}
		private uint ConvertTo(String strval_, uint def_) {
			uint ans;
			if (!UInt32.TryParse(strval_, out ans)) {
				return def_;
			} else {
				return ans;
			}
		}
		private decimal ConvertTo(String strval_, decimal def_) {
			decimal ans;
			if (!Decimal.TryParse(strval_, out ans)) {
				return def_;
			} else {
				return ans;
			}
		}
		private float ConvertTo(String strval_, float def_) {
			float ans;
			if (!Single.TryParse(strval_, out ans)) {
				return def_;
			} else {
				return ans;
			}
		}
		private bool ConvertTo(String strval_, bool def_) {
			// Boolean.TryParse accepts only "True"/"False" in any case, so "1" or "yes" return
			// def_; ToString writes bools as "True"/"False", which read back.
			bool ans;
			if (!Boolean.TryParse(strval_, out ans)) {
				return def_;
			} else {
				return ans;
			}
		}
		private PaperKind ConvertTo(String strval_, PaperKind def_) {
			// Only the five exact names map; anything else returns def_.
			switch (strval_) {
				case "A4":	return PaperKind.A4;
				case "B4":	return PaperKind.B4;
				case "A3":	return PaperKind.A3;
				case "B5":	return PaperKind.B5;
				case "A5":	return PaperKind.A5;
			}
			return def_;
		}

		#region "C10移行用"
		/// <summary>
		/// C10用CSVによるデータセットコンストラクタ
		/// </summary>
		/// <param name="csv_">描画コード</param>
		/// <param name="f_">移行時フラグ　trueで呼ぶ</param>
		public OutRecClass(string csv_,bool f_)
			: this() {
			// Reads the C10 layout: the same as the other CSV constructor except that text rows
			// have no stretch field, so rotation is at 24, format at 25 and text from 26; f_ only
			// selects this overload and is not read.
			String[] items = SplitCSV(csv_);
			try {
				//
				// 描画コード
				//
				Code = drawCode(items[0]);
				if (((Object)Code).Equals(DrawCode.LOOP開始)) {
					//
					// 繰り返し開始
					//
					Repeat = ConvertTo(items[1], 0);
					FieldName.タグ名 = items[2];
					FieldName.要素１ = items[3];
					Rotate = ConvertTo(items[4], 0);
					Size = new SizeF(ConvertTo(items[5], 0.0f), ConvertTo(items[6], 0.0f));
					//すべて出力
					Target.Target = 15;
				} else if (((Object)Code).Equals(DrawCode.LOOP終了) ||
							((Object)Code).Equals(DrawCode.コメント)) {
					//
					// 繰り返し終了
					// コメント
					//
					if (items.Length > 1) Text[0] = items[1]; else Text[0] = "";
					Repeat = 1;
					//すべて出力
					Target.Target = 15;
				} else {
					//
					// 共通項目
					//
					FieldName = new FieldNameClass(items[1]);
					//同じOutCodeRecordを作ると個別判定していない場合と
					//個別判定するものと混在してしまうのでPrintXTの合わせておく
					Target.Target = ConvertTo(items[2], 0);
					Jyoken.Jyoken = ConvertTo(items[3], 0);
					Jyoken.個別判定要素 = items[4];
					Range = new RectangleF(ConvertTo(items[5], 0.0f), ConvertTo(items[6], 0.0f), ConvertTo(items[7], 0.0f), ConvertTo(items[8], 0.0f));
					Color = Color.FromArgb(ConvertTo(items[9], 255), ConvertTo(items[10], 0), ConvertTo(items[11], 0), ConvertTo(items[12], 0));
					//
					//　固有項目
					//
					if (Code == DrawCode.文字列 || Code == DrawCode.金額 || Code == DrawCode.数値 || Code == DrawCode.マイナンバー) {
						Position.Alignment = Position.Alignment | alignLR(items[18]);
						Position.LineAlignment = Position.LineAlignment | alignUD(items[19]);
						IsJustify[0] = items[18] == "K";
						IsJustify[1] = items[19] == "K";
						IsVert = ConvertTo(items[20], false);
						if (IsVert) Position.FormatFlags = Position.FormatFlags | StringFormatFlags.DirectionVertical;
						if (items[21].Length == 0) items[21] = "ＭＳ Ｐ明朝";
						IsOCRFont = items[21] == "OCRB";

						Font = new Font(items[21], ConvertTo(items[22], 1.5f), (FontStyle)ConvertTo(items[23], 0), GraphicsUnit.Millimeter);
						Rotate = ConvertTo(items[24], 0);
						OutFormat = new FormatClass(items[25], Code);
						// The row needs at least one text field: with none, Text is empty, Text[0]
						// throws, and the catch makes the record a comment; Stretch keeps its
						// default of 1.
						Text = new string[items.Length - 26];
						for (int i = 26; i < items.Length; i++) Text[i - 26] = items[i];
						Repeat = 1;
						_Count = Text[0].Length;
					} else if (Code == DrawCode.直線) {
						Pen.太さ = ConvertTo(items[18], 0.0f);
						Pen.線種 = (DashStyle)ConvertTo(items[19], 0);
						IsEdge = ConvertTo(items[20], true);
						Repeat = ConvertTo(items[21], 1);
						Size = new SizeF(ConvertTo(items[23], 0.0f), ConvertTo(items[24], 0.0f));
						IsMoveV = items[22] == "P";
					} else if (Code == DrawCode.円 || Code == DrawCode.矩形 || Code == DrawCode.弧 || Code == DrawCode.三角形) {
						Pen.太さ = ConvertTo(items[18], 0.0f);//線幅
						Pen.線種 = (DashStyle)ConvertTo(items[19], 0);//線種
						IsBrush = ConvertTo(items[20], false);//塗りつぶし
						Repeat = ConvertTo(items[21], 1);//繰り返し
						Size = new SizeF(ConvertTo(items[23], 0.0f), ConvertTo(items[24], 0.0f));//自X、自Y
						IsMoveV = items[22] == "P";//縦横自動シフト
						if (Code == DrawCode.矩形) {
							Angle = new RectangleF(ConvertTo(items[25], 0.0f), ConvertTo(items[26], 0.0f), ConvertTo(items[27], 0.0f), ConvertTo(items[28], 0.0f));//左上、右下こーナー
						} else if (Code == DrawCode.弧) {
							Angle = new RectangleF(ConvertTo(items[25], 0.0f), ConvertTo(items[26], 0.0f), 0.0f, 0.0f);//開始、掃引角
						} else if (Code == DrawCode.三角形) {
							Pos[0].X = ConvertTo(items[23], 0.0f);
							Pos[0].Y = ConvertTo(items[24], 0.0f);
							Pos[1].X = ConvertTo(items[25], 0.0f);
							Pos[1].Y = ConvertTo(items[26], 0.0f);
							Pos[2].X = ConvertTo(items[27], 0.0f);
							Pos[2].Y = ConvertTo(items[28], 0.0f);
						}
					}
				}
			} catch (Exception) {
				Code = DrawCode.コメント;
				MessageBox.Show(csv_);
			}
			IsPrint = (Code == DrawCode.コメント) ? false : true;
		}
		#endregion
	}
}
