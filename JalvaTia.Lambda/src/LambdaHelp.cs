/*
 * Holds fixed integer tables for several product areas, plus one lookup that picks a number from a
 * product and a dialog kind. The public constants are grouped by prefix (HOJIN, UCHIWAKE, SHOHI,
 * SHOTOKU, HOTEI, GENKA, SOZOK), with one block of loose PRINT_ADJUST values. ZeirishiDialogHelpNo
 * returns a number for each pair of VelsaLia.ProductType value and ZeirishiDialogType member.
 * Nothing here keeps state: every member is a constant, an enum or a pure static method, so
 * callers may use them in any order.
 */
namespace JalvaTia.Lambda
{
public class LambdaHelp
{
    /// <summary>
    /// These six dialog kinds are the second key of ZeirishiDialogHelpNo. They have no explicit
    /// values, so they are numbered 0 to 5 in declaration order. Reordering or inserting members
    /// changes any stored or cast integer, but the switches below match by member and are not
    /// affected.
    /// </summary>
    public enum ZeirishiDialogType
    {
        税理士基本情報一括変更,
        税理士情報マスター,
        税理士情報マスター登録,
        税理士情報インポートファイル指定,
        税理士情報インポート選択,
        税理士情報エクスポート,
    }

    /// <summary>
    /// Each prefix group lists entries for one product area, but the groups differ: UCHIWAKE has no
    /// OPEN, KURIKOSHI, YOTEI or SHUSEI, and only HOJIN and SHOHI have PRINT_OCR. Because these are
    /// const, their values are copied into any calling assembly at compile time. A changed number
    /// reaches other assemblies only after they are rebuilt.
    /// </summary>
    public const int HP_HOJIN_START_TAIKEN = 597;
    public const int HP_HOJIN_START1 = 160;
    public const int HP_HOJIN_START3 = 157;
    public const int HP_HOJIN_OPEN = 57;
    public const int HP_HOJIN_KURIKOSHI = 82;
    public const int HP_HOJIN_YOTEI = 84;
    public const int HP_HOJIN_SHUSEI = 86;
    public const int HP_HOJIN_FILTER_SETTING = 59;
    public const int HP_HOJIN_OPTION_SETTING = 132;
    public const int HP_HOJIN_BACKUP = 62;
    public const int HP_HOJIN_RESTORE = 68;
    public const int HP_HOJIN_STATUS_EDIT = 76;
    public const int HP_HOJIN_DELETE = 73;
    public const int HP_HOJIN_PRINT_ADJUST = 108;
    public const int HP_HOJIN_PRINT_WHITE = 100;
    public const int HP_HOJIN_PRINT_ATENA = 111;
    public const int HP_HOJIN_PRINT_OCR = 106;
    public const int HP_HOJIN_PRINT_PREVIEW = 37;
    #region ［実験タブ～］エラーチェック
    /// <summary>
    /// Every region with this label holds one SCHEMACHECK and one SCHEMAERRORLIST value, and in
    /// each group the second is the first plus one, here 144 and 145.
    /// </summary>
    public const int HP_HOJIN_SCHEMACHECK = 144;
    public const int HP_HOJIN_SCHEMAERRORLIST = 145;
    #endregion

    /// <summary>
    /// UCHIWAKE, SHOHI, GENKA and SOZOK have a START2 entry. HOJIN has START3 instead, and SHOTOKU
    /// and HOTEI have only START1 besides START_TAIKEN.
    /// </summary>
    public const int HP_UCHIWAKE_START_TAIKEN = 201;
    public const int HP_UCHIWAKE_START1 = 98;
    public const int HP_UCHIWAKE_START2 = 223;
    public const int HP_UCHIWAKE_FILTER_SETTING = 39;
    public const int HP_UCHIWAKE_OPTION_SETTING = 86;
    public const int HP_UCHIWAKE_BACKUP = 42;
    public const int HP_UCHIWAKE_RESTORE = 47;
    public const int HP_UCHIWAKE_STATUS_EDIT = 54;
    public const int HP_UCHIWAKE_DELETE = 51;
    public const int HP_UCHIWAKE_PRINT_ADJUST = 71;
    public const int HP_UCHIWAKE_PRINT_WHITE = 64;
    public const int HP_UCHIWAKE_PRINT_PREVIEW = 27;
    #region ［実験タブ～］エラーチェック
    public const int HP_UCHIWAKE_SCHEMACHECK = 92;
    public const int HP_UCHIWAKE_SCHEMAERRORLIST = 93;
    #endregion

