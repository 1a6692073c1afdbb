/*
 * Holds the value objects a print-layout editor shows in a property browser: a field name that
 * encodes where a printed value comes from, bit sets of print targets and print conditions, a
 * color with transparency, and a rectangle and a size in 0.1 mm units. Each class pairs its values
 * with keyin flags that its visible setters raise, so callers can tell values typed in from values
 * set by a constructor or left at their defaults. The three converters shown turn an object into
 * the underscore or comma text the browser displays. They parse that text back by building a new
 * object through the same setters, so each setter's rules apply and its entered flag is raised.
 * FieldNameClass setters branch on the current data kind, so the kind has to be set before the
 * parts whose handling depends on it.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// フィールド名称クラス
    /// </summary>
    [TypeConverter(typeof(FieldNameClassConverter))]
    public class FieldNameClass
    {
        /// <summary>
        /// Report ID before the kind marker, the part after "X_" for basic info, or the text inside
        /// the angle brackets for XML.
        /// </summary>
        private string _GroupName;
        /// <summary>
        /// Data kind decoded from the text; it selects how ToString formats the name and how every
        /// setter below treats its value.
        /// </summary>
        private DataKind _Identifier;
        /// <summary>
        /// First element: the item name for basic info and DataSet, or an integer string for the
        /// other kinds once it is set through 要素１.
        /// </summary>
        private string _X;
        /// <summary>
        /// Second element: the row number for non-database names, the fixed letter "C" for database
        /// names, and empty for basic info and DataSet.
        /// </summary>
        private string _Y;
        /// <summary>
        /// Third element: the column number; for database names, the text after the "C" prefix.
        /// </summary>
        private string _Z;
        /// <summary>
        /// Entered flags, raised only by the matching public setters and never by the constructors,
        /// so they mark values typed in rather than parsed or defaulted.
        /// </summary>
        private bool _keyinGroupName;
        private bool _keyinIdentifier;
        private bool _keyinX;
        private bool _keyinY;
        private bool _keyinZ;

        /// <summary>
        /// Leaves every string null and the kind at the enum's default value; ConvertFrom starts
        /// from this state and fills it through the setters.
        /// </summary>
        [Browsable(false)]
        public FieldNameClass()
        {
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fieldname_">フィールド名称</param>
        [Browsable(false)]
        public FieldNameClass(string fieldname_):this()
        {
            // Null or empty text goes to the else branch and yields an all-empty non-database
            // name.
            if (fieldname_ != null && fieldname_.Length > 0)
            {
                // Only trailing '>' is removed before splitting, so "<TAG>" splits to the single
                // part "<TAG". The limit of 5 keeps any further underscores in the last part, e.g.
                // "A_T_1_2_3_4" gives Z "3_4".
                string fieldname_1 = fieldname_.TrimEnd('>').ToString();
                string[] buf = fieldname_1.Split(new char[] { '_' }, 5);
                // An exact first part "X" marks basic info: "X_GRP_ITEM" gives group "GRP" and X
                // "ITEM".
                if (buf[0].Equals("X"))
                {
                    _Identifier = DataKind.基本情報;
                    if (buf.Length > 1) _GroupName = buf[1];
                    if (buf.Length > 2) _X = buf[2];
                    _Y = _Z = "";
                            
                }
                else
                {
                    // A leading '<' marks an XML tag; the name is taken from the untrimmed input,
                    // so underscores inside it survive.
                    if (buf.Length > 0 && buf[0][0].Equals('<'))
                    {
                        _Identifier = DataKind.XML;
                        // Strips all leading '<' and trailing '>', so "<A_B>" gives group "A_B".
                        _GroupName = fieldname_.TrimStart('<').TrimEnd('>');
                    }
                    else
                    {
                        // The report ID is stored as written here, without the upper-casing and
                        // 6-character cut that the タグ名 setter applies.
                        _GroupName = buf[0];
                        // With only one part no kind is assigned here, so the switch below uses
                        // the kind left by the default constructor.
                        if (buf.Length>1)
                        {
                            // The second part chooses the kind: "D" is database, "T" is
                            // non-database, and anything else is DataSet, in which case that part
                            // is the item itself.
                            if (buf[1]=="D")
                            {
                                _Identifier = DataKind.データベース;
                            }
                            else if (buf[1] == "T")
                            {
                                _Identifier = DataKind.非データベース;
                            }
                            else
                            {
                                _Identifier = DataKind.DataSet;
                            }
                        }
                        switch (_Identifier)
                        {
                            case DataKind.非データベース:
                                // Non-database layout: "ABC_T_1_2_3" gives X "1", Y "2" and Z "3".
                                // Parts that are missing leave their field null.
                                if (buf.Length > 2) _X = buf[2];
                                if (buf.Length > 3) _Y = buf[3];
                                if (buf.Length > 4) _Z = buf[4];
                                break;
                            case DataKind.データベース:
                                if (buf.Length > 2) _X = buf[2];
                                // Database names always carry "C" as element 2, matching the
                                // layout ID_D_element_C<column>.
                                _Y = "C";
                                if (buf.Length > 3)
                                {
                                    // A leading 'C' is dropped from the fourth part: "ABC_D_1_C5"
                                    // gives X "1" and Z "5", and "ABC_D_1_5" gives the same Z.
                                    if (buf[3][0] =='C')
                                    {
                                        _Z = buf[3].Substring(1);
                                    }
                                    else
                                    {
                                        _Z = buf[3];
                                    }
                                }
                                break;
                            case DataKind.DataSet:
                                // For DataSet the item is the second part: "ABC_NAME" gives X
                                // "NAME".
                                if (buf.Length > 1) _X = buf[1];
                                _Y =_Z = "";
                                break;
                        }
                    }
                }

            }
            else
            {
                // An empty input yields an all-empty non-database name, which ToString turns back
                // into "".
                _GroupName = "";
                _Identifier = DataKind.非データベース;
                _X = "";
                _Y = "";
                _Z = "";
            }

        }

        [Browsable(false)]
        public override string ToString()
        {
            /*データベース        帳票ID_D_要素_C順番
             * 非データベース    帳票ID_T_要素_要素_要素
             * <帳票ID>          <>で囲まれていればXML
             * DataSet           帳票ID_要素
            */
            string result ="";
            // Each kind rebuilds its own layout. Trim('_') removes separators left at either end
            // by empty first or last parts, while empty inner parts keep their doubled
            // underscores.
            switch (_Identifier)
            {
                case DataKind.基本情報:
                    // Group "GRP" and X "ITEM" give "X_GRP_ITEM"; with both empty, "X__" trims to
                    // "X".
                    result= string.Format("X_{0}_{1}", _GroupName, _X).Trim('_');
                    break;
                case DataKind.データベース:
                    // Element 2 is not written because the "C" is fixed in the format: group
                    // "ABC", X "1" and Z "5" give "ABC_D_1_C5".
                    result = string.Format("{0}_D_{1}_C{2}", _GroupName, _X, _Z).Trim('_');
                    break;
                case DataKind.非データベース:
                    // Group "ABC", X "1", empty Y and Z "3" give "ABC_T_1__3".
                    result = string.Format("{0}_T_{1}_{2}_{3}", _GroupName, _X, _Y, _Z).Trim('_');
                    break;
                case DataKind.DataSet:
                    result = string.Format("{0}_{1}", _GroupName, _X).Trim('_');
                    break;
                case DataKind.XML:
                    // XML keeps its brackets, so an empty tag gives "<>", which the check below
                    // leaves alone.
                    result = string.Format("<{0}>", _GroupName);
                    break;
            }
            // Results that hold only a kind marker mean no field was named, so they become empty.
            // An all-empty database name formats as "_D__C", which trims to "D__C".
            if (result == "D" || result == "D__C" || result == "T" || result == "X") result = "";

            return result;
        }

        /// <summary>
        /// グループ名の入力があったときのみTrueを返す
        /// </summary>
        [Browsable(false)]
        public bool KeinGroupName
        {
            // Raised only by the タグ名 setter, including when that setter is given null.
            get
            {
                return _keyinGroupName;
            }
        }
        /// <summary>
        /// データに入力があったときのみ（初期値に関係なく）Trueを返す
        /// </summary>
        [Browsable(false)]
        public bool KeyinIdentifier
        {
            // Raised by the _データ種類 setter, whatever kind is assigned.
            get
            {
                return _keyinIdentifier;
            }
        }
        /// <summary>
        /// データに入力があったときのみ（初期値に関係なく）Trueを返す
        /// </summary>
        [Browsable(false)]
        public bool KeyinX
        {
            // Raised by 要素１ for any non-null value except on XML names; null clears X without
            // raising it.
            get
            {
                return _keyinX;
            }
        }
        /// <summary>
        /// データに入力があったときのみ（初期値に関係なく）Trueを返す
        /// </summary>
        [Browsable(false)]
        public bool KeyinY
        {
            // Raised by 要素２ only for non-database names; the other kinds ignore or fix the value
            // without raising it.
            get
            {
                return _keyinY;
            }
        }
        /// <summary>
        /// データに入力があったときのみ（初期値に関係なく）Trueを返す
        /// </summary>
        [Browsable(false)]
        public bool KeyinZ
        {
            // Raised by 要素３ only for database and non-database names; null clears Z without
            // raising it.
            get
            {
                return _keyinZ;
            }
        }


        /// <summary>
        /// 帳票ＩＤ／グループ名／タグ名
        /// </summary>
        [Description("基本情報の場合…TAG名称／基本情報以外…帳票ID")]
        public string タグ名
        {
            get
            {
                return _GroupName;
            }
            set
            {
                if (value != null)
                {
                    // ToUpper uses the current culture, and the cut is taken from the upper-cased
                    // copy: "abcdefgh" becomes "ABCDEF" for database or non-database names.
                    string str_ = value.ToUpper();
                    // The rule depends on the kind already set, so assign _データ種類 first when
                    // building a name in code.
                    switch (_Identifier)
                    {
                        case DataKind.基本情報:
                        case DataKind.DataSet:
                        case DataKind.XML:
                            // Basic info tags, DataSet names and XML tags keep their case and
                            // length.
                            _GroupName = value;
                            break;
                        default:
                            _GroupName = value.Length > 6 ? str_.Substring(0, 6) : str_;
                            break;
                    }
                }
                else
                {
                    // Null is stored as an empty string and still counts as entered.
                    _GroupName = "";
                }
                _keyinGroupName = true;
            }
        }
        /// <summary>
        /// 基本情報、データベース、非データベース
        /// </summary>
        [Description("基本情報、データベース、非データベース（基本情報以外）")]
        public DataKind _データ種類
        {
            get { return _Identifier; }
            set
            {
                // Only basic info and database adjust other elements here; for the other kinds X,
                // Y and Z keep whatever they held, and X is never cleared by a kind change.
                _Identifier = value;
                switch (_Identifier)
                {
                    case DataKind.基本情報:
                        // Basic info has no row or column, so both are cleared.
                        _Y = _Z = "";
                        break;
                    case DataKind.データベース:
                        // Database names fix element 2 to "C" and keep Z.
                        _Y = "C";
                        break;
                }
                _keyinIdentifier = true;
            }
        }
        /// <summary>
        /// 要素１（基本情報・DataSetの場合は項目名、それ以外は番号）
        /// </summary>
        [Description("子要素／グループ／テーブル番号［0～999］")]
        public string 要素１
        {
            get
            {
                return _X;
            }
            set
            {
                if (value != null)
                {
                    // Basic info and DataSet take any text as the item name; database and
                    // non-database names take an integer and store it in canonical form.
                    switch (_Identifier)
                    {
                        case DataKind.基本情報:
                        case DataKind.DataSet:
                            _X = value;
                            break;
                        case DataKind.XML:
                            // XML names have no elements, so the value is dropped and KeyinX is
                            // left as it was.
                            return;
                        default:
                            int no;
                            // int.TryParse uses the current culture: "007" becomes "7", " 12 "
                            // becomes "12", and "abc" or a value beyond the Int32 range becomes
                            // empty.
                            _X = int.TryParse(value, out no) ? no.ToString() : "";
                            break;
                    }
                    _keyinX = true;
                }
                else
                {
                    // Null clears X but does not count as entered.
                    _X = "";
                }
            }
        }
        /// <summary>
        /// 要素２（非データベースの場合は行番号、データベースの場合は"C"）
        /// </summary>
        [Description("行番号／DB列番号［0～999］")]
        public string 要素２
        {
            get
            {
                return _Y;
            }
            set
            {
                // A null value leaves Y untouched, whereas 要素１ and 要素３ clear their element on
                // null.
                if (value != null)
                {
                    switch (_Identifier)
                    {
                        case DataKind.基本情報:
                        case DataKind.DataSet:
                            // Basic info and DataSet have no row, so any value clears it.
                            _Y = "";
                            break;
                        case DataKind.XML:
                            break;
                        case DataKind.非データベース:
                            int no;
                            // Uses the same integer normalization as 要素１, e.g. "05" becomes "5".
                            _Y = int.TryParse(value, out no) ? no.ToString() : "";
                            _keyinY = true;
                            break;
                        case DataKind.データベース:
                            // Database names keep "C" whatever is passed, and KeyinY is not
                            // raised.
                            _Y = "C";
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 要素３（列番号）
        /// </summary>
        [Description("列番号［0～999］※非データベースの場合のみ使用")]
        public string 要素３
        {
            get
            {
                return _Z;
            }
            set
            {
                if (value != null)
                {
                    switch (_Identifier)
                    {
                        case DataKind.基本情報:
                        case DataKind.DataSet:
                            _Z = "";
                            break;
                        case DataKind.XML:
                            break;
                        case DataKind.データベース:
                            // Database columns are stored as given, without integer normalization;
                            // ConvertFrom strips the "C" prefix before it passes the column in.
                            _Z = value;
                            _keyinZ = true;
                            break;
                        case DataKind.非データベース:
                            int no;
                            // Non-database columns get the same integer normalization as the row.
                            _Z = int.TryParse(value, out no) ? no.ToString() : "";
                            _keyinZ = true;
                            break;
                    }
                }
                else
                {
                    _Z = "";
                }
            }
        }
        [Browsable(false)]
        public string Column
        {
            get
            {
                // Returns the column key: the item name for basic info and DataSet, or "C" plus
                // the column for database names (Y "C" and Z "5" give "C5"). Non-database and XML
                // names give an empty string.
                switch (_Identifier)
                {
                    case DataKind.基本情報:
                    case DataKind.DataSet:
                        return _X;
                    case DataKind.データベース:
                        return _Y + _Z;
                    default:
                        return string.Empty;
                }
            }
        }
    }

    /// <summary>
    /// Lets a property browser show a FieldNameClass as one line of text that expands into its
    /// visible properties, and parses edited text back into a new object.
    /// </summary>
    [TypeConverter(typeof(FieldNameClassConverter))]
    public class FieldNameClassConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Declares conversion to FieldNameClass itself; ConvertTo below handles only string
            // targets and passes any other destination to the base.
            if (destinationType == typeof(FieldNameClass))
                return true;
            return base.CanConvertTo(context, destinationType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // Reads through the public getters, which return the same fields ToString uses, so
            // each kind gets the same layout as ToString.
            if (destinationType == typeof(string) && value is FieldNameClass)
            {
                FieldNameClass buf = (FieldNameClass)value;
                string result = "";
                switch (buf._データ種類)
                {
                    case DataKind.基本情報:
                        result = string.Format("X_{0}_{1}", buf.タグ名, buf.要素１).Trim('_');
                        break;
                    case DataKind.データベース:
                        result = string.Format("{0}_D_{1}_C{2}", buf.タグ名, buf.要素１,buf.要素３).Trim('_');
                        break;
                    case DataKind.非データベース:
                        result = string.Format("{0}_T_{1}_{2}_{3}", buf.タグ名, buf.要素１, buf.要素２, buf.要素３).Trim('_');
                        break;
                    case DataKind.DataSet:
                        result= string.Format("{0}_{1}",buf.タグ名,buf.要素１).Trim('_');
                        break;
                    case DataKind.XML:
                        result= string.Format("<{0}>",buf.タグ名);
                        break;
                }
                // Bare kind markers become empty; an all-empty database name formats as "D__C" and
                // is returned as it is.
                if (result == "D" || result == "T" || result == "X") result = "";

                return result;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Only strings are parsed; other sources go to the base converter.
            if (sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }
        // 文字列からの変換
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Starts from the default constructor and fills each part through the setters. Every
            // part present gets that setter's rule (upper-casing, 6-character cut, integer form)
            // and raises the entered flag where that setter does.
            FieldNameClass converted = new FieldNameClass();
            if (value is string)
            {
                // Uses the same trailing '>' trim and five-part split as the FieldNameClass string
                // constructor.
                string fieldname_1 = value.ToString().TrimEnd('>');
                string[] buf = fieldname_1.Split(new char[] { '_' }, 5);
                if (buf[0].Equals("X"))
                {
                    // The kind is set before タグ名 and 要素１, so both keep their text as typed:
                    // "X_grp_item" gives タグ名 "grp" and 要素１ "item".
                    converted._データ種類 = DataKind.基本情報;
                    if (buf.Length > 1) converted.タグ名 = buf[1];
                    if (buf.Length > 2) converted.要素１ = buf[2];
                }
                else
                {
                    // The length check keeps text that begins with '_' from indexing an empty
                    // first part.
                    if (buf[0].Length > 0 && buf[0][0].Equals('<'))
                    {
                        converted._データ種類 = DataKind.XML;
                        // The tag comes from the original text, so underscores inside the brackets
                        // survive.
                        converted.タグ名 = value.ToString().TrimStart('<').TrimEnd('>');
                    }
                    else
                    {
                        // タグ名 is assigned before the kind below, so its upper-casing and cut
                        // follow the kind the new object starts with; an empty first part leaves
                        // it null and KeinGroupName false.
                        if (buf[0].Length > 0) converted.タグ名 = buf[0];
                        if (buf.Length > 1)
                        {
                            // The kind marker works as in the constructor: "D", "T", or any other
                            // second part for DataSet.
                            if (buf[1] == "D")
                            {
                                converted._データ種類 = DataKind.データベース;
                            }
                            else if (buf[1] == "T")
                            {
                                converted._データ種類 = DataKind.非データベース;
                            }
                            else
                            {
                                converted._データ種類 = DataKind.DataSet;
                            }
                        }
                        // For DataSet text the item sits in buf[1]. For the other kinds element 1
                        // is filled only when a third part exists.
                        if (converted._データ種類 == DataKind.DataSet)
                        {
                            if (buf.Length > 1) converted.要素１ = buf[1];
                        }
                        else if (buf.Length > 2) converted.要素１ = buf[2];
                        // Non-database names take row and column from parts 4 and 5, each
                        // normalized to an integer string.
                        if (converted._データ種類 == DataKind.非データベース)
                        {
                            if (buf.Length > 3) converted.要素２ = buf[3];
                            if (buf.Length > 4) converted.要素３ = buf[4];
                        }
                        else if (buf.Length > 3)
                        {
                            // For any other kind with a fourth part, element 2 is forced to "C"
                            // and a leading 'C' is dropped from that part: "ABC_D_007_C5" gives
                            // 要素１ "7", 要素２ "C" and 要素３ "5".
                            converted.要素２ = "C";
                            if (buf[3].Length > 0 && buf[3][0] == 'C')
                            {
                                converted.要素３ = buf[3].Substring(1);
                            }
                            else
                            {
                                converted.要素３ = buf[3];
                            }
                        }
                    }
                }
                // This is a new object; its entered flags are raised only by setters called for
                // parts present in this text.
                return converted;
            }
            return base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>
    /// Bit set of the print targets for one field: 0x01 提出用, 0x02 入力用, 0x04 控用, 0x08 OCR and 0x10
    /// OCR入力, each with an entered flag.
    /// </summary>
    [TypeConverter(typeof(TargetClassConverter))]
    public class TargetClass
    {
        /// <summary>
        /// Only the low five bits are kept, because both constructors and Target go through the
        /// mask.
        /// </summary>
        private int _Target;
        /// <summary>
        /// Entered flags, indexed in the order of the Keyin properties below; a flag turns true
        /// once the matching bool setter runs, whatever value it is given.
        /// </summary>
        private bool[] keyin = new bool[6];
        public TargetClass()
        {
            // Goes through Target so the mask applies; Target does not raise any entered flag.
            Target = 0;
        }

        public TargetClass(int target)
        {
            Target = target;
        }
        [Browsable(false)]
        public int Target
        {
            get
            {
                // The mask is 0x1F, so 0x3F reads and stores as 0x1F, and 0x20 as 0.
                return _Target & (0x01 | 0x02 | 0x04 | 0x08 | 0x10);
            }
            set
            {
                _Target = value & (0x01 | 0x02 | 0x04 | 0x08 | 0x10);
            }
        }

        [Browsable(false)]
        public bool Keyin提出用
        {
            get
            {
                return keyin[0];
            }
        }

        [Browsable(false)]
        public bool Keyin入力用
        {
            get
            {
                return keyin[1];
            }
        }

        [Browsable(false)]
        public bool Keyin控用
        {
            get
            {
                return keyin[2];
            }
        }

        [Browsable(false)]
        public bool KeyinOCR
        {
            get
            {
                return keyin[3];
            }
        }
        [Browsable(false)]
        public bool KeyinOCR2
        {
            get
            {
                return keyin[4];
            }
        }
        [Browsable(false)]
        public bool Keyinテスト
        {
            get
            {
                return keyin[5];
            }
        }

        /// <summary>
        /// 提出用にこのフィールドを印刷する場合True
        /// </summary>
        [Description("このフィールドを提出用／1枚目のときに印刷する場合True")]
        public bool 提出用
        {
            get
            {
                // Each bool property tests one bit. Its setter sets or clears only that bit, so
                // 0x05 with 入力用 = true becomes 0x07, and then it marks its entered flag.
                return ((_Target & 0x01) != 0);
            }
            set
            {
                if (value)
                {
                    _Target = _Target | 0x01;
                }
                else
                {
                    // ~0x01 clears bit 0 and keeps the others, e.g. 0x07 becomes 0x06.
                    _Target = _Target & ~0x01;
                }
                keyin[0] = true;
            }
        }
        /// <summary>
        /// 入力用にこのフィールドを印刷する場合True
        /// </summary>
        [Description("このフィールドを入力用／住民税用／2枚目のときに印刷する場合True")]
        public bool 入力用
        {
            get
            {
                return ((_Target & 0x02) != 0);
            }
            set
            {
                if (value)
                {
                    _Target = _Target | 0x02;
                }
                else
                {
                    _Target = _Target & ~0x02;
                }
                keyin[1] = true;
            }
        }
        /// <summary>
        /// 控用にこのフィールドを印刷する場合True
        /// </summary>
        [Description("このフィールドを控え用／3枚目のときに印刷する場合True")]
        public bool 控用
        {
            get
            {
                return ((_Target & 0x04) != 0);
            }
            set
            {
                if (value)
                {
                    _Target = _Target | 0x04;
                }
                else
                {
                    _Target = _Target & ~0x04;
                }
                keyin[2] = true;
            }
        }
        /// <summary>
        /// OCR印刷のときにこのフィールドを印刷する場合True
        /// </summary>
        [Description("このフィールドをOCR印刷のときに印刷する場合True")]
        public bool OCR
        {
            get
            {
                return ((_Target & 0x08) != 0);
            }
            set
            {
                if (value)
                {
                    _Target = _Target | 0x08;
                }
                else
                {
                    _Target = _Target & ~0x08;
                }
                keyin[3] = true;
            }
        }
        /// <summary>
        /// OCR印刷（入力用）のときにこのフィールドを印刷する場合True
        /// </summary>
        [Description("このフィールドをOCR印刷（入力用）のときに印刷する場合True")]
        public bool OCR入力
        {
            get
            {
                return ((_Target & 0x10) != 0);
            }
            set
            {
                if (value)
                {
                    _Target = _Target | 0x10;
                }
                else
                {
                    _Target = _Target & ~0x10;
                }
                keyin[4] = true;
            }
        }
    }

    [TypeConverter(typeof(TargetClassConverter))]
    public class TargetClassConverter : ExpandableObjectConverter
    {
        /// <summary>True when one of the first count parts, trimmed, is the name.</summary>
        internal static bool HasName(string[] parts, int count, string name)
        {
            // Match is exact after trimming spaces, so "OCR" does not match "OCR入力"; count must
            // not exceed parts.Length.
            for (int i = 0; i < count; i++)
                if (parts[i].Trim() == name) return true;
            return false;
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(TargetClass))
                return true;
            return base.CanConvertTo(context, destinationType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // Writes the names of the set targets in a fixed order, comma-separated: 提出用 and OCR
            // give "提出用,OCR", and no targets give "".
            if (destinationType == typeof(string) && value is TargetClass)
            {
                TargetClass buf = (TargetClass)value;
                string result="";
                if (buf.提出用) result+="提出用,";
                if (buf.入力用) result += "入力用,";
                if (buf.控用) result += "控用,";
                if (buf.OCR) result += "OCR,";
                if (buf.OCR入力) result += "OCR入力,";
                // Removes the trailing comma left by the last name.
                result = result.Trim(',');
                return result;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }
        // 文字列からの変換
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                // Boolean text has five Boolean.Parse tokens in order, such as
                // "True,False,True,False,False". Other text is read as the copy names written by
                // ConvertTo. Each initializer goes through a
                // setter, so all five entered flags become true.
                string[] buf = value.ToString().Split(new char[] { ',' }, 5);
                bool flag;
                // On the Boolean path, Boolean.Parse throws FormatException for any later token
                // that is not True or False, and the fifth token also holds any text after a fifth
                // comma.
                if (buf.Length < 5 || !Boolean.TryParse(buf[0], out flag))
                {
                    // The split here has no limit: "提出用, OCR" gives "提出用" and " OCR", both found
                    // after trimming, so 提出用 and OCR are true and the other three false. An empty
                    // string sets all five false.
                    string[] names = value.ToString().Split(',');
                    return new TargetClass
                    {
                        提出用 = HasName(names, names.Length, "提出用"),
                        入力用 = HasName(names, names.Length, "入力用"),
                        控用 = HasName(names, names.Length, "控用"),
                        OCR = HasName(names, names.Length, "OCR"),
                        OCR入力 = HasName(names, names.Length, "OCR入力")
                    };
                }
                var converted = new TargetClass
                {
                    提出用 = Boolean.Parse(buf[0]),
                    入力用 = Boolean.Parse(buf[1]),
                    控用 = Boolean.Parse(buf[2]),
                    OCR = Boolean.Parse(buf[3]),
                    OCR入力= Boolean.Parse(buf[4])
                };
                return converted;
            }
            return base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>
    /// Bit set of print conditions: 0x01 ゼロ印刷, 0x02 条件あり, 0x04 税務署印字項目, 0x08 実体なし, 0x10 選択項目, 0x20
    /// 最初頁のみ, 0x40 最終頁のみ and 0x80 丸括弧, plus the free text 個別判定要素.
    /// </summary>
    [TypeConverter(typeof(JyokenClassConverter))]
    public class JyokenClass
    {
        private int _Jyoken;
        /// <summary>
        /// Entered flags; index 4 belongs to 個別判定要素, so each bit flag from 選択項目 onward sits one
        /// index above its bit position.
        /// </summary>
        private bool[] keyin = new bool[9];
        /// <summary>
        /// Free condition text; the converter writes it after the condition names.
        /// </summary>
        private string _Flag2="";

        public JyokenClass()
        {
            _Jyoken = 0;
        }

        public JyokenClass(int jyoken_,string str_)
        {
            // Stored without the mask and with str_ as given, which may be null; the Jyoken getter
            // applies the mask on read.
            _Jyoken = jyoken_;
            _Flag2 = str_;
        }
        [Browsable(false)]
        public int Jyoken
        {
            get
            {
                // These constants OR to 0xFF (0xC0 already covers 0x40), so all eight condition
                // bits are kept and higher bits are dropped, e.g. 0x1FF reads as 0xFF.
                return _Jyoken & (0x80 | 0xC0 | 0x20 | 0x10 | 0x08 | 0x04 | 0x02 | 0x01);
            }
            set
            {
                _Jyoken = value & (0x80 | 0xC0 | 0x20 | 0x10 | 0x08 | 0x04 | 0x02 | 0x01);
            }
        }

        [Browsable(false)]
        public bool Keyinゼロ印刷
        {
            get
            {
                return keyin[0];
            }
        }

        [Browsable(false)]
        public bool Keyin条件あり
        {
            get
            {
                return keyin[1];
            }
        }

        [Browsable(false)]
        public bool Keyin税務署印字項目
        {
            get
            {
                return keyin[2];
            }
        }
        [Browsable(false)]
        public bool Keyin実体なし
        {
            get
            {
                return keyin[3];
            }
        }
        [Browsable(false)]
        public bool Keyin個別判定要素
        {
            get
            {
                return keyin[4];
            }
        }
        [Browsable(false)]
        public bool Keyin選択項目
        {
            get
            {
                return keyin[5];
            }
        }
        [Browsable(false)]
        public bool Keyin最初頁のみ
        {
            get
            {
                return keyin[6];
            }
        }
        [Browsable(false)]
        public bool Keyin最終頁のみ
        {
            get
            {
                return keyin[7];
            }
        }
        [Browsable(false)]
        public bool Keyin丸括弧
        {
            get
            {
                return keyin[8];
            }
        }
        /// <summary>
        /// ゼロ印刷する場合
        /// </summary>
        [Description("ゼロを印刷する場合")]
        public bool ゼロ印刷
        {
            get
            {
                return ((_Jyoken & 0x01) != 0);
            }
            // Same pattern as TargetClass: the getter tests the bit, and the setter sets or clears
            // it and marks keyin[0].
            set
            {
                if (value)
                {
                    _Jyoken = _Jyoken | 0x01;
                }
                else
                {
                    _Jyoken = _Jyoken & ~0x01;
                }
                keyin[0] = true;
            }
        }
        /// <summary>
        /// 出力に条件がある場合
        /// </summary>
        [Description("出力に際して、何らかの条件がある場合")]
        public bool 条件あり
        {
            get
            {
                return ((_Jyoken & 0x02) != 0);
            }
            set
            {
                if (value)
                {
                    _Jyoken = _Jyoken | 0x02;
                }
                else
                {
                    _Jyoken = _Jyoken & ~0x02;
                }
                keyin[1] = true;
            }
        }

        /// <summary>
        /// このフィールドが印字設定対象フィールドの場合True
        /// </summary>
        [Description("このフィールドが印字設定対象フィールドの場合にTrue")]
        public bool 税務署印字項目
        {
            get
            {
                return ((_Jyoken & 0x04) != 0);
            }
            set
            {
                if (value)
                {
                    _Jyoken = _Jyoken | 0x04;
                }
                else
                {
                    _Jyoken = _Jyoken & ~0x04;
                }
                keyin[2] = true;
            }
        }

        /// <summary>
        /// 実体が無いデータ（印刷時のみ）
        /// </summary>
        [Description("実体が無いデータ（印刷時のみ）")]
        public bool 実体なし
        {
            get
            {
                return ((_Jyoken & 0x08) != 0);
            }
            set
            {
                if (value)
                {
                    _Jyoken = _Jyoken | 0x08;
                }
                else
                {
                    _Jyoken = _Jyoken & ~0x08;
                }
                keyin[3] = true;
            }
        }
        [Description("プログラム中で識別する条件フラグ")]
        public string 個別判定要素
        {
            get
            {
                return _Flag2;
            }
            set
            {
                // Any string, including null or one with commas, is stored as given and marks
                // keyin[4].
                _Flag2 = value;
                keyin[4] = true;
            }
        }
        [Description("チェックボックス又はラジオボタン項目の場合")]
        public bool 選択項目
        {
            get
            {
                return ((_Jyoken & 0x10) != 0);
            }
            // Bit 0x10 pairs with entered flag keyin[5].
            set
            {
                if (value)
                {
                    _Jyoken = _Jyoken | 0x10;
                }
                else
                {
                    _Jyoken = _Jyoken & ~0x10;
                }
                keyin[5] = true;
            }
        }
        [Description("最初の頁にのみ出力される")]
        public bool 最初頁のみ
        {
            get
            {
                return ((_Jyoken & 0x20) != 0);
            }
            set
            {
                if (value)
                {
                    _Jyoken = _Jyoken | 0x20;
                }
                else
                {
                    _Jyoken = _Jyoken & ~0x20;
                }
                keyin[6] = true;
            }
        }
        [Description("最終の頁にのみ出力される")]
        public bool 最終頁のみ
        {
            get
            {
                return ((_Jyoken & 0x40) != 0);
            }
            set
            {
                if (value)
                {
                    _Jyoken = _Jyoken | 0x40;
                }
                else
                {
                    _Jyoken = _Jyoken & ~0x40;
                }
                keyin[7] = true;
            }
        }

        [Description("丸括弧付き出力(999,999,999)")]
        public bool 丸括弧
        {
            get
            {
                return ((_Jyoken & 0x80) != 0);
            }
            // Bit 0x80 is the highest bit kept by the Jyoken mask; it pairs with keyin[8].
            set
            {
                if (value)
                {
                    _Jyoken = _Jyoken | 0x80;
                }
                else
                {
                    _Jyoken = _Jyoken & ~0x80;
                }
                keyin[8] = true;
            }
        }
    }

    [TypeConverter(typeof(JyokenClassConverter))]
    public class JyokenClassConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// The eight condition names in bit order; ConvertFrom counts how many leading parts are
        /// among them to find where 個別判定要素 starts.
        /// </summary>
        private static readonly string[] JyokenNames = { "ゼロ印刷", "条件あり", "税務署印字項目", "実体なし", "選択項目", "最初頁のみ", "最終頁のみ", "丸括弧" };
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(JyokenClass))
                return true;
            return base.CanConvertTo(context, destinationType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is JyokenClass)
            {
                JyokenClass buf = (JyokenClass)value;
                string result = "";
                // Names of the set conditions in bit order, then 個別判定要素: ゼロ印刷 and 丸括弧 with text
                // "A" give "ゼロ印刷,丸括弧,A".
                if (buf.ゼロ印刷) result += "ゼロ印刷,";
                if (buf.条件あり) result += "条件あり,";
                if (buf.税務署印字項目) result += "税務署印字項目,";
                if (buf.実体なし) result += "実体なし,";
                if (buf.選択項目) result += "選択項目,";
                if (buf.最初頁のみ) result += "最初頁のみ,";
                if (buf.最終頁のみ) result += "最終頁のみ,";
                if (buf.丸括弧) result += "丸括弧,";
                // A null or empty free text adds only a comma, which the Trim below removes,
                // leaving just the names.
                result += buf.個別判定要素 + ",";
                // Trim also removes commas at either end of 個別判定要素 itself, e.g. text ",A," with no
                // condition set is written as "A".
                result = result.Trim(',');
                return result;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }
        // 文字列からの変換
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                // Boolean text has seven Boolean tokens in order, then the flag string. The limit of 8
                // keeps any further commas inside the flag string. Other text is read as the
                // condition names written by ConvertTo, followed by the flag string.
                string[] buf = value.ToString().Split(new char[] { ',' }, 8);
                bool flag;
                // Fewer than eight parts, or a first token that is not a Boolean, selects the name
                // path. On the Boolean path, Boolean.Parse throws FormatException for a bad token
                // among the next six.
                if (buf.Length < 8 || !Boolean.TryParse(buf[0], out flag))
                {
                    string[] parts = value.ToString().Split(',');
                    int n = 0;
                    while (n < parts.Length && Array.IndexOf(JyokenNames, parts[n].Trim()) >= 0) n++;
                    // Only the first n parts are searched, and the rest are rejoined with commas
                    // as 個別判定要素, so that example yields "A,B". An empty string gives n = 0, every
                    // flag false and empty text.
                    return new JyokenClass
                    {
                        ゼロ印刷 = TargetClassConverter.HasName(parts, n, "ゼロ印刷"),
                        条件あり = TargetClassConverter.HasName(parts, n, "条件あり"),
                        税務署印字項目 = TargetClassConverter.HasName(parts, n, "税務署印字項目"),
                        実体なし = TargetClassConverter.HasName(parts, n, "実体なし"),
                        選択項目 = TargetClassConverter.HasName(parts, n, "選択項目"),
                        最初頁のみ = TargetClassConverter.HasName(parts, n, "最初頁のみ"),
                        最終頁のみ = TargetClassConverter.HasName(parts, n, "最終頁のみ"),
                        丸括弧 = TargetClassConverter.HasName(parts, n, "丸括弧"),
                        個別判定要素 = string.Join(",", parts, n, parts.Length - n)
                    };
                }
                // The Boolean layout carries seven flags in the order shown. 選択項目 is not among
                // them, so its bit stays clear and Keyin選択項目 stays false.
                var converted = new JyokenClass
                {
                    ゼロ印刷 = Boolean.Parse(buf[0]),
                    条件あり = Boolean.Parse(buf[1]),
                    税務署印字項目 = Boolean.Parse(buf[2]),
                    実体なし = Boolean.Parse(buf[3]),
                    最初頁のみ = Boolean.Parse(buf[4]),
                    最終頁のみ = Boolean.Parse(buf[5]),
                    丸括弧 = Boolean.Parse(buf[6]),
                    個別判定要素=buf[7]
                };
                return converted;
            }
            return base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>
    /// Color plus transparency, each with an entered flag; it starts as black with alpha 255.
    /// </summary>
    [TypeConverter(typeof(ColorClassConverter))]
    public class ColorClass
    {
        private System.Drawing.Color _BaseColor = Color.Black;   //ディフォルトの色
        /// <summary>
        /// Alpha value, 255 by default; 透明度 stores any int given, with no clamp to 0–255 here.
        /// </summary>
        private int _Alfa = 255;
        private bool _keyinColor = false;
        private bool _keyinAlfa = false;

        [Browsable(false)]
        public bool KeyinColor {get { return _keyinColor; }}
        public bool KeyinAlfa { get { return _keyinAlfa; } }
        [Description("[R,G,B] （赤、緑、青）色指定")]
        public System.Drawing.Color 色
        {
            get { return _BaseColor; }
            set {
                _BaseColor = value;
                _keyinColor = true;
            }
        }
        /// <summary>
        /// 色が既定値（黒）以外のときTrueを返す
        /// </summary>
        /// <returns></returns>
        private Boolean ShouldSerializeColorValue()
        {
            // Color equality compares the stored state and not only the ARGB value, so a black
            // built from RGB numbers does not equal Color.Black and counts as non-default.
            return this._BaseColor != Color.Black;
        }

        /// <summary>
        /// Found by name through the component model's ShouldSerialize&lt;property&gt; convention,
        /// so a property browser or designer treats 色 as changed only when it is not Color.Black.
        /// </summary>
        private Boolean ShouldSerialize色()
        {
            return ShouldSerializeColorValue();
        }

        [Description("色が重なったときの透過度")]
        public int 透明度
        {
            get { return _Alfa; }
            set {
                _Alfa = value;
                _keyinAlfa = true;
            }
        }
    }

    /// <summary>
    /// Drawing rectangle in 0.1 mm units, backed by a RectangleF field. The Japanese-named
    /// properties record edits; the hidden English ones do not.
    /// </summary>
    [TypeConverter(typeof(RectFClassConverter))]
    public class RectFClass
    {
        bool _keyinX = false;
        bool _keyinY = false;
        bool _keyinWidth = false;
        bool _keyinHeight = false;
        /// <summary>
        /// RectangleF is a struct held in a field, so the setters below change its members in
        /// place.
        /// </summary>
        private System.Drawing.RectangleF _Rect;
        [Browsable(false)]
        public bool KeyinX
        {
            get{return _keyinX;}
        }
        [Browsable(false)]
        public bool KeyinY
        {
            get{return _keyinY;}
        }
        [Browsable(false)]
        public bool KeyinWidth
        {
            get { return _keyinWidth; }
        }
        [Browsable(false)]
        public bool KeyinHeight
        {
            get { return _keyinHeight; }
        }
        /// <summary>
        /// </summary>
        /// <param name="x_">描画領域の開始ｘ座標（０．１ｍｍ単位）</param>
        [Browsable(false)]
        public RectFClass(float x_, float y_, float w_, float h_)
        {
            // The constructor fills the rectangle directly, so all four entered flags start false.
            _Rect = new RectangleF(x_, y_, w_, h_);
        }
        [Description("描画領域幅[0.1㎜単位]")]
        public float 横幅
        {
            get
            {
                return _Rect.Width;
            }
            set
            {
                _Rect.Width = value;
                _keyinWidth = true;
            }
        }
        [Description("描画領域高さ[0.1㎜単位]")]
        public float 縦幅
        {
            get
            {
                return _Rect.Height;
            }
            set
            {
                _Rect.Height = value;
                _keyinHeight = true;
            }
        }
        [Description("描画領域開始X座標[0.1㎜単位]")]
        public float X座標
        {
            get
            {
                return _Rect.X;
            }
            set
            {
                _Rect.X = value;
                _keyinX = true;
            }
        }
        [Description("描画領域開始Y座標[0.1㎜単位]")]
        public float Y座標
        {
            get
            {
                return _Rect.Y;
            }
            set
            {
                _Rect.Y = value;
                _keyinY = true;
            }
        }
        /// <summary>
        /// Hidden alias of X座標 for code; writing it does not raise KeyinX.
        /// </summary>
        [Browsable(false)]
        public float X
        {
            get
            {
                return _Rect.X;
            }
            set
            {
                _Rect.X = value;
            }
        }
        /// <summary>
        /// Hidden alias of Y座標; writing it does not raise KeyinY.
        /// </summary>
        [Browsable(false)]
        public float Y
        {
            get
            {
                return _Rect.Y;
            }
            set
            {
                _Rect.Y = value;
            }
        }
        /// <summary>
        /// Hidden alias of 横幅; writing it does not raise KeyinWidth.
        /// </summary>
        [Browsable(false)]
        public float Width
        {
            get
            {
                return _Rect.Width;
            }
            set
            {
                _Rect.Width = value;
            }
        }
        /// <summary>
        /// Hidden alias of 縦幅; writing it does not raise KeyinHeight.
        /// </summary>
        [Browsable(false)]
        public float Height
        {
            get
            {
                return _Rect.Height;
            }
            set
            {
                _Rect.Height = value;
            }
        }
    }

    /// <summary>
    /// Drawing size in 0.1 mm units, with entered flags for width and height.
    /// </summary>
    [TypeConverter(typeof(SizeFClassConverter))]
    public class SizeFClass
    {
        bool _keyinWidth = false;
        bool _keyinHeight = false;
        private System.Drawing.SizeF _Size;
        [Browsable(false)]
        public bool KeyinWidth { get { return _keyinWidth; } }
        [Browsable(false)]
        public bool KeyinHeight { get { return _keyinHeight; } }
        /// <summary>
        /// </summary>
        /// <param name="w_">描画サイズ横方向の長さ（０．１ｍｍ単位）</param>
        /// <param name="h_">描画サイズ縦方向の長さ（０．１ｍｍ単位）</param>
        [Browsable(false)]
        public SizeFClass(float w_, float h_)
        {
            // Set directly, so both entered flags start false; only 横 and 縦 raise them.
            _Size.Width = w_;
            _Size.Height = h_;
        }
        [Description("描画サイズ横方向の長さ[0.1㎜単位]")]
        public float 横
        {
            get
            {
                return _Size.Width;
            }
            set
            {
                _Size.Width = value;
                _keyinWidth = true;
            }
        }
        [Description("描画サイズ縦方向の長さ[0.1㎜単位]")]
        public float 縦
        {
            get
            {
                return _Size.Height;
            }
            set
            {
                _Size.Height = value;
                _keyinHeight = true;
            }
        }
    }


}
