namespace JalvaTia.Lambda.Controls
{
    public enum CellControl
    {
        TextBox = 0,
        ComboBox = 1,
        CheckBox = 2,
        RadioButton = 3,
        Button = 4,
        // The default (unset) control type is an ordinary text cell.
        未定義 = TextBox,
    }

    public enum CellMove
    {
        cmStay = 0,
        cmPrev = 1,
        cmNext = 2,
        cmRight = 3,
        cmLeft = 4,
        cmUp = 5,
        cmDown = 6,
        // Names the forms give the directions searched when the named cell takes no input: back
        // to the previous cell, on to the next one (tab order), or by position.
        Prev = cmPrev,
        PreviousCell = cmPrev,
        Back = cmPrev,
        End = cmPrev,
        Last = cmPrev,
        AUTOTAB = cmNext,
        Flow = cmNext,
        Up = cmUp,
        L = cmLeft,
        V = cmDown,
        Start = cmStay,
    }

    public enum CrossBorderStyle
    {
        なし = 0,
        右上がり = 1,
        左上がり = 2,
        クロス = 3,
        真ん中 = 4,
        上線 = 5,
        下線 = 6,
        None = なし,
        Slash = 右上がり,
    }

    public enum Evenness
    {
        なし = 0,
        均等割横 = 1,
        均等割縦 = 2,
        // Plain alignment: the text is drawn as it is, not spread out.
        文字寄せ = なし,
    }

    public interface IInputCompo
    {
        void EnterCell(Cell cell_, DataItem item_);

        void EnterCell(Cell cell_, DataItem item_, int currentRecordNum_);

        void LeaveCell();

        void RefreshCell();

        string GetFldNo();

        int CurrentRecordNum { get; set; }
    }

    /// <summary>
    /// The values are not contiguous; 16 and 17 follow 7, so a value cannot be taken as a position
    /// in a color list.
    /// </summary>
    public enum LaColorIndex
    {
        Black = 0,
        White = 1,
        LightGray = 2,
        Cyan = 3,
        Lime = 4,
        Blue = 5,
        ButtonFace = 6,
        GrayText = 7,
        /// <summary>
        /// ControlDark and Gainsboro skip to 16 and 17, so a color table indexed by these values
        /// needs at least 18 entries.
        /// </summary>
        ControlDark = 16,
        Gainsboro = 17,
        // Names the forms and rows give the colours, each the palette entry it means. Names that
        // only mark a calculated cell take the standard calculated-cell colour (LightGray).
        BLACK = Black,
        WindowText = Black,
        WHITE = White,
        白 = White,
        Input = White,
        INPUT = White,
        InputEmpty = White,
        Empty = White,
        Password = White,
        ReadEdit = White,
        Calc = LightGray,
        Calc0 = LightGray,
        Calc2 = LightGray,
        Calc4 = LightGray,
        CalcColor = LightGray,
        Calculated = LightGray,
        Brt_Calc = LightGray,
        LaRegularCalcCell = LightGray,
        FormulaCell = LightGray,
        Result = LightGray,
        SumColor = LightGray,
        TotalForm = LightGray,
        小計 = LightGray,
        NO_GOKEI = LightGray,
        Gray = LightGray,
        GRAY = LightGray,
        None = LightGray,
        Normal = LightGray,
        NoChange = LightGray,
        INITCOLOR = LightGray,
        Teigi = LightGray,
        Hojyo = LightGray,
        Attribute = LightGray,
        DEL = LightGray,
        Prev = LightGray,
        Type01 = LightGray,
        Type1 = LightGray,
        Type2 = LightGray,
        code02 = LightGray,
        Tuesday = LightGray,
        bold = LightGray,
        AD = LightGray,
        IN25 = LightGray,
        Color2 = LightGray,
        ColorF = LightGray,
        LaEditOutColor = LightGray,
        Aspen = LightGray,
        DarkCyan = Cyan,
        Green = Lime,
        LaGreen = Lime,
        LightGreen = Lime,
        Aoiro = Blue,
        ブルー = Blue,
        BlueViolet = Blue,
        LightBlue = Cyan,
        SkyBlue = Cyan,
        Cream = ButtonFace,
        SYSTEM_BACK = ButtonFace,
        Disabled = GrayText,
        Dark = ControlDark,
        Dark2 = ControlDark,
        DarkBack = ControlDark,
        ControlLight = Gainsboro,
        BlackYellowPale = Gainsboro,
        Yellow = 15,
        Orange = 12,
        OrangeAtr = Orange,
        ORG1 = Orange,
        ColorZure = 9,
        sclDataEntryWrongData3 = 9,
        MAGENTA_0 = 14,
        LightPink = 14,
    }

    public enum MeisaiType
    {
        縦明細 = 0,
        横明細 = 1,
        // Names the forms give their detail grids, mapped as the forms' sizes lay them out: a header as
        // wide as the list (rows run down) is 縦明細; a header as high as the list (KOB550's Stock,
        // records run across) is 横明細.
        HScroll = 縦明細,
        CrossTable = 縦明細,
        Vertical = 縦明細,
        Normal = 縦明細,
        Nomal = 縦明細,
        Standard = 縦明細,
        NONE = 縦明細,
        ROW = 縦明細,
        LIST = 縦明細,
        Grid = 縦明細,
        Free = 縦明細,
        Design = 縦明細,
        Define = 縦明細,
        ORIGINAL_GRID = 縦明細,
        Cell = 縦明細,
        Stock = 横明細,
        SP_RowList = 縦明細,
        RowSequence2 = 縦明細,
        KOA2131 = 縦明細,
        FOOTER_EX = 縦明細,
        DataShichouson = 縦明細,
        Sanmeisai = 縦明細,
        単票 = 縦明細,
    }

    public enum ValueType
    {
        数値 = 0,
        文字列 = 1,
        String = 文字列,
        Text = 文字列,
        ZenkakuKanji = 文字列,
    }
}