    /// <summary>
    /// SHOHI shares HOJIN's OPEN, KURIKOSHI, YOTEI and SHUSEI entries but has no PRINT_ATENA.
    /// </summary>
    public const int HP_SHOHI_START_TAIKEN = 302;
    public const int HP_SHOHI_START1 = 122;
    public const int HP_SHOHI_START2 = 311;
    public const int HP_SHOHI_OPEN = 42;
    public const int HP_SHOHI_KURIKOSHI = 67;
    public const int HP_SHOHI_YOTEI = 69;
    public const int HP_SHOHI_SHUSEI = 71;
    public const int HP_SHOHI_FILTER_SETTING = 44;
    public const int HP_SHOHI_OPTION_SETTING = 98;
    public const int HP_SHOHI_BACKUP = 47;
    public const int HP_SHOHI_RESTORE = 53;
    public const int HP_SHOHI_STATUS_EDIT = 61;
    public const int HP_SHOHI_DELETE = 58;
    public const int HP_SHOHI_PRINT_ADJUST = 80;
    public const int HP_SHOHI_PRINT_WHITE = 73;
    public const int HP_SHOHI_PRINT_OCR = 78;
    public const int HP_SHOHI_PRINT_PREVIEW = 30;
    #region ［実験タブ～］エラーチェック
    public const int HP_SHOHI_SCHEMACHECK = 106;
    public const int HP_SHOHI_SCHEMAERRORLIST = 107;
    #endregion

    //----------------
    // Ver.9     所得
    //----------------
    public const int HP_SHOTOKU_START_TAIKEN = 432;
    /// <summary>
    /// SHOTOKU replaces YOTEI with the JUNBI_YOMIKOMI, JUNBI_SAKUSEI and JUNBI_INPUT entries, and
    /// it adds a PRINT_PREVIEW_MYNUMBER value, as HOTEI does.
    /// </summary>
    public const int HP_SHOTOKU_START1 = 162;
    public const int HP_SHOTOKU_OPEN = 44;
    public const int HP_SHOTOKU_KURIKOSHI = 68;
    public const int HP_SHOTOKU_JUNBI_YOMIKOMI = 70;
    public const int HP_SHOTOKU_SHUSEI = 72;
    public const int HP_SHOTOKU_FILTER_SETTING = 46;
    public const int HP_SHOTOKU_OPTION_SETTING = 133;
    public const int HP_SHOTOKU_BACKUP = 49;
    public const int HP_SHOTOKU_RESTORE = 55;
    public const int HP_SHOTOKU_STATUS_EDIT = 62;
    public const int HP_SHOTOKU_DELETE = 59;
    public const int HP_SHOTOKU_JUNBI_SAKUSEI = 74;
    public const int HP_SHOTOKU_JUNBI_INPUT = 76;
    public const int HP_SHOTOKU_PRINT_ADJUST = 0;
    public const int HP_SHOTOKU_PRINT_WHITE = 81;
    public const int HP_SHOTOKU_PRINT_PREVIEW = 115;
    public const int HP_SHOTOKU_PRINT_PREVIEW_MYNUMBER = 153;
    #region ［実験タブ～］エラーチェック
    public const int HP_SHOTOKU_SCHEMACHECK = 152;
    public const int HP_SHOTOKU_SCHEMAERRORLIST = 153;
    #endregion

    /// <summary>
    /// These print-adjust values sit outside the prefix groups and are not unique: AO_A4 and SHUSI
    /// both hold 100. Code cannot tell those two apart by value, and both cannot be case labels in
    /// one switch.
    /// </summary>
    public const int HP_SINKOKUSHO_PRINT_ADJUST = 90;

    public const int HP_AO_A3_PRINT_ADJUST = 95;
    public const int HP_AO_A4_PRINT_ADJUST = 100;
    public const int HP_SHUSI_PRINT_ADJUST = 100;
    public const int HP_JUTAKU_PRINT_ADJUST = 104;
    public const int HP_KOKUGAI_PRINT_ADJUST = 109;
    public const int HP_ZAISAN_PRINT_ADJUST = 113;

