using System;

namespace JalvaTia.Lambda.Print
{
    public enum DataKind
    {
        基本情報 = 0,
        データベース = 1,
        非データベース = 2,
        DataSet = 3,
        XML = 4,
        // Names the print classes give the kinds: the detail (column) fields are the database kind,
        // the numbered form fields the non-database kind.
        明細 = データベース,
        数学フィールド = データベース,
        金額 = データベース,
        Kingaku = データベース,
        ComponentPrinter = データベース,
        知識 = データベース,
        データフィールド = 非データベース,
    }

    public enum DrawCode
    {
        文字列 = 0,
        金額 = 1,
        数値 = 2,
        直線 = 3,
        矩形 = 4,
        円 = 5,
        弧 = 6,
        三角形 = 7,
        LOOP開始 = 8,
        LOOP終了 = 9,
        コメント = 10,
        マイナンバー = 11,
    }

    /// <summary>
    /// Values are single bits so conditions can be combined, e.g. 1|32 = 33 means zero printing on
    /// the first page only.
    /// </summary>
    [Flags]
    public enum Jyokens
    {
        ゼロ印刷 = 1,
        条件 = 2,
        税務署印字項目 = 4,
        実体無 = 8,
        選択項目 = 16,
        最初頁のみ = 32,
        最終頁のみ = 64,
        丸括弧 = 128,
    }

    public enum PrintMode
    {
        /// <summary>
        /// Numbering starts at 1, so the default 0 is not a valid mode.
        /// </summary>
        白紙 = 1,
        カラー = 2,
        OCR = 3,
        あて名 = 4,
        OCR_A4H = 5,
        OCR_A3 = 6,
        OCR贈与 = 7,
        遺産分割 = 8,
        // Names the dialogs give the modes: the A3 sheet (with its second adjustment), the A4
        // half-sheet, and plain paper for the preview and the single print.
        OCRCompress_A3 = OCR_A3,
        HSS_A3 = OCR_A3,
        OCRCompress_A4 = OCR_A4H,
        A4_MODE = 白紙,
        OX = 白紙,
    }

    /// <summary>
    /// Targets can be combined, e.g. 提出|控 = 5.
    /// </summary>
    [Flags]
    public enum Targets
    {
        提出 = 1,
        入力 = 2,
        控 = 4,
        OCR = 8,
        OCR2 = 16,
        /// <summary>The submission copy, printed in the form's colours.</summary>
        ORG_COLOR = 提出,
    }
}
