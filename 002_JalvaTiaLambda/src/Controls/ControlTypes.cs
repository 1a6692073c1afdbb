namespace JalvaTia.Lambda.Controls
{
    public enum CellControl
    {
        TextBox = 0,
        ComboBox = 1,
        CheckBox = 2,
        RadioButton = 3,
        Button = 4,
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
    }

    public enum Evenness
    {
        なし = 0,
        均等割横 = 1,
        均等割縦 = 2,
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
    }

    public enum MeisaiType
    {
        縦明細 = 0,
        横明細 = 1,
    }

    public enum ValueType
    {
        数値 = 0,
        文字列 = 1,
    }
}