    /// <summary>
    /// Unlike HOJIN, HOTEI has no OPEN, KURIKOSHI, YOTEI or SHUSEI entries.
    /// </summary>
    public const int HP_HOTEI_START_TAIKEN = 275;
    public const int HP_HOTEI_START1 = 166;
    public const int HP_HOTEI_FILTER_SETTING = 61;
    public const int HP_HOTEI_OPTION_SETTING = 140;
    public const int HP_HOTEI_BACKUP = 64;
    public const int HP_HOTEI_RESTORE = 70;
    public const int HP_HOTEI_STATUS_EDIT = 78;
    public const int HP_HOTEI_DELETE = 75;
    public const int HP_HOTEI_PRINT_ADJUST = 119;
    public const int HP_HOTEI_PRINT_WHITE = 109;
    public const int HP_HOTEI_PRINT_PREVIEW = 34;
    public const int HP_HOTEI_PRINT_PREVIEW_MYNUMBER = 162;
    #region ［実験タブ～］エラーチェック
    public const int HP_HOTEI_SCHEMACHECK = 148;
    public const int HP_HOTEI_SCHEMAERRORLIST = 149;
    #endregion

    /// <summary>
    /// GENKA has no PRINT_ADJUST or PRINT_WHITE entry, so PRINT_PREVIEW is its only print value.
    /// </summary>
    public const int HP_GENKA_START_TAIKEN = 403;
    public const int HP_GENKA_START1 = 116;
    public const int HP_GENKA_START2 = 421;
    public const int HP_GENKA_FILTER_SETTING = 47;
    public const int HP_GENKA_OPTION_SETTING = 94;
    public const int HP_GENKA_BACKUP = 50;
    public const int HP_GENKA_RESTORE = 56;
    public const int HP_GENKA_STATUS_EDIT = 63;
    public const int HP_GENKA_DELETE = 60;
    public const int HP_GENKA_PRINT_PREVIEW = 31;
    #region ［実験タブ～］エラーチェック
    public const int HP_GENKA_SCHEMACHECK = 101;
    public const int HP_GENKA_SCHEMAERRORLIST = 102;
    #endregion

    public const int HP_SOZOK_START_TAIKEN = 309;
    public const int HP_SOZOK_START1 = 69;
    public const int HP_SOZOK_START2 = 321;
    public const int HP_SOZOK_OPEN = 33;
    public const int HP_SOZOK_FILTER_SETTING = 34;
    public const int HP_SOZOK_OPTION_SETTING = 63;
    public const int HP_SOZOK_BACKUP = 37;
    public const int HP_SOZOK_RESTORE = 38;
    public const int HP_SOZOK_STATUS_EDIT = 41;
    public const int HP_SOZOK_DELETE = 39;
    /// <summary>
    /// PRINT_ADJUST, PRINT_SOZOK_OCR, PRINT_SOZOK_ADJUST and PRINT_ZOYO_ADJUST all equal 47, so
    /// whoever receives the integer cannot tell which of them was passed.
    /// </summary>
    public const int HP_SOZOK_PRINT_ADJUST = 47;
    public const int HP_SOZOK_PRINT_WHITE = 45;
    public const int HP_SOZOK_PRINT_PREVIEW = 51;
    public const int HP_SOZOK_PRINT_SOZOK_OCR = 47;
    public const int HP_SOZOK_PRINT_SOZOK_ADJUST = 47;
    public const int HP_SOZOK_PRINT_ZOYO_OCR = 49;
    public const int HP_SOZOK_PRINT_ZOYO_ADJUST = 47;
    public const int HP_SOZOK_PRINT_ISAN = 50;
    #region ［実験タブ～］エラーチェック
    public const int HP_SOZOK_SCHEMACHECK = 59;
    public const int HP_SOZOK_SCHEMAERRORLIST = 60;
    #endregion

