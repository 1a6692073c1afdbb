/*
 * Defines the objects a property grid edits for print layout settings: repeat offsets and counts,
 * points, pens and number or text formats. It also defines the converters that turn pens and
 * formats into summary strings and back. Each setter of a property shown in the grid also raises a
 * Keyin flag, so callers can tell values that were entered from values left as the constructor set
 * them. PenClassConverter and FormatClassConverter rebuild a new object from comma-separated text.
 * FormatClass can also turn its settings into a composite format string for a DrawCode, and
 * FormatConverter supplies a drop-down of suggested patterns.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace JalvaTia.Lambda.Print
{
    #region 枠線情報クラス

    /// <summary>
    /// 枠線情報クラス定義
    /// </summary>
    [TypeConverter(typeof(SerialClassConverter))]
    public class SerialClass
    {
        /// <summary>
        /// Stays false until the 移動量横 setter runs. The constructor writes _Size directly, so an
        /// object built only by the constructor reports no horizontal input.
        /// </summary>
        private bool _keyinMoveHorz;

        /// <summary>
        /// 水平シリアル入力あり
        /// </summary>
        [Browsable(false)]
        public bool KeyinMoveHorz
        {
            get { return _keyinMoveHorz; }
        }

        /// <summary>
        /// Raised only by the 移動量縦 setter, never by the constructor.
        /// </summary>
        private bool _keyinMoveVert;

        /// <summary>
        /// 垂直シリアル入力あり
        /// </summary>
        [Browsable(false)]
        public bool KeyinMoveVert
        {
            get { return _keyinMoveVert; }
        }

        /// <summary>
        /// Raised only by the 数 setter, never by the constructor.
        /// </summary>
        private bool _keyinCount;

        /// <summary>
        /// 繰り返し数入力あり
        /// </summary>
        [Browsable(false)]
        public bool KeyinCount
        {
            get { return _keyinCount; }
        }

        /// <summary>
        /// 移動量横
        /// </summary>
        [Description("移動量 繰り返し個数により、自動計算されます。")]
        [ReadOnly(true)]
        public float 移動量横
        {
            // Reads and writes the Width of the shared _Size. The grid shows the property as
            // read-only, but a setter call from code still marks the value as entered.
            get { return _Size.Width; }
            set
            {
                _Size.Width = value;
                _keyinMoveHorz = true;
            }
        }

        /// <summary>
        /// 移動量縦
        /// </summary>
        [Description("移動量 繰り返し個数により、自動計算されます。")]
        [ReadOnly(true)]
        public float 移動量縦
        {
            get { return _Size.Height; }
            set
            {
                _Size.Height = value;
                _keyinMoveVert = true;
            }
        }

        /// <summary>
        /// The initial 1 is always replaced by the constructor argument. No range check is made, so
        /// zero or negative counts are stored as given.
        /// </summary>
        private int _Count = 1;

        /// <summary>
        /// 繰り返し回数
        /// </summary>
        [Description("繰り返し個数")]
        public int 数
        {
            get { return _Count; }
            set
            {
                _Count = value;
                _keyinCount = true;
            }
        }

        /// <summary>
        /// Holds both offsets in one SizeF. Because this is a field and not a property, writing
        /// _Size.Width changes the stored struct in place.
        /// </summary>
        private SizeF _Size = new SizeF(0, 0);

        /// <summary>
        /// 枠線情報
        /// </summary>
        /// <param name="w_">水平移動量（0.1mm単位：正数ならそのまま重ね合わせ）</param>
        /// <param name="h_">垂直移動量（0.1mm単位：正数ならそのまま重ね合わせ）</param>
        /// <param name="c_">個数</param>
        [Browsable(false)]
        public SerialClass(float w_, float h_, int c_)
        {
            // Assigns the fields directly and bypasses the setters. For example, new
            // SerialClass(0, 50, 3) gives 数 = 3 while KeyinCount stays false.
            _Size.Width = w_;
            _Size.Height = h_;
            _Count = c_;
        }
    }

    #endregion 枠線情報クラス

    [TypeConverter(typeof(PointFClassConverter))]
    public class PointFClass
    {
        [Browsable(false)]
        public bool KeyinX            // 横座標入力あり
        {
            get { return _keyinX; }
        }
        /// <summary>
        /// Raised only by the X座標 setter.
        /// </summary>
        private bool _keyinX;

        [Browsable(false)]
        public bool KeyinY            // 縦座標入力あり
        {
            get { return _keyinY; }
        }
        /// <summary>
        /// Raised only by the Y座標 setter.
        /// </summary>
        private bool _keyinY;

        /// <summary>
        /// Single store behind both X座標/Y座標 and X/Y. As a struct field, it is modified in place by
        /// those setters.
        /// </summary>
        private PointF _Point;

        /// <summary>
        /// X座標
        /// </summary>
        [Description("X座標[0.1㎜単位]")]
        public float X座標
        {
            get { return _Point.X; }
            set
            {
                _Point.X = value;
                _keyinX = true;
            }
        }

        /// <summary>
        /// Y座標
        /// </summary>
        [Description("Y座標[0.1㎜単位]")]
        public float Y座標
        {
            get { return _Point.Y; }
            set
            {
                _Point.Y = value;
                _keyinY = true;
            }
        }

        /// <summary>
        /// X and Y share storage with X座標 and Y座標 but raise no flags and are hidden from the grid,
        /// so code can move the point without marking it as entered.
        /// </summary>
        [Browsable(false)]
        public float X
        {
            get { return _Point.X; }
            set { _Point.X = value; }
        }

        [Browsable(false)]
        public float Y
        {
            get { return _Point.Y; }
            set { _Point.Y = value; }
        }

        [Browsable(false)]
        public PointFClass(float x_, float y_)
        {
            // Direct field writes, so KeyinX and KeyinY both start false.
            _Point.X = x_;
            _Point.Y = y_;
        }
    }

    /// <summary>
    /// Offers a drop-down of suggested format patterns for a string property. Because
    /// GetStandardValuesExclusive returns false, the user may still type any other text.
    /// </summary>
    public class FormatConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // A new collection is built on every call. The order here is the order shown in the
            // list.
            return new StandardValuesCollection(new string[] {
                "",
                "#,###",
                "#,##0",
                "#,##0.0",
                "#,##0.00",
                "#0",
                "YYYY/MM/DD",
                "YY/MM/DD",
                "GG/MM/DD",
                "MM/DD"
            });
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Not exclusive, so values outside the list are accepted.
            return false;
        }
    }
    #region ペイント情報クラス定義

    /// <summary>
    /// ペイント情報クラス定義（プロパティグリッド表示用）
    /// </summary>
    [TypeConverter(typeof(PenClassConverter))]
    public class PenClass
    {
        [Browsable(false)]
        public bool KeyinPenStyle
        {
            get { return _keyinPenStyle; }
        }
        /// <summary>
        /// Raised only by the 線種 setter.
        /// </summary>
        private bool _keyinPenStyle;

        [Browsable(false)]
        public bool KeyinPenWidth
        {
            get { return _keyinPenWidth; }
        }
        /// <summary>
        /// Raised only by the 太さ setter.
        /// </summary>
        private bool _keyinPenWidth;

        /// <summary>
        /// Starts black with width 0.1. The constructor replaces style and width, and no member
        /// shown changes the colour.
        /// </summary>
        private Pen _Pen = new Pen(Color.Black, 0.1f);

        /// <summary>
        /// 線の種類
        /// </summary>
        [Description("描画する線の種類")]
        public DashStyle 線種
        {
            get
            {
                // Custom is reported as Solid while the pen itself keeps Custom. As a result,
                // ConvertTo never sees Custom and labels such a pen as solid.
                if (_Pen.DashStyle.Equals(DashStyle.Custom))
                {
                    return DashStyle.Solid;
                }
                return _Pen.DashStyle;
            }
            set
            {
                _Pen.DashStyle = value;
                _keyinPenStyle = true;
            }
        }

        /// <summary>
        /// 線の幅
        /// </summary>
        [Description("使用するペンの太さ[0.1㎜～]")]
        public float 太さ
        {
            get { return _Pen.Width; }
            set
            {
                // No range check; the width is stored on the pen exactly as given.
                _Pen.Width = value;
                _keyinPenWidth = true;
            }
        }

        [Browsable(false)]
        public PenClass(DashStyle style_, float w_)
        {
            // Constructor writes the pen directly, so both Keyin flags start false.
            _Pen.DashStyle = style_;
            _Pen.Width = w_;
        }
    }

    #endregion ペイント情報クラス定義

    /// <summary>
    /// ペイント情報クラス定義用コンバータ クラス
    /// プロパティ グリッドで PenClass クラスを管理するため変換クラスを定義する。
    /// </summary>
    [TypeConverter(typeof(PenClassConverter))]
    public class PenClassConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// PenClass クラスの型を文字列型に変換します。
        /// </summary>
        /// <param name="context"></param>
        /// <param name="destinationType"></param>
        /// <returns></returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(PenClass))
                return true;
            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// PenClass クラスの値を文字列値へ変換します。
        /// </summary>
        /// <param name="context"></param>
        /// <param name="culture"></param>
        /// <param name="value"></param>
        /// <param name="destinationType"></param>
        /// <returns></returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Builds "style,width(label)". For example, a dash pen of width 0.5 becomes
            // "破線,0.5(中太)".
            if (destinationType == typeof(string) && value is PenClass)
            {
                PenClass pen_ = (PenClass)value;

                string sLin = "";
                // Solid, and any style not listed, falls to the default label.
                switch (pen_.線種)
                {
                case DashStyle.Dot:
                    sLin = "点線,";
                    break;
                case DashStyle.Dash:
                    sLin = "破線,";
                    break;
                case DashStyle.DashDot:
                    sLin = "－･,";
                    break;
                case DashStyle.DashDotDot:
                    sLin = "－‥,";
                    break;
                default:
                    sLin = "実線,";
                    break;
                }

                // The float is appended with the current culture's number formatting.
                sLin += pen_.太さ;
                // Width is scaled to tenths and truncated: 0.5 becomes 5 and gets (中太), 1.5
                // becomes 15 and gets (極太), 0.05 becomes 0 and gets (超極細). Widths such as 0.25 (2)
                // or 3.0 (30) get no label.
                switch ((int)(pen_.太さ * 10))
                {
                case 0: sLin += "(超極細)"; break;
                case 1: sLin += "(極細)"; break;
                case 2: break;
                case 3: sLin += "(細)"; break;
                case 4: break;
                case 5: sLin += "(中太)"; break;
                case 6: break;
                case 7: sLin += "(太)"; break;
                case 8: break;
                case 9: break;
                case 10: sLin += "(中太)"; break;
                case 15: sLin += "(極太)"; break;
                case 20: sLin += "(超極太)"; break;
                }

                return sLin;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// 文字列型を PenClass クラスの型に変換します。
        /// </summary>
        /// <param name="context"></param>
        /// <param name="sourceType"></param>
        /// <returns></returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// 文字列値を PenClass クラスの値へ変換します。
        /// </summary>
        /// <param name="context"></param>
        /// <param name="culture"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                // A limit of two parts means only the first comma separates style from width.
                // "破線,0.3" gives ["破線","0.3"], and "Dash" gives one part.
                string[] strings = value.ToString().Split(new char[] { ',' }, 2);

                DashStyle dashStyle;
                // Accepts both the DashStyle names and the labels ConvertTo writes. "実線", "Solid"
                // and unknown text fall to Solid, and Custom is reached only by its English name.
                switch (strings[0])
                {
                case "Dash":
                case "破線":
                    dashStyle = DashStyle.Dash;
                    break;
                case "Dot":
                case "点線":
                    dashStyle = DashStyle.Dot;
                    break;
                case "－･":
                case "DashDot":
                    dashStyle = DashStyle.DashDot;
                    break;
                case "－‥":
                case "DashDotDot":
                    dashStyle = DashStyle.DashDotDot;
                    break;
                case "Custom":
                    dashStyle = DashStyle.Custom;
                    break;
                default:
                    dashStyle = DashStyle.Solid;
                    break;
                }

                // The second part is parsed with the current culture and must be a plain number;
                // trailing text such as a width label makes float.Parse throw FormatException.
                // With no comma, the width already held by the edited property is kept. The result
                // comes from the constructor, so its Keyin flags are false.
                return new PenClass(dashStyle, strings.Length > 1 ? float.Parse(strings[1]) : CurrentWidth(context));
            }
            return base.ConvertFrom(context, culture, value);
        }

        private static float CurrentWidth(ITypeDescriptorContext context)
        {
            // Reads the value the grid is currently editing. It falls back to 0.1 when context,
            // descriptor or instance is null, or when the value is not a PenClass.
            PenClass old_ = (context != null && context.PropertyDescriptor != null && context.Instance != null)
                ? context.PropertyDescriptor.GetValue(context.Instance) as PenClass : null;
            return old_ != null ? old_.太さ : 0.1f;
        }
    }

    #region フォーマット情報クラス

    /// <summary>
    /// フォーマット情報クラス定義
    /// </summary>
    [TypeConverter(typeof(FormatClassConverter))]
    public class FormatClass
    {
        /// <summary>
        /// 無変換 is the first member, so it is the default value of _Kana. The member names match the
        /// text that both the FormatClass constructor and FormatClassConverter parse.
        /// </summary>
        public enum ConvertString
        {
            無変換,
            ひらがな,
            カタカナ,
            全角,
            半角,
            カタカナ濁点別
        }

        [Browsable(false)]
        public FormatClass()
        { }

        /// <summary>
        /// 文字列としてフォーマットクラスを作成する
        /// </summary>
        /// <param name="str_">
        /// "固定桁数,小数以下桁数,ゼロ埋めTrueFalse,切り捨て100単位[,半角全角カタカナひらがな]"</param>
        [Browsable(false)]
        public FormatClass(string str_) : this()
        {
            // Split has no limit, so fields after the fifth are ignored and missing fields keep
            // their defaults. Each numeric field uses TryParse into the field itself and falls
            // back to 0 or false. For example, "8,x,True,100" gives 8, 0, true and 100. Fields are
            // written directly, so KeyinFormat stays false.
            string[] stuff_ = str_.Split(new char[] { ',' });
            if (stuff_.Length > 0)
                _Fix = (int.TryParse(stuff_[0], out _Fix) ? _Fix : 0);
            if (stuff_.Length > 1)
                _Decimal = (int.TryParse(stuff_[1], out _Decimal) ? _Decimal : 0);
            if (stuff_.Length > 2)
                _Zero = (bool.TryParse(stuff_[2], out _Zero) ? _Zero : false);
            if (stuff_.Length > 3)
                _Cut = (int.TryParse(stuff_[3], out _Cut) ? _Cut : 0);
            if (stuff_.Length > 4)
            {
                // Unrecognised text, including an empty fifth field, leaves no conversion.
                switch (stuff_[4])
                {
                case "ひらがな":
                    _Kana = ConvertString.ひらがな;
                    break;
                case "カタカナ":
                    _Kana = ConvertString.カタカナ;
                    break;
                case "全角":
                    _Kana = ConvertString.全角;
                    break;
                case "半角":
                    _Kana = ConvertString.半角;
                    break;
                case "カタカナ濁点別":
                    _Kana = ConvertString.カタカナ濁点別;
                    break;
                default:
                    _Kana = ConvertString.無変換;
                    break;
                }
            }
        }

        [Browsable(false)]
        public FormatClass(string str_, DrawCode code_) : this(str_)
        {
            // Starts as "{0}", which stays in place for any DrawCode not handled below.
            _FormatString = "{0}";
            string strFormat_ = "";
            switch (code_)
            {
            case DrawCode.マイナンバー:
            case DrawCode.文字列:
                if (固定桁数 > 0)
                {
                    // Positive alignment right-aligns the value. For example, 固定桁数 10 gives
                    // "{0,10}", while 0 or a negative value leaves "{0}".
                    _FormatString = "{0," + 固定桁数.ToString() + "}";
                }
                break;
            case DrawCode.金額:
                if (小数以下桁数 < 99)
                {
                    // A value of 99 or more means plain "{0}". Otherwise 2 gives "{0:#,##0.00}"
                    // and 0 gives "{0:#,##0.}"; a negative count makes new string throw
                    // ArgumentOutOfRangeException.
                    strFormat_ = "." + new string('0', 小数以下桁数);
                    _FormatString = "{0:#,##0" + strFormat_ + "}";
                }
                else
                    _FormatString = "{0}";
                break;
            case DrawCode.数値:
                if (小数以下桁数 < 99)
                {
                    // Fixed-point with the given decimals and optional width. For example, 小数以下桁数
                    // 2 with 固定桁数 8 gives "{0,8:f2}", and with 固定桁数 0 it gives "{0:f2}".
                    strFormat_ = string.Format(":f{0}", 小数以下桁数);
                    if (固定桁数 > 0)   // 固定桁数
                    {
                        strFormat_ = string.Format(",{0}", 固定桁数) + strFormat_;
                    }
                    if (strFormat_.Length > 0)
                    {
                        _FormatString = "{0" + strFormat_ + "}";
                    }
                }
                else
                    _FormatString = "{0}";
                break;
            }
        }

        [Browsable(false)]
        public override string ToString()
        {
            // The enum name becomes the fifth field; it is empty when there is no conversion.
            string str_ = 文字列変換.Equals(ConvertString.無変換) ? string.Empty : 文字列変換.ToString();

            // Text is produced only when some setting differs from its default, and 切捨単位 1 counts
            // as a default. For example, 8,2,False,0 with no conversion gives "8,2,False,0,"
            // wrapped in double quotes, while all defaults give an empty string.
            if (固定桁数 > 0 || 小数以下桁数 > 0 || ゼロ補完 || 切捨単位 > 1 || !str_.Equals(string.Empty))
                return string.Format("\"{0},{1},{2},{3},{4}\"", 固定桁数, 小数以下桁数, ゼロ補完, 切捨単位, str_);
            else
                return "";
        }

        /// <summary>
        /// One flag is shared by all five setters, so any change marks the whole format as entered.
        /// </summary>
        private bool _keyinFormat;

        /// <summary>
        /// Set only by the constructor that takes a DrawCode; otherwise it stays empty.
        /// </summary>
        private string _FormatString = "";

        [Browsable(false)]
        public string FormatString
        {
            get { return _FormatString; }
        }

        [Browsable(false)]
        public bool KeyinFormat
        {
            get { return _keyinFormat; }
        }

        /// <summary>
        /// ＯＣＲフォント指定配置などの、印刷場所が固定の場合
        /// </summary>
        [Description("OCRフォント箇所などの固定文字数で出力する場合True")]
        public int 固定桁数
        {
            get { return _Fix; }
            set
            {
                _Fix = value;
                _keyinFormat = true;
            }
        }
        private int _Fix;

        /// <summary>
        /// 小数点以下の桁数
        /// </summary>
        [Description("小数点以下の桁数")]
        public int 小数以下桁数
        {
            get { return _Decimal; }
            set
            {
                _Decimal = value;
                _keyinFormat = true;
            }
        }
        private int _Decimal;

        /// <summary>
        /// 金額が欠けた時に主に半角でゼロ埋めをする
        /// </summary>
        [Description("桁数不足の場合、ゼロで埋める")]
        public bool ゼロ補完
        {
            get { return _Zero; }
            set
            {
                _Zero = value;
                _keyinFormat = true;
            }
        }
        private bool _Zero;

        /// <summary>
        /// 切り捨て単位　100とした場合、100円以下の場合は切り捨て
        /// </summary>
        [Description("切り捨て単位：100円未満切り捨ての場合、100")]
        public int 切捨単位
        {
            get { return _Cut; }
            set
            {
                _Cut = value;
                _keyinFormat = true;
            }
        }
        private int _Cut;

        /// <summary>
        /// 文字列変換
        /// </summary>
        [Description("出力の際にひらがな・カタカナ・全角・半角へと変換する")]
        public ConvertString 文字列変換
        {
            get { return _Kana; }
            set
            {
                _Kana = value;
                _keyinFormat = true;
            }
        }
        private ConvertString _Kana;
    }

    #endregion フォーマット情報クラス

    /// <summary>
    /// フォーマット情報クラス定義用コンバータ クラス
    /// プロパティ グリッドで FormatClass クラスを管理するため変換クラスを定義する。
    /// </summary>
    [TypeConverter(typeof(FormatClassConverter))]
    public class FormatClassConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// FormatClass クラスの型を文字列型に変換します。
        /// </summary>
        /// <param name="context"></param>
        /// <param name="destinationType"></param>
        /// <returns></returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(ColorClass))
                return true;
            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// FormatClass クラスの値を文字列値へ変換します。
        /// </summary>
        /// <param name="context"></param>
        /// <param name="culture"></param>
        /// <param name="value"></param>
        /// <param name="destinationType"></param>
        /// <returns></returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is FormatClass)
            {
                FormatClass f_ = (FormatClass)value;

                // The fifth field is written only when a conversion is set. ConvertFrom accepts
                // either four or five fields.
                string strFormat_ = string.Format("{0},{1},{2},{3}", f_.固定桁数, f_.小数以下桁数, f_.ゼロ補完, f_.切捨単位);
                if (!f_.文字列変換.Equals(FormatClass.ConvertString.無変換))
                    strFormat_ += "," + f_.文字列変換.ToString();
                return strFormat_;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// 文字列型を FormatClass クラスの型に変換します。
        /// </summary>
        /// <param name="context"></param>
        /// <param name="sourceType"></param>
        /// <returns></returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// 文字列値を FormatClass クラスの値へ変換します。
        /// </summary>
        /// <param name="context"></param>
        /// <param name="culture"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                // A limit of five parts means a fifth field keeps any commas it contains. Fewer
                // than four fields throws IndexOutOfRangeException, and non-numeric or non-boolean
                // text throws FormatException from Parse. For example, "8,2,False,100" gives 8, 2,
                // false and 100.
                string[] format_ = value.ToString().Split(new char[] { ',' }, 5);

                // Values go through the property setters, so, unlike the string constructor, the
                // result has KeyinFormat true. FormatString stays empty here.
                FormatClass f_ = new FormatClass();
                f_.固定桁数 = int.Parse(format_[0]);
                f_.小数以下桁数 = int.Parse(format_[1]);
                f_.ゼロ補完 = bool.Parse(format_[2]);
                f_.切捨単位 = int.Parse(format_[3]);
                // A missing fifth field is treated as empty and gives no conversion.
                switch (format_.Length > 4 ? format_[4] : "")
                {
                case "ひらがな":
                    f_.文字列変換 = FormatClass.ConvertString.ひらがな;
                    break;
                case "カタカナ":
                    f_.文字列変換 = FormatClass.ConvertString.カタカナ;
                    break;
                case "全角":
                    f_.文字列変換 = FormatClass.ConvertString.全角;
                    break;
                case "半角":
                    f_.文字列変換 = FormatClass.ConvertString.半角;
                    break;
                case "カタカナ濁点別":
                    f_.文字列変換 = FormatClass.ConvertString.カタカナ濁点別;
                    break;
                default:
                    f_.文字列変換 = FormatClass.ConvertString.無変換;
                    break;
                }
                return f_;
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