    /// <summary>
    /// Maps a product and a dialog kind to a number through one switch per product. The first
    /// matching product test decides, and its switch returns at once. For example, (法人,
    /// 税理士情報マスター登録) gives 114, and (内訳書, 税理士情報エクスポート) gives 105. A product without a branch, or an
    /// integer cast to ZeirishiDialogType outside 0 to 5, finds no case and falls through to the
    /// final return.
    /// </summary>
    public static int ZeirishiDialogHelpNo(VelsaLia.ProductType product_,
        ZeirishiDialogType zeirishiDialog_)
    {
        //-------
        // Ver.1
        //-------
        if (product_ == VelsaLia.ProductType.法人)
        {
            switch (zeirishiDialog_)
            {
                case ZeirishiDialogType.税理士基本情報一括変更:
                    return 78;
                case ZeirishiDialogType.税理士情報マスター:
                    return 112;
                case ZeirishiDialogType.税理士情報マスター登録:
                    return 114;
                case ZeirishiDialogType.税理士情報インポートファイル指定:
                    return 115;
                case ZeirishiDialogType.税理士情報インポート選択:
                    return 116;
                case ZeirishiDialogType.税理士情報エクスポート:
                    return 117;
            }
        }
        //-------
        // Ver.2
        //-------
        else if (product_ == VelsaLia.ProductType.内訳書)
        {
            switch (zeirishiDialog_)
            {
                case ZeirishiDialogType.税理士基本情報一括変更:
                    return 76;
                case ZeirishiDialogType.税理士情報マスター:
                    return 100;
                case ZeirishiDialogType.税理士情報マスター登録:
                    return 102;
                case ZeirishiDialogType.税理士情報インポートファイル指定:
                    return 103;
                case ZeirishiDialogType.税理士情報インポート選択:
                    return 104;
                case ZeirishiDialogType.税理士情報エクスポート:
                    return 105;
            }
        }
        //-------
        // Ver.3
        //-------
        else if (product_ == VelsaLia.ProductType.個別評価)
        {
            // For 個別評価 the numbers after the first run 116 to 120 with no gap. 法人, 内訳書, 消費税 and
            // 資産譲渡等の対価の額 skip one number after 税理士情報マスター, for example 112 then 114.
            switch (zeirishiDialog_)
            {
                case ZeirishiDialogType.税理士基本情報一括変更:
                    return 64;
                case ZeirishiDialogType.税理士情報マスター:
                    return 116;
                case ZeirishiDialogType.税理士情報マスター登録:
                    return 117;
                case ZeirishiDialogType.税理士情報インポートファイル指定:
                    return 118;
                case ZeirishiDialogType.税理士情報インポート選択:
                    return 119;
                case ZeirishiDialogType.税理士情報エクスポート:
                    return 120;
            }
        }
        //-------
        // Ver.4
        //-------
        else if (product_ == VelsaLia.ProductType.損益計算書)
        {
            // Here every kind other than 税理士基本情報一括変更 returns 52, so the master, registration,
            // import and export dialogs give the same result for this product.
            switch (zeirishiDialog_)
            {
                case ZeirishiDialogType.税理士基本情報一括変更:
                    return 42;
                case ZeirishiDialogType.税理士情報マスター:
                    return 52;
                case ZeirishiDialogType.税理士情報マスター登録:
                    return 52;
                case ZeirishiDialogType.税理士情報インポートファイル指定:
                    return 52;
                case ZeirishiDialogType.税理士情報インポート選択:
                    return 52;
                case ZeirishiDialogType.税理士情報エクスポート:
                    return 52;
            }
        }
        //-------
        // Ver.5
        //-------
        else if (product_ == VelsaLia.ProductType.消費税)
        {
            switch (zeirishiDialog_)
            {
                case ZeirishiDialogType.税理士基本情報一括変更:
                    return 80;
                case ZeirishiDialogType.税理士情報マスター:
                    return 125;
                case ZeirishiDialogType.税理士情報マスター登録:
                    return 127;
                case ZeirishiDialogType.税理士情報インポートファイル指定:
                    return 128;
                case ZeirishiDialogType.税理士情報インポート選択:
                    return 129;
                case ZeirishiDialogType.税理士情報エクスポート:
                    return 130;
            }
        }
        //-------
        // Ver.6
        //-------
        else if (product_ == VelsaLia.ProductType.資産譲渡等の対価の額)
        {
            switch (zeirishiDialog_)
            {
                case ZeirishiDialogType.税理士基本情報一括変更:
                    return 63;
                case ZeirishiDialogType.税理士情報マスター:
                    return 83;
                case ZeirishiDialogType.税理士情報マスター登録:
                    return 85;
                case ZeirishiDialogType.税理士情報インポートファイル指定:
                    return 86;
                case ZeirishiDialogType.税理士情報インポート選択:
                    return 87;
                case ZeirishiDialogType.税理士情報エクスポート:
                    return 88;
            }
        }
        //-------
        // Ver.7
        //-------
        else if (product_ == VelsaLia.ProductType.源泉徴収票)
        {
            switch (zeirishiDialog_)
            {
                case ZeirishiDialogType.税理士基本情報一括変更:
                    return 65;
                case ZeirishiDialogType.税理士情報マスター:
                    return 79;
                case ZeirishiDialogType.税理士情報マスター登録:
                    return 80;
                case ZeirishiDialogType.税理士情報インポートファイル指定:
                    return 81;
                case ZeirishiDialogType.税理士情報インポート選択:
                    return 82;
                case ZeirishiDialogType.税理士情報エクスポート:
                    return 83;
            }
        }

        // No case in this method returns 0, so a 0 result always means that the product or the
        // dialog kind had no entry.
        return 0;
    }
}
}
